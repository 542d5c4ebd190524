namespace VBox61WebApi {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShapeChangedEvent_getShapeResponse vboxPortType.IMousePointerShapeChangedEvent_getShape(IMousePointerShapeChangedEvent_getShapeRequest request) {
            return base.Channel.IMousePointerShapeChangedEvent_getShape(request);
        }
        
        public string IMousePointerShapeChangedEvent_getShape(string _this) {
            IMousePointerShapeChangedEvent_getShapeRequest inValue = new IMousePointerShapeChangedEvent_getShapeRequest();
            inValue._this = _this;
            IMousePointerShapeChangedEvent_getShapeResponse retVal = ((vboxPortType)(this)).IMousePointerShapeChangedEvent_getShape(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouseCapabilityChangedEvent_getSupportsAbsoluteResponse vboxPortType.IMouseCapabilityChangedEvent_getSupportsAbsolute(IMouseCapabilityChangedEvent_getSupportsAbsoluteRequest request) {
            return base.Channel.IMouseCapabilityChangedEvent_getSupportsAbsolute(request);
        }
        
        public bool IMouseCapabilityChangedEvent_getSupportsAbsolute(string _this) {
            IMouseCapabilityChangedEvent_getSupportsAbsoluteRequest inValue = new IMouseCapabilityChangedEvent_getSupportsAbsoluteRequest();
            inValue._this = _this;
            IMouseCapabilityChangedEvent_getSupportsAbsoluteResponse retVal = ((vboxPortType)(this)).IMouseCapabilityChangedEvent_getSupportsAbsolute(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouseCapabilityChangedEvent_getSupportsRelativeResponse vboxPortType.IMouseCapabilityChangedEvent_getSupportsRelative(IMouseCapabilityChangedEvent_getSupportsRelativeRequest request) {
            return base.Channel.IMouseCapabilityChangedEvent_getSupportsRelative(request);
        }
        
        public bool IMouseCapabilityChangedEvent_getSupportsRelative(string _this) {
            IMouseCapabilityChangedEvent_getSupportsRelativeRequest inValue = new IMouseCapabilityChangedEvent_getSupportsRelativeRequest();
            inValue._this = _this;
            IMouseCapabilityChangedEvent_getSupportsRelativeResponse retVal = ((vboxPortType)(this)).IMouseCapabilityChangedEvent_getSupportsRelative(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouseCapabilityChangedEvent_getSupportsMultiTouchResponse vboxPortType.IMouseCapabilityChangedEvent_getSupportsMultiTouch(IMouseCapabilityChangedEvent_getSupportsMultiTouchRequest request) {
            return base.Channel.IMouseCapabilityChangedEvent_getSupportsMultiTouch(request);
        }
        
        public bool IMouseCapabilityChangedEvent_getSupportsMultiTouch(string _this) {
            IMouseCapabilityChangedEvent_getSupportsMultiTouchRequest inValue = new IMouseCapabilityChangedEvent_getSupportsMultiTouchRequest();
            inValue._this = _this;
            IMouseCapabilityChangedEvent_getSupportsMultiTouchResponse retVal = ((vboxPortType)(this)).IMouseCapabilityChangedEvent_getSupportsMultiTouch(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouseCapabilityChangedEvent_getNeedsHostCursorResponse vboxPortType.IMouseCapabilityChangedEvent_getNeedsHostCursor(IMouseCapabilityChangedEvent_getNeedsHostCursorRequest request) {
            return base.Channel.IMouseCapabilityChangedEvent_getNeedsHostCursor(request);
        }
        
        public bool IMouseCapabilityChangedEvent_getNeedsHostCursor(string _this) {
            IMouseCapabilityChangedEvent_getNeedsHostCursorRequest inValue = new IMouseCapabilityChangedEvent_getNeedsHostCursorRequest();
            inValue._this = _this;
            IMouseCapabilityChangedEvent_getNeedsHostCursorResponse retVal = ((vboxPortType)(this)).IMouseCapabilityChangedEvent_getNeedsHostCursor(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IKeyboardLedsChangedEvent_getNumLockResponse vboxPortType.IKeyboardLedsChangedEvent_getNumLock(IKeyboardLedsChangedEvent_getNumLockRequest request) {
            return base.Channel.IKeyboardLedsChangedEvent_getNumLock(request);
        }
        
        public bool IKeyboardLedsChangedEvent_getNumLock(string _this) {
            IKeyboardLedsChangedEvent_getNumLockRequest inValue = new IKeyboardLedsChangedEvent_getNumLockRequest();
            inValue._this = _this;
            IKeyboardLedsChangedEvent_getNumLockResponse retVal = ((vboxPortType)(this)).IKeyboardLedsChangedEvent_getNumLock(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IKeyboardLedsChangedEvent_getCapsLockResponse vboxPortType.IKeyboardLedsChangedEvent_getCapsLock(IKeyboardLedsChangedEvent_getCapsLockRequest request) {
            return base.Channel.IKeyboardLedsChangedEvent_getCapsLock(request);
        }
        
        public bool IKeyboardLedsChangedEvent_getCapsLock(string _this) {
            IKeyboardLedsChangedEvent_getCapsLockRequest inValue = new IKeyboardLedsChangedEvent_getCapsLockRequest();
            inValue._this = _this;
            IKeyboardLedsChangedEvent_getCapsLockResponse retVal = ((vboxPortType)(this)).IKeyboardLedsChangedEvent_getCapsLock(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IKeyboardLedsChangedEvent_getScrollLockResponse vboxPortType.IKeyboardLedsChangedEvent_getScrollLock(IKeyboardLedsChangedEvent_getScrollLockRequest request) {
            return base.Channel.IKeyboardLedsChangedEvent_getScrollLock(request);
        }
        
        public bool IKeyboardLedsChangedEvent_getScrollLock(string _this) {
            IKeyboardLedsChangedEvent_getScrollLockRequest inValue = new IKeyboardLedsChangedEvent_getScrollLockRequest();
            inValue._this = _this;
            IKeyboardLedsChangedEvent_getScrollLockResponse retVal = ((vboxPortType)(this)).IKeyboardLedsChangedEvent_getScrollLock(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStateChangedEvent_getStateResponse vboxPortType.IStateChangedEvent_getState(IStateChangedEvent_getStateRequest request) {
            return base.Channel.IStateChangedEvent_getState(request);
        }
        
        public MachineState IStateChangedEvent_getState(string _this) {
            IStateChangedEvent_getStateRequest inValue = new IStateChangedEvent_getStateRequest();
            inValue._this = _this;
            IStateChangedEvent_getStateResponse retVal = ((vboxPortType)(this)).IStateChangedEvent_getState(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IAdditionsStateChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.IAdditionsStateChangedEvent_getMidlDoesNotLikeEmptyInterfaces(IAdditionsStateChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IAdditionsStateChangedEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        public bool IAdditionsStateChangedEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            IAdditionsStateChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new IAdditionsStateChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            IAdditionsStateChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).IAdditionsStateChangedEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INetworkAdapterChangedEvent_getNetworkAdapterResponse vboxPortType.INetworkAdapterChangedEvent_getNetworkAdapter(INetworkAdapterChangedEvent_getNetworkAdapterRequest request) {
            return base.Channel.INetworkAdapterChangedEvent_getNetworkAdapter(request);
        }
        
        public string INetworkAdapterChangedEvent_getNetworkAdapter(string _this) {
            INetworkAdapterChangedEvent_getNetworkAdapterRequest inValue = new INetworkAdapterChangedEvent_getNetworkAdapterRequest();
            inValue._this = _this;
            INetworkAdapterChangedEvent_getNetworkAdapterResponse retVal = ((vboxPortType)(this)).INetworkAdapterChangedEvent_getNetworkAdapter(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IAudioAdapterChangedEvent_getAudioAdapterResponse vboxPortType.IAudioAdapterChangedEvent_getAudioAdapter(IAudioAdapterChangedEvent_getAudioAdapterRequest request) {
            return base.Channel.IAudioAdapterChangedEvent_getAudioAdapter(request);
        }
        
        public string IAudioAdapterChangedEvent_getAudioAdapter(string _this) {
            IAudioAdapterChangedEvent_getAudioAdapterRequest inValue = new IAudioAdapterChangedEvent_getAudioAdapterRequest();
            inValue._this = _this;
            IAudioAdapterChangedEvent_getAudioAdapterResponse retVal = ((vboxPortType)(this)).IAudioAdapterChangedEvent_getAudioAdapter(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISerialPortChangedEvent_getSerialPortResponse vboxPortType.ISerialPortChangedEvent_getSerialPort(ISerialPortChangedEvent_getSerialPortRequest request) {
            return base.Channel.ISerialPortChangedEvent_getSerialPort(request);
        }
        
        public string ISerialPortChangedEvent_getSerialPort(string _this) {
            ISerialPortChangedEvent_getSerialPortRequest inValue = new ISerialPortChangedEvent_getSerialPortRequest();
            inValue._this = _this;
            ISerialPortChangedEvent_getSerialPortResponse retVal = ((vboxPortType)(this)).ISerialPortChangedEvent_getSerialPort(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IParallelPortChangedEvent_getParallelPortResponse vboxPortType.IParallelPortChangedEvent_getParallelPort(IParallelPortChangedEvent_getParallelPortRequest request) {
            return base.Channel.IParallelPortChangedEvent_getParallelPort(request);
        }
        
        public string IParallelPortChangedEvent_getParallelPort(string _this) {
            IParallelPortChangedEvent_getParallelPortRequest inValue = new IParallelPortChangedEvent_getParallelPortRequest();
            inValue._this = _this;
            IParallelPortChangedEvent_getParallelPortResponse retVal = ((vboxPortType)(this)).IParallelPortChangedEvent_getParallelPort(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStorageControllerChangedEvent_getMachinIdResponse vboxPortType.IStorageControllerChangedEvent_getMachinId(IStorageControllerChangedEvent_getMachinIdRequest request) {
            return base.Channel.IStorageControllerChangedEvent_getMachinId(request);
        }
        
        public string IStorageControllerChangedEvent_getMachinId(string _this) {
            IStorageControllerChangedEvent_getMachinIdRequest inValue = new IStorageControllerChangedEvent_getMachinIdRequest();
            inValue._this = _this;
            IStorageControllerChangedEvent_getMachinIdResponse retVal = ((vboxPortType)(this)).IStorageControllerChangedEvent_getMachinId(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStorageControllerChangedEvent_getControllerNameResponse vboxPortType.IStorageControllerChangedEvent_getControllerName(IStorageControllerChangedEvent_getControllerNameRequest request) {
            return base.Channel.IStorageControllerChangedEvent_getControllerName(request);
        }
        
        public string IStorageControllerChangedEvent_getControllerName(string _this) {
            IStorageControllerChangedEvent_getControllerNameRequest inValue = new IStorageControllerChangedEvent_getControllerNameRequest();
            inValue._this = _this;
            IStorageControllerChangedEvent_getControllerNameResponse retVal = ((vboxPortType)(this)).IStorageControllerChangedEvent_getControllerName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumChangedEvent_getMediumAttachmentResponse vboxPortType.IMediumChangedEvent_getMediumAttachment(IMediumChangedEvent_getMediumAttachmentRequest request) {
            return base.Channel.IMediumChangedEvent_getMediumAttachment(request);
        }
        
        public IMediumAttachment IMediumChangedEvent_getMediumAttachment(string _this) {
            IMediumChangedEvent_getMediumAttachmentRequest inValue = new IMediumChangedEvent_getMediumAttachmentRequest();
            inValue._this = _this;
            IMediumChangedEvent_getMediumAttachmentResponse retVal = ((vboxPortType)(this)).IMediumChangedEvent_getMediumAttachment(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IClipboardModeChangedEvent_getClipboardModeResponse vboxPortType.IClipboardModeChangedEvent_getClipboardMode(IClipboardModeChangedEvent_getClipboardModeRequest request) {
            return base.Channel.IClipboardModeChangedEvent_getClipboardMode(request);
        }
        
        public ClipboardMode IClipboardModeChangedEvent_getClipboardMode(string _this) {
            IClipboardModeChangedEvent_getClipboardModeRequest inValue = new IClipboardModeChangedEvent_getClipboardModeRequest();
            inValue._this = _this;
            IClipboardModeChangedEvent_getClipboardModeResponse retVal = ((vboxPortType)(this)).IClipboardModeChangedEvent_getClipboardMode(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IClipboardFileTransferModeChangedEvent_getEnabledResponse vboxPortType.IClipboardFileTransferModeChangedEvent_getEnabled(IClipboardFileTransferModeChangedEvent_getEnabledRequest request) {
            return base.Channel.IClipboardFileTransferModeChangedEvent_getEnabled(request);
        }
        
        public bool IClipboardFileTransferModeChangedEvent_getEnabled(string _this) {
            IClipboardFileTransferModeChangedEvent_getEnabledRequest inValue = new IClipboardFileTransferModeChangedEvent_getEnabledRequest();
            inValue._this = _this;
            IClipboardFileTransferModeChangedEvent_getEnabledResponse retVal = ((vboxPortType)(this)).IClipboardFileTransferModeChangedEvent_getEnabled(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDnDModeChangedEvent_getDndModeResponse vboxPortType.IDnDModeChangedEvent_getDndMode(IDnDModeChangedEvent_getDndModeRequest request) {
            return base.Channel.IDnDModeChangedEvent_getDndMode(request);
        }
        
        public DnDMode IDnDModeChangedEvent_getDndMode(string _this) {
            IDnDModeChangedEvent_getDndModeRequest inValue = new IDnDModeChangedEvent_getDndModeRequest();
            inValue._this = _this;
            IDnDModeChangedEvent_getDndModeResponse retVal = ((vboxPortType)(this)).IDnDModeChangedEvent_getDndMode(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICPUChangedEvent_getCPUResponse vboxPortType.ICPUChangedEvent_getCPU(ICPUChangedEvent_getCPURequest request) {
            return base.Channel.ICPUChangedEvent_getCPU(request);
        }
        
        public uint ICPUChangedEvent_getCPU(string _this) {
            ICPUChangedEvent_getCPURequest inValue = new ICPUChangedEvent_getCPURequest();
            inValue._this = _this;
            ICPUChangedEvent_getCPUResponse retVal = ((vboxPortType)(this)).ICPUChangedEvent_getCPU(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICPUChangedEvent_getAddResponse vboxPortType.ICPUChangedEvent_getAdd(ICPUChangedEvent_getAddRequest request) {
            return base.Channel.ICPUChangedEvent_getAdd(request);
        }
        
        public bool ICPUChangedEvent_getAdd(string _this) {
            ICPUChangedEvent_getAddRequest inValue = new ICPUChangedEvent_getAddRequest();
            inValue._this = _this;
            ICPUChangedEvent_getAddResponse retVal = ((vboxPortType)(this)).ICPUChangedEvent_getAdd(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICPUExecutionCapChangedEvent_getExecutionCapResponse vboxPortType.ICPUExecutionCapChangedEvent_getExecutionCap(ICPUExecutionCapChangedEvent_getExecutionCapRequest request) {
            return base.Channel.ICPUExecutionCapChangedEvent_getExecutionCap(request);
        }
        
        public uint ICPUExecutionCapChangedEvent_getExecutionCap(string _this) {
            ICPUExecutionCapChangedEvent_getExecutionCapRequest inValue = new ICPUExecutionCapChangedEvent_getExecutionCapRequest();
            inValue._this = _this;
            ICPUExecutionCapChangedEvent_getExecutionCapResponse retVal = ((vboxPortType)(this)).ICPUExecutionCapChangedEvent_getExecutionCap(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestKeyboardEvent_getScancodesResponse vboxPortType.IGuestKeyboardEvent_getScancodes(IGuestKeyboardEvent_getScancodesRequest request) {
            return base.Channel.IGuestKeyboardEvent_getScancodes(request);
        }
        
        public int[] IGuestKeyboardEvent_getScancodes(string _this) {
            IGuestKeyboardEvent_getScancodesRequest inValue = new IGuestKeyboardEvent_getScancodesRequest();
            inValue._this = _this;
            IGuestKeyboardEvent_getScancodesResponse retVal = ((vboxPortType)(this)).IGuestKeyboardEvent_getScancodes(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMouseEvent_getModeResponse vboxPortType.IGuestMouseEvent_getMode(IGuestMouseEvent_getModeRequest request) {
            return base.Channel.IGuestMouseEvent_getMode(request);
        }
        
        public GuestMouseEventMode IGuestMouseEvent_getMode(string _this) {
            IGuestMouseEvent_getModeRequest inValue = new IGuestMouseEvent_getModeRequest();
            inValue._this = _this;
            IGuestMouseEvent_getModeResponse retVal = ((vboxPortType)(this)).IGuestMouseEvent_getMode(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMouseEvent_getXResponse vboxPortType.IGuestMouseEvent_getX(IGuestMouseEvent_getXRequest request) {
            return base.Channel.IGuestMouseEvent_getX(request);
        }
        
        public int IGuestMouseEvent_getX(string _this) {
            IGuestMouseEvent_getXRequest inValue = new IGuestMouseEvent_getXRequest();
            inValue._this = _this;
            IGuestMouseEvent_getXResponse retVal = ((vboxPortType)(this)).IGuestMouseEvent_getX(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMouseEvent_getYResponse vboxPortType.IGuestMouseEvent_getY(IGuestMouseEvent_getYRequest request) {
            return base.Channel.IGuestMouseEvent_getY(request);
        }
        
        public int IGuestMouseEvent_getY(string _this) {
            IGuestMouseEvent_getYRequest inValue = new IGuestMouseEvent_getYRequest();
            inValue._this = _this;
            IGuestMouseEvent_getYResponse retVal = ((vboxPortType)(this)).IGuestMouseEvent_getY(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMouseEvent_getZResponse vboxPortType.IGuestMouseEvent_getZ(IGuestMouseEvent_getZRequest request) {
            return base.Channel.IGuestMouseEvent_getZ(request);
        }
        
        public int IGuestMouseEvent_getZ(string _this) {
            IGuestMouseEvent_getZRequest inValue = new IGuestMouseEvent_getZRequest();
            inValue._this = _this;
            IGuestMouseEvent_getZResponse retVal = ((vboxPortType)(this)).IGuestMouseEvent_getZ(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMouseEvent_getWResponse vboxPortType.IGuestMouseEvent_getW(IGuestMouseEvent_getWRequest request) {
            return base.Channel.IGuestMouseEvent_getW(request);
        }
        
        public int IGuestMouseEvent_getW(string _this) {
            IGuestMouseEvent_getWRequest inValue = new IGuestMouseEvent_getWRequest();
            inValue._this = _this;
            IGuestMouseEvent_getWResponse retVal = ((vboxPortType)(this)).IGuestMouseEvent_getW(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMouseEvent_getButtonsResponse vboxPortType.IGuestMouseEvent_getButtons(IGuestMouseEvent_getButtonsRequest request) {
            return base.Channel.IGuestMouseEvent_getButtons(request);
        }
        
        public int IGuestMouseEvent_getButtons(string _this) {
            IGuestMouseEvent_getButtonsRequest inValue = new IGuestMouseEvent_getButtonsRequest();
            inValue._this = _this;
            IGuestMouseEvent_getButtonsResponse retVal = ((vboxPortType)(this)).IGuestMouseEvent_getButtons(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMultiTouchEvent_getContactCountResponse vboxPortType.IGuestMultiTouchEvent_getContactCount(IGuestMultiTouchEvent_getContactCountRequest request) {
            return base.Channel.IGuestMultiTouchEvent_getContactCount(request);
        }
        
        public int IGuestMultiTouchEvent_getContactCount(string _this) {
            IGuestMultiTouchEvent_getContactCountRequest inValue = new IGuestMultiTouchEvent_getContactCountRequest();
            inValue._this = _this;
            IGuestMultiTouchEvent_getContactCountResponse retVal = ((vboxPortType)(this)).IGuestMultiTouchEvent_getContactCount(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMultiTouchEvent_getXPositionsResponse vboxPortType.IGuestMultiTouchEvent_getXPositions(IGuestMultiTouchEvent_getXPositionsRequest request) {
            return base.Channel.IGuestMultiTouchEvent_getXPositions(request);
        }
        
        public short[] IGuestMultiTouchEvent_getXPositions(string _this) {
            IGuestMultiTouchEvent_getXPositionsRequest inValue = new IGuestMultiTouchEvent_getXPositionsRequest();
            inValue._this = _this;
            IGuestMultiTouchEvent_getXPositionsResponse retVal = ((vboxPortType)(this)).IGuestMultiTouchEvent_getXPositions(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMultiTouchEvent_getYPositionsResponse vboxPortType.IGuestMultiTouchEvent_getYPositions(IGuestMultiTouchEvent_getYPositionsRequest request) {
            return base.Channel.IGuestMultiTouchEvent_getYPositions(request);
        }
        
        public short[] IGuestMultiTouchEvent_getYPositions(string _this) {
            IGuestMultiTouchEvent_getYPositionsRequest inValue = new IGuestMultiTouchEvent_getYPositionsRequest();
            inValue._this = _this;
            IGuestMultiTouchEvent_getYPositionsResponse retVal = ((vboxPortType)(this)).IGuestMultiTouchEvent_getYPositions(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMultiTouchEvent_getContactIdsResponse vboxPortType.IGuestMultiTouchEvent_getContactIds(IGuestMultiTouchEvent_getContactIdsRequest request) {
            return base.Channel.IGuestMultiTouchEvent_getContactIds(request);
        }
        
        public ushort[] IGuestMultiTouchEvent_getContactIds(string _this) {
            IGuestMultiTouchEvent_getContactIdsRequest inValue = new IGuestMultiTouchEvent_getContactIdsRequest();
            inValue._this = _this;
            IGuestMultiTouchEvent_getContactIdsResponse retVal = ((vboxPortType)(this)).IGuestMultiTouchEvent_getContactIds(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMultiTouchEvent_getContactFlagsResponse vboxPortType.IGuestMultiTouchEvent_getContactFlags(IGuestMultiTouchEvent_getContactFlagsRequest request) {
            return base.Channel.IGuestMultiTouchEvent_getContactFlags(request);
        }
        
        public ushort[] IGuestMultiTouchEvent_getContactFlags(string _this) {
            IGuestMultiTouchEvent_getContactFlagsRequest inValue = new IGuestMultiTouchEvent_getContactFlagsRequest();
            inValue._this = _this;
            IGuestMultiTouchEvent_getContactFlagsResponse retVal = ((vboxPortType)(this)).IGuestMultiTouchEvent_getContactFlags(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMultiTouchEvent_getScanTimeResponse vboxPortType.IGuestMultiTouchEvent_getScanTime(IGuestMultiTouchEvent_getScanTimeRequest request) {
            return base.Channel.IGuestMultiTouchEvent_getScanTime(request);
        }
        
        public uint IGuestMultiTouchEvent_getScanTime(string _this) {
            IGuestMultiTouchEvent_getScanTimeRequest inValue = new IGuestMultiTouchEvent_getScanTimeRequest();
            inValue._this = _this;
            IGuestMultiTouchEvent_getScanTimeResponse retVal = ((vboxPortType)(this)).IGuestMultiTouchEvent_getScanTime(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSessionEvent_getSessionResponse vboxPortType.IGuestSessionEvent_getSession(IGuestSessionEvent_getSessionRequest request) {
            return base.Channel.IGuestSessionEvent_getSession(request);
        }
        
        public string IGuestSessionEvent_getSession(string _this) {
            IGuestSessionEvent_getSessionRequest inValue = new IGuestSessionEvent_getSessionRequest();
            inValue._this = _this;
            IGuestSessionEvent_getSessionResponse retVal = ((vboxPortType)(this)).IGuestSessionEvent_getSession(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSessionStateChangedEvent_getIdResponse vboxPortType.IGuestSessionStateChangedEvent_getId(IGuestSessionStateChangedEvent_getIdRequest request) {
            return base.Channel.IGuestSessionStateChangedEvent_getId(request);
        }
        
        public uint IGuestSessionStateChangedEvent_getId(string _this) {
            IGuestSessionStateChangedEvent_getIdRequest inValue = new IGuestSessionStateChangedEvent_getIdRequest();
            inValue._this = _this;
            IGuestSessionStateChangedEvent_getIdResponse retVal = ((vboxPortType)(this)).IGuestSessionStateChangedEvent_getId(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSessionStateChangedEvent_getStatusResponse vboxPortType.IGuestSessionStateChangedEvent_getStatus(IGuestSessionStateChangedEvent_getStatusRequest request) {
            return base.Channel.IGuestSessionStateChangedEvent_getStatus(request);
        }
        
        public GuestSessionStatus IGuestSessionStateChangedEvent_getStatus(string _this) {
            IGuestSessionStateChangedEvent_getStatusRequest inValue = new IGuestSessionStateChangedEvent_getStatusRequest();
            inValue._this = _this;
            IGuestSessionStateChangedEvent_getStatusResponse retVal = ((vboxPortType)(this)).IGuestSessionStateChangedEvent_getStatus(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSessionStateChangedEvent_getErrorResponse vboxPortType.IGuestSessionStateChangedEvent_getError(IGuestSessionStateChangedEvent_getErrorRequest request) {
            return base.Channel.IGuestSessionStateChangedEvent_getError(request);
        }
        
        public string IGuestSessionStateChangedEvent_getError(string _this) {
            IGuestSessionStateChangedEvent_getErrorRequest inValue = new IGuestSessionStateChangedEvent_getErrorRequest();
            inValue._this = _this;
            IGuestSessionStateChangedEvent_getErrorResponse retVal = ((vboxPortType)(this)).IGuestSessionStateChangedEvent_getError(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSessionRegisteredEvent_getRegisteredResponse vboxPortType.IGuestSessionRegisteredEvent_getRegistered(IGuestSessionRegisteredEvent_getRegisteredRequest request) {
            return base.Channel.IGuestSessionRegisteredEvent_getRegistered(request);
        }
        
        public bool IGuestSessionRegisteredEvent_getRegistered(string _this) {
            IGuestSessionRegisteredEvent_getRegisteredRequest inValue = new IGuestSessionRegisteredEvent_getRegisteredRequest();
            inValue._this = _this;
            IGuestSessionRegisteredEvent_getRegisteredResponse retVal = ((vboxPortType)(this)).IGuestSessionRegisteredEvent_getRegistered(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestProcessEvent_getProcessResponse vboxPortType.IGuestProcessEvent_getProcess(IGuestProcessEvent_getProcessRequest request) {
            return base.Channel.IGuestProcessEvent_getProcess(request);
        }
        
        public string IGuestProcessEvent_getProcess(string _this) {
            IGuestProcessEvent_getProcessRequest inValue = new IGuestProcessEvent_getProcessRequest();
            inValue._this = _this;
            IGuestProcessEvent_getProcessResponse retVal = ((vboxPortType)(this)).IGuestProcessEvent_getProcess(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestProcessEvent_getPidResponse vboxPortType.IGuestProcessEvent_getPid(IGuestProcessEvent_getPidRequest request) {
            return base.Channel.IGuestProcessEvent_getPid(request);
        }
        
        public uint IGuestProcessEvent_getPid(string _this) {
            IGuestProcessEvent_getPidRequest inValue = new IGuestProcessEvent_getPidRequest();
            inValue._this = _this;
            IGuestProcessEvent_getPidResponse retVal = ((vboxPortType)(this)).IGuestProcessEvent_getPid(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestProcessRegisteredEvent_getRegisteredResponse vboxPortType.IGuestProcessRegisteredEvent_getRegistered(IGuestProcessRegisteredEvent_getRegisteredRequest request) {
            return base.Channel.IGuestProcessRegisteredEvent_getRegistered(request);
        }
        
        public bool IGuestProcessRegisteredEvent_getRegistered(string _this) {
            IGuestProcessRegisteredEvent_getRegisteredRequest inValue = new IGuestProcessRegisteredEvent_getRegisteredRequest();
            inValue._this = _this;
            IGuestProcessRegisteredEvent_getRegisteredResponse retVal = ((vboxPortType)(this)).IGuestProcessRegisteredEvent_getRegistered(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestProcessStateChangedEvent_getStatusResponse vboxPortType.IGuestProcessStateChangedEvent_getStatus(IGuestProcessStateChangedEvent_getStatusRequest request) {
            return base.Channel.IGuestProcessStateChangedEvent_getStatus(request);
        }
        
        public ProcessStatus IGuestProcessStateChangedEvent_getStatus(string _this) {
            IGuestProcessStateChangedEvent_getStatusRequest inValue = new IGuestProcessStateChangedEvent_getStatusRequest();
            inValue._this = _this;
            IGuestProcessStateChangedEvent_getStatusResponse retVal = ((vboxPortType)(this)).IGuestProcessStateChangedEvent_getStatus(inValue);
            return retVal.returnval;
        }
    }
}
