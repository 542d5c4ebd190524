/*
 * Forwards web service calls for unattended-install steps, graphics adapter settings, BIOS
 * settings and recording screen settings through a WCF client built on ClientBase. Each operation
 * comes as a pair: an explicit vboxPortType implementation that passes a request message to the
 * channel inherited from ClientBase, and a public method that takes plain arguments. The public
 * method packs its arguments into a new request object, calls the explicit implementation through
 * a cast to the interface, and for getters returns the response's returnval field. The only state
 * the methods share is that inherited channel; nothing is cached, validated or retried here, so
 * channel exceptions reach the caller unchanged.
 */
namespace VBox61WebApi {
    
    
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        
        /// <summary>
        /// Builds a new request, copies `_this` and the parameter string into it unchanged, and
        /// sends it through the interface cast. Like every setter in this class it returns nothing
        /// and drops the response message. A null or odd string is not checked here and goes to the
        /// channel as given.
        /// </summary>
        public void IUnattended_setExtraInstallKernelParameters(string _this, string extraInstallKernelParameters) {
            IUnattended_setExtraInstallKernelParametersRequest inValue = new IUnattended_setExtraInstallKernelParametersRequest();
            inValue._this = _this;
            inValue.extraInstallKernelParameters = extraInstallKernelParameters;
            ((vboxPortType)(this)).IUnattended_setExtraInstallKernelParameters(inValue);
        }
        
