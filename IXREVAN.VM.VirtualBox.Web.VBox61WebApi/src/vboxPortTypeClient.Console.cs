namespace VBox61WebApi {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IEmulatedUSB_getWebcamsResponse vboxPortType.IEmulatedUSB_getWebcams(IEmulatedUSB_getWebcamsRequest request) {
            return base.Channel.IEmulatedUSB_getWebcams(request);
        }

        public string[] IEmulatedUSB_getWebcams(string _this) {
            IEmulatedUSB_getWebcamsRequest inValue = new IEmulatedUSB_getWebcamsRequest();
            inValue._this = _this;
            IEmulatedUSB_getWebcamsResponse retVal = ((vboxPortType)(this)).IEmulatedUSB_getWebcams(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IEmulatedUSB_webcamAttachResponse vboxPortType.IEmulatedUSB_webcamAttach(IEmulatedUSB_webcamAttachRequest request) {
            return base.Channel.IEmulatedUSB_webcamAttach(request);
        }
        
        public void IEmulatedUSB_webcamAttach(string _this, string path, string settings) {
            IEmulatedUSB_webcamAttachRequest inValue = new IEmulatedUSB_webcamAttachRequest();
            inValue._this = _this;
            inValue.path = path;
            inValue.settings = settings;
            IEmulatedUSB_webcamAttachResponse retVal = ((vboxPortType)(this)).IEmulatedUSB_webcamAttach(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IEmulatedUSB_webcamDetachResponse vboxPortType.IEmulatedUSB_webcamDetach(IEmulatedUSB_webcamDetachRequest request) {
            return base.Channel.IEmulatedUSB_webcamDetach(request);
        }
        
        public void IEmulatedUSB_webcamDetach(string _this, string path) {
            IEmulatedUSB_webcamDetachRequest inValue = new IEmulatedUSB_webcamDetachRequest();
            inValue._this = _this;
            inValue.path = path;
            IEmulatedUSB_webcamDetachResponse retVal = ((vboxPortType)(this)).IEmulatedUSB_webcamDetach(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getMachineResponse vboxPortType.IConsole_getMachine(IConsole_getMachineRequest request) {
            return base.Channel.IConsole_getMachine(request);
        }
        
        public string IConsole_getMachine(string _this) {
            IConsole_getMachineRequest inValue = new IConsole_getMachineRequest();
            inValue._this = _this;
            IConsole_getMachineResponse retVal = ((vboxPortType)(this)).IConsole_getMachine(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getStateResponse vboxPortType.IConsole_getState(IConsole_getStateRequest request) {
            return base.Channel.IConsole_getState(request);
        }
        
        public MachineState IConsole_getState(string _this) {
            IConsole_getStateRequest inValue = new IConsole_getStateRequest();
            inValue._this = _this;
            IConsole_getStateResponse retVal = ((vboxPortType)(this)).IConsole_getState(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getGuestResponse vboxPortType.IConsole_getGuest(IConsole_getGuestRequest request) {
            return base.Channel.IConsole_getGuest(request);
        }
        
        public string IConsole_getGuest(string _this) {
            IConsole_getGuestRequest inValue = new IConsole_getGuestRequest();
            inValue._this = _this;
            IConsole_getGuestResponse retVal = ((vboxPortType)(this)).IConsole_getGuest(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getKeyboardResponse vboxPortType.IConsole_getKeyboard(IConsole_getKeyboardRequest request) {
            return base.Channel.IConsole_getKeyboard(request);
        }
        
        public string IConsole_getKeyboard(string _this) {
            IConsole_getKeyboardRequest inValue = new IConsole_getKeyboardRequest();
            inValue._this = _this;
            IConsole_getKeyboardResponse retVal = ((vboxPortType)(this)).IConsole_getKeyboard(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getMouseResponse vboxPortType.IConsole_getMouse(IConsole_getMouseRequest request) {
            return base.Channel.IConsole_getMouse(request);
        }
        
        public string IConsole_getMouse(string _this) {
            IConsole_getMouseRequest inValue = new IConsole_getMouseRequest();
            inValue._this = _this;
            IConsole_getMouseResponse retVal = ((vboxPortType)(this)).IConsole_getMouse(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getDisplayResponse vboxPortType.IConsole_getDisplay(IConsole_getDisplayRequest request) {
            return base.Channel.IConsole_getDisplay(request);
        }
        
        public string IConsole_getDisplay(string _this) {
            IConsole_getDisplayRequest inValue = new IConsole_getDisplayRequest();
            inValue._this = _this;
            IConsole_getDisplayResponse retVal = ((vboxPortType)(this)).IConsole_getDisplay(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getDebuggerResponse vboxPortType.IConsole_getDebugger(IConsole_getDebuggerRequest request) {
            return base.Channel.IConsole_getDebugger(request);
        }
        
        public string IConsole_getDebugger(string _this) {
            IConsole_getDebuggerRequest inValue = new IConsole_getDebuggerRequest();
            inValue._this = _this;
            IConsole_getDebuggerResponse retVal = ((vboxPortType)(this)).IConsole_getDebugger(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getUSBDevicesResponse vboxPortType.IConsole_getUSBDevices(IConsole_getUSBDevicesRequest request) {
            return base.Channel.IConsole_getUSBDevices(request);
        }
        
        public string[] IConsole_getUSBDevices(string _this) {
            IConsole_getUSBDevicesRequest inValue = new IConsole_getUSBDevicesRequest();
            inValue._this = _this;
            IConsole_getUSBDevicesResponse retVal = ((vboxPortType)(this)).IConsole_getUSBDevices(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getRemoteUSBDevicesResponse vboxPortType.IConsole_getRemoteUSBDevices(IConsole_getRemoteUSBDevicesRequest request) {
            return base.Channel.IConsole_getRemoteUSBDevices(request);
        }
        
        public string[] IConsole_getRemoteUSBDevices(string _this) {
            IConsole_getRemoteUSBDevicesRequest inValue = new IConsole_getRemoteUSBDevicesRequest();
            inValue._this = _this;
            IConsole_getRemoteUSBDevicesResponse retVal = ((vboxPortType)(this)).IConsole_getRemoteUSBDevices(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getSharedFoldersResponse vboxPortType.IConsole_getSharedFolders(IConsole_getSharedFoldersRequest request) {
            return base.Channel.IConsole_getSharedFolders(request);
        }
        
        public string[] IConsole_getSharedFolders(string _this) {
            IConsole_getSharedFoldersRequest inValue = new IConsole_getSharedFoldersRequest();
            inValue._this = _this;
            IConsole_getSharedFoldersResponse retVal = ((vboxPortType)(this)).IConsole_getSharedFolders(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getVRDEServerInfoResponse vboxPortType.IConsole_getVRDEServerInfo(IConsole_getVRDEServerInfoRequest request) {
            return base.Channel.IConsole_getVRDEServerInfo(request);
        }
        
        public IVRDEServerInfo IConsole_getVRDEServerInfo(string _this) {
            IConsole_getVRDEServerInfoRequest inValue = new IConsole_getVRDEServerInfoRequest();
            inValue._this = _this;
            IConsole_getVRDEServerInfoResponse retVal = ((vboxPortType)(this)).IConsole_getVRDEServerInfo(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getEventSourceResponse vboxPortType.IConsole_getEventSource(IConsole_getEventSourceRequest request) {
            return base.Channel.IConsole_getEventSource(request);
        }
        
        public string IConsole_getEventSource(string _this) {
            IConsole_getEventSourceRequest inValue = new IConsole_getEventSourceRequest();
            inValue._this = _this;
            IConsole_getEventSourceResponse retVal = ((vboxPortType)(this)).IConsole_getEventSource(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getAttachedPCIDevicesResponse vboxPortType.IConsole_getAttachedPCIDevices(IConsole_getAttachedPCIDevicesRequest request) {
            return base.Channel.IConsole_getAttachedPCIDevices(request);
        }
        
        public IPCIDeviceAttachment[] IConsole_getAttachedPCIDevices(string _this) {
            IConsole_getAttachedPCIDevicesRequest inValue = new IConsole_getAttachedPCIDevicesRequest();
            inValue._this = _this;
            IConsole_getAttachedPCIDevicesResponse retVal = ((vboxPortType)(this)).IConsole_getAttachedPCIDevices(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getUseHostClipboardResponse vboxPortType.IConsole_getUseHostClipboard(IConsole_getUseHostClipboardRequest request) {
            return base.Channel.IConsole_getUseHostClipboard(request);
        }
        
        public bool IConsole_getUseHostClipboard(string _this) {
            IConsole_getUseHostClipboardRequest inValue = new IConsole_getUseHostClipboardRequest();
            inValue._this = _this;
            IConsole_getUseHostClipboardResponse retVal = ((vboxPortType)(this)).IConsole_getUseHostClipboard(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_setUseHostClipboardResponse vboxPortType.IConsole_setUseHostClipboard(IConsole_setUseHostClipboardRequest request) {
            return base.Channel.IConsole_setUseHostClipboard(request);
        }
        
        public void IConsole_setUseHostClipboard(string _this, bool useHostClipboard) {
            IConsole_setUseHostClipboardRequest inValue = new IConsole_setUseHostClipboardRequest();
            inValue._this = _this;
            inValue.useHostClipboard = useHostClipboard;
            IConsole_setUseHostClipboardResponse retVal = ((vboxPortType)(this)).IConsole_setUseHostClipboard(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getEmulatedUSBResponse vboxPortType.IConsole_getEmulatedUSB(IConsole_getEmulatedUSBRequest request) {
            return base.Channel.IConsole_getEmulatedUSB(request);
        }
        
        public string IConsole_getEmulatedUSB(string _this) {
            IConsole_getEmulatedUSBRequest inValue = new IConsole_getEmulatedUSBRequest();
            inValue._this = _this;
            IConsole_getEmulatedUSBResponse retVal = ((vboxPortType)(this)).IConsole_getEmulatedUSB(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_powerUpResponse vboxPortType.IConsole_powerUp(IConsole_powerUpRequest request) {
            return base.Channel.IConsole_powerUp(request);
        }
        
        public string IConsole_powerUp(string _this) {
            IConsole_powerUpRequest inValue = new IConsole_powerUpRequest();
            inValue._this = _this;
            IConsole_powerUpResponse retVal = ((vboxPortType)(this)).IConsole_powerUp(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_powerUpPausedResponse vboxPortType.IConsole_powerUpPaused(IConsole_powerUpPausedRequest request) {
            return base.Channel.IConsole_powerUpPaused(request);
        }
        
        public string IConsole_powerUpPaused(string _this) {
            IConsole_powerUpPausedRequest inValue = new IConsole_powerUpPausedRequest();
            inValue._this = _this;
            IConsole_powerUpPausedResponse retVal = ((vboxPortType)(this)).IConsole_powerUpPaused(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_resumeResponse vboxPortType.IConsole_resume(IConsole_resumeRequest request) {
            return base.Channel.IConsole_resume(request);
        }
        
        public void IConsole_resume(string _this) {
            IConsole_resumeRequest inValue = new IConsole_resumeRequest();
            inValue._this = _this;
            IConsole_resumeResponse retVal = ((vboxPortType)(this)).IConsole_resume(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_sleepButtonResponse vboxPortType.IConsole_sleepButton(IConsole_sleepButtonRequest request) {
            return base.Channel.IConsole_sleepButton(request);
        }
        
        public void IConsole_sleepButton(string _this) {
            IConsole_sleepButtonRequest inValue = new IConsole_sleepButtonRequest();
            inValue._this = _this;
            IConsole_sleepButtonResponse retVal = ((vboxPortType)(this)).IConsole_sleepButton(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getPowerButtonHandledResponse vboxPortType.IConsole_getPowerButtonHandled(IConsole_getPowerButtonHandledRequest request) {
            return base.Channel.IConsole_getPowerButtonHandled(request);
        }
        
        public bool IConsole_getPowerButtonHandled(string _this) {
            IConsole_getPowerButtonHandledRequest inValue = new IConsole_getPowerButtonHandledRequest();
            inValue._this = _this;
            IConsole_getPowerButtonHandledResponse retVal = ((vboxPortType)(this)).IConsole_getPowerButtonHandled(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getGuestEnteredACPIModeResponse vboxPortType.IConsole_getGuestEnteredACPIMode(IConsole_getGuestEnteredACPIModeRequest request) {
            return base.Channel.IConsole_getGuestEnteredACPIMode(request);
        }
        
        public bool IConsole_getGuestEnteredACPIMode(string _this) {
            IConsole_getGuestEnteredACPIModeRequest inValue = new IConsole_getGuestEnteredACPIModeRequest();
            inValue._this = _this;
            IConsole_getGuestEnteredACPIModeResponse retVal = ((vboxPortType)(this)).IConsole_getGuestEnteredACPIMode(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_getDeviceActivityResponse vboxPortType.IConsole_getDeviceActivity(IConsole_getDeviceActivityRequest request) {
            return base.Channel.IConsole_getDeviceActivity(request);
        }
        
        public DeviceActivity[] IConsole_getDeviceActivity(string _this, DeviceType[] type) {
            IConsole_getDeviceActivityRequest inValue = new IConsole_getDeviceActivityRequest();
            inValue._this = _this;
            inValue.type = type;
            IConsole_getDeviceActivityResponse retVal = ((vboxPortType)(this)).IConsole_getDeviceActivity(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_attachUSBDeviceResponse vboxPortType.IConsole_attachUSBDevice(IConsole_attachUSBDeviceRequest request) {
            return base.Channel.IConsole_attachUSBDevice(request);
        }
        
        public void IConsole_attachUSBDevice(string _this, string id, string captureFilename) {
            IConsole_attachUSBDeviceRequest inValue = new IConsole_attachUSBDeviceRequest();
            inValue._this = _this;
            inValue.id = id;
            inValue.captureFilename = captureFilename;
            IConsole_attachUSBDeviceResponse retVal = ((vboxPortType)(this)).IConsole_attachUSBDevice(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_detachUSBDeviceResponse vboxPortType.IConsole_detachUSBDevice(IConsole_detachUSBDeviceRequest request) {
            return base.Channel.IConsole_detachUSBDevice(request);
        }
        
        public string IConsole_detachUSBDevice(string _this, string id) {
            IConsole_detachUSBDeviceRequest inValue = new IConsole_detachUSBDeviceRequest();
            inValue._this = _this;
            inValue.id = id;
            IConsole_detachUSBDeviceResponse retVal = ((vboxPortType)(this)).IConsole_detachUSBDevice(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_findUSBDeviceByAddressResponse vboxPortType.IConsole_findUSBDeviceByAddress(IConsole_findUSBDeviceByAddressRequest request) {
            return base.Channel.IConsole_findUSBDeviceByAddress(request);
        }
        
        public string IConsole_findUSBDeviceByAddress(string _this, string name) {
            IConsole_findUSBDeviceByAddressRequest inValue = new IConsole_findUSBDeviceByAddressRequest();
            inValue._this = _this;
            inValue.name = name;
            IConsole_findUSBDeviceByAddressResponse retVal = ((vboxPortType)(this)).IConsole_findUSBDeviceByAddress(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_findUSBDeviceByIdResponse vboxPortType.IConsole_findUSBDeviceById(IConsole_findUSBDeviceByIdRequest request) {
            return base.Channel.IConsole_findUSBDeviceById(request);
        }
        
        public string IConsole_findUSBDeviceById(string _this, string id) {
            IConsole_findUSBDeviceByIdRequest inValue = new IConsole_findUSBDeviceByIdRequest();
            inValue._this = _this;
            inValue.id = id;
            IConsole_findUSBDeviceByIdResponse retVal = ((vboxPortType)(this)).IConsole_findUSBDeviceById(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_createSharedFolderResponse vboxPortType.IConsole_createSharedFolder(IConsole_createSharedFolderRequest request) {
            return base.Channel.IConsole_createSharedFolder(request);
        }
        
        public void IConsole_createSharedFolder(string _this, string name, string hostPath, bool writable, bool automount, string autoMountPoint) {
            IConsole_createSharedFolderRequest inValue = new IConsole_createSharedFolderRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.hostPath = hostPath;
            inValue.writable = writable;
            inValue.automount = automount;
            inValue.autoMountPoint = autoMountPoint;
            IConsole_createSharedFolderResponse retVal = ((vboxPortType)(this)).IConsole_createSharedFolder(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_removeSharedFolderResponse vboxPortType.IConsole_removeSharedFolder(IConsole_removeSharedFolderRequest request) {
            return base.Channel.IConsole_removeSharedFolder(request);
        }
        
        public void IConsole_removeSharedFolder(string _this, string name) {
            IConsole_removeSharedFolderRequest inValue = new IConsole_removeSharedFolderRequest();
            inValue._this = _this;
            inValue.name = name;
            IConsole_removeSharedFolderResponse retVal = ((vboxPortType)(this)).IConsole_removeSharedFolder(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_teleportResponse vboxPortType.IConsole_teleport(IConsole_teleportRequest request) {
            return base.Channel.IConsole_teleport(request);
        }
        
        public string IConsole_teleport(string _this, string hostname, uint tcpport, string password, uint maxDowntime) {
            IConsole_teleportRequest inValue = new IConsole_teleportRequest();
            inValue._this = _this;
            inValue.hostname = hostname;
            inValue.tcpport = tcpport;
            inValue.password = password;
            inValue.maxDowntime = maxDowntime;
            IConsole_teleportResponse retVal = ((vboxPortType)(this)).IConsole_teleport(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_addDiskEncryptionPasswordResponse vboxPortType.IConsole_addDiskEncryptionPassword(IConsole_addDiskEncryptionPasswordRequest request) {
            return base.Channel.IConsole_addDiskEncryptionPassword(request);
        }
        
        public void IConsole_addDiskEncryptionPassword(string _this, string id, string password, bool clearOnSuspend) {
            IConsole_addDiskEncryptionPasswordRequest inValue = new IConsole_addDiskEncryptionPasswordRequest();
            inValue._this = _this;
            inValue.id = id;
            inValue.password = password;
            inValue.clearOnSuspend = clearOnSuspend;
            IConsole_addDiskEncryptionPasswordResponse retVal = ((vboxPortType)(this)).IConsole_addDiskEncryptionPassword(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_addDiskEncryptionPasswordsResponse vboxPortType.IConsole_addDiskEncryptionPasswords(IConsole_addDiskEncryptionPasswordsRequest request) {
            return base.Channel.IConsole_addDiskEncryptionPasswords(request);
        }
        
        public void IConsole_addDiskEncryptionPasswords(string _this, string[] ids, string[] passwords, bool clearOnSuspend) {
            IConsole_addDiskEncryptionPasswordsRequest inValue = new IConsole_addDiskEncryptionPasswordsRequest();
            inValue._this = _this;
            inValue.ids = ids;
            inValue.passwords = passwords;
            inValue.clearOnSuspend = clearOnSuspend;
            IConsole_addDiskEncryptionPasswordsResponse retVal = ((vboxPortType)(this)).IConsole_addDiskEncryptionPasswords(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_removeDiskEncryptionPasswordResponse vboxPortType.IConsole_removeDiskEncryptionPassword(IConsole_removeDiskEncryptionPasswordRequest request) {
            return base.Channel.IConsole_removeDiskEncryptionPassword(request);
        }
        
        public void IConsole_removeDiskEncryptionPassword(string _this, string id) {
            IConsole_removeDiskEncryptionPasswordRequest inValue = new IConsole_removeDiskEncryptionPasswordRequest();
            inValue._this = _this;
            inValue.id = id;
            IConsole_removeDiskEncryptionPasswordResponse retVal = ((vboxPortType)(this)).IConsole_removeDiskEncryptionPassword(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_clearAllDiskEncryptionPasswordsResponse vboxPortType.IConsole_clearAllDiskEncryptionPasswords(IConsole_clearAllDiskEncryptionPasswordsRequest request) {
            return base.Channel.IConsole_clearAllDiskEncryptionPasswords(request);
        }
        
        public void IConsole_clearAllDiskEncryptionPasswords(string _this) {
            IConsole_clearAllDiskEncryptionPasswordsRequest inValue = new IConsole_clearAllDiskEncryptionPasswordsRequest();
            inValue._this = _this;
            IConsole_clearAllDiskEncryptionPasswordsResponse retVal = ((vboxPortType)(this)).IConsole_clearAllDiskEncryptionPasswords(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getNameResponse vboxPortType.IHostNetworkInterface_getName(IHostNetworkInterface_getNameRequest request) {
            return base.Channel.IHostNetworkInterface_getName(request);
        }
        
        public string IHostNetworkInterface_getName(string _this) {
            IHostNetworkInterface_getNameRequest inValue = new IHostNetworkInterface_getNameRequest();
            inValue._this = _this;
            IHostNetworkInterface_getNameResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getName(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getShortNameResponse vboxPortType.IHostNetworkInterface_getShortName(IHostNetworkInterface_getShortNameRequest request) {
            return base.Channel.IHostNetworkInterface_getShortName(request);
        }
        
        public string IHostNetworkInterface_getShortName(string _this) {
            IHostNetworkInterface_getShortNameRequest inValue = new IHostNetworkInterface_getShortNameRequest();
            inValue._this = _this;
            IHostNetworkInterface_getShortNameResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getShortName(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getIdResponse vboxPortType.IHostNetworkInterface_getId(IHostNetworkInterface_getIdRequest request) {
            return base.Channel.IHostNetworkInterface_getId(request);
        }
        
        public string IHostNetworkInterface_getId(string _this) {
            IHostNetworkInterface_getIdRequest inValue = new IHostNetworkInterface_getIdRequest();
            inValue._this = _this;
            IHostNetworkInterface_getIdResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getId(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getNetworkNameResponse vboxPortType.IHostNetworkInterface_getNetworkName(IHostNetworkInterface_getNetworkNameRequest request) {
            return base.Channel.IHostNetworkInterface_getNetworkName(request);
        }
        
        public string IHostNetworkInterface_getNetworkName(string _this) {
            IHostNetworkInterface_getNetworkNameRequest inValue = new IHostNetworkInterface_getNetworkNameRequest();
            inValue._this = _this;
            IHostNetworkInterface_getNetworkNameResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getNetworkName(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getDHCPEnabledResponse vboxPortType.IHostNetworkInterface_getDHCPEnabled(IHostNetworkInterface_getDHCPEnabledRequest request) {
            return base.Channel.IHostNetworkInterface_getDHCPEnabled(request);
        }
        
        public bool IHostNetworkInterface_getDHCPEnabled(string _this) {
            IHostNetworkInterface_getDHCPEnabledRequest inValue = new IHostNetworkInterface_getDHCPEnabledRequest();
            inValue._this = _this;
            IHostNetworkInterface_getDHCPEnabledResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getDHCPEnabled(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getIPAddressResponse vboxPortType.IHostNetworkInterface_getIPAddress(IHostNetworkInterface_getIPAddressRequest request) {
            return base.Channel.IHostNetworkInterface_getIPAddress(request);
        }
        
        public string IHostNetworkInterface_getIPAddress(string _this) {
            IHostNetworkInterface_getIPAddressRequest inValue = new IHostNetworkInterface_getIPAddressRequest();
            inValue._this = _this;
            IHostNetworkInterface_getIPAddressResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getIPAddress(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getNetworkMaskResponse vboxPortType.IHostNetworkInterface_getNetworkMask(IHostNetworkInterface_getNetworkMaskRequest request) {
            return base.Channel.IHostNetworkInterface_getNetworkMask(request);
        }
        
        public string IHostNetworkInterface_getNetworkMask(string _this) {
            IHostNetworkInterface_getNetworkMaskRequest inValue = new IHostNetworkInterface_getNetworkMaskRequest();
            inValue._this = _this;
            IHostNetworkInterface_getNetworkMaskResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getNetworkMask(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getIPV6SupportedResponse vboxPortType.IHostNetworkInterface_getIPV6Supported(IHostNetworkInterface_getIPV6SupportedRequest request) {
            return base.Channel.IHostNetworkInterface_getIPV6Supported(request);
        }
        
        public bool IHostNetworkInterface_getIPV6Supported(string _this) {
            IHostNetworkInterface_getIPV6SupportedRequest inValue = new IHostNetworkInterface_getIPV6SupportedRequest();
            inValue._this = _this;
            IHostNetworkInterface_getIPV6SupportedResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getIPV6Supported(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getIPV6AddressResponse vboxPortType.IHostNetworkInterface_getIPV6Address(IHostNetworkInterface_getIPV6AddressRequest request) {
            return base.Channel.IHostNetworkInterface_getIPV6Address(request);
        }
        
        public string IHostNetworkInterface_getIPV6Address(string _this) {
            IHostNetworkInterface_getIPV6AddressRequest inValue = new IHostNetworkInterface_getIPV6AddressRequest();
            inValue._this = _this;
            IHostNetworkInterface_getIPV6AddressResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getIPV6Address(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getIPV6NetworkMaskPrefixLengthResponse vboxPortType.IHostNetworkInterface_getIPV6NetworkMaskPrefixLength(IHostNetworkInterface_getIPV6NetworkMaskPrefixLengthRequest request) {
            return base.Channel.IHostNetworkInterface_getIPV6NetworkMaskPrefixLength(request);
        }
        
        public uint IHostNetworkInterface_getIPV6NetworkMaskPrefixLength(string _this) {
            IHostNetworkInterface_getIPV6NetworkMaskPrefixLengthRequest inValue = new IHostNetworkInterface_getIPV6NetworkMaskPrefixLengthRequest();
            inValue._this = _this;
            IHostNetworkInterface_getIPV6NetworkMaskPrefixLengthResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getIPV6NetworkMaskPrefixLength(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getHardwareAddressResponse vboxPortType.IHostNetworkInterface_getHardwareAddress(IHostNetworkInterface_getHardwareAddressRequest request) {
            return base.Channel.IHostNetworkInterface_getHardwareAddress(request);
        }
        
        public string IHostNetworkInterface_getHardwareAddress(string _this) {
            IHostNetworkInterface_getHardwareAddressRequest inValue = new IHostNetworkInterface_getHardwareAddressRequest();
            inValue._this = _this;
            IHostNetworkInterface_getHardwareAddressResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getHardwareAddress(inValue);
            return retVal.returnval;
        }
    }
}
