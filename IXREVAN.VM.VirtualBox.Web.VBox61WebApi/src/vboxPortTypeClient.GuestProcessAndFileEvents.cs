namespace VBox61WebApi {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestProcessStateChangedEvent_getErrorResponse vboxPortType.IGuestProcessStateChangedEvent_getError(IGuestProcessStateChangedEvent_getErrorRequest request) {
            return base.Channel.IGuestProcessStateChangedEvent_getError(request);
        }
        
        public string IGuestProcessStateChangedEvent_getError(string _this) {
            IGuestProcessStateChangedEvent_getErrorRequest inValue = new IGuestProcessStateChangedEvent_getErrorRequest();
            inValue._this = _this;
            IGuestProcessStateChangedEvent_getErrorResponse retVal = ((vboxPortType)(this)).IGuestProcessStateChangedEvent_getError(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestProcessIOEvent_getHandleResponse vboxPortType.IGuestProcessIOEvent_getHandle(IGuestProcessIOEvent_getHandleRequest request) {
            return base.Channel.IGuestProcessIOEvent_getHandle(request);
        }
        
        public uint IGuestProcessIOEvent_getHandle(string _this) {
            IGuestProcessIOEvent_getHandleRequest inValue = new IGuestProcessIOEvent_getHandleRequest();
            inValue._this = _this;
            IGuestProcessIOEvent_getHandleResponse retVal = ((vboxPortType)(this)).IGuestProcessIOEvent_getHandle(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestProcessIOEvent_getProcessedResponse vboxPortType.IGuestProcessIOEvent_getProcessed(IGuestProcessIOEvent_getProcessedRequest request) {
            return base.Channel.IGuestProcessIOEvent_getProcessed(request);
        }
        
        public uint IGuestProcessIOEvent_getProcessed(string _this) {
            IGuestProcessIOEvent_getProcessedRequest inValue = new IGuestProcessIOEvent_getProcessedRequest();
            inValue._this = _this;
            IGuestProcessIOEvent_getProcessedResponse retVal = ((vboxPortType)(this)).IGuestProcessIOEvent_getProcessed(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestProcessInputNotifyEvent_getStatusResponse vboxPortType.IGuestProcessInputNotifyEvent_getStatus(IGuestProcessInputNotifyEvent_getStatusRequest request) {
            return base.Channel.IGuestProcessInputNotifyEvent_getStatus(request);
        }
        
        public ProcessInputStatus IGuestProcessInputNotifyEvent_getStatus(string _this) {
            IGuestProcessInputNotifyEvent_getStatusRequest inValue = new IGuestProcessInputNotifyEvent_getStatusRequest();
            inValue._this = _this;
            IGuestProcessInputNotifyEvent_getStatusResponse retVal = ((vboxPortType)(this)).IGuestProcessInputNotifyEvent_getStatus(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestProcessOutputEvent_getDataResponse vboxPortType.IGuestProcessOutputEvent_getData(IGuestProcessOutputEvent_getDataRequest request) {
            return base.Channel.IGuestProcessOutputEvent_getData(request);
        }
        
        public string IGuestProcessOutputEvent_getData(string _this) {
            IGuestProcessOutputEvent_getDataRequest inValue = new IGuestProcessOutputEvent_getDataRequest();
            inValue._this = _this;
            IGuestProcessOutputEvent_getDataResponse retVal = ((vboxPortType)(this)).IGuestProcessOutputEvent_getData(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestFileEvent_getFileResponse vboxPortType.IGuestFileEvent_getFile(IGuestFileEvent_getFileRequest request) {
            return base.Channel.IGuestFileEvent_getFile(request);
        }
        
        public string IGuestFileEvent_getFile(string _this) {
            IGuestFileEvent_getFileRequest inValue = new IGuestFileEvent_getFileRequest();
            inValue._this = _this;
            IGuestFileEvent_getFileResponse retVal = ((vboxPortType)(this)).IGuestFileEvent_getFile(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestFileRegisteredEvent_getRegisteredResponse vboxPortType.IGuestFileRegisteredEvent_getRegistered(IGuestFileRegisteredEvent_getRegisteredRequest request) {
            return base.Channel.IGuestFileRegisteredEvent_getRegistered(request);
        }
        
        public bool IGuestFileRegisteredEvent_getRegistered(string _this) {
            IGuestFileRegisteredEvent_getRegisteredRequest inValue = new IGuestFileRegisteredEvent_getRegisteredRequest();
            inValue._this = _this;
            IGuestFileRegisteredEvent_getRegisteredResponse retVal = ((vboxPortType)(this)).IGuestFileRegisteredEvent_getRegistered(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestFileStateChangedEvent_getStatusResponse vboxPortType.IGuestFileStateChangedEvent_getStatus(IGuestFileStateChangedEvent_getStatusRequest request) {
            return base.Channel.IGuestFileStateChangedEvent_getStatus(request);
        }
        
        public FileStatus IGuestFileStateChangedEvent_getStatus(string _this) {
            IGuestFileStateChangedEvent_getStatusRequest inValue = new IGuestFileStateChangedEvent_getStatusRequest();
            inValue._this = _this;
            IGuestFileStateChangedEvent_getStatusResponse retVal = ((vboxPortType)(this)).IGuestFileStateChangedEvent_getStatus(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestFileStateChangedEvent_getErrorResponse vboxPortType.IGuestFileStateChangedEvent_getError(IGuestFileStateChangedEvent_getErrorRequest request) {
            return base.Channel.IGuestFileStateChangedEvent_getError(request);
        }
        
        public string IGuestFileStateChangedEvent_getError(string _this) {
            IGuestFileStateChangedEvent_getErrorRequest inValue = new IGuestFileStateChangedEvent_getErrorRequest();
            inValue._this = _this;
            IGuestFileStateChangedEvent_getErrorResponse retVal = ((vboxPortType)(this)).IGuestFileStateChangedEvent_getError(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestFileIOEvent_getOffsetResponse vboxPortType.IGuestFileIOEvent_getOffset(IGuestFileIOEvent_getOffsetRequest request) {
            return base.Channel.IGuestFileIOEvent_getOffset(request);
        }
        
        public long IGuestFileIOEvent_getOffset(string _this) {
            IGuestFileIOEvent_getOffsetRequest inValue = new IGuestFileIOEvent_getOffsetRequest();
            inValue._this = _this;
            IGuestFileIOEvent_getOffsetResponse retVal = ((vboxPortType)(this)).IGuestFileIOEvent_getOffset(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestFileIOEvent_getProcessedResponse vboxPortType.IGuestFileIOEvent_getProcessed(IGuestFileIOEvent_getProcessedRequest request) {
            return base.Channel.IGuestFileIOEvent_getProcessed(request);
        }
        
        public uint IGuestFileIOEvent_getProcessed(string _this) {
            IGuestFileIOEvent_getProcessedRequest inValue = new IGuestFileIOEvent_getProcessedRequest();
            inValue._this = _this;
            IGuestFileIOEvent_getProcessedResponse retVal = ((vboxPortType)(this)).IGuestFileIOEvent_getProcessed(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestFileOffsetChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.IGuestFileOffsetChangedEvent_getMidlDoesNotLikeEmptyInterfaces(IGuestFileOffsetChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IGuestFileOffsetChangedEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        public bool IGuestFileOffsetChangedEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            IGuestFileOffsetChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new IGuestFileOffsetChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            IGuestFileOffsetChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).IGuestFileOffsetChangedEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestFileSizeChangedEvent_getNewSizeResponse vboxPortType.IGuestFileSizeChangedEvent_getNewSize(IGuestFileSizeChangedEvent_getNewSizeRequest request) {
            return base.Channel.IGuestFileSizeChangedEvent_getNewSize(request);
        }
        
        public long IGuestFileSizeChangedEvent_getNewSize(string _this) {
            IGuestFileSizeChangedEvent_getNewSizeRequest inValue = new IGuestFileSizeChangedEvent_getNewSizeRequest();
            inValue._this = _this;
            IGuestFileSizeChangedEvent_getNewSizeResponse retVal = ((vboxPortType)(this)).IGuestFileSizeChangedEvent_getNewSize(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestFileReadEvent_getDataResponse vboxPortType.IGuestFileReadEvent_getData(IGuestFileReadEvent_getDataRequest request) {
            return base.Channel.IGuestFileReadEvent_getData(request);
        }
        
        public string IGuestFileReadEvent_getData(string _this) {
            IGuestFileReadEvent_getDataRequest inValue = new IGuestFileReadEvent_getDataRequest();
            inValue._this = _this;
            IGuestFileReadEvent_getDataResponse retVal = ((vboxPortType)(this)).IGuestFileReadEvent_getData(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestFileWriteEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.IGuestFileWriteEvent_getMidlDoesNotLikeEmptyInterfaces(IGuestFileWriteEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IGuestFileWriteEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        public bool IGuestFileWriteEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            IGuestFileWriteEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new IGuestFileWriteEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            IGuestFileWriteEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).IGuestFileWriteEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IVRDEServerChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.IVRDEServerChangedEvent_getMidlDoesNotLikeEmptyInterfaces(IVRDEServerChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IVRDEServerChangedEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        public bool IVRDEServerChangedEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            IVRDEServerChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new IVRDEServerChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            IVRDEServerChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).IVRDEServerChangedEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IVRDEServerInfoChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.IVRDEServerInfoChangedEvent_getMidlDoesNotLikeEmptyInterfaces(IVRDEServerInfoChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IVRDEServerInfoChangedEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        public bool IVRDEServerInfoChangedEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            IVRDEServerInfoChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new IVRDEServerInfoChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            IVRDEServerInfoChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).IVRDEServerInfoChangedEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IRecordingChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.IRecordingChangedEvent_getMidlDoesNotLikeEmptyInterfaces(IRecordingChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IRecordingChangedEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        public bool IRecordingChangedEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            IRecordingChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new IRecordingChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            IRecordingChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).IRecordingChangedEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBControllerChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.IUSBControllerChangedEvent_getMidlDoesNotLikeEmptyInterfaces(IUSBControllerChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IUSBControllerChangedEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        public bool IUSBControllerChangedEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            IUSBControllerChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new IUSBControllerChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            IUSBControllerChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).IUSBControllerChangedEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceStateChangedEvent_getDeviceResponse vboxPortType.IUSBDeviceStateChangedEvent_getDevice(IUSBDeviceStateChangedEvent_getDeviceRequest request) {
            return base.Channel.IUSBDeviceStateChangedEvent_getDevice(request);
        }
        
        public string IUSBDeviceStateChangedEvent_getDevice(string _this) {
            IUSBDeviceStateChangedEvent_getDeviceRequest inValue = new IUSBDeviceStateChangedEvent_getDeviceRequest();
            inValue._this = _this;
            IUSBDeviceStateChangedEvent_getDeviceResponse retVal = ((vboxPortType)(this)).IUSBDeviceStateChangedEvent_getDevice(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceStateChangedEvent_getAttachedResponse vboxPortType.IUSBDeviceStateChangedEvent_getAttached(IUSBDeviceStateChangedEvent_getAttachedRequest request) {
            return base.Channel.IUSBDeviceStateChangedEvent_getAttached(request);
        }
        
        public bool IUSBDeviceStateChangedEvent_getAttached(string _this) {
            IUSBDeviceStateChangedEvent_getAttachedRequest inValue = new IUSBDeviceStateChangedEvent_getAttachedRequest();
            inValue._this = _this;
            IUSBDeviceStateChangedEvent_getAttachedResponse retVal = ((vboxPortType)(this)).IUSBDeviceStateChangedEvent_getAttached(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceStateChangedEvent_getErrorResponse vboxPortType.IUSBDeviceStateChangedEvent_getError(IUSBDeviceStateChangedEvent_getErrorRequest request) {
            return base.Channel.IUSBDeviceStateChangedEvent_getError(request);
        }
        
        public string IUSBDeviceStateChangedEvent_getError(string _this) {
            IUSBDeviceStateChangedEvent_getErrorRequest inValue = new IUSBDeviceStateChangedEvent_getErrorRequest();
            inValue._this = _this;
            IUSBDeviceStateChangedEvent_getErrorResponse retVal = ((vboxPortType)(this)).IUSBDeviceStateChangedEvent_getError(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ISharedFolderChangedEvent_getScopeResponse vboxPortType.ISharedFolderChangedEvent_getScope(ISharedFolderChangedEvent_getScopeRequest request) {
            return base.Channel.ISharedFolderChangedEvent_getScope(request);
        }
        
        public Scope ISharedFolderChangedEvent_getScope(string _this) {
            ISharedFolderChangedEvent_getScopeRequest inValue = new ISharedFolderChangedEvent_getScopeRequest();
            inValue._this = _this;
            ISharedFolderChangedEvent_getScopeResponse retVal = ((vboxPortType)(this)).ISharedFolderChangedEvent_getScope(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IRuntimeErrorEvent_getFatalResponse vboxPortType.IRuntimeErrorEvent_getFatal(IRuntimeErrorEvent_getFatalRequest request) {
            return base.Channel.IRuntimeErrorEvent_getFatal(request);
        }
        
        public bool IRuntimeErrorEvent_getFatal(string _this) {
            IRuntimeErrorEvent_getFatalRequest inValue = new IRuntimeErrorEvent_getFatalRequest();
            inValue._this = _this;
            IRuntimeErrorEvent_getFatalResponse retVal = ((vboxPortType)(this)).IRuntimeErrorEvent_getFatal(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IRuntimeErrorEvent_getIdResponse vboxPortType.IRuntimeErrorEvent_getId(IRuntimeErrorEvent_getIdRequest request) {
            return base.Channel.IRuntimeErrorEvent_getId(request);
        }
        
        public string IRuntimeErrorEvent_getId(string _this) {
            IRuntimeErrorEvent_getIdRequest inValue = new IRuntimeErrorEvent_getIdRequest();
            inValue._this = _this;
            IRuntimeErrorEvent_getIdResponse retVal = ((vboxPortType)(this)).IRuntimeErrorEvent_getId(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IRuntimeErrorEvent_getMessageResponse vboxPortType.IRuntimeErrorEvent_getMessage(IRuntimeErrorEvent_getMessageRequest request) {
            return base.Channel.IRuntimeErrorEvent_getMessage(request);
        }
        
        public string IRuntimeErrorEvent_getMessage(string _this) {
            IRuntimeErrorEvent_getMessageRequest inValue = new IRuntimeErrorEvent_getMessageRequest();
            inValue._this = _this;
            IRuntimeErrorEvent_getMessageResponse retVal = ((vboxPortType)(this)).IRuntimeErrorEvent_getMessage(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IEventSourceChangedEvent_getListenerResponse vboxPortType.IEventSourceChangedEvent_getListener(IEventSourceChangedEvent_getListenerRequest request) {
            return base.Channel.IEventSourceChangedEvent_getListener(request);
        }
        
        public string IEventSourceChangedEvent_getListener(string _this) {
            IEventSourceChangedEvent_getListenerRequest inValue = new IEventSourceChangedEvent_getListenerRequest();
            inValue._this = _this;
            IEventSourceChangedEvent_getListenerResponse retVal = ((vboxPortType)(this)).IEventSourceChangedEvent_getListener(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IEventSourceChangedEvent_getAddResponse vboxPortType.IEventSourceChangedEvent_getAdd(IEventSourceChangedEvent_getAddRequest request) {
            return base.Channel.IEventSourceChangedEvent_getAdd(request);
        }
        
        public bool IEventSourceChangedEvent_getAdd(string _this) {
            IEventSourceChangedEvent_getAddRequest inValue = new IEventSourceChangedEvent_getAddRequest();
            inValue._this = _this;
            IEventSourceChangedEvent_getAddResponse retVal = ((vboxPortType)(this)).IEventSourceChangedEvent_getAdd(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IExtraDataChangedEvent_getMachineIdResponse vboxPortType.IExtraDataChangedEvent_getMachineId(IExtraDataChangedEvent_getMachineIdRequest request) {
            return base.Channel.IExtraDataChangedEvent_getMachineId(request);
        }
        
        public string IExtraDataChangedEvent_getMachineId(string _this) {
            IExtraDataChangedEvent_getMachineIdRequest inValue = new IExtraDataChangedEvent_getMachineIdRequest();
            inValue._this = _this;
            IExtraDataChangedEvent_getMachineIdResponse retVal = ((vboxPortType)(this)).IExtraDataChangedEvent_getMachineId(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IExtraDataChangedEvent_getKeyResponse vboxPortType.IExtraDataChangedEvent_getKey(IExtraDataChangedEvent_getKeyRequest request) {
            return base.Channel.IExtraDataChangedEvent_getKey(request);
        }
        
        public string IExtraDataChangedEvent_getKey(string _this) {
            IExtraDataChangedEvent_getKeyRequest inValue = new IExtraDataChangedEvent_getKeyRequest();
            inValue._this = _this;
            IExtraDataChangedEvent_getKeyResponse retVal = ((vboxPortType)(this)).IExtraDataChangedEvent_getKey(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IExtraDataChangedEvent_getValueResponse vboxPortType.IExtraDataChangedEvent_getValue(IExtraDataChangedEvent_getValueRequest request) {
            return base.Channel.IExtraDataChangedEvent_getValue(request);
        }
        
        public string IExtraDataChangedEvent_getValue(string _this) {
            IExtraDataChangedEvent_getValueRequest inValue = new IExtraDataChangedEvent_getValueRequest();
            inValue._this = _this;
            IExtraDataChangedEvent_getValueResponse retVal = ((vboxPortType)(this)).IExtraDataChangedEvent_getValue(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IVetoEvent_addVetoResponse vboxPortType.IVetoEvent_addVeto(IVetoEvent_addVetoRequest request) {
            return base.Channel.IVetoEvent_addVeto(request);
        }
        
        public void IVetoEvent_addVeto(string _this, string reason) {
            IVetoEvent_addVetoRequest inValue = new IVetoEvent_addVetoRequest();
            inValue._this = _this;
            inValue.reason = reason;
            ((vboxPortType)(this)).IVetoEvent_addVeto(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IVetoEvent_isVetoedResponse vboxPortType.IVetoEvent_isVetoed(IVetoEvent_isVetoedRequest request) {
            return base.Channel.IVetoEvent_isVetoed(request);
        }
        
        public bool IVetoEvent_isVetoed(string _this) {
            IVetoEvent_isVetoedRequest inValue = new IVetoEvent_isVetoedRequest();
            inValue._this = _this;
            IVetoEvent_isVetoedResponse retVal = ((vboxPortType)(this)).IVetoEvent_isVetoed(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IVetoEvent_getVetosResponse vboxPortType.IVetoEvent_getVetos(IVetoEvent_getVetosRequest request) {
            return base.Channel.IVetoEvent_getVetos(request);
        }
        
        public string[] IVetoEvent_getVetos(string _this) {
            IVetoEvent_getVetosRequest inValue = new IVetoEvent_getVetosRequest();
            inValue._this = _this;
            IVetoEvent_getVetosResponse retVal = ((vboxPortType)(this)).IVetoEvent_getVetos(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IVetoEvent_addApprovalResponse vboxPortType.IVetoEvent_addApproval(IVetoEvent_addApprovalRequest request) {
            return base.Channel.IVetoEvent_addApproval(request);
        }
        
        public void IVetoEvent_addApproval(string _this, string reason) {
            IVetoEvent_addApprovalRequest inValue = new IVetoEvent_addApprovalRequest();
            inValue._this = _this;
            inValue.reason = reason;
            ((vboxPortType)(this)).IVetoEvent_addApproval(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IVetoEvent_isApprovedResponse vboxPortType.IVetoEvent_isApproved(IVetoEvent_isApprovedRequest request) {
            return base.Channel.IVetoEvent_isApproved(request);
        }
        
        public bool IVetoEvent_isApproved(string _this) {
            IVetoEvent_isApprovedRequest inValue = new IVetoEvent_isApprovedRequest();
            inValue._this = _this;
            IVetoEvent_isApprovedResponse retVal = ((vboxPortType)(this)).IVetoEvent_isApproved(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IVetoEvent_getApprovalsResponse vboxPortType.IVetoEvent_getApprovals(IVetoEvent_getApprovalsRequest request) {
            return base.Channel.IVetoEvent_getApprovals(request);
        }
        
        public string[] IVetoEvent_getApprovals(string _this) {
            IVetoEvent_getApprovalsRequest inValue = new IVetoEvent_getApprovalsRequest();
            inValue._this = _this;
            IVetoEvent_getApprovalsResponse retVal = ((vboxPortType)(this)).IVetoEvent_getApprovals(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IExtraDataCanChangeEvent_getMachineIdResponse vboxPortType.IExtraDataCanChangeEvent_getMachineId(IExtraDataCanChangeEvent_getMachineIdRequest request) {
            return base.Channel.IExtraDataCanChangeEvent_getMachineId(request);
        }
        
        public string IExtraDataCanChangeEvent_getMachineId(string _this) {
            IExtraDataCanChangeEvent_getMachineIdRequest inValue = new IExtraDataCanChangeEvent_getMachineIdRequest();
            inValue._this = _this;
            IExtraDataCanChangeEvent_getMachineIdResponse retVal = ((vboxPortType)(this)).IExtraDataCanChangeEvent_getMachineId(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IExtraDataCanChangeEvent_getKeyResponse vboxPortType.IExtraDataCanChangeEvent_getKey(IExtraDataCanChangeEvent_getKeyRequest request) {
            return base.Channel.IExtraDataCanChangeEvent_getKey(request);
        }
        
        public string IExtraDataCanChangeEvent_getKey(string _this) {
            IExtraDataCanChangeEvent_getKeyRequest inValue = new IExtraDataCanChangeEvent_getKeyRequest();
            inValue._this = _this;
            IExtraDataCanChangeEvent_getKeyResponse retVal = ((vboxPortType)(this)).IExtraDataCanChangeEvent_getKey(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IExtraDataCanChangeEvent_getValueResponse vboxPortType.IExtraDataCanChangeEvent_getValue(IExtraDataCanChangeEvent_getValueRequest request) {
            return base.Channel.IExtraDataCanChangeEvent_getValue(request);
        }
        
        public string IExtraDataCanChangeEvent_getValue(string _this) {
            IExtraDataCanChangeEvent_getValueRequest inValue = new IExtraDataCanChangeEvent_getValueRequest();
            inValue._this = _this;
            IExtraDataCanChangeEvent_getValueResponse retVal = ((vboxPortType)(this)).IExtraDataCanChangeEvent_getValue(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICanShowWindowEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.ICanShowWindowEvent_getMidlDoesNotLikeEmptyInterfaces(ICanShowWindowEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.ICanShowWindowEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        public bool ICanShowWindowEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            ICanShowWindowEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new ICanShowWindowEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            ICanShowWindowEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).ICanShowWindowEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IShowWindowEvent_getWinIdResponse vboxPortType.IShowWindowEvent_getWinId(IShowWindowEvent_getWinIdRequest request) {
            return base.Channel.IShowWindowEvent_getWinId(request);
        }
        
        public long IShowWindowEvent_getWinId(string _this) {
            IShowWindowEvent_getWinIdRequest inValue = new IShowWindowEvent_getWinIdRequest();
            inValue._this = _this;
            IShowWindowEvent_getWinIdResponse retVal = ((vboxPortType)(this)).IShowWindowEvent_getWinId(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IShowWindowEvent_setWinIdResponse vboxPortType.IShowWindowEvent_setWinId(IShowWindowEvent_setWinIdRequest request) {
            return base.Channel.IShowWindowEvent_setWinId(request);
        }
        
        public void IShowWindowEvent_setWinId(string _this, long winId) {
            IShowWindowEvent_setWinIdRequest inValue = new IShowWindowEvent_setWinIdRequest();
            inValue._this = _this;
            inValue.winId = winId;
            ((vboxPortType)(this)).IShowWindowEvent_setWinId(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        INATRedirectEvent_getSlotResponse vboxPortType.INATRedirectEvent_getSlot(INATRedirectEvent_getSlotRequest request) {
            return base.Channel.INATRedirectEvent_getSlot(request);
        }
        
        public uint INATRedirectEvent_getSlot(string _this) {
            INATRedirectEvent_getSlotRequest inValue = new INATRedirectEvent_getSlotRequest();
            inValue._this = _this;
            INATRedirectEvent_getSlotResponse retVal = ((vboxPortType)(this)).INATRedirectEvent_getSlot(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        INATRedirectEvent_getRemoveResponse vboxPortType.INATRedirectEvent_getRemove(INATRedirectEvent_getRemoveRequest request) {
            return base.Channel.INATRedirectEvent_getRemove(request);
        }
        
        public bool INATRedirectEvent_getRemove(string _this) {
            INATRedirectEvent_getRemoveRequest inValue = new INATRedirectEvent_getRemoveRequest();
            inValue._this = _this;
            INATRedirectEvent_getRemoveResponse retVal = ((vboxPortType)(this)).INATRedirectEvent_getRemove(inValue);
            return retVal.returnval;
        }
    }
}
