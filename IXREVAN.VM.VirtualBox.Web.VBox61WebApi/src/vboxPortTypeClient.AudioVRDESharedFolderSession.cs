/*
 * Gives callers typed access to remote audio adapter, remote display server, shared folder,
 * session and storage controller operations over a WCF channel. Each operation has two layers. An
 * explicit interface implementation takes a generated request message and hands it straight to
 * ClientBase's Channel. A public overload takes the target's _this string plus plain arguments,
 * fills a fresh request, calls that explicit implementation through a cast to vboxPortType, and
 * for getters returns the response's returnval, while setters drop the response. These methods
 * read and write no fields, so each call is one independent round trip and calls need no set
 * order.
 */
namespace VBox61WebApi {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<VBox61WebApi.vboxPortType>, VBox61WebApi.vboxPortType {
        
        /// <summary>
        /// Sends enabledOut for the object that _this refers to. The method returns nothing, so a
        /// caller learns of success only because no exception comes back from the channel call.
        /// </summary>
        public void IAudioAdapter_setEnabledOut(string _this, bool enabledOut) {
            // A new request object is built on every call and never reused, so two calls never
            // share message state.
            VBox61WebApi.IAudioAdapter_setEnabledOutRequest inValue = new VBox61WebApi.IAudioAdapter_setEnabledOutRequest();
            // _this is copied unchanged. Nothing here tests it for null or empty, so such values
            // go on to the channel as given.
            inValue._this = _this;
            // The bool is copied as is; both true and false are sent, and there is no "unchanged"
            // option.
            inValue.enabledOut = enabledOut;
            ((VBox61WebApi.vboxPortType)(this)).IAudioAdapter_setEnabledOut(inValue);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this request-message form from IntelliSense under default
        /// editor settings, which points callers at the plain-argument overload instead.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAudioAdapter_getAudioControllerResponse VBox61WebApi.vboxPortType.IAudioAdapter_getAudioController(IAudioAdapter_getAudioControllerRequest request) {
            // Channel is the proxy ClientBase builds for its endpoint. The request goes out as is
            // and the response comes back unchanged; any communication or fault exception raised
            // by the call reaches the caller, since nothing here catches it.
            return base.Channel.IAudioAdapter_getAudioController(request);
        }
        
        /// <summary>
        /// Reads the audio controller type of the adapter named by _this in one round trip and
        /// returns it as the AudioControllerType enum.
        /// </summary>
        public VBox61WebApi.AudioControllerType IAudioAdapter_getAudioController(string _this) {
            // Getters fill only _this, because the request carries no other argument.
            VBox61WebApi.IAudioAdapter_getAudioControllerRequest inValue = new VBox61WebApi.IAudioAdapter_getAudioControllerRequest();
            inValue._this = _this;
            // The cast is required because the request-message method is an explicit interface
            // implementation, reachable only through a vboxPortType reference. Without the cast,
            // this name would not resolve to the method above.
            VBox61WebApi.IAudioAdapter_getAudioControllerResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IAudioAdapter_getAudioController(inValue);
            // Only returnval is handed back; anything else the response object carries is dropped
            // here.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Setter form of the request-message layer: it returns the response message, but the
        /// public overload below throws that response away.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAudioAdapter_setAudioControllerResponse VBox61WebApi.vboxPortType.IAudioAdapter_setAudioController(IAudioAdapter_setAudioControllerRequest request) {
            // Same pass-through as the getters. The setter result differs only in that its
            // response is ignored one level up.
            return base.Channel.IAudioAdapter_setAudioController(request);
        }
        
        /// <summary>
        /// Writes a new controller type for the adapter named by _this. The enum value goes out
        /// unchanged, and this method checks no combination of controller, codec or driver.
        /// </summary>
        public void IAudioAdapter_setAudioController(string _this, VBox61WebApi.AudioControllerType audioController) {
            // A fresh request per call, as in every wrapper here.
            VBox61WebApi.IAudioAdapter_setAudioControllerRequest inValue = new VBox61WebApi.IAudioAdapter_setAudioControllerRequest();
            inValue._this = _this;
            // audioController is set after _this. The order of these two assignments does not
            // matter, because both are plain field stores on an object that is not sent until the
            // next line.
            inValue.audioController = audioController;
            ((VBox61WebApi.vboxPortType)(this)).IAudioAdapter_setAudioController(inValue);
        }
        
        /// <summary>
        /// Pass-through for the codec getter. Like its neighbours, it adds nothing to the request
        /// or response.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAudioAdapter_getAudioCodecResponse VBox61WebApi.vboxPortType.IAudioAdapter_getAudioCodec(IAudioAdapter_getAudioCodecRequest request) {
            return base.Channel.IAudioAdapter_getAudioCodec(request);
        }
        