        /// <summary>
        /// The EditorBrowsable Advanced attribute hides this message-level overload from the
        /// completion list under default editor settings, steering callers to the string-based
        /// overload below. As an explicit interface implementation, it can only be called through a
        /// vboxPortType reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getDetectedOSTypeIdResponse vboxPortType.IUnattended_getDetectedOSTypeId(IUnattended_getDetectedOSTypeIdRequest request) {
            // The whole body forwards the request object untouched to the channel proxy that
            // ClientBase supplies. Serialization and transport happen behind that proxy, and
            // nothing here catches what it throws, so faults and communication errors reach the
            // caller of the public wrapper.
            return base.Channel.IUnattended_getDetectedOSTypeId(request);
        }
        
        /// <summary>
        /// Getter wrappers follow one shape: create a request, set `_this`, send it through the
        /// interface, and return the response's returnval. A new request object is allocated on
        /// every call, so concurrent callers share no request state in this method.
        /// </summary>
        public string IUnattended_getDetectedOSTypeId(string _this) {
            IUnattended_getDetectedOSTypeIdRequest inValue = new IUnattended_getDetectedOSTypeIdRequest();
            inValue._this = _this;
            // The cast to vboxPortType is required because the explicit implementation is not
            // visible on the class type. Without the cast, the call would bind only to the public
            // overload, which takes a string rather than a request object, and would not compile.
            IUnattended_getDetectedOSTypeIdResponse retVal = ((vboxPortType)(this)).IUnattended_getDetectedOSTypeId(inValue);
            // The result is returned as it arrived in the response, with no null check or
            // trimming. A caller that needs a non-empty value must test it.
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getDetectedOSVersionResponse vboxPortType.IUnattended_getDetectedOSVersion(IUnattended_getDetectedOSVersionRequest request) {
            return base.Channel.IUnattended_getDetectedOSVersion(request);
        }
        
        /// <summary>
        /// Same pattern as the detected OS type id getter: only `_this` goes into the request, and
        /// the returnval string comes back unchanged.
        /// </summary>
        public string IUnattended_getDetectedOSVersion(string _this) {
            IUnattended_getDetectedOSVersionRequest inValue = new IUnattended_getDetectedOSVersionRequest();
            inValue._this = _this;
            IUnattended_getDetectedOSVersionResponse retVal = ((vboxPortType)(this)).IUnattended_getDetectedOSVersion(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getDetectedOSFlavorResponse vboxPortType.IUnattended_getDetectedOSFlavor(IUnattended_getDetectedOSFlavorRequest request) {
            return base.Channel.IUnattended_getDetectedOSFlavor(request);
        }
        
        /// <summary>
        /// Returns the flavor string exactly as deserialized from the response. No parsing or
        /// normalisation happens on the client side.
        /// </summary>
        public string IUnattended_getDetectedOSFlavor(string _this) {
            IUnattended_getDetectedOSFlavorRequest inValue = new IUnattended_getDetectedOSFlavorRequest();
            inValue._this = _this;
            IUnattended_getDetectedOSFlavorResponse retVal = ((vboxPortType)(this)).IUnattended_getDetectedOSFlavor(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getDetectedOSLanguagesResponse vboxPortType.IUnattended_getDetectedOSLanguages(IUnattended_getDetectedOSLanguagesRequest request) {
            return base.Channel.IUnattended_getDetectedOSLanguages(request);
        }
        
        /// <summary>
        /// The languages come back as a single string, not a collection. This wrapper does not
        /// split or interpret it, so any separator handling is left to the caller.
        /// </summary>
        public string IUnattended_getDetectedOSLanguages(string _this) {
            IUnattended_getDetectedOSLanguagesRequest inValue = new IUnattended_getDetectedOSLanguagesRequest();
            inValue._this = _this;
            IUnattended_getDetectedOSLanguagesResponse retVal = ((vboxPortType)(this)).IUnattended_getDetectedOSLanguages(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getDetectedOSHintsResponse vboxPortType.IUnattended_getDetectedOSHints(IUnattended_getDetectedOSHintsRequest request) {
            return base.Channel.IUnattended_getDetectedOSHints(request);
        }
        
        /// <summary>
        /// Hints are returned as one raw string from returnval, in the same way as the other
        /// detected OS getters above.
        /// </summary>
        public string IUnattended_getDetectedOSHints(string _this) {
            IUnattended_getDetectedOSHintsRequest inValue = new IUnattended_getDetectedOSHintsRequest();
            inValue._this = _this;
            IUnattended_getDetectedOSHintsResponse retVal = ((vboxPortType)(this)).IUnattended_getDetectedOSHints(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_detectIsoOSResponse vboxPortType.IUnattended_detectIsoOS(IUnattended_detectIsoOSRequest request) {
            return base.Channel.IUnattended_detectIsoOS(request);
        }
        
        /// <summary>
        /// A void operation that takes only `_this`. The wrapper discards the response message, so
        /// success shows only as the absence of an exception.
        /// </summary>
        public void IUnattended_detectIsoOS(string _this) {
            IUnattended_detectIsoOSRequest inValue = new IUnattended_detectIsoOSRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).IUnattended_detectIsoOS(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_prepareResponse vboxPortType.IUnattended_prepare(IUnattended_prepareRequest request) {
            return base.Channel.IUnattended_prepare(request);
        }
        
        /// <summary>
        /// Sends a prepare request for the given `_this`. This client does not check call order
        /// across detectIsoOS, prepare, constructMedia, reconfigureVM and done; each method sends
        /// one independent request.
        /// </summary>
        public void IUnattended_prepare(string _this) {
            IUnattended_prepareRequest inValue = new IUnattended_prepareRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).IUnattended_prepare(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_constructMediaResponse vboxPortType.IUnattended_constructMedia(IUnattended_constructMediaRequest request) {
            return base.Channel.IUnattended_constructMedia(request);
        }
        
        /// <summary>
        /// Same one-argument shape as prepare. Any requirement that prepare was called first is not
        /// enforced on this side of the channel.
        /// </summary>
        public void IUnattended_constructMedia(string _this) {
            IUnattended_constructMediaRequest inValue = new IUnattended_constructMediaRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).IUnattended_constructMedia(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_reconfigureVMResponse vboxPortType.IUnattended_reconfigureVM(IUnattended_reconfigureVMRequest request) {
            return base.Channel.IUnattended_reconfigureVM(request);
        }
        
        /// <summary>
        /// Sends a reconfigureVM request built from `_this` alone. The response object is dropped
        /// once the channel call returns.
        /// </summary>
        public void IUnattended_reconfigureVM(string _this) {
            IUnattended_reconfigureVMRequest inValue = new IUnattended_reconfigureVMRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).IUnattended_reconfigureVM(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_doneResponse vboxPortType.IUnattended_done(IUnattended_doneRequest request) {
            return base.Channel.IUnattended_done(request);
        }
        
        /// <summary>
        /// Final unattended step in this group, with the same shape as the other void calls. The
        /// wrapper does not dispose or reset anything locally after it returns.
        /// </summary>
        public void IUnattended_done(string _this) {
            IUnattended_doneRequest inValue = new IUnattended_doneRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).IUnattended_done(inValue);
        }

        /// <summary>
        /// The explicit implementations from here on match the unattended ones: hidden from
        /// completion lists, and only forwarding to base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGraphicsAdapter_getGraphicsControllerTypeResponse vboxPortType.IGraphicsAdapter_getGraphicsControllerType(IGraphicsAdapter_getGraphicsControllerTypeRequest request) {
            return base.Channel.IGraphicsAdapter_getGraphicsControllerType(request);
        }

        /// <summary>
        /// Returns the GraphicsControllerType enum from returnval. C# enums can hold any value of
        /// their underlying type, so an unnamed numeric value would be returned as-is without a
        /// defined-member check.
        /// </summary>
        public GraphicsControllerType IGraphicsAdapter_getGraphicsControllerType(string _this) {
            IGraphicsAdapter_getGraphicsControllerTypeRequest inValue = new IGraphicsAdapter_getGraphicsControllerTypeRequest();
            inValue._this = _this;
            IGraphicsAdapter_getGraphicsControllerTypeResponse retVal = ((vboxPortType)(this)).IGraphicsAdapter_getGraphicsControllerType(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGraphicsAdapter_setGraphicsControllerTypeResponse vboxPortType.IGraphicsAdapter_setGraphicsControllerType(IGraphicsAdapter_setGraphicsControllerTypeRequest request) {
            return base.Channel.IGraphicsAdapter_setGraphicsControllerType(request);
        }

        /// <summary>
        /// The enum argument is copied into the request unchanged. A value made by casting an
        /// arbitrary integer to GraphicsControllerType is not rejected here and is handed to the
        /// serializer as it is.
        /// </summary>
        public void IGraphicsAdapter_setGraphicsControllerType(string _this, GraphicsControllerType graphicsControllerType) {
            IGraphicsAdapter_setGraphicsControllerTypeRequest inValue = new IGraphicsAdapter_setGraphicsControllerTypeRequest();
            inValue._this = _this;
            inValue.graphicsControllerType = graphicsControllerType;
            ((vboxPortType)(this)).IGraphicsAdapter_setGraphicsControllerType(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGraphicsAdapter_getVRAMSizeResponse vboxPortType.IGraphicsAdapter_getVRAMSize(IGraphicsAdapter_getVRAMSizeRequest request) {
            return base.Channel.IGraphicsAdapter_getVRAMSize(request);
        }

        /// <summary>
        /// Returns returnval as uint, so the value range is 0 through 4294967295. No unit
        /// conversion is done; the number is whatever the response carried.
        /// </summary>
        public uint IGraphicsAdapter_getVRAMSize(string _this) {
            IGraphicsAdapter_getVRAMSizeRequest inValue = new IGraphicsAdapter_getVRAMSizeRequest();
            inValue._this = _this;
            IGraphicsAdapter_getVRAMSizeResponse retVal = ((vboxPortType)(this)).IGraphicsAdapter_getVRAMSize(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGraphicsAdapter_setVRAMSizeResponse vboxPortType.IGraphicsAdapter_setVRAMSize(IGraphicsAdapter_setVRAMSizeRequest request) {
            return base.Channel.IGraphicsAdapter_setVRAMSize(request);
        }

        /// <summary>
        /// VRAMSize is a uint, so negative input is impossible at compile time, but there is no
        /// upper or lower bound check. For example, 0 or 4294967295 would be placed into the
        /// request just like 128.
        /// </summary>
        public void IGraphicsAdapter_setVRAMSize(string _this, uint VRAMSize) {
            IGraphicsAdapter_setVRAMSizeRequest inValue = new IGraphicsAdapter_setVRAMSizeRequest();
            inValue._this = _this;
            inValue.VRAMSize = VRAMSize;
            ((vboxPortType)(this)).IGraphicsAdapter_setVRAMSize(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGraphicsAdapter_getAccelerate3DEnabledResponse vboxPortType.IGraphicsAdapter_getAccelerate3DEnabled(IGraphicsAdapter_getAccelerate3DEnabledRequest request) {
            return base.Channel.IGraphicsAdapter_getAccelerate3DEnabled(request);
        }

        /// <summary>
        /// Boolean getter with the standard shape. returnval is a bool, so the result cannot be
        /// null.
        /// </summary>
        public bool IGraphicsAdapter_getAccelerate3DEnabled(string _this) {
            IGraphicsAdapter_getAccelerate3DEnabledRequest inValue = new IGraphicsAdapter_getAccelerate3DEnabledRequest();
            inValue._this = _this;
            IGraphicsAdapter_getAccelerate3DEnabledResponse retVal = ((vboxPortType)(this)).IGraphicsAdapter_getAccelerate3DEnabled(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGraphicsAdapter_setAccelerate3DEnabledResponse vboxPortType.IGraphicsAdapter_setAccelerate3DEnabled(IGraphicsAdapter_setAccelerate3DEnabledRequest request) {
            return base.Channel.IGraphicsAdapter_setAccelerate3DEnabled(request);
        }

        /// <summary>
        /// Copies the bool into the request field accelerate3DEnabled. Both true and false go
        /// through the same path; nothing is skipped when the value matches the current setting.
        /// </summary>
        public void IGraphicsAdapter_setAccelerate3DEnabled(string _this, bool accelerate3DEnabled) {
            IGraphicsAdapter_setAccelerate3DEnabledRequest inValue = new IGraphicsAdapter_setAccelerate3DEnabledRequest();
            inValue._this = _this;
            inValue.accelerate3DEnabled = accelerate3DEnabled;
            ((vboxPortType)(this)).IGraphicsAdapter_setAccelerate3DEnabled(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGraphicsAdapter_getAccelerate2DVideoEnabledResponse vboxPortType.IGraphicsAdapter_getAccelerate2DVideoEnabled(IGraphicsAdapter_getAccelerate2DVideoEnabledRequest request) {
            return base.Channel.IGraphicsAdapter_getAccelerate2DVideoEnabled(request);
        }

        /// <summary>
        /// Same bool getter shape as the 3D flag, reading accelerate2DVideoEnabled's state from
        /// returnval.
        /// </summary>
        public bool IGraphicsAdapter_getAccelerate2DVideoEnabled(string _this) {
            IGraphicsAdapter_getAccelerate2DVideoEnabledRequest inValue = new IGraphicsAdapter_getAccelerate2DVideoEnabledRequest();
            inValue._this = _this;
            IGraphicsAdapter_getAccelerate2DVideoEnabledResponse retVal = ((vboxPortType)(this)).IGraphicsAdapter_getAccelerate2DVideoEnabled(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGraphicsAdapter_setAccelerate2DVideoEnabledResponse vboxPortType.IGraphicsAdapter_setAccelerate2DVideoEnabled(IGraphicsAdapter_setAccelerate2DVideoEnabledRequest request) {
            return base.Channel.IGraphicsAdapter_setAccelerate2DVideoEnabled(request);
        }

        /// <summary>
        /// Sets the 2D video flag with one request, independently of the 3D flag setter. The client
        /// does not link the two.
        /// </summary>
        public void IGraphicsAdapter_setAccelerate2DVideoEnabled(string _this, bool accelerate2DVideoEnabled) {
            IGraphicsAdapter_setAccelerate2DVideoEnabledRequest inValue = new IGraphicsAdapter_setAccelerate2DVideoEnabledRequest();
            inValue._this = _this;
            inValue.accelerate2DVideoEnabled = accelerate2DVideoEnabled;
            ((vboxPortType)(this)).IGraphicsAdapter_setAccelerate2DVideoEnabled(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGraphicsAdapter_getMonitorCountResponse vboxPortType.IGraphicsAdapter_getMonitorCount(IGraphicsAdapter_getMonitorCountRequest request) {
            return base.Channel.IGraphicsAdapter_getMonitorCount(request);
        }

        /// <summary>
        /// Returns the count as uint, unmodified from the response.
        /// </summary>
        public uint IGraphicsAdapter_getMonitorCount(string _this) {
            IGraphicsAdapter_getMonitorCountRequest inValue = new IGraphicsAdapter_getMonitorCountRequest();
            inValue._this = _this;
            IGraphicsAdapter_getMonitorCountResponse retVal = ((vboxPortType)(this)).IGraphicsAdapter_getMonitorCount(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGraphicsAdapter_setMonitorCountResponse vboxPortType.IGraphicsAdapter_setMonitorCount(IGraphicsAdapter_setMonitorCountRequest request) {
            return base.Channel.IGraphicsAdapter_setMonitorCount(request);
        }

        /// <summary>
        /// monitorCount is not range-checked here. A value of 0, for instance, is sent unchanged,
        /// and any rejection has to come back from the channel as an exception.
        /// </summary>
        public void IGraphicsAdapter_setMonitorCount(string _this, uint monitorCount) {
            IGraphicsAdapter_setMonitorCountRequest inValue = new IGraphicsAdapter_setMonitorCountRequest();
            inValue._this = _this;
            inValue.monitorCount = monitorCount;
            ((vboxPortType)(this)).IGraphicsAdapter_setMonitorCount(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_getLogoFadeInResponse vboxPortType.IBIOSSettings_getLogoFadeIn(IBIOSSettings_getLogoFadeInRequest request) {
            return base.Channel.IBIOSSettings_getLogoFadeIn(request);
        }

        /// <summary>
        /// Reads the logo fade-in flag as a bool from returnval. Only `_this` is sent.
        /// </summary>
        public bool IBIOSSettings_getLogoFadeIn(string _this) {
            IBIOSSettings_getLogoFadeInRequest inValue = new IBIOSSettings_getLogoFadeInRequest();
            inValue._this = _this;
            IBIOSSettings_getLogoFadeInResponse retVal = ((vboxPortType)(this)).IBIOSSettings_getLogoFadeIn(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_setLogoFadeInResponse vboxPortType.IBIOSSettings_setLogoFadeIn(IBIOSSettings_setLogoFadeInRequest request) {
            return base.Channel.IBIOSSettings_setLogoFadeIn(request);
        }

        /// <summary>
        /// Packs logoFadeIn into the request and sends it. Fade-in and fade-out are separate calls
        /// with separate request types.
        /// </summary>
        public void IBIOSSettings_setLogoFadeIn(string _this, bool logoFadeIn) {
            IBIOSSettings_setLogoFadeInRequest inValue = new IBIOSSettings_setLogoFadeInRequest();
            inValue._this = _this;
            inValue.logoFadeIn = logoFadeIn;
            ((vboxPortType)(this)).IBIOSSettings_setLogoFadeIn(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_getLogoFadeOutResponse vboxPortType.IBIOSSettings_getLogoFadeOut(IBIOSSettings_getLogoFadeOutRequest request) {
            return base.Channel.IBIOSSettings_getLogoFadeOut(request);
        }

        /// <summary>
        /// Bool getter for the fade-out flag, with the same shape as the fade-in getter.
        /// </summary>
        public bool IBIOSSettings_getLogoFadeOut(string _this) {
            IBIOSSettings_getLogoFadeOutRequest inValue = new IBIOSSettings_getLogoFadeOutRequest();
            inValue._this = _this;
            IBIOSSettings_getLogoFadeOutResponse retVal = ((vboxPortType)(this)).IBIOSSettings_getLogoFadeOut(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_setLogoFadeOutResponse vboxPortType.IBIOSSettings_setLogoFadeOut(IBIOSSettings_setLogoFadeOutRequest request) {
            return base.Channel.IBIOSSettings_setLogoFadeOut(request);
        }

        /// <summary>
        /// Counterpart setter for fade-out; the response object is discarded.
        /// </summary>
        public void IBIOSSettings_setLogoFadeOut(string _this, bool logoFadeOut) {
            IBIOSSettings_setLogoFadeOutRequest inValue = new IBIOSSettings_setLogoFadeOutRequest();
            inValue._this = _this;
            inValue.logoFadeOut = logoFadeOut;
            ((vboxPortType)(this)).IBIOSSettings_setLogoFadeOut(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_getLogoDisplayTimeResponse vboxPortType.IBIOSSettings_getLogoDisplayTime(IBIOSSettings_getLogoDisplayTimeRequest request) {
            return base.Channel.IBIOSSettings_getLogoDisplayTime(request);
        }

        /// <summary>
        /// Returns a uint straight from returnval. This client attaches no unit to the number.
        /// </summary>
        public uint IBIOSSettings_getLogoDisplayTime(string _this) {
            IBIOSSettings_getLogoDisplayTimeRequest inValue = new IBIOSSettings_getLogoDisplayTimeRequest();
            inValue._this = _this;
            IBIOSSettings_getLogoDisplayTimeResponse retVal = ((vboxPortType)(this)).IBIOSSettings_getLogoDisplayTime(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_setLogoDisplayTimeResponse vboxPortType.IBIOSSettings_setLogoDisplayTime(IBIOSSettings_setLogoDisplayTimeRequest request) {
            return base.Channel.IBIOSSettings_setLogoDisplayTime(request);
        }

        /// <summary>
        /// logoDisplayTime is a uint passed through unchanged, for example 5000 is sent as 5000.
        /// There is no clamping or conversion.
        /// </summary>
        public void IBIOSSettings_setLogoDisplayTime(string _this, uint logoDisplayTime) {
            IBIOSSettings_setLogoDisplayTimeRequest inValue = new IBIOSSettings_setLogoDisplayTimeRequest();
            inValue._this = _this;
            inValue.logoDisplayTime = logoDisplayTime;
            ((vboxPortType)(this)).IBIOSSettings_setLogoDisplayTime(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_getLogoImagePathResponse vboxPortType.IBIOSSettings_getLogoImagePath(IBIOSSettings_getLogoImagePathRequest request) {
            return base.Channel.IBIOSSettings_getLogoImagePath(request);
        }

        /// <summary>
        /// The path comes back as a plain string, and no file-system check is made on it here.
        /// </summary>
        public string IBIOSSettings_getLogoImagePath(string _this) {
            IBIOSSettings_getLogoImagePathRequest inValue = new IBIOSSettings_getLogoImagePathRequest();
            inValue._this = _this;
            IBIOSSettings_getLogoImagePathResponse retVal = ((vboxPortType)(this)).IBIOSSettings_getLogoImagePath(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_setLogoImagePathResponse vboxPortType.IBIOSSettings_setLogoImagePath(IBIOSSettings_setLogoImagePathRequest request) {
            return base.Channel.IBIOSSettings_setLogoImagePath(request);
        }

        /// <summary>
        /// The path string is copied into the request as given, with no check on whether it exists,
        /// is absolute or is well-formed. Any such validation happens beyond the channel, if at
        /// all.
        /// </summary>
        public void IBIOSSettings_setLogoImagePath(string _this, string logoImagePath) {
            IBIOSSettings_setLogoImagePathRequest inValue = new IBIOSSettings_setLogoImagePathRequest();
            inValue._this = _this;
            inValue.logoImagePath = logoImagePath;
            ((vboxPortType)(this)).IBIOSSettings_setLogoImagePath(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_getBootMenuModeResponse vboxPortType.IBIOSSettings_getBootMenuMode(IBIOSSettings_getBootMenuModeRequest request) {
            return base.Channel.IBIOSSettings_getBootMenuMode(request);
        }

        /// <summary>
        /// Returns the BIOSBootMenuMode enum from returnval without checking that it is a named
        /// member.
        /// </summary>
        public BIOSBootMenuMode IBIOSSettings_getBootMenuMode(string _this) {
            IBIOSSettings_getBootMenuModeRequest inValue = new IBIOSSettings_getBootMenuModeRequest();
            inValue._this = _this;
            IBIOSSettings_getBootMenuModeResponse retVal = ((vboxPortType)(this)).IBIOSSettings_getBootMenuMode(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_setBootMenuModeResponse vboxPortType.IBIOSSettings_setBootMenuMode(IBIOSSettings_setBootMenuModeRequest request) {
            return base.Channel.IBIOSSettings_setBootMenuMode(request);
        }

        /// <summary>
        /// The mode enum is copied unchanged, like the graphics controller type setter, so
        /// undefined numeric values are not filtered.
        /// </summary>
        public void IBIOSSettings_setBootMenuMode(string _this, BIOSBootMenuMode bootMenuMode) {
            IBIOSSettings_setBootMenuModeRequest inValue = new IBIOSSettings_setBootMenuModeRequest();
            inValue._this = _this;
            inValue.bootMenuMode = bootMenuMode;
            ((vboxPortType)(this)).IBIOSSettings_setBootMenuMode(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_getACPIEnabledResponse vboxPortType.IBIOSSettings_getACPIEnabled(IBIOSSettings_getACPIEnabledRequest request) {
            return base.Channel.IBIOSSettings_getACPIEnabled(request);
        }

        /// <summary>
        /// Bool getter for the ACPI flag via the standard request and response pair.
        /// </summary>
        public bool IBIOSSettings_getACPIEnabled(string _this) {
            IBIOSSettings_getACPIEnabledRequest inValue = new IBIOSSettings_getACPIEnabledRequest();
            inValue._this = _this;
            IBIOSSettings_getACPIEnabledResponse retVal = ((vboxPortType)(this)).IBIOSSettings_getACPIEnabled(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_setACPIEnabledResponse vboxPortType.IBIOSSettings_setACPIEnabled(IBIOSSettings_setACPIEnabledRequest request) {
            return base.Channel.IBIOSSettings_setACPIEnabled(request);
        }

        /// <summary>
        /// The parameter ACPIEnabled shares its name with the request field, so
        /// `inValue.ACPIEnabled` on the left is the field and the bare name on the right is the
        /// argument.
        /// </summary>
        public void IBIOSSettings_setACPIEnabled(string _this, bool ACPIEnabled) {
            IBIOSSettings_setACPIEnabledRequest inValue = new IBIOSSettings_setACPIEnabledRequest();
            inValue._this = _this;
            inValue.ACPIEnabled = ACPIEnabled;
            ((vboxPortType)(this)).IBIOSSettings_setACPIEnabled(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_getIOAPICEnabledResponse vboxPortType.IBIOSSettings_getIOAPICEnabled(IBIOSSettings_getIOAPICEnabledRequest request) {
            return base.Channel.IBIOSSettings_getIOAPICEnabled(request);
        }

        /// <summary>
        /// Bool getter for the I/O APIC flag, with the same shape as the ACPI getter.
        /// </summary>
        public bool IBIOSSettings_getIOAPICEnabled(string _this) {
            IBIOSSettings_getIOAPICEnabledRequest inValue = new IBIOSSettings_getIOAPICEnabledRequest();
            inValue._this = _this;
            IBIOSSettings_getIOAPICEnabledResponse retVal = ((vboxPortType)(this)).IBIOSSettings_getIOAPICEnabled(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_setIOAPICEnabledResponse vboxPortType.IBIOSSettings_setIOAPICEnabled(IBIOSSettings_setIOAPICEnabledRequest request) {
            return base.Channel.IBIOSSettings_setIOAPICEnabled(request);
        }

        /// <summary>
        /// Sets IOAPICEnabled with one request. It is independent of the APIC mode setter below;
        /// the client does not coordinate them.
        /// </summary>
        public void IBIOSSettings_setIOAPICEnabled(string _this, bool IOAPICEnabled) {
            IBIOSSettings_setIOAPICEnabledRequest inValue = new IBIOSSettings_setIOAPICEnabledRequest();
            inValue._this = _this;
            inValue.IOAPICEnabled = IOAPICEnabled;
            ((vboxPortType)(this)).IBIOSSettings_setIOAPICEnabled(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_getAPICModeResponse vboxPortType.IBIOSSettings_getAPICMode(IBIOSSettings_getAPICModeRequest request) {
            return base.Channel.IBIOSSettings_getAPICMode(request);
        }

        /// <summary>
        /// Returns the APICMode enum. Here APICMode is both the return type and, in the setter
        /// below, a parameter name.
        /// </summary>
        public APICMode IBIOSSettings_getAPICMode(string _this) {
            IBIOSSettings_getAPICModeRequest inValue = new IBIOSSettings_getAPICModeRequest();
            inValue._this = _this;
            IBIOSSettings_getAPICModeResponse retVal = ((vboxPortType)(this)).IBIOSSettings_getAPICMode(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_setAPICModeResponse vboxPortType.IBIOSSettings_setAPICMode(IBIOSSettings_setAPICModeRequest request) {
            return base.Channel.IBIOSSettings_setAPICMode(request);
        }

        /// <summary>
        /// The parameter is named APICMode, like its type. In the assignment, the right-hand
        /// APICMode resolves to the argument, and the left side is the request field of the same
        /// name.
        /// </summary>
        public void IBIOSSettings_setAPICMode(string _this, APICMode APICMode) {
            IBIOSSettings_setAPICModeRequest inValue = new IBIOSSettings_setAPICModeRequest();
            inValue._this = _this;
            inValue.APICMode = APICMode;
            ((vboxPortType)(this)).IBIOSSettings_setAPICMode(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_getTimeOffsetResponse vboxPortType.IBIOSSettings_getTimeOffset(IBIOSSettings_getTimeOffsetRequest request) {
            return base.Channel.IBIOSSettings_getTimeOffset(request);
        }

        /// <summary>
        /// Returns a signed 64-bit value from returnval, so negative results are possible by type.
        /// </summary>
        public long IBIOSSettings_getTimeOffset(string _this) {
            IBIOSSettings_getTimeOffsetRequest inValue = new IBIOSSettings_getTimeOffsetRequest();
            inValue._this = _this;
            IBIOSSettings_getTimeOffsetResponse retVal = ((vboxPortType)(this)).IBIOSSettings_getTimeOffset(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_setTimeOffsetResponse vboxPortType.IBIOSSettings_setTimeOffset(IBIOSSettings_setTimeOffsetRequest request) {
            return base.Channel.IBIOSSettings_setTimeOffset(request);
        }

        /// <summary>
        /// timeOffset is a long, so negative values such as -3600 and large positive ones are sent
        /// unchanged. No unit conversion or range check is done here.
        /// </summary>
        public void IBIOSSettings_setTimeOffset(string _this, long timeOffset) {
            IBIOSSettings_setTimeOffsetRequest inValue = new IBIOSSettings_setTimeOffsetRequest();
            inValue._this = _this;
            inValue.timeOffset = timeOffset;
            ((vboxPortType)(this)).IBIOSSettings_setTimeOffset(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_getPXEDebugEnabledResponse vboxPortType.IBIOSSettings_getPXEDebugEnabled(IBIOSSettings_getPXEDebugEnabledRequest request) {
            return base.Channel.IBIOSSettings_getPXEDebugEnabled(request);
        }

        /// <summary>
        /// Bool getter for the PXE debug flag with the usual single-field request.
        /// </summary>
        public bool IBIOSSettings_getPXEDebugEnabled(string _this) {
            IBIOSSettings_getPXEDebugEnabledRequest inValue = new IBIOSSettings_getPXEDebugEnabledRequest();
            inValue._this = _this;
            IBIOSSettings_getPXEDebugEnabledResponse retVal = ((vboxPortType)(this)).IBIOSSettings_getPXEDebugEnabled(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_setPXEDebugEnabledResponse vboxPortType.IBIOSSettings_setPXEDebugEnabled(IBIOSSettings_setPXEDebugEnabledRequest request) {
            return base.Channel.IBIOSSettings_setPXEDebugEnabled(request);
        }

        /// <summary>
        /// Copies PXEDebugEnabled into the request field of the same name and discards the
        /// response.
        /// </summary>
        public void IBIOSSettings_setPXEDebugEnabled(string _this, bool PXEDebugEnabled) {
            IBIOSSettings_setPXEDebugEnabledRequest inValue = new IBIOSSettings_setPXEDebugEnabledRequest();
            inValue._this = _this;
            inValue.PXEDebugEnabled = PXEDebugEnabled;
            ((vboxPortType)(this)).IBIOSSettings_setPXEDebugEnabled(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_getNonVolatileStorageFileResponse vboxPortType.IBIOSSettings_getNonVolatileStorageFile(IBIOSSettings_getNonVolatileStorageFileRequest request) {
            return base.Channel.IBIOSSettings_getNonVolatileStorageFile(request);
        }

        /// <summary>
        /// Returns the file path string from returnval as received, with no local check that the
        /// file exists.
        /// </summary>
        public string IBIOSSettings_getNonVolatileStorageFile(string _this) {
            IBIOSSettings_getNonVolatileStorageFileRequest inValue = new IBIOSSettings_getNonVolatileStorageFileRequest();
            inValue._this = _this;
            IBIOSSettings_getNonVolatileStorageFileResponse retVal = ((vboxPortType)(this)).IBIOSSettings_getNonVolatileStorageFile(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_getSMBIOSUuidLittleEndianResponse vboxPortType.IBIOSSettings_getSMBIOSUuidLittleEndian(IBIOSSettings_getSMBIOSUuidLittleEndianRequest request) {
            return base.Channel.IBIOSSettings_getSMBIOSUuidLittleEndian(request);
        }

        /// <summary>
        /// Returns the little-endian UUID flag as a bool. Only the flag is transferred; no UUID
        /// bytes pass through this method.
        /// </summary>
        public bool IBIOSSettings_getSMBIOSUuidLittleEndian(string _this) {
            IBIOSSettings_getSMBIOSUuidLittleEndianRequest inValue = new IBIOSSettings_getSMBIOSUuidLittleEndianRequest();
            inValue._this = _this;
            IBIOSSettings_getSMBIOSUuidLittleEndianResponse retVal = ((vboxPortType)(this)).IBIOSSettings_getSMBIOSUuidLittleEndian(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBIOSSettings_setSMBIOSUuidLittleEndianResponse vboxPortType.IBIOSSettings_setSMBIOSUuidLittleEndian(IBIOSSettings_setSMBIOSUuidLittleEndianRequest request) {
            return base.Channel.IBIOSSettings_setSMBIOSUuidLittleEndian(request);
        }

        /// <summary>
        /// Sends the flag as given. Setting it changes nothing locally, because this client holds
        /// no cached copy to update.
        /// </summary>
        public void IBIOSSettings_setSMBIOSUuidLittleEndian(string _this, bool SMBIOSUuidLittleEndian) {
            IBIOSSettings_setSMBIOSUuidLittleEndianRequest inValue = new IBIOSSettings_setSMBIOSUuidLittleEndianRequest();
            inValue._this = _this;
            inValue.SMBIOSUuidLittleEndian = SMBIOSUuidLittleEndian;
            ((vboxPortType)(this)).IBIOSSettings_setSMBIOSUuidLittleEndian(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IRecordingScreenSettings_getIdResponse vboxPortType.IRecordingScreenSettings_getId(IRecordingScreenSettings_getIdRequest request) {
            return base.Channel.IRecordingScreenSettings_getId(request);
        }

        /// <summary>
        /// Returns the uint id from returnval. No mapping to a screen or monitor index is done
        /// here.
        /// </summary>
        public uint IRecordingScreenSettings_getId(string _this) {
            IRecordingScreenSettings_getIdRequest inValue = new IRecordingScreenSettings_getIdRequest();
            inValue._this = _this;
            IRecordingScreenSettings_getIdResponse retVal = ((vboxPortType)(this)).IRecordingScreenSettings_getId(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IRecordingScreenSettings_getEnabledResponse vboxPortType.IRecordingScreenSettings_getEnabled(IRecordingScreenSettings_getEnabledRequest request) {
            return base.Channel.IRecordingScreenSettings_getEnabled(request);
        }

        /// <summary>
        /// Reads the enabled flag for the `_this` object and returns returnval directly. As with
        /// every getter in this class, channel exceptions propagate to the caller.
        /// </summary>
        public bool IRecordingScreenSettings_getEnabled(string _this) {
            IRecordingScreenSettings_getEnabledRequest inValue = new IRecordingScreenSettings_getEnabledRequest();
            inValue._this = _this;
            IRecordingScreenSettings_getEnabledResponse retVal = ((vboxPortType)(this)).IRecordingScreenSettings_getEnabled(inValue);
            return retVal.returnval;
        }
    }
}
