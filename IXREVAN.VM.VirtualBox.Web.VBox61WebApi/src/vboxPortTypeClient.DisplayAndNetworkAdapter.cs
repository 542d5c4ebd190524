/*
 * Wraps SOAP calls for display, guest-screen-info and network-adapter operations, and each
 * operation appears in two forms. A public method takes ordinary arguments and copies them into a
 * new request object. It then calls the matching explicit vboxPortType member through an interface
 * cast, and that member passes the request to the WCF channel that ClientBase holds. The public
 * method reads its return value and any out parameters from the response object that comes back.
 * No state is kept between calls apart from the channel, so the methods can be called in any
 * order; every argument, including _this, goes into the request unchecked, and channel exceptions
 * pass through both layers uncaught.
 */
namespace VBox61WebApi {
    using System.ServiceModel;

    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {

        /// <summary>
        /// The Advanced editor-browsable flag lets IDEs hide this request-object form from ordinary
        /// completion lists, which points callers to the plain-parameter overload; it does not
        /// change how the code runs. Forwarding goes straight to base.Channel, so the first call
        /// can open the channel implicitly, and a SOAP fault from the server surfaces here as a
        /// FaultException.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestScreenInfo_getExtendedInfoResponse vboxPortType.IGuestScreenInfo_getExtendedInfo(IGuestScreenInfo_getExtendedInfoRequest request) {
            // Channel is read through base, the ClientBase property, so this member sends over the
            // wire instead of calling back into either overload in this class.
            return base.Channel.IGuestScreenInfo_getExtendedInfo(request);
        }
        
