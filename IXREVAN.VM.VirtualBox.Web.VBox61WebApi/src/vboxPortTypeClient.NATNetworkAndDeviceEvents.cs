namespace VBox61WebApi {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATRedirectEvent_getNameResponse vboxPortType.INATRedirectEvent_getName(INATRedirectEvent_getNameRequest request) {
            return base.Channel.INATRedirectEvent_getName(request);
        }
        
        public string INATRedirectEvent_getName(string _this) {
            INATRedirectEvent_getNameRequest inValue = new INATRedirectEvent_getNameRequest();
            inValue._this = _this;
            INATRedirectEvent_getNameResponse retVal = ((vboxPortType)(this)).INATRedirectEvent_getName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATRedirectEvent_getProtoResponse vboxPortType.INATRedirectEvent_getProto(INATRedirectEvent_getProtoRequest request) {
            return base.Channel.INATRedirectEvent_getProto(request);
        }
        
        public NATProtocol INATRedirectEvent_getProto(string _this) {
            INATRedirectEvent_getProtoRequest inValue = new INATRedirectEvent_getProtoRequest();
            inValue._this = _this;
            INATRedirectEvent_getProtoResponse retVal = ((vboxPortType)(this)).INATRedirectEvent_getProto(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATRedirectEvent_getHostIPResponse vboxPortType.INATRedirectEvent_getHostIP(INATRedirectEvent_getHostIPRequest request) {
            return base.Channel.INATRedirectEvent_getHostIP(request);
        }
        
        public string INATRedirectEvent_getHostIP(string _this) {
            INATRedirectEvent_getHostIPRequest inValue = new INATRedirectEvent_getHostIPRequest();
            inValue._this = _this;
            INATRedirectEvent_getHostIPResponse retVal = ((vboxPortType)(this)).INATRedirectEvent_getHostIP(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATRedirectEvent_getHostPortResponse vboxPortType.INATRedirectEvent_getHostPort(INATRedirectEvent_getHostPortRequest request) {
            return base.Channel.INATRedirectEvent_getHostPort(request);
        }
        
        public int INATRedirectEvent_getHostPort(string _this) {
            INATRedirectEvent_getHostPortRequest inValue = new INATRedirectEvent_getHostPortRequest();
            inValue._this = _this;
            INATRedirectEvent_getHostPortResponse retVal = ((vboxPortType)(this)).INATRedirectEvent_getHostPort(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATRedirectEvent_getGuestIPResponse vboxPortType.INATRedirectEvent_getGuestIP(INATRedirectEvent_getGuestIPRequest request) {
            return base.Channel.INATRedirectEvent_getGuestIP(request);
        }
        
        public string INATRedirectEvent_getGuestIP(string _this) {
            INATRedirectEvent_getGuestIPRequest inValue = new INATRedirectEvent_getGuestIPRequest();
            inValue._this = _this;
            INATRedirectEvent_getGuestIPResponse retVal = ((vboxPortType)(this)).INATRedirectEvent_getGuestIP(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATRedirectEvent_getGuestPortResponse vboxPortType.INATRedirectEvent_getGuestPort(INATRedirectEvent_getGuestPortRequest request) {
            return base.Channel.INATRedirectEvent_getGuestPort(request);
        }
        
        public int INATRedirectEvent_getGuestPort(string _this) {
            INATRedirectEvent_getGuestPortRequest inValue = new INATRedirectEvent_getGuestPortRequest();
            inValue._this = _this;
            INATRedirectEvent_getGuestPortResponse retVal = ((vboxPortType)(this)).INATRedirectEvent_getGuestPort(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostPCIDevicePlugEvent_getPluggedResponse vboxPortType.IHostPCIDevicePlugEvent_getPlugged(IHostPCIDevicePlugEvent_getPluggedRequest request) {
            return base.Channel.IHostPCIDevicePlugEvent_getPlugged(request);
        }
        
        public bool IHostPCIDevicePlugEvent_getPlugged(string _this) {
            IHostPCIDevicePlugEvent_getPluggedRequest inValue = new IHostPCIDevicePlugEvent_getPluggedRequest();
            inValue._this = _this;
            IHostPCIDevicePlugEvent_getPluggedResponse retVal = ((vboxPortType)(this)).IHostPCIDevicePlugEvent_getPlugged(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostPCIDevicePlugEvent_getSuccessResponse vboxPortType.IHostPCIDevicePlugEvent_getSuccess(IHostPCIDevicePlugEvent_getSuccessRequest request) {
            return base.Channel.IHostPCIDevicePlugEvent_getSuccess(request);
        }
        
        public bool IHostPCIDevicePlugEvent_getSuccess(string _this) {
            IHostPCIDevicePlugEvent_getSuccessRequest inValue = new IHostPCIDevicePlugEvent_getSuccessRequest();
            inValue._this = _this;
            IHostPCIDevicePlugEvent_getSuccessResponse retVal = ((vboxPortType)(this)).IHostPCIDevicePlugEvent_getSuccess(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostPCIDevicePlugEvent_getAttachmentResponse vboxPortType.IHostPCIDevicePlugEvent_getAttachment(IHostPCIDevicePlugEvent_getAttachmentRequest request) {
            return base.Channel.IHostPCIDevicePlugEvent_getAttachment(request);
        }
        
        public IPCIDeviceAttachment IHostPCIDevicePlugEvent_getAttachment(string _this) {
            IHostPCIDevicePlugEvent_getAttachmentRequest inValue = new IHostPCIDevicePlugEvent_getAttachmentRequest();
            inValue._this = _this;
            IHostPCIDevicePlugEvent_getAttachmentResponse retVal = ((vboxPortType)(this)).IHostPCIDevicePlugEvent_getAttachment(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostPCIDevicePlugEvent_getMessageResponse vboxPortType.IHostPCIDevicePlugEvent_getMessage(IHostPCIDevicePlugEvent_getMessageRequest request) {
            return base.Channel.IHostPCIDevicePlugEvent_getMessage(request);
        }
        
        public string IHostPCIDevicePlugEvent_getMessage(string _this) {
            IHostPCIDevicePlugEvent_getMessageRequest inValue = new IHostPCIDevicePlugEvent_getMessageRequest();
            inValue._this = _this;
            IHostPCIDevicePlugEvent_getMessageResponse retVal = ((vboxPortType)(this)).IHostPCIDevicePlugEvent_getMessage(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVBoxSVCAvailabilityChangedEvent_getAvailableResponse vboxPortType.IVBoxSVCAvailabilityChangedEvent_getAvailable(IVBoxSVCAvailabilityChangedEvent_getAvailableRequest request) {
            return base.Channel.IVBoxSVCAvailabilityChangedEvent_getAvailable(request);
        }
        
        public bool IVBoxSVCAvailabilityChangedEvent_getAvailable(string _this) {
            IVBoxSVCAvailabilityChangedEvent_getAvailableRequest inValue = new IVBoxSVCAvailabilityChangedEvent_getAvailableRequest();
            inValue._this = _this;
            IVBoxSVCAvailabilityChangedEvent_getAvailableResponse retVal = ((vboxPortType)(this)).IVBoxSVCAvailabilityChangedEvent_getAvailable(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBandwidthGroupChangedEvent_getBandwidthGroupResponse vboxPortType.IBandwidthGroupChangedEvent_getBandwidthGroup(IBandwidthGroupChangedEvent_getBandwidthGroupRequest request) {
            return base.Channel.IBandwidthGroupChangedEvent_getBandwidthGroup(request);
        }
        
        public string IBandwidthGroupChangedEvent_getBandwidthGroup(string _this) {
            IBandwidthGroupChangedEvent_getBandwidthGroupRequest inValue = new IBandwidthGroupChangedEvent_getBandwidthGroupRequest();
            inValue._this = _this;
            IBandwidthGroupChangedEvent_getBandwidthGroupResponse retVal = ((vboxPortType)(this)).IBandwidthGroupChangedEvent_getBandwidthGroup(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMonitorChangedEvent_getChangeTypeResponse vboxPortType.IGuestMonitorChangedEvent_getChangeType(IGuestMonitorChangedEvent_getChangeTypeRequest request) {
            return base.Channel.IGuestMonitorChangedEvent_getChangeType(request);
        }
        
        public GuestMonitorChangedEventType IGuestMonitorChangedEvent_getChangeType(string _this) {
            IGuestMonitorChangedEvent_getChangeTypeRequest inValue = new IGuestMonitorChangedEvent_getChangeTypeRequest();
            inValue._this = _this;
            IGuestMonitorChangedEvent_getChangeTypeResponse retVal = ((vboxPortType)(this)).IGuestMonitorChangedEvent_getChangeType(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMonitorChangedEvent_getScreenIdResponse vboxPortType.IGuestMonitorChangedEvent_getScreenId(IGuestMonitorChangedEvent_getScreenIdRequest request) {
            return base.Channel.IGuestMonitorChangedEvent_getScreenId(request);
        }
        
        public uint IGuestMonitorChangedEvent_getScreenId(string _this) {
            IGuestMonitorChangedEvent_getScreenIdRequest inValue = new IGuestMonitorChangedEvent_getScreenIdRequest();
            inValue._this = _this;
            IGuestMonitorChangedEvent_getScreenIdResponse retVal = ((vboxPortType)(this)).IGuestMonitorChangedEvent_getScreenId(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMonitorChangedEvent_getOriginXResponse vboxPortType.IGuestMonitorChangedEvent_getOriginX(IGuestMonitorChangedEvent_getOriginXRequest request) {
            return base.Channel.IGuestMonitorChangedEvent_getOriginX(request);
        }
        
        public uint IGuestMonitorChangedEvent_getOriginX(string _this) {
            IGuestMonitorChangedEvent_getOriginXRequest inValue = new IGuestMonitorChangedEvent_getOriginXRequest();
            inValue._this = _this;
            IGuestMonitorChangedEvent_getOriginXResponse retVal = ((vboxPortType)(this)).IGuestMonitorChangedEvent_getOriginX(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMonitorChangedEvent_getOriginYResponse vboxPortType.IGuestMonitorChangedEvent_getOriginY(IGuestMonitorChangedEvent_getOriginYRequest request) {
            return base.Channel.IGuestMonitorChangedEvent_getOriginY(request);
        }
        
        public uint IGuestMonitorChangedEvent_getOriginY(string _this) {
            IGuestMonitorChangedEvent_getOriginYRequest inValue = new IGuestMonitorChangedEvent_getOriginYRequest();
            inValue._this = _this;
            IGuestMonitorChangedEvent_getOriginYResponse retVal = ((vboxPortType)(this)).IGuestMonitorChangedEvent_getOriginY(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMonitorChangedEvent_getWidthResponse vboxPortType.IGuestMonitorChangedEvent_getWidth(IGuestMonitorChangedEvent_getWidthRequest request) {
            return base.Channel.IGuestMonitorChangedEvent_getWidth(request);
        }
        
        public uint IGuestMonitorChangedEvent_getWidth(string _this) {
            IGuestMonitorChangedEvent_getWidthRequest inValue = new IGuestMonitorChangedEvent_getWidthRequest();
            inValue._this = _this;
            IGuestMonitorChangedEvent_getWidthResponse retVal = ((vboxPortType)(this)).IGuestMonitorChangedEvent_getWidth(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMonitorChangedEvent_getHeightResponse vboxPortType.IGuestMonitorChangedEvent_getHeight(IGuestMonitorChangedEvent_getHeightRequest request) {
            return base.Channel.IGuestMonitorChangedEvent_getHeight(request);
        }
        
        public uint IGuestMonitorChangedEvent_getHeight(string _this) {
            IGuestMonitorChangedEvent_getHeightRequest inValue = new IGuestMonitorChangedEvent_getHeightRequest();
            inValue._this = _this;
            IGuestMonitorChangedEvent_getHeightResponse retVal = ((vboxPortType)(this)).IGuestMonitorChangedEvent_getHeight(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestUserStateChangedEvent_getNameResponse vboxPortType.IGuestUserStateChangedEvent_getName(IGuestUserStateChangedEvent_getNameRequest request) {
            return base.Channel.IGuestUserStateChangedEvent_getName(request);
        }
        
        public string IGuestUserStateChangedEvent_getName(string _this) {
            IGuestUserStateChangedEvent_getNameRequest inValue = new IGuestUserStateChangedEvent_getNameRequest();
            inValue._this = _this;
            IGuestUserStateChangedEvent_getNameResponse retVal = ((vboxPortType)(this)).IGuestUserStateChangedEvent_getName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestUserStateChangedEvent_getDomainResponse vboxPortType.IGuestUserStateChangedEvent_getDomain(IGuestUserStateChangedEvent_getDomainRequest request) {
            return base.Channel.IGuestUserStateChangedEvent_getDomain(request);
        }
        
        public string IGuestUserStateChangedEvent_getDomain(string _this) {
            IGuestUserStateChangedEvent_getDomainRequest inValue = new IGuestUserStateChangedEvent_getDomainRequest();
            inValue._this = _this;
            IGuestUserStateChangedEvent_getDomainResponse retVal = ((vboxPortType)(this)).IGuestUserStateChangedEvent_getDomain(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestUserStateChangedEvent_getStateResponse vboxPortType.IGuestUserStateChangedEvent_getState(IGuestUserStateChangedEvent_getStateRequest request) {
            return base.Channel.IGuestUserStateChangedEvent_getState(request);
        }
        
        public GuestUserState IGuestUserStateChangedEvent_getState(string _this) {
            IGuestUserStateChangedEvent_getStateRequest inValue = new IGuestUserStateChangedEvent_getStateRequest();
            inValue._this = _this;
            IGuestUserStateChangedEvent_getStateResponse retVal = ((vboxPortType)(this)).IGuestUserStateChangedEvent_getState(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestUserStateChangedEvent_getStateDetailsResponse vboxPortType.IGuestUserStateChangedEvent_getStateDetails(IGuestUserStateChangedEvent_getStateDetailsRequest request) {
            return base.Channel.IGuestUserStateChangedEvent_getStateDetails(request);
        }
        
        public string IGuestUserStateChangedEvent_getStateDetails(string _this) {
            IGuestUserStateChangedEvent_getStateDetailsRequest inValue = new IGuestUserStateChangedEvent_getStateDetailsRequest();
            inValue._this = _this;
            IGuestUserStateChangedEvent_getStateDetailsResponse retVal = ((vboxPortType)(this)).IGuestUserStateChangedEvent_getStateDetails(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStorageDeviceChangedEvent_getStorageDeviceResponse vboxPortType.IStorageDeviceChangedEvent_getStorageDevice(IStorageDeviceChangedEvent_getStorageDeviceRequest request) {
            return base.Channel.IStorageDeviceChangedEvent_getStorageDevice(request);
        }
        
        public IMediumAttachment IStorageDeviceChangedEvent_getStorageDevice(string _this) {
            IStorageDeviceChangedEvent_getStorageDeviceRequest inValue = new IStorageDeviceChangedEvent_getStorageDeviceRequest();
            inValue._this = _this;
            IStorageDeviceChangedEvent_getStorageDeviceResponse retVal = ((vboxPortType)(this)).IStorageDeviceChangedEvent_getStorageDevice(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStorageDeviceChangedEvent_getRemovedResponse vboxPortType.IStorageDeviceChangedEvent_getRemoved(IStorageDeviceChangedEvent_getRemovedRequest request) {
            return base.Channel.IStorageDeviceChangedEvent_getRemoved(request);
        }
        
        public bool IStorageDeviceChangedEvent_getRemoved(string _this) {
            IStorageDeviceChangedEvent_getRemovedRequest inValue = new IStorageDeviceChangedEvent_getRemovedRequest();
            inValue._this = _this;
            IStorageDeviceChangedEvent_getRemovedResponse retVal = ((vboxPortType)(this)).IStorageDeviceChangedEvent_getRemoved(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStorageDeviceChangedEvent_getSilentResponse vboxPortType.IStorageDeviceChangedEvent_getSilent(IStorageDeviceChangedEvent_getSilentRequest request) {
            return base.Channel.IStorageDeviceChangedEvent_getSilent(request);
        }
        
        public bool IStorageDeviceChangedEvent_getSilent(string _this) {
            IStorageDeviceChangedEvent_getSilentRequest inValue = new IStorageDeviceChangedEvent_getSilentRequest();
            inValue._this = _this;
            IStorageDeviceChangedEvent_getSilentResponse retVal = ((vboxPortType)(this)).IStorageDeviceChangedEvent_getSilent(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkChangedEvent_getNetworkNameResponse vboxPortType.INATNetworkChangedEvent_getNetworkName(INATNetworkChangedEvent_getNetworkNameRequest request) {
            return base.Channel.INATNetworkChangedEvent_getNetworkName(request);
        }
        
        public string INATNetworkChangedEvent_getNetworkName(string _this) {
            INATNetworkChangedEvent_getNetworkNameRequest inValue = new INATNetworkChangedEvent_getNetworkNameRequest();
            inValue._this = _this;
            INATNetworkChangedEvent_getNetworkNameResponse retVal = ((vboxPortType)(this)).INATNetworkChangedEvent_getNetworkName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkStartStopEvent_getStartEventResponse vboxPortType.INATNetworkStartStopEvent_getStartEvent(INATNetworkStartStopEvent_getStartEventRequest request) {
            return base.Channel.INATNetworkStartStopEvent_getStartEvent(request);
        }
        
        public bool INATNetworkStartStopEvent_getStartEvent(string _this) {
            INATNetworkStartStopEvent_getStartEventRequest inValue = new INATNetworkStartStopEvent_getStartEventRequest();
            inValue._this = _this;
            INATNetworkStartStopEvent_getStartEventResponse retVal = ((vboxPortType)(this)).INATNetworkStartStopEvent_getStartEvent(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkAlterEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.INATNetworkAlterEvent_getMidlDoesNotLikeEmptyInterfaces(INATNetworkAlterEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.INATNetworkAlterEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        public bool INATNetworkAlterEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            INATNetworkAlterEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new INATNetworkAlterEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            INATNetworkAlterEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).INATNetworkAlterEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkCreationDeletionEvent_getCreationEventResponse vboxPortType.INATNetworkCreationDeletionEvent_getCreationEvent(INATNetworkCreationDeletionEvent_getCreationEventRequest request) {
            return base.Channel.INATNetworkCreationDeletionEvent_getCreationEvent(request);
        }
        
        public bool INATNetworkCreationDeletionEvent_getCreationEvent(string _this) {
            INATNetworkCreationDeletionEvent_getCreationEventRequest inValue = new INATNetworkCreationDeletionEvent_getCreationEventRequest();
            inValue._this = _this;
            INATNetworkCreationDeletionEvent_getCreationEventResponse retVal = ((vboxPortType)(this)).INATNetworkCreationDeletionEvent_getCreationEvent(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkSettingEvent_getEnabledResponse vboxPortType.INATNetworkSettingEvent_getEnabled(INATNetworkSettingEvent_getEnabledRequest request) {
            return base.Channel.INATNetworkSettingEvent_getEnabled(request);
        }
        
        public bool INATNetworkSettingEvent_getEnabled(string _this) {
            INATNetworkSettingEvent_getEnabledRequest inValue = new INATNetworkSettingEvent_getEnabledRequest();
            inValue._this = _this;
            INATNetworkSettingEvent_getEnabledResponse retVal = ((vboxPortType)(this)).INATNetworkSettingEvent_getEnabled(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkSettingEvent_getNetworkResponse vboxPortType.INATNetworkSettingEvent_getNetwork(INATNetworkSettingEvent_getNetworkRequest request) {
            return base.Channel.INATNetworkSettingEvent_getNetwork(request);
        }
        
        public string INATNetworkSettingEvent_getNetwork(string _this) {
            INATNetworkSettingEvent_getNetworkRequest inValue = new INATNetworkSettingEvent_getNetworkRequest();
            inValue._this = _this;
            INATNetworkSettingEvent_getNetworkResponse retVal = ((vboxPortType)(this)).INATNetworkSettingEvent_getNetwork(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkSettingEvent_getGatewayResponse vboxPortType.INATNetworkSettingEvent_getGateway(INATNetworkSettingEvent_getGatewayRequest request) {
            return base.Channel.INATNetworkSettingEvent_getGateway(request);
        }
        
        public string INATNetworkSettingEvent_getGateway(string _this) {
            INATNetworkSettingEvent_getGatewayRequest inValue = new INATNetworkSettingEvent_getGatewayRequest();
            inValue._this = _this;
            INATNetworkSettingEvent_getGatewayResponse retVal = ((vboxPortType)(this)).INATNetworkSettingEvent_getGateway(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkSettingEvent_getAdvertiseDefaultIPv6RouteEnabledResponse vboxPortType.INATNetworkSettingEvent_getAdvertiseDefaultIPv6RouteEnabled(INATNetworkSettingEvent_getAdvertiseDefaultIPv6RouteEnabledRequest request) {
            return base.Channel.INATNetworkSettingEvent_getAdvertiseDefaultIPv6RouteEnabled(request);
        }
        
        public bool INATNetworkSettingEvent_getAdvertiseDefaultIPv6RouteEnabled(string _this) {
            INATNetworkSettingEvent_getAdvertiseDefaultIPv6RouteEnabledRequest inValue = new INATNetworkSettingEvent_getAdvertiseDefaultIPv6RouteEnabledRequest();
            inValue._this = _this;
            INATNetworkSettingEvent_getAdvertiseDefaultIPv6RouteEnabledResponse retVal = ((vboxPortType)(this)).INATNetworkSettingEvent_getAdvertiseDefaultIPv6RouteEnabled(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkSettingEvent_getNeedDhcpServerResponse vboxPortType.INATNetworkSettingEvent_getNeedDhcpServer(INATNetworkSettingEvent_getNeedDhcpServerRequest request) {
            return base.Channel.INATNetworkSettingEvent_getNeedDhcpServer(request);
        }
        
        public bool INATNetworkSettingEvent_getNeedDhcpServer(string _this) {
            INATNetworkSettingEvent_getNeedDhcpServerRequest inValue = new INATNetworkSettingEvent_getNeedDhcpServerRequest();
            inValue._this = _this;
            INATNetworkSettingEvent_getNeedDhcpServerResponse retVal = ((vboxPortType)(this)).INATNetworkSettingEvent_getNeedDhcpServer(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkPortForwardEvent_getCreateResponse vboxPortType.INATNetworkPortForwardEvent_getCreate(INATNetworkPortForwardEvent_getCreateRequest request) {
            return base.Channel.INATNetworkPortForwardEvent_getCreate(request);
        }
        
        public bool INATNetworkPortForwardEvent_getCreate(string _this) {
            INATNetworkPortForwardEvent_getCreateRequest inValue = new INATNetworkPortForwardEvent_getCreateRequest();
            inValue._this = _this;
            INATNetworkPortForwardEvent_getCreateResponse retVal = ((vboxPortType)(this)).INATNetworkPortForwardEvent_getCreate(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkPortForwardEvent_getIpv6Response vboxPortType.INATNetworkPortForwardEvent_getIpv6(INATNetworkPortForwardEvent_getIpv6Request request) {
            return base.Channel.INATNetworkPortForwardEvent_getIpv6(request);
        }
        
        public bool INATNetworkPortForwardEvent_getIpv6(string _this) {
            INATNetworkPortForwardEvent_getIpv6Request inValue = new INATNetworkPortForwardEvent_getIpv6Request();
            inValue._this = _this;
            INATNetworkPortForwardEvent_getIpv6Response retVal = ((vboxPortType)(this)).INATNetworkPortForwardEvent_getIpv6(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkPortForwardEvent_getNameResponse vboxPortType.INATNetworkPortForwardEvent_getName(INATNetworkPortForwardEvent_getNameRequest request) {
            return base.Channel.INATNetworkPortForwardEvent_getName(request);
        }
        
        public string INATNetworkPortForwardEvent_getName(string _this) {
            INATNetworkPortForwardEvent_getNameRequest inValue = new INATNetworkPortForwardEvent_getNameRequest();
            inValue._this = _this;
            INATNetworkPortForwardEvent_getNameResponse retVal = ((vboxPortType)(this)).INATNetworkPortForwardEvent_getName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkPortForwardEvent_getProtoResponse vboxPortType.INATNetworkPortForwardEvent_getProto(INATNetworkPortForwardEvent_getProtoRequest request) {
            return base.Channel.INATNetworkPortForwardEvent_getProto(request);
        }
        
        public NATProtocol INATNetworkPortForwardEvent_getProto(string _this) {
            INATNetworkPortForwardEvent_getProtoRequest inValue = new INATNetworkPortForwardEvent_getProtoRequest();
            inValue._this = _this;
            INATNetworkPortForwardEvent_getProtoResponse retVal = ((vboxPortType)(this)).INATNetworkPortForwardEvent_getProto(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkPortForwardEvent_getHostIpResponse vboxPortType.INATNetworkPortForwardEvent_getHostIp(INATNetworkPortForwardEvent_getHostIpRequest request) {
            return base.Channel.INATNetworkPortForwardEvent_getHostIp(request);
        }
        
        public string INATNetworkPortForwardEvent_getHostIp(string _this) {
            INATNetworkPortForwardEvent_getHostIpRequest inValue = new INATNetworkPortForwardEvent_getHostIpRequest();
            inValue._this = _this;
            INATNetworkPortForwardEvent_getHostIpResponse retVal = ((vboxPortType)(this)).INATNetworkPortForwardEvent_getHostIp(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkPortForwardEvent_getHostPortResponse vboxPortType.INATNetworkPortForwardEvent_getHostPort(INATNetworkPortForwardEvent_getHostPortRequest request) {
            return base.Channel.INATNetworkPortForwardEvent_getHostPort(request);
        }
        
        public int INATNetworkPortForwardEvent_getHostPort(string _this) {
            INATNetworkPortForwardEvent_getHostPortRequest inValue = new INATNetworkPortForwardEvent_getHostPortRequest();
            inValue._this = _this;
            INATNetworkPortForwardEvent_getHostPortResponse retVal = ((vboxPortType)(this)).INATNetworkPortForwardEvent_getHostPort(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkPortForwardEvent_getGuestIpResponse vboxPortType.INATNetworkPortForwardEvent_getGuestIp(INATNetworkPortForwardEvent_getGuestIpRequest request) {
            return base.Channel.INATNetworkPortForwardEvent_getGuestIp(request);
        }
        
        public string INATNetworkPortForwardEvent_getGuestIp(string _this) {
            INATNetworkPortForwardEvent_getGuestIpRequest inValue = new INATNetworkPortForwardEvent_getGuestIpRequest();
            inValue._this = _this;
            INATNetworkPortForwardEvent_getGuestIpResponse retVal = ((vboxPortType)(this)).INATNetworkPortForwardEvent_getGuestIp(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATNetworkPortForwardEvent_getGuestPortResponse vboxPortType.INATNetworkPortForwardEvent_getGuestPort(INATNetworkPortForwardEvent_getGuestPortRequest request) {
            return base.Channel.INATNetworkPortForwardEvent_getGuestPort(request);
        }
        
        public int INATNetworkPortForwardEvent_getGuestPort(string _this) {
            INATNetworkPortForwardEvent_getGuestPortRequest inValue = new INATNetworkPortForwardEvent_getGuestPortRequest();
            inValue._this = _this;
            INATNetworkPortForwardEvent_getGuestPortResponse retVal = ((vboxPortType)(this)).INATNetworkPortForwardEvent_getGuestPort(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNameResolutionConfigurationChangeEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.IHostNameResolutionConfigurationChangeEvent_getMidlDoesNotLikeEmptyInterfaces(IHostNameResolutionConfigurationChangeEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IHostNameResolutionConfigurationChangeEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        public bool IHostNameResolutionConfigurationChangeEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            IHostNameResolutionConfigurationChangeEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new IHostNameResolutionConfigurationChangeEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            IHostNameResolutionConfigurationChangeEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).IHostNameResolutionConfigurationChangeEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgressEvent_getProgressIdResponse vboxPortType.IProgressEvent_getProgressId(IProgressEvent_getProgressIdRequest request) {
            return base.Channel.IProgressEvent_getProgressId(request);
        }
        
        public string IProgressEvent_getProgressId(string _this) {
            IProgressEvent_getProgressIdRequest inValue = new IProgressEvent_getProgressIdRequest();
            inValue._this = _this;
            IProgressEvent_getProgressIdResponse retVal = ((vboxPortType)(this)).IProgressEvent_getProgressId(inValue);
            return retVal.returnval;
        }
    }
}
