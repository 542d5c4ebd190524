namespace VBox61WebApi {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        
        public string IDirectory_getDirectoryName(string _this) {
            IDirectory_getDirectoryNameRequest inValue = new IDirectory_getDirectoryNameRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IDirectory_getDirectoryName(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDirectory_getFilterResponse vboxPortType.IDirectory_getFilter(IDirectory_getFilterRequest request) {
            return base.Channel.IDirectory_getFilter(request);
        }
        
        public string IDirectory_getFilter(string _this) {
            IDirectory_getFilterRequest inValue = new IDirectory_getFilterRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IDirectory_getFilter(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDirectory_closeResponse vboxPortType.IDirectory_close(IDirectory_closeRequest request) {
            return base.Channel.IDirectory_close(request);
        }
        
        public void IDirectory_close(string _this) {
            IDirectory_closeRequest inValue = new IDirectory_closeRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).IDirectory_close(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDirectory_readResponse vboxPortType.IDirectory_read(IDirectory_readRequest request) {
            return base.Channel.IDirectory_read(request);
        }
        
        public string IDirectory_read(string _this) {
            IDirectory_readRequest inValue = new IDirectory_readRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IDirectory_read(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestDirectory_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.IGuestDirectory_getMidlDoesNotLikeEmptyInterfaces(IGuestDirectory_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IGuestDirectory_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        public bool IGuestDirectory_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            IGuestDirectory_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new IGuestDirectory_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IGuestDirectory_getMidlDoesNotLikeEmptyInterfaces(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_getEventSourceResponse vboxPortType.IFile_getEventSource(IFile_getEventSourceRequest request) {
            return base.Channel.IFile_getEventSource(request);
        }
        
        public string IFile_getEventSource(string _this) {
            IFile_getEventSourceRequest inValue = new IFile_getEventSourceRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFile_getEventSource(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_getIdResponse vboxPortType.IFile_getId(IFile_getIdRequest request) {
            return base.Channel.IFile_getId(request);
        }
        
        public uint IFile_getId(string _this) {
            IFile_getIdRequest inValue = new IFile_getIdRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFile_getId(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_getInitialSizeResponse vboxPortType.IFile_getInitialSize(IFile_getInitialSizeRequest request) {
            return base.Channel.IFile_getInitialSize(request);
        }
        
        public long IFile_getInitialSize(string _this) {
            IFile_getInitialSizeRequest inValue = new IFile_getInitialSizeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFile_getInitialSize(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_getOffsetResponse vboxPortType.IFile_getOffset(IFile_getOffsetRequest request) {
            return base.Channel.IFile_getOffset(request);
        }
        
        public long IFile_getOffset(string _this) {
            IFile_getOffsetRequest inValue = new IFile_getOffsetRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFile_getOffset(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_getStatusResponse vboxPortType.IFile_getStatus(IFile_getStatusRequest request) {
            return base.Channel.IFile_getStatus(request);
        }
        
        public VBox61WebApi.FileStatus IFile_getStatus(string _this) {
            IFile_getStatusRequest inValue = new IFile_getStatusRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFile_getStatus(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_getFilenameResponse vboxPortType.IFile_getFilename(IFile_getFilenameRequest request) {
            return base.Channel.IFile_getFilename(request);
        }
        
        public string IFile_getFilename(string _this) {
            IFile_getFilenameRequest inValue = new IFile_getFilenameRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFile_getFilename(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_getCreationModeResponse vboxPortType.IFile_getCreationMode(IFile_getCreationModeRequest request) {
            return base.Channel.IFile_getCreationMode(request);
        }
        
        public uint IFile_getCreationMode(string _this) {
            IFile_getCreationModeRequest inValue = new IFile_getCreationModeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFile_getCreationMode(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_getOpenActionResponse vboxPortType.IFile_getOpenAction(IFile_getOpenActionRequest request) {
            return base.Channel.IFile_getOpenAction(request);
        }
        
        public VBox61WebApi.FileOpenAction IFile_getOpenAction(string _this) {
            IFile_getOpenActionRequest inValue = new IFile_getOpenActionRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFile_getOpenAction(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_getAccessModeResponse vboxPortType.IFile_getAccessMode(IFile_getAccessModeRequest request) {
            return base.Channel.IFile_getAccessMode(request);
        }
        
        public VBox61WebApi.FileAccessMode IFile_getAccessMode(string _this) {
            IFile_getAccessModeRequest inValue = new IFile_getAccessModeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFile_getAccessMode(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_closeResponse vboxPortType.IFile_close(IFile_closeRequest request) {
            return base.Channel.IFile_close(request);
        }
        
        public void IFile_close(string _this) {
            IFile_closeRequest inValue = new IFile_closeRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).IFile_close(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_queryInfoResponse vboxPortType.IFile_queryInfo(IFile_queryInfoRequest request) {
            return base.Channel.IFile_queryInfo(request);
        }
        
        public string IFile_queryInfo(string _this) {
            IFile_queryInfoRequest inValue = new IFile_queryInfoRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFile_queryInfo(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_querySizeResponse vboxPortType.IFile_querySize(IFile_querySizeRequest request) {
            return base.Channel.IFile_querySize(request);
        }
        
        public long IFile_querySize(string _this) {
            IFile_querySizeRequest inValue = new IFile_querySizeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFile_querySize(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_readResponse vboxPortType.IFile_read(IFile_readRequest request) {
            return base.Channel.IFile_read(request);
        }
        
        public string IFile_read(string _this, uint toRead, uint timeoutMS) {
            IFile_readRequest inValue = new IFile_readRequest();
            inValue._this = _this;
            inValue.toRead = toRead;
            inValue.timeoutMS = timeoutMS;
            return ((vboxPortType)(this)).IFile_read(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_readAtResponse vboxPortType.IFile_readAt(IFile_readAtRequest request) {
            return base.Channel.IFile_readAt(request);
        }
        
        public string IFile_readAt(string _this, long offset, uint toRead, uint timeoutMS) {
            IFile_readAtRequest inValue = new IFile_readAtRequest();
            inValue._this = _this;
            inValue.offset = offset;
            inValue.toRead = toRead;
            inValue.timeoutMS = timeoutMS;
            return ((vboxPortType)(this)).IFile_readAt(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_seekResponse vboxPortType.IFile_seek(IFile_seekRequest request) {
            return base.Channel.IFile_seek(request);
        }
        
        public long IFile_seek(string _this, long offset, VBox61WebApi.FileSeekOrigin whence) {
            IFile_seekRequest inValue = new IFile_seekRequest();
            inValue._this = _this;
            inValue.offset = offset;
            inValue.whence = whence;
            return ((vboxPortType)(this)).IFile_seek(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_setACLResponse vboxPortType.IFile_setACL(IFile_setACLRequest request) {
            return base.Channel.IFile_setACL(request);
        }
        
        public void IFile_setACL(string _this, string acl, uint mode) {
            IFile_setACLRequest inValue = new IFile_setACLRequest();
            inValue._this = _this;
            inValue.acl = acl;
            inValue.mode = mode;
            ((vboxPortType)(this)).IFile_setACL(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_setSizeResponse vboxPortType.IFile_setSize(IFile_setSizeRequest request) {
            return base.Channel.IFile_setSize(request);
        }
        
        public void IFile_setSize(string _this, long size) {
            IFile_setSizeRequest inValue = new IFile_setSizeRequest();
            inValue._this = _this;
            inValue.size = size;
            ((vboxPortType)(this)).IFile_setSize(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_writeResponse vboxPortType.IFile_write(IFile_writeRequest request) {
            return base.Channel.IFile_write(request);
        }
        
        public uint IFile_write(string _this, string data, uint timeoutMS) {
            IFile_writeRequest inValue = new IFile_writeRequest();
            inValue._this = _this;
            inValue.data = data;
            inValue.timeoutMS = timeoutMS;
            return ((vboxPortType)(this)).IFile_write(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFile_writeAtResponse vboxPortType.IFile_writeAt(IFile_writeAtRequest request) {
            return base.Channel.IFile_writeAt(request);
        }
        
        public uint IFile_writeAt(string _this, long offset, string data, uint timeoutMS) {
            IFile_writeAtRequest inValue = new IFile_writeAtRequest();
            inValue._this = _this;
            inValue.offset = offset;
            inValue.data = data;
            inValue.timeoutMS = timeoutMS;
            return ((vboxPortType)(this)).IFile_writeAt(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestFile_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.IGuestFile_getMidlDoesNotLikeEmptyInterfaces(IGuestFile_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IGuestFile_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        public bool IGuestFile_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            IGuestFile_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new IGuestFile_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IGuestFile_getMidlDoesNotLikeEmptyInterfaces(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getNameResponse vboxPortType.IFsObjInfo_getName(IFsObjInfo_getNameRequest request) {
            return base.Channel.IFsObjInfo_getName(request);
        }
        
        public string IFsObjInfo_getName(string _this) {
            IFsObjInfo_getNameRequest inValue = new IFsObjInfo_getNameRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getName(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getTypeResponse vboxPortType.IFsObjInfo_getType(IFsObjInfo_getTypeRequest request) {
            return base.Channel.IFsObjInfo_getType(request);
        }
        
        public VBox61WebApi.FsObjType IFsObjInfo_getType(string _this) {
            IFsObjInfo_getTypeRequest inValue = new IFsObjInfo_getTypeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getType(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getFileAttributesResponse vboxPortType.IFsObjInfo_getFileAttributes(IFsObjInfo_getFileAttributesRequest request) {
            return base.Channel.IFsObjInfo_getFileAttributes(request);
        }
        
        public string IFsObjInfo_getFileAttributes(string _this) {
            IFsObjInfo_getFileAttributesRequest inValue = new IFsObjInfo_getFileAttributesRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getFileAttributes(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getObjectSizeResponse vboxPortType.IFsObjInfo_getObjectSize(IFsObjInfo_getObjectSizeRequest request) {
            return base.Channel.IFsObjInfo_getObjectSize(request);
        }
        
        public long IFsObjInfo_getObjectSize(string _this) {
            IFsObjInfo_getObjectSizeRequest inValue = new IFsObjInfo_getObjectSizeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getObjectSize(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getAllocatedSizeResponse vboxPortType.IFsObjInfo_getAllocatedSize(IFsObjInfo_getAllocatedSizeRequest request) {
            return base.Channel.IFsObjInfo_getAllocatedSize(request);
        }
        
        public long IFsObjInfo_getAllocatedSize(string _this) {
            IFsObjInfo_getAllocatedSizeRequest inValue = new IFsObjInfo_getAllocatedSizeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getAllocatedSize(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getAccessTimeResponse vboxPortType.IFsObjInfo_getAccessTime(IFsObjInfo_getAccessTimeRequest request) {
            return base.Channel.IFsObjInfo_getAccessTime(request);
        }
        
        public long IFsObjInfo_getAccessTime(string _this) {
            IFsObjInfo_getAccessTimeRequest inValue = new IFsObjInfo_getAccessTimeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getAccessTime(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getBirthTimeResponse vboxPortType.IFsObjInfo_getBirthTime(IFsObjInfo_getBirthTimeRequest request) {
            return base.Channel.IFsObjInfo_getBirthTime(request);
        }
        
        public long IFsObjInfo_getBirthTime(string _this) {
            IFsObjInfo_getBirthTimeRequest inValue = new IFsObjInfo_getBirthTimeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getBirthTime(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getChangeTimeResponse vboxPortType.IFsObjInfo_getChangeTime(IFsObjInfo_getChangeTimeRequest request) {
            return base.Channel.IFsObjInfo_getChangeTime(request);
        }
        
        public long IFsObjInfo_getChangeTime(string _this) {
            IFsObjInfo_getChangeTimeRequest inValue = new IFsObjInfo_getChangeTimeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getChangeTime(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getModificationTimeResponse vboxPortType.IFsObjInfo_getModificationTime(IFsObjInfo_getModificationTimeRequest request) {
            return base.Channel.IFsObjInfo_getModificationTime(request);
        }
        
        public long IFsObjInfo_getModificationTime(string _this) {
            IFsObjInfo_getModificationTimeRequest inValue = new IFsObjInfo_getModificationTimeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getModificationTime(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getUIDResponse vboxPortType.IFsObjInfo_getUID(IFsObjInfo_getUIDRequest request) {
            return base.Channel.IFsObjInfo_getUID(request);
        }
        
        public int IFsObjInfo_getUID(string _this) {
            IFsObjInfo_getUIDRequest inValue = new IFsObjInfo_getUIDRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getUID(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getUserNameResponse vboxPortType.IFsObjInfo_getUserName(IFsObjInfo_getUserNameRequest request) {
            return base.Channel.IFsObjInfo_getUserName(request);
        }
        
        public string IFsObjInfo_getUserName(string _this) {
            IFsObjInfo_getUserNameRequest inValue = new IFsObjInfo_getUserNameRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getUserName(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getGIDResponse vboxPortType.IFsObjInfo_getGID(IFsObjInfo_getGIDRequest request) {
            return base.Channel.IFsObjInfo_getGID(request);
        }
        
        public int IFsObjInfo_getGID(string _this) {
            IFsObjInfo_getGIDRequest inValue = new IFsObjInfo_getGIDRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getGID(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getGroupNameResponse vboxPortType.IFsObjInfo_getGroupName(IFsObjInfo_getGroupNameRequest request) {
            return base.Channel.IFsObjInfo_getGroupName(request);
        }
        
        public string IFsObjInfo_getGroupName(string _this) {
            IFsObjInfo_getGroupNameRequest inValue = new IFsObjInfo_getGroupNameRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getGroupName(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getNodeIdResponse vboxPortType.IFsObjInfo_getNodeId(IFsObjInfo_getNodeIdRequest request) {
            return base.Channel.IFsObjInfo_getNodeId(request);
        }
        
        public long IFsObjInfo_getNodeId(string _this) {
            IFsObjInfo_getNodeIdRequest inValue = new IFsObjInfo_getNodeIdRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getNodeId(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getNodeIdDeviceResponse vboxPortType.IFsObjInfo_getNodeIdDevice(IFsObjInfo_getNodeIdDeviceRequest request) {
            return base.Channel.IFsObjInfo_getNodeIdDevice(request);
        }
        
        public uint IFsObjInfo_getNodeIdDevice(string _this) {
            IFsObjInfo_getNodeIdDeviceRequest inValue = new IFsObjInfo_getNodeIdDeviceRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getNodeIdDevice(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getHardLinksResponse vboxPortType.IFsObjInfo_getHardLinks(IFsObjInfo_getHardLinksRequest request) {
            return base.Channel.IFsObjInfo_getHardLinks(request);
        }
        
        public uint IFsObjInfo_getHardLinks(string _this) {
            IFsObjInfo_getHardLinksRequest inValue = new IFsObjInfo_getHardLinksRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getHardLinks(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getDeviceNumberResponse vboxPortType.IFsObjInfo_getDeviceNumber(IFsObjInfo_getDeviceNumberRequest request) {
            return base.Channel.IFsObjInfo_getDeviceNumber(request);
        }
        
        public uint IFsObjInfo_getDeviceNumber(string _this) {
            IFsObjInfo_getDeviceNumberRequest inValue = new IFsObjInfo_getDeviceNumberRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getDeviceNumber(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getGenerationIdResponse vboxPortType.IFsObjInfo_getGenerationId(IFsObjInfo_getGenerationIdRequest request) {
            return base.Channel.IFsObjInfo_getGenerationId(request);
        }
        
        public uint IFsObjInfo_getGenerationId(string _this) {
            IFsObjInfo_getGenerationIdRequest inValue = new IFsObjInfo_getGenerationIdRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getGenerationId(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFsObjInfo_getUserFlagsResponse vboxPortType.IFsObjInfo_getUserFlags(IFsObjInfo_getUserFlagsRequest request) {
            return base.Channel.IFsObjInfo_getUserFlags(request);
        }
        
        public uint IFsObjInfo_getUserFlags(string _this) {
            IFsObjInfo_getUserFlagsRequest inValue = new IFsObjInfo_getUserFlagsRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IFsObjInfo_getUserFlags(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestFsObjInfo_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.IGuestFsObjInfo_getMidlDoesNotLikeEmptyInterfaces(IGuestFsObjInfo_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IGuestFsObjInfo_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        public bool IGuestFsObjInfo_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            IGuestFsObjInfo_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new IGuestFsObjInfo_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IGuestFsObjInfo_getMidlDoesNotLikeEmptyInterfaces(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_getOSTypeIdResponse vboxPortType.IGuest_getOSTypeId(IGuest_getOSTypeIdRequest request) {
            return base.Channel.IGuest_getOSTypeId(request);
        }
        
        public string IGuest_getOSTypeId(string _this) {
            IGuest_getOSTypeIdRequest inValue = new IGuest_getOSTypeIdRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IGuest_getOSTypeId(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_getAdditionsRunLevelResponse vboxPortType.IGuest_getAdditionsRunLevel(IGuest_getAdditionsRunLevelRequest request) {
            return base.Channel.IGuest_getAdditionsRunLevel(request);
        }
        
        public VBox61WebApi.AdditionsRunLevelType IGuest_getAdditionsRunLevel(string _this) {
            IGuest_getAdditionsRunLevelRequest inValue = new IGuest_getAdditionsRunLevelRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IGuest_getAdditionsRunLevel(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_getAdditionsVersionResponse vboxPortType.IGuest_getAdditionsVersion(IGuest_getAdditionsVersionRequest request) {
            return base.Channel.IGuest_getAdditionsVersion(request);
        }
        
        public string IGuest_getAdditionsVersion(string _this) {
            IGuest_getAdditionsVersionRequest inValue = new IGuest_getAdditionsVersionRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IGuest_getAdditionsVersion(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_getAdditionsRevisionResponse vboxPortType.IGuest_getAdditionsRevision(IGuest_getAdditionsRevisionRequest request) {
            return base.Channel.IGuest_getAdditionsRevision(request);
        }
        
        public uint IGuest_getAdditionsRevision(string _this) {
            IGuest_getAdditionsRevisionRequest inValue = new IGuest_getAdditionsRevisionRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IGuest_getAdditionsRevision(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_getDnDSourceResponse vboxPortType.IGuest_getDnDSource(IGuest_getDnDSourceRequest request) {
            return base.Channel.IGuest_getDnDSource(request);
        }
        
        public string IGuest_getDnDSource(string _this) {
            IGuest_getDnDSourceRequest inValue = new IGuest_getDnDSourceRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IGuest_getDnDSource(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_getDnDTargetResponse vboxPortType.IGuest_getDnDTarget(IGuest_getDnDTargetRequest request) {
            return base.Channel.IGuest_getDnDTarget(request);
        }
        
        public string IGuest_getDnDTarget(string _this) {
            IGuest_getDnDTargetRequest inValue = new IGuest_getDnDTargetRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IGuest_getDnDTarget(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_getEventSourceResponse vboxPortType.IGuest_getEventSource(IGuest_getEventSourceRequest request) {
            return base.Channel.IGuest_getEventSource(request);
        }
        
        public string IGuest_getEventSource(string _this) {
            IGuest_getEventSourceRequest inValue = new IGuest_getEventSourceRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IGuest_getEventSource(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_getFacilitiesResponse vboxPortType.IGuest_getFacilities(IGuest_getFacilitiesRequest request) {
            return base.Channel.IGuest_getFacilities(request);
        }
        
        public IAdditionsFacility[] IGuest_getFacilities(string _this) {
            IGuest_getFacilitiesRequest inValue = new IGuest_getFacilitiesRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IGuest_getFacilities(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_getSessionsResponse vboxPortType.IGuest_getSessions(IGuest_getSessionsRequest request) {
            return base.Channel.IGuest_getSessions(request);
        }
        
        public string[] IGuest_getSessions(string _this) {
            IGuest_getSessionsRequest inValue = new IGuest_getSessionsRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IGuest_getSessions(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_getMemoryBalloonSizeResponse vboxPortType.IGuest_getMemoryBalloonSize(IGuest_getMemoryBalloonSizeRequest request) {
            return base.Channel.IGuest_getMemoryBalloonSize(request);
        }
        
        public uint IGuest_getMemoryBalloonSize(string _this) {
            IGuest_getMemoryBalloonSizeRequest inValue = new IGuest_getMemoryBalloonSizeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IGuest_getMemoryBalloonSize(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_setMemoryBalloonSizeResponse vboxPortType.IGuest_setMemoryBalloonSize(IGuest_setMemoryBalloonSizeRequest request) {
            return base.Channel.IGuest_setMemoryBalloonSize(request);
        }
    }
}