        /// <summary>
        /// Returns the adapter's codec as AudioCodecType, taken from returnval of the response.
        /// </summary>
        public VBox61WebApi.AudioCodecType IAudioAdapter_getAudioCodec(string _this) {
            VBox61WebApi.IAudioAdapter_getAudioCodecRequest inValue = new VBox61WebApi.IAudioAdapter_getAudioCodecRequest();
            inValue._this = _this;
            // The call goes through the interface cast so that it lands on the explicit
            // implementation and from there on Channel.
            VBox61WebApi.IAudioAdapter_getAudioCodecResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IAudioAdapter_getAudioCodec(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the codec setter; the response it returns carries no value that the
        /// wrapper uses.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAudioAdapter_setAudioCodecResponse VBox61WebApi.vboxPortType.IAudioAdapter_setAudioCodec(IAudioAdapter_setAudioCodecRequest request) {
            return base.Channel.IAudioAdapter_setAudioCodec(request);
        }
        
        /// <summary>
        /// Sends audioCodec for the adapter named by _this. The call returns only after the channel
        /// call completes or throws.
        /// </summary>
        public void IAudioAdapter_setAudioCodec(string _this, VBox61WebApi.AudioCodecType audioCodec) {
            VBox61WebApi.IAudioAdapter_setAudioCodecRequest inValue = new VBox61WebApi.IAudioAdapter_setAudioCodecRequest();
            inValue._this = _this;
            // The enum is forwarded as given; no mapping or validation happens on this side.
            inValue.audioCodec = audioCodec;
            ((VBox61WebApi.vboxPortType)(this)).IAudioAdapter_setAudioCodec(inValue);
        }
        
        /// <summary>
        /// Pass-through for the driver getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAudioAdapter_getAudioDriverResponse VBox61WebApi.vboxPortType.IAudioAdapter_getAudioDriver(IAudioAdapter_getAudioDriverRequest request) {
            return base.Channel.IAudioAdapter_getAudioDriver(request);
        }
        
        /// <summary>
        /// Returns the host-side audio driver setting of the adapter as AudioDriverType.
        /// </summary>
        public VBox61WebApi.AudioDriverType IAudioAdapter_getAudioDriver(string _this) {
            VBox61WebApi.IAudioAdapter_getAudioDriverRequest inValue = new VBox61WebApi.IAudioAdapter_getAudioDriverRequest();
            inValue._this = _this;
            // Same two-step path as the other getters: interface cast, then Channel, then unwrap.
            VBox61WebApi.IAudioAdapter_getAudioDriverResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IAudioAdapter_getAudioDriver(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the driver setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAudioAdapter_setAudioDriverResponse VBox61WebApi.vboxPortType.IAudioAdapter_setAudioDriver(IAudioAdapter_setAudioDriverRequest request) {
            return base.Channel.IAudioAdapter_setAudioDriver(request);
        }
        
        /// <summary>
        /// Sends audioDriver for the adapter named by _this; the value is copied unchanged into the
        /// request.
        /// </summary>
        public void IAudioAdapter_setAudioDriver(string _this, VBox61WebApi.AudioDriverType audioDriver) {
            VBox61WebApi.IAudioAdapter_setAudioDriverRequest inValue = new VBox61WebApi.IAudioAdapter_setAudioDriverRequest();
            inValue._this = _this;
            inValue.audioDriver = audioDriver;
            ((VBox61WebApi.vboxPortType)(this)).IAudioAdapter_setAudioDriver(inValue);
        }
        
        /// <summary>
        /// Pass-through for the property-list getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAudioAdapter_getPropertiesListResponse VBox61WebApi.vboxPortType.IAudioAdapter_getPropertiesList(IAudioAdapter_getPropertiesListRequest request) {
            return base.Channel.IAudioAdapter_getPropertiesList(request);
        }
        
        /// <summary>
        /// Returns the property names known for the adapter as a string array. Its entries can then
        /// be used as keys for IAudioAdapter_getProperty and IAudioAdapter_setProperty below.
        /// </summary>
        public string[] IAudioAdapter_getPropertiesList(string _this) {
            VBox61WebApi.IAudioAdapter_getPropertiesListRequest inValue = new VBox61WebApi.IAudioAdapter_getPropertiesListRequest();
            inValue._this = _this;
            VBox61WebApi.IAudioAdapter_getPropertiesListResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IAudioAdapter_getPropertiesList(inValue);
            // The array is the one held by the response object, returned without a copy. A null
            // array is not turned into an empty one here, so callers that iterate over it should
            // allow for null.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the property setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAudioAdapter_setPropertyResponse VBox61WebApi.vboxPortType.IAudioAdapter_setProperty(IAudioAdapter_setPropertyRequest request) {
            return base.Channel.IAudioAdapter_setProperty(request);
        }
        
        /// <summary>
        /// Stores one key/value pair on the adapter. Both strings are forwarded as given, and
        /// nothing here checks for empty keys or keys missing from the property list.
        /// </summary>
        public void IAudioAdapter_setProperty(string _this, string key, string value) {
            VBox61WebApi.IAudioAdapter_setPropertyRequest inValue = new VBox61WebApi.IAudioAdapter_setPropertyRequest();
            inValue._this = _this;
            // key and value go into separate request fields, so swapping the arguments would
            // silently write the wrong property.
            inValue.key = key;
            inValue.value = value;
            ((VBox61WebApi.vboxPortType)(this)).IAudioAdapter_setProperty(inValue);
        }
        
        /// <summary>
        /// Pass-through for the single-property getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAudioAdapter_getPropertyResponse VBox61WebApi.vboxPortType.IAudioAdapter_getProperty(IAudioAdapter_getPropertyRequest request) {
            return base.Channel.IAudioAdapter_getProperty(request);
        }
        