        /// <summary>
        /// Returns the response's returnval string unchanged; the wrapper does not check it or
        /// convert it.
        /// </summary>
        public string IGuestScreenInfo_getExtendedInfo(string _this) {
            IGuestScreenInfo_getExtendedInfoRequest inValue = new IGuestScreenInfo_getExtendedInfoRequest();
            inValue._this = _this;
            // The cast is needed because explicitly implemented interface members cannot be called
            // through the class type. Without it, the compiler sees only the public string
            // overload and rejects a request object as its argument.
            IGuestScreenInfo_getExtendedInfoResponse retVal = ((vboxPortType)(this)).IGuestScreenInfo_getExtendedInfo(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_getGuestScreenLayoutResponse vboxPortType.IDisplay_getGuestScreenLayout(IDisplay_getGuestScreenLayoutRequest request) {
            return base.Channel.IDisplay_getGuestScreenLayout(request);
        }
        
        /// <summary>
        /// Returns the response's array as is, without copying it, so the caller and the response
        /// object share one array. Its elements are strings, which is the parameter type that
        /// IGuestScreenInfo_getExtendedInfo takes for _this.
        /// </summary>
        public string[] IDisplay_getGuestScreenLayout(string _this) {
            IDisplay_getGuestScreenLayoutRequest inValue = new IDisplay_getGuestScreenLayoutRequest();
            inValue._this = _this;
            IDisplay_getGuestScreenLayoutResponse retVal = ((vboxPortType)(this)).IDisplay_getGuestScreenLayout(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_getScreenResolutionResponse vboxPortType.IDisplay_getScreenResolution(IDisplay_getScreenResolutionRequest request) {
            return base.Channel.IDisplay_getScreenResolution(request);
        }
        
        /// <summary>
        /// The response carries six values but a method has only one return slot, so width becomes
        /// the return value and the other five come back as out parameters. Example: a response
        /// with width 1920, height 1080, bitsPerPixel 32 and both origins 0 makes the method return
        /// 1920 and set height to 1080 and bitsPerPixel to 32.
        /// </summary>
        public uint IDisplay_getScreenResolution(string _this, uint screenId, out uint height, out uint bitsPerPixel, out int xOrigin, out int yOrigin, out GuestMonitorStatus guestMonitorStatus) {
            IDisplay_getScreenResolutionRequest inValue = new IDisplay_getScreenResolutionRequest();
            inValue._this = _this;
            // screenId is sent as given; this side does not compare it with any screen count.
            inValue.screenId = screenId;
            IDisplay_getScreenResolutionResponse retVal = ((vboxPortType)(this)).IDisplay_getScreenResolution(inValue);
            // The out parameters are assigned only after the channel call returns. If that call
            // throws, none of them is assigned, which C# allows because the method then exits by
            // exception.
            height = retVal.height;
            bitsPerPixel = retVal.bitsPerPixel;
            // xOrigin and yOrigin are signed, unlike the unsigned width and height, so negative
            // origin values reach the caller unchanged.
            xOrigin = retVal.xOrigin;
            yOrigin = retVal.yOrigin;
            guestMonitorStatus = retVal.guestMonitorStatus;
            return retVal.width;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_attachFramebufferResponse vboxPortType.IDisplay_attachFramebuffer(IDisplay_attachFramebufferRequest request) {
            return base.Channel.IDisplay_attachFramebuffer(request);
        }
        
        /// <summary>
        /// Sends screenId and framebuffer as given and returns the response's string. That string
        /// has the same type as the id parameter of IDisplay_detachFramebuffer.
        /// </summary>
        public string IDisplay_attachFramebuffer(string _this, uint screenId, string framebuffer) {
            IDisplay_attachFramebufferRequest inValue = new IDisplay_attachFramebufferRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            inValue.framebuffer = framebuffer;
            IDisplay_attachFramebufferResponse retVal = ((vboxPortType)(this)).IDisplay_attachFramebuffer(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_detachFramebufferResponse vboxPortType.IDisplay_detachFramebuffer(IDisplay_detachFramebufferRequest request) {
            return base.Channel.IDisplay_detachFramebuffer(request);
        }
        
        /// <summary>
        /// Even with no return value, this waits for the response message. A normal return
        /// therefore means the server answered without a fault, although nothing from the response
        /// reaches the caller.
        /// </summary>
        public void IDisplay_detachFramebuffer(string _this, uint screenId, string id) {
            IDisplay_detachFramebufferRequest inValue = new IDisplay_detachFramebufferRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            inValue.id = id;
            IDisplay_detachFramebufferResponse retVal = ((vboxPortType)(this)).IDisplay_detachFramebuffer(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_queryFramebufferResponse vboxPortType.IDisplay_queryFramebuffer(IDisplay_queryFramebufferRequest request) {
            return base.Channel.IDisplay_queryFramebuffer(request);
        }
        
        /// <summary>
        /// Returns the response's string for the requested screenId without interpreting it.
        /// </summary>
        public string IDisplay_queryFramebuffer(string _this, uint screenId) {
            IDisplay_queryFramebufferRequest inValue = new IDisplay_queryFramebufferRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            IDisplay_queryFramebufferResponse retVal = ((vboxPortType)(this)).IDisplay_queryFramebuffer(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_setVideoModeHintResponse vboxPortType.IDisplay_setVideoModeHint(IDisplay_setVideoModeHintRequest request) {
            return base.Channel.IDisplay_setVideoModeHint(request);
        }
        
        /// <summary>
        /// Each of the ten parameters fills the request field of the same name. display is a uint
        /// like the screenId used elsewhere, but it travels under its own field name. originX and
        /// originY are signed, so negative offsets pass through. width, height and bitsPerPixel are
        /// unsigned, so a caller's int -1 becomes 4294967295 when cast unchecked.
        /// </summary>
        public void IDisplay_setVideoModeHint(string _this, uint display, bool enabled, bool changeOrigin, int originX, int originY, uint width, uint height, uint bitsPerPixel, bool notify) {
            IDisplay_setVideoModeHintRequest inValue = new IDisplay_setVideoModeHintRequest();
            inValue._this = _this;
            inValue.display = display;
            inValue.enabled = enabled;
            inValue.changeOrigin = changeOrigin;
            inValue.originX = originX;
            inValue.originY = originY;
            inValue.width = width;
            inValue.height = height;
            inValue.bitsPerPixel = bitsPerPixel;
            inValue.notify = notify;
            // The call blocks until the reply arrives, and a server-side rejection of the hint
            // comes back as an exception, not as a return value.
            IDisplay_setVideoModeHintResponse retVal = ((vboxPortType)(this)).IDisplay_setVideoModeHint(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_getVideoModeHintResponse vboxPortType.IDisplay_getVideoModeHint(IDisplay_getVideoModeHintRequest request) {
            return base.Channel.IDisplay_getVideoModeHint(request);
        }
        
        /// <summary>
        /// Matches the inputs of IDisplay_setVideoModeHint. The enabled flag that the setter takes
        /// as an argument becomes this method's return value, and the other hint fields come back
        /// as out parameters. Example: a response with enabled true, width 800 and height 600
        /// returns true and sets width to 800 and height to 600.
        /// </summary>
        public bool IDisplay_getVideoModeHint(string _this, uint display, out bool changeOrigin, out int originX, out int originY, out uint width, out uint height, out uint bitsPerPixel) {
            IDisplay_getVideoModeHintRequest inValue = new IDisplay_getVideoModeHintRequest();
            inValue._this = _this;
            inValue.display = display;
            IDisplay_getVideoModeHintResponse retVal = ((vboxPortType)(this)).IDisplay_getVideoModeHint(inValue);
            // As with the resolution getter, these six assignments run only after a successful
            // reply, so a thrown fault leaves them unset.
            changeOrigin = retVal.changeOrigin;
            originX = retVal.originX;
            originY = retVal.originY;
            width = retVal.width;
            height = retVal.height;
            bitsPerPixel = retVal.bitsPerPixel;
            return retVal.enabled;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_setSeamlessModeResponse vboxPortType.IDisplay_setSeamlessMode(IDisplay_setSeamlessModeRequest request) {
            return base.Channel.IDisplay_setSeamlessMode(request);
        }
        
        /// <summary>
        /// Sends only the enabled flag; no screen index is involved, unlike most other display
        /// setters here.
        /// </summary>
        public void IDisplay_setSeamlessMode(string _this, bool enabled) {
            IDisplay_setSeamlessModeRequest inValue = new IDisplay_setSeamlessModeRequest();
            inValue._this = _this;
            inValue.enabled = enabled;
            IDisplay_setSeamlessModeResponse retVal = ((vboxPortType)(this)).IDisplay_setSeamlessMode(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_takeScreenShotToArrayResponse vboxPortType.IDisplay_takeScreenShotToArray(IDisplay_takeScreenShotToArrayRequest request) {
            return base.Channel.IDisplay_takeScreenShotToArray(request);
        }
        
        /// <summary>
        /// Returns the screenshot as the response's returnval string without decoding it. width,
        /// height and bitmapFormat are sent as given, with no check against the screen's current
        /// resolution.
        /// </summary>
        public string IDisplay_takeScreenShotToArray(string _this, uint screenId, uint width, uint height, BitmapFormat bitmapFormat) {
            IDisplay_takeScreenShotToArrayRequest inValue = new IDisplay_takeScreenShotToArrayRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            inValue.width = width;
            inValue.height = height;
            inValue.bitmapFormat = bitmapFormat;
            IDisplay_takeScreenShotToArrayResponse retVal = ((vboxPortType)(this)).IDisplay_takeScreenShotToArray(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_invalidateAndUpdateResponse vboxPortType.IDisplay_invalidateAndUpdate(IDisplay_invalidateAndUpdateRequest request) {
            return base.Channel.IDisplay_invalidateAndUpdate(request);
        }
        
        /// <summary>
        /// Sends only _this and no screen index, unlike IDisplay_invalidateAndUpdateScreen below,
        /// which adds a screenId to target one screen.
        /// </summary>
        public void IDisplay_invalidateAndUpdate(string _this) {
            IDisplay_invalidateAndUpdateRequest inValue = new IDisplay_invalidateAndUpdateRequest();
            inValue._this = _this;
            IDisplay_invalidateAndUpdateResponse retVal = ((vboxPortType)(this)).IDisplay_invalidateAndUpdate(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_invalidateAndUpdateScreenResponse vboxPortType.IDisplay_invalidateAndUpdateScreen(IDisplay_invalidateAndUpdateScreenRequest request) {
            return base.Channel.IDisplay_invalidateAndUpdateScreen(request);
        }
        
        /// <summary>
        /// The same request shape as the previous method plus screenId, forwarded without a range
        /// check.
        /// </summary>
        public void IDisplay_invalidateAndUpdateScreen(string _this, uint screenId) {
            IDisplay_invalidateAndUpdateScreenRequest inValue = new IDisplay_invalidateAndUpdateScreenRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            IDisplay_invalidateAndUpdateScreenResponse retVal = ((vboxPortType)(this)).IDisplay_invalidateAndUpdateScreen(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_viewportChangedResponse vboxPortType.IDisplay_viewportChanged(IDisplay_viewportChangedRequest request) {
            return base.Channel.IDisplay_viewportChanged(request);
        }
        
        /// <summary>
        /// x and y are unsigned here, unlike the signed originX and originY of the video-mode-hint
        /// methods. A negative coordinate therefore cannot be expressed without wrapping; for
        /// example, a cast of -10 becomes 4294967286.
        /// </summary>
        public void IDisplay_viewportChanged(string _this, uint screenId, uint x, uint y, uint width, uint height) {
            IDisplay_viewportChangedRequest inValue = new IDisplay_viewportChangedRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            inValue.x = x;
            inValue.y = y;
            inValue.width = width;
            inValue.height = height;
            IDisplay_viewportChangedResponse retVal = ((vboxPortType)(this)).IDisplay_viewportChanged(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_notifyScaleFactorChangeResponse vboxPortType.IDisplay_notifyScaleFactorChange(IDisplay_notifyScaleFactorChangeRequest request) {
            return base.Channel.IDisplay_notifyScaleFactorChange(request);
        }
        
        /// <summary>
        /// Both factor values are sent exactly as passed; this side does no scaling, division or
        /// range checking.
        /// </summary>
        public void IDisplay_notifyScaleFactorChange(string _this, uint screenId, uint u32ScaleFactorWMultiplied, uint u32ScaleFactorHMultiplied) {
            IDisplay_notifyScaleFactorChangeRequest inValue = new IDisplay_notifyScaleFactorChangeRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            inValue.u32ScaleFactorWMultiplied = u32ScaleFactorWMultiplied;
            inValue.u32ScaleFactorHMultiplied = u32ScaleFactorHMultiplied;
            IDisplay_notifyScaleFactorChangeResponse retVal = ((vboxPortType)(this)).IDisplay_notifyScaleFactorChange(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_notifyHiDPIOutputPolicyChangeResponse vboxPortType.IDisplay_notifyHiDPIOutputPolicyChange(IDisplay_notifyHiDPIOutputPolicyChangeRequest request) {
            return base.Channel.IDisplay_notifyHiDPIOutputPolicyChange(request);
        }
        
        /// <summary>
        /// Sends the single fUnscaledHiDPI flag with no screen index, so the request does not name
        /// a particular screen.
        /// </summary>
        public void IDisplay_notifyHiDPIOutputPolicyChange(string _this, bool fUnscaledHiDPI) {
            IDisplay_notifyHiDPIOutputPolicyChangeRequest inValue = new IDisplay_notifyHiDPIOutputPolicyChangeRequest();
            inValue._this = _this;
            inValue.fUnscaledHiDPI = fUnscaledHiDPI;
            IDisplay_notifyHiDPIOutputPolicyChangeResponse retVal = ((vboxPortType)(this)).IDisplay_notifyHiDPIOutputPolicyChange(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_setScreenLayoutResponse vboxPortType.IDisplay_setScreenLayout(IDisplay_setScreenLayoutRequest request) {
            return base.Channel.IDisplay_setScreenLayout(request);
        }
        
        /// <summary>
        /// The guestScreenInfo array reference is stored in the request without copying. Whatever
        /// it holds at serialization is what gets sent, and a null or empty array goes out as is.
        /// Its element type is the string that IDisplay_createGuestScreenInfo returns.
        /// </summary>
        public void IDisplay_setScreenLayout(string _this, ScreenLayoutMode screenLayoutMode, string[] guestScreenInfo) {
            IDisplay_setScreenLayoutRequest inValue = new IDisplay_setScreenLayoutRequest();
            inValue._this = _this;
            inValue.screenLayoutMode = screenLayoutMode;
            inValue.guestScreenInfo = guestScreenInfo;
            IDisplay_setScreenLayoutResponse retVal = ((vboxPortType)(this)).IDisplay_setScreenLayout(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_detachScreensResponse vboxPortType.IDisplay_detachScreens(IDisplay_detachScreensRequest request) {
            return base.Channel.IDisplay_detachScreens(request);
        }
        
        /// <summary>
        /// Screen ids are typed int[] here, while the other display methods take a uint screenId,
        /// so callers holding uint ids must convert them. An empty array is sent unchanged.
        /// </summary>
        public void IDisplay_detachScreens(string _this, int[] screenIds) {
            IDisplay_detachScreensRequest inValue = new IDisplay_detachScreensRequest();
            inValue._this = _this;
            inValue.screenIds = screenIds;
            IDisplay_detachScreensResponse retVal = ((vboxPortType)(this)).IDisplay_detachScreens(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDisplay_createGuestScreenInfoResponse vboxPortType.IDisplay_createGuestScreenInfo(IDisplay_createGuestScreenInfoRequest request) {
            return base.Channel.IDisplay_createGuestScreenInfo(request);
        }
        
        /// <summary>
        /// Takes the same geometry fields as IDisplay_setVideoModeHint plus status and primary, and
        /// returns one string instead of sending a hint. The returned value has the element type of
        /// IDisplay_setScreenLayout's guestScreenInfo array.
        /// </summary>
        public string IDisplay_createGuestScreenInfo(string _this, uint display, GuestMonitorStatus status, bool primary, bool changeOrigin, int originX, int originY, uint width, uint height, uint bitsPerPixel) {
            IDisplay_createGuestScreenInfoRequest inValue = new IDisplay_createGuestScreenInfoRequest();
            inValue._this = _this;
            inValue.display = display;
            inValue.status = status;
            inValue.primary = primary;
            inValue.changeOrigin = changeOrigin;
            inValue.originX = originX;
            inValue.originY = originY;
            inValue.width = width;
            inValue.height = height;
            inValue.bitsPerPixel = bitsPerPixel;
            // All ten inputs are copied before the call, so the request is complete when it is
            // serialized; this side neither validates nor combines any field.
            IDisplay_createGuestScreenInfoResponse retVal = ((vboxPortType)(this)).IDisplay_createGuestScreenInfo(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getAdapterTypeResponse vboxPortType.INetworkAdapter_getAdapterType(INetworkAdapter_getAdapterTypeRequest request) {
            return base.Channel.INetworkAdapter_getAdapterType(request);
        }
        
        /// <summary>
        /// From here on, getters and setters come in pairs with one shape. The getter sends only
        /// _this and returns returnval, and the setter adds one value field and returns nothing.
        /// </summary>
        public NetworkAdapterType INetworkAdapter_getAdapterType(string _this) {
            INetworkAdapter_getAdapterTypeRequest inValue = new INetworkAdapter_getAdapterTypeRequest();
            inValue._this = _this;
            INetworkAdapter_getAdapterTypeResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getAdapterType(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_setAdapterTypeResponse vboxPortType.INetworkAdapter_setAdapterType(INetworkAdapter_setAdapterTypeRequest request) {
            return base.Channel.INetworkAdapter_setAdapterType(request);
        }
        
        /// <summary>
        /// The enum value is sent as is. Whether a value is valid for the adapter is not checked on
        /// this side.
        /// </summary>
        public void INetworkAdapter_setAdapterType(string _this, NetworkAdapterType adapterType) {
            INetworkAdapter_setAdapterTypeRequest inValue = new INetworkAdapter_setAdapterTypeRequest();
            inValue._this = _this;
            inValue.adapterType = adapterType;
            INetworkAdapter_setAdapterTypeResponse retVal = ((vboxPortType)(this)).INetworkAdapter_setAdapterType(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getSlotResponse vboxPortType.INetworkAdapter_getSlot(INetworkAdapter_getSlotRequest request) {
            return base.Channel.INetworkAdapter_getSlot(request);
        }
        
        /// <summary>
        /// Returns the uint from the response; no setter for this value appears among these
        /// methods.
        /// </summary>
        public uint INetworkAdapter_getSlot(string _this) {
            INetworkAdapter_getSlotRequest inValue = new INetworkAdapter_getSlotRequest();
            inValue._this = _this;
            INetworkAdapter_getSlotResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getSlot(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getEnabledResponse vboxPortType.INetworkAdapter_getEnabled(INetworkAdapter_getEnabledRequest request) {
            return base.Channel.INetworkAdapter_getEnabled(request);
        }
        
        /// <summary>
        /// Returns the boolean from the response. Reading it after INetworkAdapter_setEnabled costs
        /// a second round trip, because nothing is cached between calls.
        /// </summary>
        public bool INetworkAdapter_getEnabled(string _this) {
            INetworkAdapter_getEnabledRequest inValue = new INetworkAdapter_getEnabledRequest();
            inValue._this = _this;
            INetworkAdapter_getEnabledResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getEnabled(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_setEnabledResponse vboxPortType.INetworkAdapter_setEnabled(INetworkAdapter_setEnabledRequest request) {
            return base.Channel.INetworkAdapter_setEnabled(request);
        }
        
        /// <summary>
        /// Sends the flag and waits for the reply, so a normal return means the server accepted the
        /// request without a fault.
        /// </summary>
        public void INetworkAdapter_setEnabled(string _this, bool enabled) {
            INetworkAdapter_setEnabledRequest inValue = new INetworkAdapter_setEnabledRequest();
            inValue._this = _this;
            inValue.enabled = enabled;
            INetworkAdapter_setEnabledResponse retVal = ((vboxPortType)(this)).INetworkAdapter_setEnabled(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getMACAddressResponse vboxPortType.INetworkAdapter_getMACAddress(INetworkAdapter_getMACAddressRequest request) {
            return base.Channel.INetworkAdapter_getMACAddress(request);
        }
        
        /// <summary>
        /// Returns the MAC address string exactly as the response holds it, without reformatting.
        /// </summary>
        public string INetworkAdapter_getMACAddress(string _this) {
            INetworkAdapter_getMACAddressRequest inValue = new INetworkAdapter_getMACAddressRequest();
            inValue._this = _this;
            INetworkAdapter_getMACAddressResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getMACAddress(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_setMACAddressResponse vboxPortType.INetworkAdapter_setMACAddress(INetworkAdapter_setMACAddressRequest request) {
            return base.Channel.INetworkAdapter_setMACAddress(request);
        }
        
        /// <summary>
        /// The MAC address string is sent verbatim. This client does no format check or
        /// normalisation, so any such rule has to be enforced beyond it.
        /// </summary>
        public void INetworkAdapter_setMACAddress(string _this, string MACAddress) {
            INetworkAdapter_setMACAddressRequest inValue = new INetworkAdapter_setMACAddressRequest();
            inValue._this = _this;
            inValue.MACAddress = MACAddress;
            INetworkAdapter_setMACAddressResponse retVal = ((vboxPortType)(this)).INetworkAdapter_setMACAddress(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getAttachmentTypeResponse vboxPortType.INetworkAdapter_getAttachmentType(INetworkAdapter_getAttachmentTypeRequest request) {
            return base.Channel.INetworkAdapter_getAttachmentType(request);
        }
        
        /// <summary>
        /// Returns the attachment-type enum from the response. The interface-name getters that
        /// follow are separate calls and are not filtered by this value here.
        /// </summary>
        public NetworkAttachmentType INetworkAdapter_getAttachmentType(string _this) {
            INetworkAdapter_getAttachmentTypeRequest inValue = new INetworkAdapter_getAttachmentTypeRequest();
            inValue._this = _this;
            INetworkAdapter_getAttachmentTypeResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getAttachmentType(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_setAttachmentTypeResponse vboxPortType.INetworkAdapter_setAttachmentType(INetworkAdapter_setAttachmentTypeRequest request) {
            return base.Channel.INetworkAdapter_setAttachmentType(request);
        }
        
        /// <summary>
        /// Sends the new attachment type alone. The network or interface name that goes with it is
        /// set by a separate setter call, so changing both takes two round trips.
        /// </summary>
        public void INetworkAdapter_setAttachmentType(string _this, NetworkAttachmentType attachmentType) {
            INetworkAdapter_setAttachmentTypeRequest inValue = new INetworkAdapter_setAttachmentTypeRequest();
            inValue._this = _this;
            inValue.attachmentType = attachmentType;
            INetworkAdapter_setAttachmentTypeResponse retVal = ((vboxPortType)(this)).INetworkAdapter_setAttachmentType(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getBridgedInterfaceResponse vboxPortType.INetworkAdapter_getBridgedInterface(INetworkAdapter_getBridgedInterfaceRequest request) {
            return base.Channel.INetworkAdapter_getBridgedInterface(request);
        }
        
        /// <summary>
        /// Returns the bridged-interface name string unchanged from the response.
        /// </summary>
        public string INetworkAdapter_getBridgedInterface(string _this) {
            INetworkAdapter_getBridgedInterfaceRequest inValue = new INetworkAdapter_getBridgedInterfaceRequest();
            inValue._this = _this;
            INetworkAdapter_getBridgedInterfaceResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getBridgedInterface(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_setBridgedInterfaceResponse vboxPortType.INetworkAdapter_setBridgedInterface(INetworkAdapter_setBridgedInterfaceRequest request) {
            return base.Channel.INetworkAdapter_setBridgedInterface(request);
        }
        
        /// <summary>
        /// Sends the interface name as given; an empty or null string is not treated specially
        /// here.
        /// </summary>
        public void INetworkAdapter_setBridgedInterface(string _this, string bridgedInterface) {
            INetworkAdapter_setBridgedInterfaceRequest inValue = new INetworkAdapter_setBridgedInterfaceRequest();
            inValue._this = _this;
            inValue.bridgedInterface = bridgedInterface;
            INetworkAdapter_setBridgedInterfaceResponse retVal = ((vboxPortType)(this)).INetworkAdapter_setBridgedInterface(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getHostOnlyInterfaceResponse vboxPortType.INetworkAdapter_getHostOnlyInterface(INetworkAdapter_getHostOnlyInterfaceRequest request) {
            return base.Channel.INetworkAdapter_getHostOnlyInterface(request);
        }
        
        /// <summary>
        /// Returns the host-only interface name from the response as a string.
        /// </summary>
        public string INetworkAdapter_getHostOnlyInterface(string _this) {
            INetworkAdapter_getHostOnlyInterfaceRequest inValue = new INetworkAdapter_getHostOnlyInterfaceRequest();
            inValue._this = _this;
            INetworkAdapter_getHostOnlyInterfaceResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getHostOnlyInterface(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_setHostOnlyInterfaceResponse vboxPortType.INetworkAdapter_setHostOnlyInterface(INetworkAdapter_setHostOnlyInterfaceRequest request) {
            return base.Channel.INetworkAdapter_setHostOnlyInterface(request);
        }
        
        /// <summary>
        /// Sends the host-only interface name unchanged, in a request of its own.
        /// </summary>
        public void INetworkAdapter_setHostOnlyInterface(string _this, string hostOnlyInterface) {
            INetworkAdapter_setHostOnlyInterfaceRequest inValue = new INetworkAdapter_setHostOnlyInterfaceRequest();
            inValue._this = _this;
            inValue.hostOnlyInterface = hostOnlyInterface;
            INetworkAdapter_setHostOnlyInterfaceResponse retVal = ((vboxPortType)(this)).INetworkAdapter_setHostOnlyInterface(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getInternalNetworkResponse vboxPortType.INetworkAdapter_getInternalNetwork(INetworkAdapter_getInternalNetworkRequest request) {
            return base.Channel.INetworkAdapter_getInternalNetwork(request);
        }
        
        /// <summary>
        /// Returns the internal-network name string from the response.
        /// </summary>
        public string INetworkAdapter_getInternalNetwork(string _this) {
            INetworkAdapter_getInternalNetworkRequest inValue = new INetworkAdapter_getInternalNetworkRequest();
            inValue._this = _this;
            INetworkAdapter_getInternalNetworkResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getInternalNetwork(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_setInternalNetworkResponse vboxPortType.INetworkAdapter_setInternalNetwork(INetworkAdapter_setInternalNetworkRequest request) {
            return base.Channel.INetworkAdapter_setInternalNetwork(request);
        }
        
        /// <summary>
        /// Sends the internal-network name as given; this side enforces no naming rules.
        /// </summary>
        public void INetworkAdapter_setInternalNetwork(string _this, string internalNetwork) {
            INetworkAdapter_setInternalNetworkRequest inValue = new INetworkAdapter_setInternalNetworkRequest();
            inValue._this = _this;
            inValue.internalNetwork = internalNetwork;
            INetworkAdapter_setInternalNetworkResponse retVal = ((vboxPortType)(this)).INetworkAdapter_setInternalNetwork(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getNATNetworkResponse vboxPortType.INetworkAdapter_getNATNetwork(INetworkAdapter_getNATNetworkRequest request) {
            return base.Channel.INetworkAdapter_getNATNetwork(request);
        }
        
        /// <summary>
        /// Returns the NAT-network name string exactly as received.
        /// </summary>
        public string INetworkAdapter_getNATNetwork(string _this) {
            INetworkAdapter_getNATNetworkRequest inValue = new INetworkAdapter_getNATNetworkRequest();
            inValue._this = _this;
            INetworkAdapter_getNATNetworkResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getNATNetwork(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_setNATNetworkResponse vboxPortType.INetworkAdapter_setNATNetwork(INetworkAdapter_setNATNetworkRequest request) {
            return base.Channel.INetworkAdapter_setNATNetwork(request);
        }
        
        /// <summary>
        /// The parameter keeps the field's capitalised name NATNetwork, and the value is sent
        /// unchanged.
        /// </summary>
        public void INetworkAdapter_setNATNetwork(string _this, string NATNetwork) {
            INetworkAdapter_setNATNetworkRequest inValue = new INetworkAdapter_setNATNetworkRequest();
            inValue._this = _this;
            inValue.NATNetwork = NATNetwork;
            INetworkAdapter_setNATNetworkResponse retVal = ((vboxPortType)(this)).INetworkAdapter_setNATNetwork(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getGenericDriverResponse vboxPortType.INetworkAdapter_getGenericDriver(INetworkAdapter_getGenericDriverRequest request) {
            return base.Channel.INetworkAdapter_getGenericDriver(request);
        }
        
        /// <summary>
        /// Returns the generic-driver string from the response without interpreting it.
        /// </summary>
        public string INetworkAdapter_getGenericDriver(string _this) {
            INetworkAdapter_getGenericDriverRequest inValue = new INetworkAdapter_getGenericDriverRequest();
            inValue._this = _this;
            INetworkAdapter_getGenericDriverResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getGenericDriver(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_setGenericDriverResponse vboxPortType.INetworkAdapter_setGenericDriver(INetworkAdapter_setGenericDriverRequest request) {
            return base.Channel.INetworkAdapter_setGenericDriver(request);
        }
        
        /// <summary>
        /// Sends the driver string as is, in a single-field request.
        /// </summary>
        public void INetworkAdapter_setGenericDriver(string _this, string genericDriver) {
            INetworkAdapter_setGenericDriverRequest inValue = new INetworkAdapter_setGenericDriverRequest();
            inValue._this = _this;
            inValue.genericDriver = genericDriver;
            INetworkAdapter_setGenericDriverResponse retVal = ((vboxPortType)(this)).INetworkAdapter_setGenericDriver(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getCloudNetworkResponse vboxPortType.INetworkAdapter_getCloudNetwork(INetworkAdapter_getCloudNetworkRequest request) {
            return base.Channel.INetworkAdapter_getCloudNetwork(request);
        }
        
        /// <summary>
        /// Returns the cloud-network name string from the response.
        /// </summary>
        public string INetworkAdapter_getCloudNetwork(string _this) {
            INetworkAdapter_getCloudNetworkRequest inValue = new INetworkAdapter_getCloudNetworkRequest();
            inValue._this = _this;
            INetworkAdapter_getCloudNetworkResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getCloudNetwork(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_setCloudNetworkResponse vboxPortType.INetworkAdapter_setCloudNetwork(INetworkAdapter_setCloudNetworkRequest request) {
            return base.Channel.INetworkAdapter_setCloudNetwork(request);
        }
        
        /// <summary>
        /// Sends the cloud-network name unchanged; empty and null are not handled differently here.
        /// </summary>
        public void INetworkAdapter_setCloudNetwork(string _this, string cloudNetwork) {
            INetworkAdapter_setCloudNetworkRequest inValue = new INetworkAdapter_setCloudNetworkRequest();
            inValue._this = _this;
            inValue.cloudNetwork = cloudNetwork;
            INetworkAdapter_setCloudNetworkResponse retVal = ((vboxPortType)(this)).INetworkAdapter_setCloudNetwork(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getCableConnectedResponse vboxPortType.INetworkAdapter_getCableConnected(INetworkAdapter_getCableConnectedRequest request) {
            return base.Channel.INetworkAdapter_getCableConnected(request);
        }
        
        /// <summary>
        /// Returns the cable-connected flag; each read is a fresh round trip to the server.
        /// </summary>
        public bool INetworkAdapter_getCableConnected(string _this) {
            INetworkAdapter_getCableConnectedRequest inValue = new INetworkAdapter_getCableConnectedRequest();
            inValue._this = _this;
            INetworkAdapter_getCableConnectedResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getCableConnected(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_setCableConnectedResponse vboxPortType.INetworkAdapter_setCableConnected(INetworkAdapter_setCableConnectedRequest request) {
            return base.Channel.INetworkAdapter_setCableConnected(request);
        }
        
        /// <summary>
        /// Sends the new cable state. The call returning normally shows only that no fault came
        /// back, not that the state was re-read.
        /// </summary>
        public void INetworkAdapter_setCableConnected(string _this, bool cableConnected) {
            INetworkAdapter_setCableConnectedRequest inValue = new INetworkAdapter_setCableConnectedRequest();
            inValue._this = _this;
            inValue.cableConnected = cableConnected;
            INetworkAdapter_setCableConnectedResponse retVal = ((vboxPortType)(this)).INetworkAdapter_setCableConnected(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getLineSpeedResponse vboxPortType.INetworkAdapter_getLineSpeed(INetworkAdapter_getLineSpeedRequest request) {
            return base.Channel.INetworkAdapter_getLineSpeed(request);
        }
        
        /// <summary>
        /// Returns the uint from the response with no unit conversion, so the caller gets the same
        /// number the server sent.
        /// </summary>
        public uint INetworkAdapter_getLineSpeed(string _this) {
            INetworkAdapter_getLineSpeedRequest inValue = new INetworkAdapter_getLineSpeedRequest();
            inValue._this = _this;
            INetworkAdapter_getLineSpeedResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getLineSpeed(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_setLineSpeedResponse vboxPortType.INetworkAdapter_setLineSpeed(INetworkAdapter_setLineSpeedRequest request) {
            return base.Channel.INetworkAdapter_setLineSpeed(request);
        }
        
        /// <summary>
        /// Sends the uint as given; zero or the maximum value is not checked or clamped on this
        /// side.
        /// </summary>
        public void INetworkAdapter_setLineSpeed(string _this, uint lineSpeed) {
            INetworkAdapter_setLineSpeedRequest inValue = new INetworkAdapter_setLineSpeedRequest();
            inValue._this = _this;
            inValue.lineSpeed = lineSpeed;
            INetworkAdapter_setLineSpeedResponse retVal = ((vboxPortType)(this)).INetworkAdapter_setLineSpeed(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_getPromiscModePolicyResponse vboxPortType.INetworkAdapter_getPromiscModePolicy(INetworkAdapter_getPromiscModePolicyRequest request) {
            return base.Channel.INetworkAdapter_getPromiscModePolicy(request);
        }
        
        /// <summary>
        /// Returns the policy enum from the response. A value the local enum does not define would
        /// fail during deserialization, before this method sees it.
        /// </summary>
        public NetworkAdapterPromiscModePolicy INetworkAdapter_getPromiscModePolicy(string _this) {
            INetworkAdapter_getPromiscModePolicyRequest inValue = new INetworkAdapter_getPromiscModePolicyRequest();
            inValue._this = _this;
            INetworkAdapter_getPromiscModePolicyResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getPromiscModePolicy(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Forwards the request object to the channel and returns the response, in the same way as
        /// every other explicit member in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapter_setPromiscModePolicyResponse vboxPortType.INetworkAdapter_setPromiscModePolicy(INetworkAdapter_setPromiscModePolicyRequest request) {
            return base.Channel.INetworkAdapter_setPromiscModePolicy(request);
        }
    }
}
