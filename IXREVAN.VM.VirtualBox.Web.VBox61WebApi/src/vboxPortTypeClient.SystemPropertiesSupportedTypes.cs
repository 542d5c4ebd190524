/*
 * Wraps a set of remote system-property operations as plain C# methods on a WCF client proxy that
 * derives from ClientBase<vboxPortType> and also implements vboxPortType itself. Each operation
 * has two layers. An explicit interface member takes a request object and hands it unchanged to
 * base.Channel. A public wrapper takes the _this string plus any arguments, fills a fresh request,
 * calls the explicit member through a cast of this to vboxPortType, and unwraps returnval from the
 * response. Apart from the channel that ClientBase manages, no state is kept between calls, so the
 * wrappers can be called in any order, one request and one response each.
 */
namespace VBox61WebApi {
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        /// <summary>
        /// Setter wrapper: copies both arguments into a new request and sends it without reading
        /// any result back, so success is signalled only by the call returning without an
        /// exception.
        /// </summary>
        public void ISystemProperties_setDefaultFrontend(string _this, string defaultFrontend) {
            // A new request is built on every call, so nothing carries over between invocations
            // and two callers never share a request instance.
            ISystemProperties_setDefaultFrontendRequest inValue = new ISystemProperties_setDefaultFrontendRequest();
            // _this is copied unchanged; there is no null or empty check, so whatever the caller
            // passes is what goes onto the channel.
            inValue._this = _this;
            // defaultFrontend is passed through exactly as given, including null, with no
            // validation on this side.
            inValue.defaultFrontend = defaultFrontend;
            ((vboxPortType)(this)).ISystemProperties_setDefaultFrontend(inValue);
        }
        /// <summary>
        /// Marking the request-object form as Advanced lets editors that honour
        /// EditorBrowsableState hide it, which steers callers to the string-based overload that
        /// follows.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getScreenShotFormatsResponse vboxPortType.ISystemProperties_getScreenShotFormats(ISystemProperties_getScreenShotFormatsRequest request) {
            // base.Channel is the channel ClientBase builds for vboxPortType; the request goes
            // through untouched, and any communication or fault exception it raises reaches the
            // caller because nothing here catches it.
            return base.Channel.ISystemProperties_getScreenShotFormats(request);
        }
        /// <summary>
        /// Returns the BitmapFormat array taken from the response's returnval; the same array
        /// instance the response holds is handed back, with no copy, filtering or reordering.
        /// </summary>
        public BitmapFormat[] ISystemProperties_getScreenShotFormats(string _this) {
            ISystemProperties_getScreenShotFormatsRequest inValue = new ISystemProperties_getScreenShotFormatsRequest();
            // Only _this is set, because this query carries no other input.
            inValue._this = _this;
            // The cast to vboxPortType is what reaches the explicit member; without it the name
            // binds to this public overload, whose parameter is a string, and the call would not
            // compile.
            ISystemProperties_getScreenShotFormatsResponse retVal = ((vboxPortType)(this)).ISystemProperties_getScreenShotFormats(inValue);
            // returnval is the only response field read; anything else the response carries is
            // dropped here.
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getProxyModeResponse vboxPortType.ISystemProperties_getProxyMode(ISystemProperties_getProxyModeRequest request) {
            // Getter requests are forwarded the same way as setters; the proxy layer adds no
            // caching, so each call makes a fresh round trip.
            return base.Channel.ISystemProperties_getProxyMode(request);
        }
        /// <summary>
        /// Returns one ProxyMode value rather than an array; the enum value is passed on as
        /// received and is not checked against the defined members.
        /// </summary>
        public ProxyMode ISystemProperties_getProxyMode(string _this) {
            ISystemProperties_getProxyModeRequest inValue = new ISystemProperties_getProxyModeRequest();
            inValue._this = _this;
            // Going through the explicit member rather than base.Channel directly means that any
            // change made to that member also applies to this wrapper.
            ISystemProperties_getProxyModeResponse retVal = ((vboxPortType)(this)).ISystemProperties_getProxyMode(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_setProxyModeResponse vboxPortType.ISystemProperties_setProxyMode(ISystemProperties_setProxyModeRequest request) {
            // The wrapper below never reads the response returned here; only the explicit member
            // passes it back.
            return base.Channel.ISystemProperties_setProxyMode(request);
        }
        /// <summary>
        /// Void setter: the response from the explicit member is discarded, so failure shows up
        /// only as an exception from the channel.
        /// </summary>
        public void ISystemProperties_setProxyMode(string _this, ProxyMode proxyMode) {
            ISystemProperties_setProxyModeRequest inValue = new ISystemProperties_setProxyModeRequest();
            inValue._this = _this;
            // The enum is copied as is, so an out-of-range ProxyMode cast from an integer is sent
            // without any local check.
            inValue.proxyMode = proxyMode;
            ((vboxPortType)(this)).ISystemProperties_setProxyMode(inValue);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getProxyURLResponse vboxPortType.ISystemProperties_getProxyURL(ISystemProperties_getProxyURLRequest request) {
            return base.Channel.ISystemProperties_getProxyURL(request);
        }
        /// <summary>
        /// Returns the proxy URL exactly as a string from returnval; it is not parsed into a Uri or
        /// trimmed, so callers handle any format themselves.
        /// </summary>
        public string ISystemProperties_getProxyURL(string _this) {
            ISystemProperties_getProxyURLRequest inValue = new ISystemProperties_getProxyURLRequest();
            inValue._this = _this;
            ISystemProperties_getProxyURLResponse retVal = ((vboxPortType)(this)).ISystemProperties_getProxyURL(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_setProxyURLResponse vboxPortType.ISystemProperties_setProxyURL(ISystemProperties_setProxyURLRequest request) {
            return base.Channel.ISystemProperties_setProxyURL(request);
        }
        /// <summary>
        /// Sends the URL as raw text; no Uri parsing or validation happens on this side, so
        /// malformed text is rejected, if at all, only by the remote call.
        /// </summary>
        public void ISystemProperties_setProxyURL(string _this, string proxyURL) {
            ISystemProperties_setProxyURLRequest inValue = new ISystemProperties_setProxyURLRequest();
            inValue._this = _this;
            // Assigning proxyURL after _this is not an order requirement; the fields are only read
            // when the request is serialized.
            inValue.proxyURL = proxyURL;
            ((vboxPortType)(this)).ISystemProperties_setProxyURL(inValue);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedParavirtProvidersResponse vboxPortType.ISystemProperties_getSupportedParavirtProviders(ISystemProperties_getSupportedParavirtProvidersRequest request) {
            return base.Channel.ISystemProperties_getSupportedParavirtProviders(request);
        }
        /// <summary>
        /// Same shape as the other list queries: one _this in, an array of ParavirtProvider values
        /// out, with the array returned as the response holds it.
        /// </summary>
        public ParavirtProvider[] ISystemProperties_getSupportedParavirtProviders(string _this) {
            ISystemProperties_getSupportedParavirtProvidersRequest inValue = new ISystemProperties_getSupportedParavirtProvidersRequest();
            inValue._this = _this;
            // The result is read immediately after the call returns; the method has no retry or
            // timeout handling beyond what the channel's own settings impose.
            ISystemProperties_getSupportedParavirtProvidersResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedParavirtProviders(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedClipboardModesResponse vboxPortType.ISystemProperties_getSupportedClipboardModes(ISystemProperties_getSupportedClipboardModesRequest request) {
            return base.Channel.ISystemProperties_getSupportedClipboardModes(request);
        }
        /// <summary>
        /// Returns the ClipboardMode array from the response; the wrapper neither sorts nor removes
        /// duplicates, so the order and contents match the reply.
        /// </summary>
        public ClipboardMode[] ISystemProperties_getSupportedClipboardModes(string _this) {
            ISystemProperties_getSupportedClipboardModesRequest inValue = new ISystemProperties_getSupportedClipboardModesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedClipboardModesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedClipboardModes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedDnDModesResponse vboxPortType.ISystemProperties_getSupportedDnDModes(ISystemProperties_getSupportedDnDModesRequest request) {
            return base.Channel.ISystemProperties_getSupportedDnDModes(request);
        }
        /// <summary>
        /// Lists DnDMode values; like every list wrapper here it takes only _this, so the answer
        /// cannot be narrowed by any other argument.
        /// </summary>
        public DnDMode[] ISystemProperties_getSupportedDnDModes(string _this) {
            ISystemProperties_getSupportedDnDModesRequest inValue = new ISystemProperties_getSupportedDnDModesRequest();
            inValue._this = _this;
            // A failed call throws before returnval is touched, so this line is reached only when
            // the channel produced a response.
            ISystemProperties_getSupportedDnDModesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedDnDModes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedFirmwareTypesResponse vboxPortType.ISystemProperties_getSupportedFirmwareTypes(ISystemProperties_getSupportedFirmwareTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedFirmwareTypes(request);
        }
        /// <summary>
        /// Returns FirmwareType values reported by the remote side; nothing is added or removed
        /// locally.
        /// </summary>
        public FirmwareType[] ISystemProperties_getSupportedFirmwareTypes(string _this) {
            ISystemProperties_getSupportedFirmwareTypesRequest inValue = new ISystemProperties_getSupportedFirmwareTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedFirmwareTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedFirmwareTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedPointingHIDTypesResponse vboxPortType.ISystemProperties_getSupportedPointingHIDTypes(ISystemProperties_getSupportedPointingHIDTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedPointingHIDTypes(request);
        }
        /// <summary>
        /// Pointing HID types come back as an enum array; the wrapper adds no conversion between
        /// the wire form and PointingHIDType beyond what the serializer does.
        /// </summary>
        public PointingHIDType[] ISystemProperties_getSupportedPointingHIDTypes(string _this) {
            ISystemProperties_getSupportedPointingHIDTypesRequest inValue = new ISystemProperties_getSupportedPointingHIDTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedPointingHIDTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedPointingHIDTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedKeyboardHIDTypesResponse vboxPortType.ISystemProperties_getSupportedKeyboardHIDTypes(ISystemProperties_getSupportedKeyboardHIDTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedKeyboardHIDTypes(request);
        }
        /// <summary>
        /// Keyboard HID counterpart of the pointing query above, built the same way with its own
        /// request and response types.
        /// </summary>
        public KeyboardHIDType[] ISystemProperties_getSupportedKeyboardHIDTypes(string _this) {
            ISystemProperties_getSupportedKeyboardHIDTypesRequest inValue = new ISystemProperties_getSupportedKeyboardHIDTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedKeyboardHIDTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedKeyboardHIDTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedVFSTypesResponse vboxPortType.ISystemProperties_getSupportedVFSTypes(ISystemProperties_getSupportedVFSTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedVFSTypes(request);
        }
        /// <summary>
        /// Returns the VFSType array from returnval; callers should not assume it is non-empty,
        /// since the wrapper does not check its length.
        /// </summary>
        public VFSType[] ISystemProperties_getSupportedVFSTypes(string _this) {
            ISystemProperties_getSupportedVFSTypesRequest inValue = new ISystemProperties_getSupportedVFSTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedVFSTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedVFSTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedImportOptionsResponse vboxPortType.ISystemProperties_getSupportedImportOptions(ISystemProperties_getSupportedImportOptionsRequest request) {
            return base.Channel.ISystemProperties_getSupportedImportOptions(request);
        }
        /// <summary>
        /// ImportOptions values are returned as a plain array, with no combining into a single
        /// value on this side.
        /// </summary>
        public ImportOptions[] ISystemProperties_getSupportedImportOptions(string _this) {
            ISystemProperties_getSupportedImportOptionsRequest inValue = new ISystemProperties_getSupportedImportOptionsRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedImportOptionsResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedImportOptions(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedExportOptionsResponse vboxPortType.ISystemProperties_getSupportedExportOptions(ISystemProperties_getSupportedExportOptionsRequest request) {
            return base.Channel.ISystemProperties_getSupportedExportOptions(request);
        }
        /// <summary>
        /// Export counterpart of the import query; the request and response types are separate even
        /// though the calls are shaped alike.
        /// </summary>
        public ExportOptions[] ISystemProperties_getSupportedExportOptions(string _this) {
            ISystemProperties_getSupportedExportOptionsRequest inValue = new ISystemProperties_getSupportedExportOptionsRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedExportOptionsResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedExportOptions(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedRecordingAudioCodecsResponse vboxPortType.ISystemProperties_getSupportedRecordingAudioCodecs(ISystemProperties_getSupportedRecordingAudioCodecsRequest request) {
            return base.Channel.ISystemProperties_getSupportedRecordingAudioCodecs(request);
        }
        /// <summary>
        /// Lists RecordingAudioCodec values; a new request is built per call, so repeated calls
        /// each go to the remote side.
        /// </summary>
        public RecordingAudioCodec[] ISystemProperties_getSupportedRecordingAudioCodecs(string _this) {
            ISystemProperties_getSupportedRecordingAudioCodecsRequest inValue = new ISystemProperties_getSupportedRecordingAudioCodecsRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedRecordingAudioCodecsResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedRecordingAudioCodecs(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedRecordingVideoCodecsResponse vboxPortType.ISystemProperties_getSupportedRecordingVideoCodecs(ISystemProperties_getSupportedRecordingVideoCodecsRequest request) {
            return base.Channel.ISystemProperties_getSupportedRecordingVideoCodecs(request);
        }
        /// <summary>
        /// Video-codec list; the result is the RecordingVideoCodec array exactly as deserialized.
        /// </summary>
        public RecordingVideoCodec[] ISystemProperties_getSupportedRecordingVideoCodecs(string _this) {
            ISystemProperties_getSupportedRecordingVideoCodecsRequest inValue = new ISystemProperties_getSupportedRecordingVideoCodecsRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedRecordingVideoCodecsResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedRecordingVideoCodecs(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedRecordingVSMethodsResponse vboxPortType.ISystemProperties_getSupportedRecordingVSMethods(ISystemProperties_getSupportedRecordingVSMethodsRequest request) {
            return base.Channel.ISystemProperties_getSupportedRecordingVSMethods(request);
        }
        /// <summary>
        /// The operation name shortens the element type to VSMethods, but the wrapper returns
        /// RecordingVideoScalingMethod values; the request and response types keep the short name.
        /// </summary>
        public RecordingVideoScalingMethod[] ISystemProperties_getSupportedRecordingVSMethods(string _this) {
            ISystemProperties_getSupportedRecordingVSMethodsRequest inValue = new ISystemProperties_getSupportedRecordingVSMethodsRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedRecordingVSMethodsResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedRecordingVSMethods(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedRecordingVRCModesResponse vboxPortType.ISystemProperties_getSupportedRecordingVRCModes(ISystemProperties_getSupportedRecordingVRCModesRequest request) {
            return base.Channel.ISystemProperties_getSupportedRecordingVRCModes(request);
        }
        /// <summary>
        /// VRCModes here likewise maps to RecordingVideoRateControlMode in the return type; only
        /// the operation and message names use the short form.
        /// </summary>
        public RecordingVideoRateControlMode[] ISystemProperties_getSupportedRecordingVRCModes(string _this) {
            ISystemProperties_getSupportedRecordingVRCModesRequest inValue = new ISystemProperties_getSupportedRecordingVRCModesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedRecordingVRCModesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedRecordingVRCModes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedGraphicsControllerTypesResponse vboxPortType.ISystemProperties_getSupportedGraphicsControllerTypes(ISystemProperties_getSupportedGraphicsControllerTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedGraphicsControllerTypes(request);
        }
        /// <summary>
        /// Returns GraphicsControllerType values; as with the other list queries the array is not
        /// copied before being returned.
        /// </summary>
        public GraphicsControllerType[] ISystemProperties_getSupportedGraphicsControllerTypes(string _this) {
            ISystemProperties_getSupportedGraphicsControllerTypesRequest inValue = new ISystemProperties_getSupportedGraphicsControllerTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedGraphicsControllerTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedGraphicsControllerTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedCloneOptionsResponse vboxPortType.ISystemProperties_getSupportedCloneOptions(ISystemProperties_getSupportedCloneOptionsRequest request) {
            return base.Channel.ISystemProperties_getSupportedCloneOptions(request);
        }
        /// <summary>
        /// CloneOptions values come back as an array, not combined into one value by this wrapper.
        /// </summary>
        public CloneOptions[] ISystemProperties_getSupportedCloneOptions(string _this) {
            ISystemProperties_getSupportedCloneOptionsRequest inValue = new ISystemProperties_getSupportedCloneOptionsRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedCloneOptionsResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedCloneOptions(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedAutostopTypesResponse vboxPortType.ISystemProperties_getSupportedAutostopTypes(ISystemProperties_getSupportedAutostopTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedAutostopTypes(request);
        }
        /// <summary>
        /// Lists AutostopType values; the wrapper only reads returnval from the response.
        /// </summary>
        public AutostopType[] ISystemProperties_getSupportedAutostopTypes(string _this) {
            ISystemProperties_getSupportedAutostopTypesRequest inValue = new ISystemProperties_getSupportedAutostopTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedAutostopTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedAutostopTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedVMProcPrioritiesResponse vboxPortType.ISystemProperties_getSupportedVMProcPriorities(ISystemProperties_getSupportedVMProcPrioritiesRequest request) {
            return base.Channel.ISystemProperties_getSupportedVMProcPriorities(request);
        }
        /// <summary>
        /// Returns the VMProcPriority array; each element is passed on as received, without range
        /// checks.
        /// </summary>
        public VMProcPriority[] ISystemProperties_getSupportedVMProcPriorities(string _this) {
            ISystemProperties_getSupportedVMProcPrioritiesRequest inValue = new ISystemProperties_getSupportedVMProcPrioritiesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedVMProcPrioritiesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedVMProcPriorities(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedNetworkAttachmentTypesResponse vboxPortType.ISystemProperties_getSupportedNetworkAttachmentTypes(ISystemProperties_getSupportedNetworkAttachmentTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedNetworkAttachmentTypes(request);
        }
        /// <summary>
        /// Network attachment types listed here are the same NetworkAttachmentType enum accepted by
        /// ISystemProperties_getMaxNetworkAdaptersOfType further down, so its results can be fed
        /// straight into that call.
        /// </summary>
        public NetworkAttachmentType[] ISystemProperties_getSupportedNetworkAttachmentTypes(string _this) {
            ISystemProperties_getSupportedNetworkAttachmentTypesRequest inValue = new ISystemProperties_getSupportedNetworkAttachmentTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedNetworkAttachmentTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedNetworkAttachmentTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedNetworkAdapterTypesResponse vboxPortType.ISystemProperties_getSupportedNetworkAdapterTypes(ISystemProperties_getSupportedNetworkAdapterTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedNetworkAdapterTypes(request);
        }
        /// <summary>
        /// Lists NetworkAdapterType values, distinct from the attachment types above; the two
        /// queries use separate requests.
        /// </summary>
        public NetworkAdapterType[] ISystemProperties_getSupportedNetworkAdapterTypes(string _this) {
            ISystemProperties_getSupportedNetworkAdapterTypesRequest inValue = new ISystemProperties_getSupportedNetworkAdapterTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedNetworkAdapterTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedNetworkAdapterTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedPortModesResponse vboxPortType.ISystemProperties_getSupportedPortModes(ISystemProperties_getSupportedPortModesRequest request) {
            return base.Channel.ISystemProperties_getSupportedPortModes(request);
        }
        /// <summary>
        /// Returns PortMode values from the remote side in the order the response holds them.
        /// </summary>
        public PortMode[] ISystemProperties_getSupportedPortModes(string _this) {
            ISystemProperties_getSupportedPortModesRequest inValue = new ISystemProperties_getSupportedPortModesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedPortModesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedPortModes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedUartTypesResponse vboxPortType.ISystemProperties_getSupportedUartTypes(ISystemProperties_getSupportedUartTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedUartTypes(request);
        }
        /// <summary>
        /// UartType list query; like the others it has a single _this input.
        /// </summary>
        public UartType[] ISystemProperties_getSupportedUartTypes(string _this) {
            ISystemProperties_getSupportedUartTypesRequest inValue = new ISystemProperties_getSupportedUartTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedUartTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedUartTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedUSBControllerTypesResponse vboxPortType.ISystemProperties_getSupportedUSBControllerTypes(ISystemProperties_getSupportedUSBControllerTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedUSBControllerTypes(request);
        }
        /// <summary>
        /// Returns USBControllerType values; there is no local cache, so each call costs one round
        /// trip.
        /// </summary>
        public USBControllerType[] ISystemProperties_getSupportedUSBControllerTypes(string _this) {
            ISystemProperties_getSupportedUSBControllerTypesRequest inValue = new ISystemProperties_getSupportedUSBControllerTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedUSBControllerTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedUSBControllerTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedAudioDriverTypesResponse vboxPortType.ISystemProperties_getSupportedAudioDriverTypes(ISystemProperties_getSupportedAudioDriverTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedAudioDriverTypes(request);
        }
        /// <summary>
        /// Audio driver types come back as an AudioDriverType array.
        /// </summary>
        public AudioDriverType[] ISystemProperties_getSupportedAudioDriverTypes(string _this) {
            ISystemProperties_getSupportedAudioDriverTypesRequest inValue = new ISystemProperties_getSupportedAudioDriverTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedAudioDriverTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedAudioDriverTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedAudioControllerTypesResponse vboxPortType.ISystemProperties_getSupportedAudioControllerTypes(ISystemProperties_getSupportedAudioControllerTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedAudioControllerTypes(request);
        }
        /// <summary>
        /// Audio controller list; a separate operation from the driver query above, with its own
        /// message types.
        /// </summary>
        public AudioControllerType[] ISystemProperties_getSupportedAudioControllerTypes(string _this) {
            ISystemProperties_getSupportedAudioControllerTypesRequest inValue = new ISystemProperties_getSupportedAudioControllerTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedAudioControllerTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedAudioControllerTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedStorageBusesResponse vboxPortType.ISystemProperties_getSupportedStorageBuses(ISystemProperties_getSupportedStorageBusesRequest request) {
            return base.Channel.ISystemProperties_getSupportedStorageBuses(request);
        }
        /// <summary>
        /// The StorageBus values returned here are the same enum taken as input by the storage-bus
        /// queries below, so a caller can list the buses first and then query each one.
        /// </summary>
        public StorageBus[] ISystemProperties_getSupportedStorageBuses(string _this) {
            ISystemProperties_getSupportedStorageBusesRequest inValue = new ISystemProperties_getSupportedStorageBusesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedStorageBusesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedStorageBuses(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedStorageControllerTypesResponse vboxPortType.ISystemProperties_getSupportedStorageControllerTypes(ISystemProperties_getSupportedStorageControllerTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedStorageControllerTypes(request);
        }
        /// <summary>
        /// Returns every StorageControllerType in one list;
        /// ISystemProperties_getStorageControllerTypesForStorageBus below narrows the list to one
        /// bus.
        /// </summary>
        public StorageControllerType[] ISystemProperties_getSupportedStorageControllerTypes(string _this) {
            ISystemProperties_getSupportedStorageControllerTypesRequest inValue = new ISystemProperties_getSupportedStorageControllerTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedStorageControllerTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedStorageControllerTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getSupportedChipsetTypesResponse vboxPortType.ISystemProperties_getSupportedChipsetTypes(ISystemProperties_getSupportedChipsetTypesRequest request) {
            return base.Channel.ISystemProperties_getSupportedChipsetTypes(request);
        }
        /// <summary>
        /// The ChipsetType values returned here are accepted by the adapter-count and
        /// storage-instance queries below.
        /// </summary>
        public ChipsetType[] ISystemProperties_getSupportedChipsetTypes(string _this) {
            ISystemProperties_getSupportedChipsetTypesRequest inValue = new ISystemProperties_getSupportedChipsetTypesRequest();
            inValue._this = _this;
            ISystemProperties_getSupportedChipsetTypesResponse retVal = ((vboxPortType)(this)).ISystemProperties_getSupportedChipsetTypes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getMaxNetworkAdaptersResponse vboxPortType.ISystemProperties_getMaxNetworkAdapters(ISystemProperties_getMaxNetworkAdaptersRequest request) {
            return base.Channel.ISystemProperties_getMaxNetworkAdapters(request);
        }
        /// <summary>
        /// First wrapper with an argument beyond _this: the chipset is sent with the request and a
        /// uint comes back, so the reply can never be negative.
        /// </summary>
        public uint ISystemProperties_getMaxNetworkAdapters(string _this, ChipsetType chipset) {
            ISystemProperties_getMaxNetworkAdaptersRequest inValue = new ISystemProperties_getMaxNetworkAdaptersRequest();
            inValue._this = _this;
            // chipset is copied as given; no check against
            // ISystemProperties_getSupportedChipsetTypes happens before sending.
            inValue.chipset = chipset;
            ISystemProperties_getMaxNetworkAdaptersResponse retVal = ((vboxPortType)(this)).ISystemProperties_getMaxNetworkAdapters(inValue);
            // The uint from returnval is returned unchanged; a caller that stores it in an int
            // must handle values above int.MaxValue, such as 4294967295, which would not fit.
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getMaxNetworkAdaptersOfTypeResponse vboxPortType.ISystemProperties_getMaxNetworkAdaptersOfType(ISystemProperties_getMaxNetworkAdaptersOfTypeRequest request) {
            return base.Channel.ISystemProperties_getMaxNetworkAdaptersOfType(request);
        }
        /// <summary>
        /// Takes two selectors, a chipset and a NetworkAttachmentType, both copied into the request
        /// before the single call; their assignment order does not matter.
        /// </summary>
        public uint ISystemProperties_getMaxNetworkAdaptersOfType(string _this, ChipsetType chipset, NetworkAttachmentType type) {
            ISystemProperties_getMaxNetworkAdaptersOfTypeRequest inValue = new ISystemProperties_getMaxNetworkAdaptersOfTypeRequest();
            inValue._this = _this;
            inValue.chipset = chipset;
            // The parameter is named type, matching the request field of the same name; other
            // requests in this file use different field names, so copied code must be checked
            // against each request type.
            inValue.type = type;
            ISystemProperties_getMaxNetworkAdaptersOfTypeResponse retVal = ((vboxPortType)(this)).ISystemProperties_getMaxNetworkAdaptersOfType(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getMaxDevicesPerPortForStorageBusResponse vboxPortType.ISystemProperties_getMaxDevicesPerPortForStorageBus(ISystemProperties_getMaxDevicesPerPortForStorageBusRequest request) {
            return base.Channel.ISystemProperties_getMaxDevicesPerPortForStorageBus(request);
        }
        /// <summary>
        /// Sends one StorageBus and returns a uint count for it; the bus value is not checked
        /// locally.
        /// </summary>
        public uint ISystemProperties_getMaxDevicesPerPortForStorageBus(string _this, StorageBus bus) {
            ISystemProperties_getMaxDevicesPerPortForStorageBusRequest inValue = new ISystemProperties_getMaxDevicesPerPortForStorageBusRequest();
            inValue._this = _this;
            inValue.bus = bus;
            ISystemProperties_getMaxDevicesPerPortForStorageBusResponse retVal = ((vboxPortType)(this)).ISystemProperties_getMaxDevicesPerPortForStorageBus(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getMinPortCountForStorageBusResponse vboxPortType.ISystemProperties_getMinPortCountForStorageBus(ISystemProperties_getMinPortCountForStorageBusRequest request) {
            return base.Channel.ISystemProperties_getMinPortCountForStorageBus(request);
        }
        /// <summary>
        /// Each minimum-port query sends the bus in a field named bus, which matches the
        /// maximum-port query that follows.
        /// </summary>
        public uint ISystemProperties_getMinPortCountForStorageBus(string _this, StorageBus bus) {
            ISystemProperties_getMinPortCountForStorageBusRequest inValue = new ISystemProperties_getMinPortCountForStorageBusRequest();
            inValue._this = _this;
            inValue.bus = bus;
            ISystemProperties_getMinPortCountForStorageBusResponse retVal = ((vboxPortType)(this)).ISystemProperties_getMinPortCountForStorageBus(inValue);
            // A caller checking a port count n against both bounds can test min <= n && n <= max
            // with the two uint results; for example, bounds of 1 and 8 accept n = 4 and reject n
            // = 0.
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getMaxPortCountForStorageBusResponse vboxPortType.ISystemProperties_getMaxPortCountForStorageBus(ISystemProperties_getMaxPortCountForStorageBusRequest request) {
            return base.Channel.ISystemProperties_getMaxPortCountForStorageBus(request);
        }
        /// <summary>
        /// Upper-bound counterpart of the previous query; it is the same call shape with its own
        /// request type.
        /// </summary>
        public uint ISystemProperties_getMaxPortCountForStorageBus(string _this, StorageBus bus) {
            ISystemProperties_getMaxPortCountForStorageBusRequest inValue = new ISystemProperties_getMaxPortCountForStorageBusRequest();
            inValue._this = _this;
            inValue.bus = bus;
            ISystemProperties_getMaxPortCountForStorageBusResponse retVal = ((vboxPortType)(this)).ISystemProperties_getMaxPortCountForStorageBus(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getMaxInstancesOfStorageBusResponse vboxPortType.ISystemProperties_getMaxInstancesOfStorageBus(ISystemProperties_getMaxInstancesOfStorageBusRequest request) {
            return base.Channel.ISystemProperties_getMaxInstancesOfStorageBus(request);
        }
        /// <summary>
        /// Combines both selectors, chipset and bus, in one request and returns one uint.
        /// </summary>
        public uint ISystemProperties_getMaxInstancesOfStorageBus(string _this, ChipsetType chipset, StorageBus bus) {
            ISystemProperties_getMaxInstancesOfStorageBusRequest inValue = new ISystemProperties_getMaxInstancesOfStorageBusRequest();
            inValue._this = _this;
            inValue.chipset = chipset;
            inValue.bus = bus;
            ISystemProperties_getMaxInstancesOfStorageBusResponse retVal = ((vboxPortType)(this)).ISystemProperties_getMaxInstancesOfStorageBus(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getDeviceTypesForStorageBusResponse vboxPortType.ISystemProperties_getDeviceTypesForStorageBus(ISystemProperties_getDeviceTypesForStorageBusRequest request) {
            return base.Channel.ISystemProperties_getDeviceTypesForStorageBus(request);
        }
        /// <summary>
        /// Returns DeviceType values for the given bus as an array, passed on without a copy.
        /// </summary>
        public DeviceType[] ISystemProperties_getDeviceTypesForStorageBus(string _this, StorageBus bus) {
            ISystemProperties_getDeviceTypesForStorageBusRequest inValue = new ISystemProperties_getDeviceTypesForStorageBusRequest();
            inValue._this = _this;
            inValue.bus = bus;
            ISystemProperties_getDeviceTypesForStorageBusResponse retVal = ((vboxPortType)(this)).ISystemProperties_getDeviceTypesForStorageBus(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getStorageBusForStorageControllerTypeResponse vboxPortType.ISystemProperties_getStorageBusForStorageControllerType(ISystemProperties_getStorageBusForStorageControllerTypeRequest request) {
            return base.Channel.ISystemProperties_getStorageBusForStorageControllerType(request);
        }
        /// <summary>
        /// The reverse of a list query: one StorageControllerType in, one StorageBus out; the
        /// result is a single enum value, not an array.
        /// </summary>
        public StorageBus ISystemProperties_getStorageBusForStorageControllerType(string _this, StorageControllerType storageControllerType) {
            ISystemProperties_getStorageBusForStorageControllerTypeRequest inValue = new ISystemProperties_getStorageBusForStorageControllerTypeRequest();
            inValue._this = _this;
            inValue.storageControllerType = storageControllerType;
            ISystemProperties_getStorageBusForStorageControllerTypeResponse retVal = ((vboxPortType)(this)).ISystemProperties_getStorageBusForStorageControllerType(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getStorageControllerTypesForStorageBusResponse vboxPortType.ISystemProperties_getStorageControllerTypesForStorageBus(ISystemProperties_getStorageControllerTypesForStorageBusRequest request) {
            return base.Channel.ISystemProperties_getStorageControllerTypesForStorageBus(request);
        }
        /// <summary>
        /// Returns the controller types for one bus; the request field here is storageBus rather
        /// than bus as in the earlier bus queries, so the field names differ per request type.
        /// </summary>
        public StorageControllerType[] ISystemProperties_getStorageControllerTypesForStorageBus(string _this, StorageBus storageBus) {
            ISystemProperties_getStorageControllerTypesForStorageBusRequest inValue = new ISystemProperties_getStorageControllerTypesForStorageBusRequest();
            inValue._this = _this;
            // Because the field is named storageBus, code adapted from the bus queries above must
            // change the field name as well, or it will not compile.
            inValue.storageBus = storageBus;
            ISystemProperties_getStorageControllerTypesForStorageBusResponse retVal = ((vboxPortType)(this)).ISystemProperties_getStorageControllerTypesForStorageBus(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISystemProperties_getDefaultIoCacheSettingForStorageControllerResponse vboxPortType.ISystemProperties_getDefaultIoCacheSettingForStorageController(ISystemProperties_getDefaultIoCacheSettingForStorageControllerRequest request) {
            // Forwards the request object to the channel like every other explicit member;
            // exceptions from the channel propagate unchanged.
            return base.Channel.ISystemProperties_getDefaultIoCacheSettingForStorageController(request);
        }
    }
}