        /// <summary>
        /// Reads the value stored under key for the adapter. Two round trips,
        /// IAudioAdapter_getPropertiesList followed by this, let a caller read every property.
        /// </summary>
        public string IAudioAdapter_getProperty(string _this, string key) {
            VBox61WebApi.IAudioAdapter_getPropertyRequest inValue = new VBox61WebApi.IAudioAdapter_getPropertyRequest();
            inValue._this = _this;
            inValue.key = key;
            VBox61WebApi.IAudioAdapter_getPropertyResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IAudioAdapter_getProperty(inValue);
            // returnval is returned as is, including null or empty if that is what the response
            // holds.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the remote display server's enabled flag.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_getEnabledResponse VBox61WebApi.vboxPortType.IVRDEServer_getEnabled(IVRDEServer_getEnabledRequest request) {
            return base.Channel.IVRDEServer_getEnabled(request);
        }
        
        /// <summary>
        /// Returns whether the server object referenced by _this is enabled.
        /// </summary>
        public bool IVRDEServer_getEnabled(string _this) {
            VBox61WebApi.IVRDEServer_getEnabledRequest inValue = new VBox61WebApi.IVRDEServer_getEnabledRequest();
            inValue._this = _this;
            VBox61WebApi.IVRDEServer_getEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_getEnabled(inValue);
            // The bool comes directly from returnval; this layer has no default to fall back on.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the enabled setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_setEnabledResponse VBox61WebApi.vboxPortType.IVRDEServer_setEnabled(IVRDEServer_setEnabledRequest request) {
            return base.Channel.IVRDEServer_setEnabled(request);
        }
        
        /// <summary>
        /// Turns the server on or off for the object named by _this.
        /// </summary>
        public void IVRDEServer_setEnabled(string _this, bool enabled) {
            VBox61WebApi.IVRDEServer_setEnabledRequest inValue = new VBox61WebApi.IVRDEServer_setEnabledRequest();
            inValue._this = _this;
            inValue.enabled = enabled;
            ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_setEnabled(inValue);
        }
        
        /// <summary>
        /// Pass-through for the authentication-type getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_getAuthTypeResponse VBox61WebApi.vboxPortType.IVRDEServer_getAuthType(IVRDEServer_getAuthTypeRequest request) {
            return base.Channel.IVRDEServer_getAuthType(request);
        }
        
        /// <summary>
        /// Returns the configured authentication method as the AuthType enum.
        /// </summary>
        public VBox61WebApi.AuthType IVRDEServer_getAuthType(string _this) {
            VBox61WebApi.IVRDEServer_getAuthTypeRequest inValue = new VBox61WebApi.IVRDEServer_getAuthTypeRequest();
            inValue._this = _this;
            VBox61WebApi.IVRDEServer_getAuthTypeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_getAuthType(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the authentication-type setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_setAuthTypeResponse VBox61WebApi.vboxPortType.IVRDEServer_setAuthType(IVRDEServer_setAuthTypeRequest request) {
            return base.Channel.IVRDEServer_setAuthType(request);
        }
        
        /// <summary>
        /// Sends authType unchanged. This method does not check whether it fits the value set
        /// through IVRDEServer_setAuthLibrary.
        /// </summary>
        public void IVRDEServer_setAuthType(string _this, VBox61WebApi.AuthType authType) {
            VBox61WebApi.IVRDEServer_setAuthTypeRequest inValue = new VBox61WebApi.IVRDEServer_setAuthTypeRequest();
            inValue._this = _this;
            inValue.authType = authType;
            ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_setAuthType(inValue);
        }
        
        /// <summary>
        /// Pass-through for the authentication timeout getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_getAuthTimeoutResponse VBox61WebApi.vboxPortType.IVRDEServer_getAuthTimeout(IVRDEServer_getAuthTimeoutRequest request) {
            return base.Channel.IVRDEServer_getAuthTimeout(request);
        }
        
        /// <summary>
        /// Returns the timeout as a uint, so the value is never negative and ranges from 0 to
        /// 4294967295.
        /// </summary>
        public uint IVRDEServer_getAuthTimeout(string _this) {
            VBox61WebApi.IVRDEServer_getAuthTimeoutRequest inValue = new VBox61WebApi.IVRDEServer_getAuthTimeoutRequest();
            inValue._this = _this;
            VBox61WebApi.IVRDEServer_getAuthTimeoutResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_getAuthTimeout(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the timeout setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_setAuthTimeoutResponse VBox61WebApi.vboxPortType.IVRDEServer_setAuthTimeout(IVRDEServer_setAuthTimeoutRequest request) {
            return base.Channel.IVRDEServer_setAuthTimeout(request);
        }
        
        /// <summary>
        /// Sends authTimeout unchanged; for example, 5000 goes into the request as 5000, with no
        /// unit conversion or clamping on this side.
        /// </summary>
        public void IVRDEServer_setAuthTimeout(string _this, uint authTimeout) {
            VBox61WebApi.IVRDEServer_setAuthTimeoutRequest inValue = new VBox61WebApi.IVRDEServer_setAuthTimeoutRequest();
            inValue._this = _this;
            inValue.authTimeout = authTimeout;
            ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_setAuthTimeout(inValue);
        }
        
        /// <summary>
        /// Pass-through for the multi-connection flag getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_getAllowMultiConnectionResponse VBox61WebApi.vboxPortType.IVRDEServer_getAllowMultiConnection(IVRDEServer_getAllowMultiConnectionRequest request) {
            return base.Channel.IVRDEServer_getAllowMultiConnection(request);
        }
        
        /// <summary>
        /// Returns whether more than one client connection is allowed for this server object.
        /// </summary>
        public bool IVRDEServer_getAllowMultiConnection(string _this) {
            VBox61WebApi.IVRDEServer_getAllowMultiConnectionRequest inValue = new VBox61WebApi.IVRDEServer_getAllowMultiConnectionRequest();
            inValue._this = _this;
            VBox61WebApi.IVRDEServer_getAllowMultiConnectionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_getAllowMultiConnection(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the multi-connection flag setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_setAllowMultiConnectionResponse VBox61WebApi.vboxPortType.IVRDEServer_setAllowMultiConnection(IVRDEServer_setAllowMultiConnectionRequest request) {
            return base.Channel.IVRDEServer_setAllowMultiConnection(request);
        }
        
        /// <summary>
        /// Sends allowMultiConnection as given. This method does not change the reuse flag below,
        /// so the two are written by separate calls.
        /// </summary>
        public void IVRDEServer_setAllowMultiConnection(string _this, bool allowMultiConnection) {
            VBox61WebApi.IVRDEServer_setAllowMultiConnectionRequest inValue = new VBox61WebApi.IVRDEServer_setAllowMultiConnectionRequest();
            inValue._this = _this;
            inValue.allowMultiConnection = allowMultiConnection;
            ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_setAllowMultiConnection(inValue);
        }
        
        /// <summary>
        /// Pass-through for the reuse-single-connection getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_getReuseSingleConnectionResponse VBox61WebApi.vboxPortType.IVRDEServer_getReuseSingleConnection(IVRDEServer_getReuseSingleConnectionRequest request) {
            return base.Channel.IVRDEServer_getReuseSingleConnection(request);
        }
        
        /// <summary>
        /// Returns the reuse flag; it is read independently of the multi-connection flag, each with
        /// its own round trip.
        /// </summary>
        public bool IVRDEServer_getReuseSingleConnection(string _this) {
            VBox61WebApi.IVRDEServer_getReuseSingleConnectionRequest inValue = new VBox61WebApi.IVRDEServer_getReuseSingleConnectionRequest();
            inValue._this = _this;
            VBox61WebApi.IVRDEServer_getReuseSingleConnectionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_getReuseSingleConnection(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the reuse-single-connection setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_setReuseSingleConnectionResponse VBox61WebApi.vboxPortType.IVRDEServer_setReuseSingleConnection(IVRDEServer_setReuseSingleConnectionRequest request) {
            return base.Channel.IVRDEServer_setReuseSingleConnection(request);
        }
        
        /// <summary>
        /// Sends reuseSingleConnection for the server named by _this.
        /// </summary>
        public void IVRDEServer_setReuseSingleConnection(string _this, bool reuseSingleConnection) {
            VBox61WebApi.IVRDEServer_setReuseSingleConnectionRequest inValue = new VBox61WebApi.IVRDEServer_setReuseSingleConnectionRequest();
            inValue._this = _this;
            inValue.reuseSingleConnection = reuseSingleConnection;
            ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_setReuseSingleConnection(inValue);
        }
        
        /// <summary>
        /// Pass-through for the extension-pack name getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_getVRDEExtPackResponse VBox61WebApi.vboxPortType.IVRDEServer_getVRDEExtPack(IVRDEServer_getVRDEExtPackRequest request) {
            return base.Channel.IVRDEServer_getVRDEExtPack(request);
        }
        
        /// <summary>
        /// Returns the extension pack name string exactly as the response carries it.
        /// </summary>
        public string IVRDEServer_getVRDEExtPack(string _this) {
            VBox61WebApi.IVRDEServer_getVRDEExtPackRequest inValue = new VBox61WebApi.IVRDEServer_getVRDEExtPackRequest();
            inValue._this = _this;
            VBox61WebApi.IVRDEServer_getVRDEExtPackResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_getVRDEExtPack(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the extension-pack setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_setVRDEExtPackResponse VBox61WebApi.vboxPortType.IVRDEServer_setVRDEExtPack(IVRDEServer_setVRDEExtPackRequest request) {
            return base.Channel.IVRDEServer_setVRDEExtPack(request);
        }
        
        /// <summary>
        /// The parameter name VRDEExtPack matches the request field it fills on the next lines; the
        /// string is sent unchanged.
        /// </summary>
        public void IVRDEServer_setVRDEExtPack(string _this, string VRDEExtPack) {
            VBox61WebApi.IVRDEServer_setVRDEExtPackRequest inValue = new VBox61WebApi.IVRDEServer_setVRDEExtPackRequest();
            inValue._this = _this;
            inValue.VRDEExtPack = VRDEExtPack;
            ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_setVRDEExtPack(inValue);
        }
        
        /// <summary>
        /// Pass-through for the authentication library getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_getAuthLibraryResponse VBox61WebApi.vboxPortType.IVRDEServer_getAuthLibrary(IVRDEServer_getAuthLibraryRequest request) {
            return base.Channel.IVRDEServer_getAuthLibrary(request);
        }
        
        /// <summary>
        /// Returns the authentication library name as a plain string.
        /// </summary>
        public string IVRDEServer_getAuthLibrary(string _this) {
            VBox61WebApi.IVRDEServer_getAuthLibraryRequest inValue = new VBox61WebApi.IVRDEServer_getAuthLibraryRequest();
            inValue._this = _this;
            VBox61WebApi.IVRDEServer_getAuthLibraryResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_getAuthLibrary(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the authentication library setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_setAuthLibraryResponse VBox61WebApi.vboxPortType.IVRDEServer_setAuthLibrary(IVRDEServer_setAuthLibraryRequest request) {
            return base.Channel.IVRDEServer_setAuthLibrary(request);
        }
        
        /// <summary>
        /// Sends authLibrary unchanged; nothing here resolves or checks the name.
        /// </summary>
        public void IVRDEServer_setAuthLibrary(string _this, string authLibrary) {
            VBox61WebApi.IVRDEServer_setAuthLibraryRequest inValue = new VBox61WebApi.IVRDEServer_setAuthLibraryRequest();
            inValue._this = _this;
            inValue.authLibrary = authLibrary;
            ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_setAuthLibrary(inValue);
        }
        
        /// <summary>
        /// Pass-through for the server property-name list.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_getVRDEPropertiesResponse VBox61WebApi.vboxPortType.IVRDEServer_getVRDEProperties(IVRDEServer_getVRDEPropertiesRequest request) {
            return base.Channel.IVRDEServer_getVRDEProperties(request);
        }
        
        /// <summary>
        /// Returns the server's property names. This is the same array-unwrapping pattern as the
        /// audio adapter's list, and the same null caveat applies.
        /// </summary>
        public string[] IVRDEServer_getVRDEProperties(string _this) {
            VBox61WebApi.IVRDEServer_getVRDEPropertiesRequest inValue = new VBox61WebApi.IVRDEServer_getVRDEPropertiesRequest();
            inValue._this = _this;
            VBox61WebApi.IVRDEServer_getVRDEPropertiesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_getVRDEProperties(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the server property setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_setVRDEPropertyResponse VBox61WebApi.vboxPortType.IVRDEServer_setVRDEProperty(IVRDEServer_setVRDEPropertyRequest request) {
            return base.Channel.IVRDEServer_setVRDEProperty(request);
        }
        
        /// <summary>
        /// Stores value under key on the server object; both strings are forwarded without checks.
        /// </summary>
        public void IVRDEServer_setVRDEProperty(string _this, string key, string value) {
            VBox61WebApi.IVRDEServer_setVRDEPropertyRequest inValue = new VBox61WebApi.IVRDEServer_setVRDEPropertyRequest();
            inValue._this = _this;
            inValue.key = key;
            inValue.value = value;
            ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_setVRDEProperty(inValue);
        }
        
        /// <summary>
        /// Pass-through for the server property getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVRDEServer_getVRDEPropertyResponse VBox61WebApi.vboxPortType.IVRDEServer_getVRDEProperty(IVRDEServer_getVRDEPropertyRequest request) {
            return base.Channel.IVRDEServer_getVRDEProperty(request);
        }
        
        /// <summary>
        /// Reads the value under key for the server named by _this.
        /// </summary>
        public string IVRDEServer_getVRDEProperty(string _this, string key) {
            VBox61WebApi.IVRDEServer_getVRDEPropertyRequest inValue = new VBox61WebApi.IVRDEServer_getVRDEPropertyRequest();
            inValue._this = _this;
            inValue.key = key;
            VBox61WebApi.IVRDEServer_getVRDEPropertyResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVRDEServer_getVRDEProperty(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the shared folder name getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISharedFolder_getNameResponse VBox61WebApi.vboxPortType.ISharedFolder_getName(ISharedFolder_getNameRequest request) {
            return base.Channel.ISharedFolder_getName(request);
        }
        
        /// <summary>
        /// Returns the folder's name. The shared folder group only offers getters for name, host
        /// path, accessibility and last error.
        /// </summary>
        public string ISharedFolder_getName(string _this) {
            VBox61WebApi.ISharedFolder_getNameRequest inValue = new VBox61WebApi.ISharedFolder_getNameRequest();
            inValue._this = _this;
            VBox61WebApi.ISharedFolder_getNameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISharedFolder_getName(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the host path getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISharedFolder_getHostPathResponse VBox61WebApi.vboxPortType.ISharedFolder_getHostPath(ISharedFolder_getHostPathRequest request) {
            return base.Channel.ISharedFolder_getHostPath(request);
        }
        
        /// <summary>
        /// Returns the host-side path as a string, untouched by this layer.
        /// </summary>
        public string ISharedFolder_getHostPath(string _this) {
            VBox61WebApi.ISharedFolder_getHostPathRequest inValue = new VBox61WebApi.ISharedFolder_getHostPathRequest();
            inValue._this = _this;
            VBox61WebApi.ISharedFolder_getHostPathResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISharedFolder_getHostPath(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the accessibility getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISharedFolder_getAccessibleResponse VBox61WebApi.vboxPortType.ISharedFolder_getAccessible(ISharedFolder_getAccessibleRequest request) {
            return base.Channel.ISharedFolder_getAccessible(request);
        }
        
        /// <summary>
        /// Returns whether the folder is currently accessible. When it is false,
        /// ISharedFolder_getLastAccessError below can be called for the message.
        /// </summary>
        public bool ISharedFolder_getAccessible(string _this) {
            VBox61WebApi.ISharedFolder_getAccessibleRequest inValue = new VBox61WebApi.ISharedFolder_getAccessibleRequest();
            inValue._this = _this;
            VBox61WebApi.ISharedFolder_getAccessibleResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISharedFolder_getAccessible(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the writable flag getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISharedFolder_getWritableResponse VBox61WebApi.vboxPortType.ISharedFolder_getWritable(ISharedFolder_getWritableRequest request) {
            return base.Channel.ISharedFolder_getWritable(request);
        }
        
        /// <summary>
        /// Returns the writable flag of the folder named by _this.
        /// </summary>
        public bool ISharedFolder_getWritable(string _this) {
            VBox61WebApi.ISharedFolder_getWritableRequest inValue = new VBox61WebApi.ISharedFolder_getWritableRequest();
            inValue._this = _this;
            VBox61WebApi.ISharedFolder_getWritableResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISharedFolder_getWritable(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the writable flag setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISharedFolder_setWritableResponse VBox61WebApi.vboxPortType.ISharedFolder_setWritable(ISharedFolder_setWritableRequest request) {
            return base.Channel.ISharedFolder_setWritable(request);
        }
        
        /// <summary>
        /// Sends writable unchanged.
        /// </summary>
        public void ISharedFolder_setWritable(string _this, bool writable) {
            VBox61WebApi.ISharedFolder_setWritableRequest inValue = new VBox61WebApi.ISharedFolder_setWritableRequest();
            inValue._this = _this;
            inValue.writable = writable;
            ((VBox61WebApi.vboxPortType)(this)).ISharedFolder_setWritable(inValue);
        }
        
        /// <summary>
        /// Pass-through for the auto-mount flag getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISharedFolder_getAutoMountResponse VBox61WebApi.vboxPortType.ISharedFolder_getAutoMount(ISharedFolder_getAutoMountRequest request) {
            return base.Channel.ISharedFolder_getAutoMount(request);
        }
        
        /// <summary>
        /// Returns whether the folder is set to mount automatically.
        /// </summary>
        public bool ISharedFolder_getAutoMount(string _this) {
            VBox61WebApi.ISharedFolder_getAutoMountRequest inValue = new VBox61WebApi.ISharedFolder_getAutoMountRequest();
            inValue._this = _this;
            VBox61WebApi.ISharedFolder_getAutoMountResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISharedFolder_getAutoMount(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the auto-mount flag setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISharedFolder_setAutoMountResponse VBox61WebApi.vboxPortType.ISharedFolder_setAutoMount(ISharedFolder_setAutoMountRequest request) {
            return base.Channel.ISharedFolder_setAutoMount(request);
        }
        
        /// <summary>
        /// Sends autoMount. The mount point is a separate property, set through
        /// ISharedFolder_setAutoMountPoint.
        /// </summary>
        public void ISharedFolder_setAutoMount(string _this, bool autoMount) {
            VBox61WebApi.ISharedFolder_setAutoMountRequest inValue = new VBox61WebApi.ISharedFolder_setAutoMountRequest();
            inValue._this = _this;
            inValue.autoMount = autoMount;
            ((VBox61WebApi.vboxPortType)(this)).ISharedFolder_setAutoMount(inValue);
        }
        
        /// <summary>
        /// Pass-through for the auto-mount point getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISharedFolder_getAutoMountPointResponse VBox61WebApi.vboxPortType.ISharedFolder_getAutoMountPoint(ISharedFolder_getAutoMountPointRequest request) {
            return base.Channel.ISharedFolder_getAutoMountPoint(request);
        }
        
        /// <summary>
        /// Returns the mount point string, which may be empty if the response carries an empty
        /// value.
        /// </summary>
        public string ISharedFolder_getAutoMountPoint(string _this) {
            VBox61WebApi.ISharedFolder_getAutoMountPointRequest inValue = new VBox61WebApi.ISharedFolder_getAutoMountPointRequest();
            inValue._this = _this;
            VBox61WebApi.ISharedFolder_getAutoMountPointResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISharedFolder_getAutoMountPoint(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the auto-mount point setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISharedFolder_setAutoMountPointResponse VBox61WebApi.vboxPortType.ISharedFolder_setAutoMountPoint(ISharedFolder_setAutoMountPointRequest request) {
            return base.Channel.ISharedFolder_setAutoMountPoint(request);
        }
        
        /// <summary>
        /// Sends autoMountPoint as given; this method does no path checks or normalisation.
        /// </summary>
        public void ISharedFolder_setAutoMountPoint(string _this, string autoMountPoint) {
            VBox61WebApi.ISharedFolder_setAutoMountPointRequest inValue = new VBox61WebApi.ISharedFolder_setAutoMountPointRequest();
            inValue._this = _this;
            inValue.autoMountPoint = autoMountPoint;
            ((VBox61WebApi.vboxPortType)(this)).ISharedFolder_setAutoMountPoint(inValue);
        }
        
        /// <summary>
        /// Pass-through for the last access error getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISharedFolder_getLastAccessErrorResponse VBox61WebApi.vboxPortType.ISharedFolder_getLastAccessError(ISharedFolder_getLastAccessErrorRequest request) {
            return base.Channel.ISharedFolder_getLastAccessError(request);
        }
        
        /// <summary>
        /// Returns the stored error text for the folder.
        /// </summary>
        public string ISharedFolder_getLastAccessError(string _this) {
            VBox61WebApi.ISharedFolder_getLastAccessErrorRequest inValue = new VBox61WebApi.ISharedFolder_getLastAccessErrorRequest();
            inValue._this = _this;
            VBox61WebApi.ISharedFolder_getLastAccessErrorResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISharedFolder_getLastAccessError(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the session type getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISession_getTypeResponse VBox61WebApi.vboxPortType.ISession_getType(ISession_getTypeRequest request) {
            return base.Channel.ISession_getType(request);
        }
        
        /// <summary>
        /// Returns the session's type as the SessionType enum.
        /// </summary>
        public VBox61WebApi.SessionType ISession_getType(string _this) {
            VBox61WebApi.ISession_getTypeRequest inValue = new VBox61WebApi.ISession_getTypeRequest();
            inValue._this = _this;
            VBox61WebApi.ISession_getTypeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISession_getType(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the session name getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISession_getNameResponse VBox61WebApi.vboxPortType.ISession_getName(ISession_getNameRequest request) {
            return base.Channel.ISession_getName(request);
        }
        
        /// <summary>
        /// Returns the session's name string.
        /// </summary>
        public string ISession_getName(string _this) {
            VBox61WebApi.ISession_getNameRequest inValue = new VBox61WebApi.ISession_getNameRequest();
            inValue._this = _this;
            VBox61WebApi.ISession_getNameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISession_getName(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the session name setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISession_setNameResponse VBox61WebApi.vboxPortType.ISession_setName(ISession_setNameRequest request) {
            return base.Channel.ISession_setName(request);
        }
        
        /// <summary>
        /// Sends a new name for the session referenced by _this.
        /// </summary>
        public void ISession_setName(string _this, string name) {
            VBox61WebApi.ISession_setNameRequest inValue = new VBox61WebApi.ISession_setNameRequest();
            inValue._this = _this;
            inValue.name = name;
            ((VBox61WebApi.vboxPortType)(this)).ISession_setName(inValue);
        }
        
        /// <summary>
        /// Pass-through for the storage controller name getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IStorageController_getNameResponse VBox61WebApi.vboxPortType.IStorageController_getName(IStorageController_getNameRequest request) {
            return base.Channel.IStorageController_getName(request);
        }
        
        /// <summary>
        /// Returns the controller's name.
        /// </summary>
        public string IStorageController_getName(string _this) {
            VBox61WebApi.IStorageController_getNameRequest inValue = new VBox61WebApi.IStorageController_getNameRequest();
            inValue._this = _this;
            VBox61WebApi.IStorageController_getNameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IStorageController_getName(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the controller name setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IStorageController_setNameResponse VBox61WebApi.vboxPortType.IStorageController_setName(IStorageController_setNameRequest request) {
            return base.Channel.IStorageController_setName(request);
        }
        
        /// <summary>
        /// Sends name unchanged. This method does not check whether another controller already uses
        /// it.
        /// </summary>
        public void IStorageController_setName(string _this, string name) {
            VBox61WebApi.IStorageController_setNameRequest inValue = new VBox61WebApi.IStorageController_setNameRequest();
            inValue._this = _this;
            inValue.name = name;
            ((VBox61WebApi.vboxPortType)(this)).IStorageController_setName(inValue);
        }
        
        /// <summary>
        /// Pass-through for the devices-per-port getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IStorageController_getMaxDevicesPerPortCountResponse VBox61WebApi.vboxPortType.IStorageController_getMaxDevicesPerPortCount(IStorageController_getMaxDevicesPerPortCountRequest request) {
            return base.Channel.IStorageController_getMaxDevicesPerPortCount(request);
        }
        
        /// <summary>
        /// Returns how many devices each port can hold, as a uint.
        /// </summary>
        public uint IStorageController_getMaxDevicesPerPortCount(string _this) {
            VBox61WebApi.IStorageController_getMaxDevicesPerPortCountRequest inValue = new VBox61WebApi.IStorageController_getMaxDevicesPerPortCountRequest();
            inValue._this = _this;
            VBox61WebApi.IStorageController_getMaxDevicesPerPortCountResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IStorageController_getMaxDevicesPerPortCount(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the minimum port count getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IStorageController_getMinPortCountResponse VBox61WebApi.vboxPortType.IStorageController_getMinPortCount(IStorageController_getMinPortCountRequest request) {
            return base.Channel.IStorageController_getMinPortCount(request);
        }
        
        /// <summary>
        /// Returns the lowest port count the controller accepts. Together with
        /// IStorageController_getMaxPortCount, it gives the range a caller can check before calling
        /// IStorageController_setPortCount.
        /// </summary>
        public uint IStorageController_getMinPortCount(string _this) {
            VBox61WebApi.IStorageController_getMinPortCountRequest inValue = new VBox61WebApi.IStorageController_getMinPortCountRequest();
            inValue._this = _this;
            VBox61WebApi.IStorageController_getMinPortCountResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IStorageController_getMinPortCount(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the maximum port count getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IStorageController_getMaxPortCountResponse VBox61WebApi.vboxPortType.IStorageController_getMaxPortCount(IStorageController_getMaxPortCountRequest request) {
            return base.Channel.IStorageController_getMaxPortCount(request);
        }
        
        /// <summary>
        /// Returns the highest accepted port count, as a uint.
        /// </summary>
        public uint IStorageController_getMaxPortCount(string _this) {
            VBox61WebApi.IStorageController_getMaxPortCountRequest inValue = new VBox61WebApi.IStorageController_getMaxPortCountRequest();
            inValue._this = _this;
            VBox61WebApi.IStorageController_getMaxPortCountResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IStorageController_getMaxPortCount(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the instance getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IStorageController_getInstanceResponse VBox61WebApi.vboxPortType.IStorageController_getInstance(IStorageController_getInstanceRequest request) {
            return base.Channel.IStorageController_getInstance(request);
        }
        
        /// <summary>
        /// Returns the controller's instance number.
        /// </summary>
        public uint IStorageController_getInstance(string _this) {
            VBox61WebApi.IStorageController_getInstanceRequest inValue = new VBox61WebApi.IStorageController_getInstanceRequest();
            inValue._this = _this;
            VBox61WebApi.IStorageController_getInstanceResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IStorageController_getInstance(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the instance setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IStorageController_setInstanceResponse VBox61WebApi.vboxPortType.IStorageController_setInstance(IStorageController_setInstanceRequest request) {
            return base.Channel.IStorageController_setInstance(request);
        }
        
        /// <summary>
        /// Sends instance unchanged, with no range or uniqueness check here.
        /// </summary>
        public void IStorageController_setInstance(string _this, uint instance) {
            VBox61WebApi.IStorageController_setInstanceRequest inValue = new VBox61WebApi.IStorageController_setInstanceRequest();
            inValue._this = _this;
            inValue.instance = instance;
            ((VBox61WebApi.vboxPortType)(this)).IStorageController_setInstance(inValue);
        }
        
        /// <summary>
        /// Pass-through for the port count getter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IStorageController_getPortCountResponse VBox61WebApi.vboxPortType.IStorageController_getPortCount(IStorageController_getPortCountRequest request) {
            return base.Channel.IStorageController_getPortCount(request);
        }
        
        /// <summary>
        /// Returns the current port count.
        /// </summary>
        public uint IStorageController_getPortCount(string _this) {
            VBox61WebApi.IStorageController_getPortCountRequest inValue = new VBox61WebApi.IStorageController_getPortCountRequest();
            inValue._this = _this;
            VBox61WebApi.IStorageController_getPortCountResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IStorageController_getPortCount(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the port count setter.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IStorageController_setPortCountResponse VBox61WebApi.vboxPortType.IStorageController_setPortCount(IStorageController_setPortCountRequest request) {
            return base.Channel.IStorageController_setPortCount(request);
        }
        
        /// <summary>
        /// Sends portCount without a range check. For example, if the min and max getters reported
        /// 1 and 30, a value of 40 would still go out unchanged, and any rejection would arrive as
        /// an exception from the channel call.
        /// </summary>
        public void IStorageController_setPortCount(string _this, uint portCount) {
            VBox61WebApi.IStorageController_setPortCountRequest inValue = new VBox61WebApi.IStorageController_setPortCountRequest();
            inValue._this = _this;
            // The uint type only keeps out negative counts; zero is still sent as given.
            inValue.portCount = portCount;
            ((VBox61WebApi.vboxPortType)(this)).IStorageController_setPortCount(inValue);
        }
    }
}
