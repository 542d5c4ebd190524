/*
 * Wraps a WCF service contract, vboxPortType, with one pair of members per remote attribute read
 * or write, all keyed by a _this string. In each pair, an explicit interface member takes the
 * message request object and hands it unchanged to the ClientBase channel. A public overload takes
 * plain arguments, fills a new request, calls the explicit member through a cast to vboxPortType,
 * and unwraps returnval for getters or returns nothing for setters. Calls run overload, then
 * explicit member, then base.Channel, then the remote service, and back. Beyond what ClientBase
 * holds there is no shared state, and this code sets no order between calls. The channel must not
 * be faulted or closed when any of them is made.
 */
namespace VBox61WebApi {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        /// <summary>
        /// Returns the IMediumAttachment array exactly as the response deserialized it, with no
        /// copy and no null check. Callers should handle both an empty array and a missing value.
        /// </summary>
        public IMediumAttachment[] IMachine_getMediumAttachments(string _this) {
            // A new request object is built on every call and never kept, so two calls never share
            // or overwrite each other's request fields.
            IMachine_getMediumAttachmentsRequest inValue = new IMachine_getMediumAttachmentsRequest();
            // _this goes into the request unchanged; null or empty is not checked here, so any
            // rejection of a bad value comes from the remote side as a thrown fault.
            inValue._this = _this;
            // The cast to vboxPortType is what reaches the request-taking member. Those members
            // are explicit interface implementations, so lookup on the class alone finds only the
            // string overloads, and without the cast the call would not compile.
            return ((vboxPortType)(this)).IMachine_getMediumAttachments(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        /// <summary>
        /// Advanced hides this message-contract member from default editor completion lists so
        /// callers are steered to the string overload. It changes nothing at run time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getUSBControllersResponse vboxPortType.IMachine_getUSBControllers(IMachine_getUSBControllersRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            // Sends the request through the ClientBase channel proxy and blocks until the reply is
            // deserialized. A fault, timeout or communication error is thrown straight to the
            // caller, since nothing here catches it.
            return base.Channel.IMachine_getUSBControllers(request);
        }
        
        /// <summary>
        /// Returns a string array rather than objects; the elements are passed through as received,
        /// so their meaning and count are whatever the reply carries.
        /// </summary>
        public string[] IMachine_getUSBControllers(string _this) {
            IMachine_getUSBControllersRequest inValue = new IMachine_getUSBControllersRequest();
            inValue._this = _this;
            // Only returnval is taken from the response. Code that needs the response object
            // itself must call through a vboxPortType reference with its own request.
            return ((vboxPortType)(this)).IMachine_getUSBControllers(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        /// <summary>
        /// Like every explicit member in this class, it is reachable only through a vboxPortType
        /// reference and adds nothing to the request before sending.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getUSBDeviceFiltersResponse vboxPortType.IMachine_getUSBDeviceFilters(IMachine_getUSBDeviceFiltersRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getUSBDeviceFilters(request);
        }
        
        /// <summary>
        /// Unlike the USB controller getter, which yields a string array, this yields a single
        /// string; the return type follows the response's returnval field.
        /// </summary>
        public string IMachine_getUSBDeviceFilters(string _this) {
            IMachine_getUSBDeviceFiltersRequest inValue = new IMachine_getUSBDeviceFiltersRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getUSBDeviceFilters(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getAudioAdapterResponse vboxPortType.IMachine_getAudioAdapter(IMachine_getAudioAdapterRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            // The request passes to the channel untouched; any field the caller left unset goes
            // out with its default value.
            return base.Channel.IMachine_getAudioAdapter(request);
        }
        
        /// <summary>
        /// Returns one string for the whole adapter, not a list, read straight from returnval.
        /// </summary>
        public string IMachine_getAudioAdapter(string _this) {
            IMachine_getAudioAdapterRequest inValue = new IMachine_getAudioAdapterRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getAudioAdapter(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getStorageControllersResponse vboxPortType.IMachine_getStorageControllers(IMachine_getStorageControllersRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            // Each call is its own round trip; nothing is cached between calls, so repeated reads
            // cost repeated requests.
            return base.Channel.IMachine_getStorageControllers(request);
        }
        
        /// <summary>
        /// Yields a string array; an empty array or a missing value is returned as is, with no
        /// substitution.
        /// </summary>
        public string[] IMachine_getStorageControllers(string _this) {
            IMachine_getStorageControllersRequest inValue = new IMachine_getStorageControllersRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getStorageControllers(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getSettingsFilePathResponse vboxPortType.IMachine_getSettingsFilePath(IMachine_getSettingsFilePathRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getSettingsFilePath(request);
        }
        
        /// <summary>
        /// Each path getter in this class is a separate request. Reading the main path and the
        /// auxiliary path together takes two round trips, and the remote state may change between
        /// them.
        /// </summary>
        public string IMachine_getSettingsFilePath(string _this) {
            IMachine_getSettingsFilePathRequest inValue = new IMachine_getSettingsFilePathRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getSettingsFilePath(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getSettingsAuxFilePathResponse vboxPortType.IMachine_getSettingsAuxFilePath(IMachine_getSettingsAuxFilePathRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getSettingsAuxFilePath(request);
        }
        
        /// <summary>
        /// Returns the auxiliary path string with no trimming, normalising or existence check on
        /// the client.
        /// </summary>
        public string IMachine_getSettingsAuxFilePath(string _this) {
            IMachine_getSettingsAuxFilePathRequest inValue = new IMachine_getSettingsAuxFilePathRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getSettingsAuxFilePath(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getSettingsModifiedResponse vboxPortType.IMachine_getSettingsModified(IMachine_getSettingsModifiedRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getSettingsModified(request);
        }
        
        /// <summary>
        /// The flag is read fresh on every call, with no local caching. Two calls in a row can
        /// return different values if the remote state changes in between.
        /// </summary>
        public bool IMachine_getSettingsModified(string _this) {
            IMachine_getSettingsModifiedRequest inValue = new IMachine_getSettingsModifiedRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getSettingsModified(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getSessionStateResponse vboxPortType.IMachine_getSessionState(IMachine_getSessionStateRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getSessionState(request);
        }
        
        /// <summary>
        /// The SessionState value is returned as the deserializer produced it; the wrapper does no
        /// mapping or range check on the enum.
        /// </summary>
        public SessionState IMachine_getSessionState(string _this) {
            IMachine_getSessionStateRequest inValue = new IMachine_getSessionStateRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getSessionState(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getSessionNameResponse vboxPortType.IMachine_getSessionName(IMachine_getSessionNameRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getSessionName(request);
        }
        
        /// <summary>
        /// Returns the name string as received; null or empty passes through unchanged.
        /// </summary>
        public string IMachine_getSessionName(string _this) {
            IMachine_getSessionNameRequest inValue = new IMachine_getSessionNameRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getSessionName(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getSessionPIDResponse vboxPortType.IMachine_getSessionPID(IMachine_getSessionPIDRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getSessionPID(request);
        }
        
        /// <summary>
        /// The process id comes back as a uint, so negative values cannot appear. Any value up to
        /// 4294967295 is passed through without interpretation.
        /// </summary>
        public uint IMachine_getSessionPID(string _this) {
            IMachine_getSessionPIDRequest inValue = new IMachine_getSessionPIDRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getSessionPID(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getLastStateChangeResponse vboxPortType.IMachine_getLastStateChange(IMachine_getLastStateChangeRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getLastStateChange(request);
        }
        
        /// <summary>
        /// Returns the raw long from the reply with no conversion to a date or time type. Callers
        /// must apply whatever unit and epoch the service uses.
        /// </summary>
        public long IMachine_getLastStateChange(string _this) {
            IMachine_getLastStateChangeRequest inValue = new IMachine_getLastStateChangeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getLastStateChange(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getStateFilePathResponse vboxPortType.IMachine_getStateFilePath(IMachine_getStateFilePathRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getStateFilePath(request);
        }
        
        /// <summary>
        /// Returns the path string as received, with no client-side check that the file exists.
        /// </summary>
        public string IMachine_getStateFilePath(string _this) {
            IMachine_getStateFilePathRequest inValue = new IMachine_getStateFilePathRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getStateFilePath(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getLogFolderResponse vboxPortType.IMachine_getLogFolder(IMachine_getLogFolderRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getLogFolder(request);
        }
        
        /// <summary>
        /// Folder path string, passed through as received, like the other path getters here.
        /// </summary>
        public string IMachine_getLogFolder(string _this) {
            IMachine_getLogFolderRequest inValue = new IMachine_getLogFolderRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getLogFolder(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getSnapshotCountResponse vboxPortType.IMachine_getSnapshotCount(IMachine_getSnapshotCountRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getSnapshotCount(request);
        }
        
        /// <summary>
        /// The count is a uint from the reply. The client neither checks it against the
        /// shared-folder or other lists nor lists the items it counts.
        /// </summary>
        public uint IMachine_getSnapshotCount(string _this) {
            IMachine_getSnapshotCountRequest inValue = new IMachine_getSnapshotCountRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getSnapshotCount(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getCurrentStateModifiedResponse vboxPortType.IMachine_getCurrentStateModified(IMachine_getCurrentStateModifiedRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getCurrentStateModified(request);
        }
        
        /// <summary>
        /// Reads a fresh bool per call, with the same no-cache behaviour as the settings-modified
        /// getter above.
        /// </summary>
        public bool IMachine_getCurrentStateModified(string _this) {
            IMachine_getCurrentStateModifiedRequest inValue = new IMachine_getCurrentStateModifiedRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getCurrentStateModified(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getSharedFoldersResponse vboxPortType.IMachine_getSharedFolders(IMachine_getSharedFoldersRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getSharedFolders(request);
        }
        
        /// <summary>
        /// Returns a string array as deserialized; callers should not assume it is non-null or
        /// non-empty.
        /// </summary>
        public string[] IMachine_getSharedFolders(string _this) {
            IMachine_getSharedFoldersRequest inValue = new IMachine_getSharedFoldersRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getSharedFolders(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getClipboardModeResponse vboxPortType.IMachine_getClipboardMode(IMachine_getClipboardModeRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getClipboardMode(request);
        }
        
        /// <summary>
        /// Returns the ClipboardMode enum value from returnval unchanged.
        /// </summary>
        public ClipboardMode IMachine_getClipboardMode(string _this) {
            IMachine_getClipboardModeRequest inValue = new IMachine_getClipboardModeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getClipboardMode(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setClipboardModeResponse vboxPortType.IMachine_setClipboardMode(IMachine_setClipboardModeRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setClipboardMode(request);
        }
        
        /// <summary>
        /// First setter pattern: the request carries both _this and the new value. For example,
        /// IMachine_setClipboardMode("m", mode) builds a request with _this set to "m" and
        /// clipboardMode set to mode, then sends it. The method is void, so success is shown only
        /// by no exception being thrown.
        /// </summary>
        public void IMachine_setClipboardMode(string _this, ClipboardMode clipboardMode) {
            IMachine_setClipboardModeRequest inValue = new IMachine_setClipboardModeRequest();
            inValue._this = _this;
            // Once this field is set, the request is sent and the returned response object is
            // discarded, since the setter reads nothing back from it.
            inValue.clipboardMode = clipboardMode;
            ((vboxPortType)(this)).IMachine_setClipboardMode(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getClipboardFileTransfersEnabledResponse vboxPortType.IMachine_getClipboardFileTransfersEnabled(IMachine_getClipboardFileTransfersEnabledRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getClipboardFileTransfersEnabled(request);
        }
        
        /// <summary>
        /// Bool read per call; the getter and its setter below are separate requests, so a read
        /// right after a write is a second round trip.
        /// </summary>
        public bool IMachine_getClipboardFileTransfersEnabled(string _this) {
            IMachine_getClipboardFileTransfersEnabledRequest inValue = new IMachine_getClipboardFileTransfersEnabledRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getClipboardFileTransfersEnabled(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setClipboardFileTransfersEnabledResponse vboxPortType.IMachine_setClipboardFileTransfersEnabled(IMachine_setClipboardFileTransfersEnabledRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setClipboardFileTransfersEnabled(request);
        }
        
        /// <summary>
        /// Sends the bool as given. Setting the value it already has still makes a full remote
        /// call, since nothing is compared on the client first.
        /// </summary>
        public void IMachine_setClipboardFileTransfersEnabled(string _this, bool clipboardFileTransfersEnabled) {
            IMachine_setClipboardFileTransfersEnabledRequest inValue = new IMachine_setClipboardFileTransfersEnabledRequest();
            inValue._this = _this;
            inValue.clipboardFileTransfersEnabled = clipboardFileTransfersEnabled;
            ((vboxPortType)(this)).IMachine_setClipboardFileTransfersEnabled(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getDnDModeResponse vboxPortType.IMachine_getDnDMode(IMachine_getDnDModeRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            // Forwards unchanged; a failure on the remote side comes back as an exception thrown
            // from this line.
            return base.Channel.IMachine_getDnDMode(request);
        }
        
        /// <summary>
        /// Returns the DnDMode enum as deserialized, without mapping.
        /// </summary>
        public DnDMode IMachine_getDnDMode(string _this) {
            IMachine_getDnDModeRequest inValue = new IMachine_getDnDModeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getDnDMode(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setDnDModeResponse vboxPortType.IMachine_setDnDMode(IMachine_setDnDModeRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setDnDMode(request);
        }
        
        /// <summary>
        /// Any DnDMode value, including one cast from an integer that matches no named member, is
        /// placed in the request. The wrapper does not check that it is defined.
        /// </summary>
        public void IMachine_setDnDMode(string _this, DnDMode dnDMode) {
            IMachine_setDnDModeRequest inValue = new IMachine_setDnDModeRequest();
            inValue._this = _this;
            inValue.dnDMode = dnDMode;
            ((vboxPortType)(this)).IMachine_setDnDMode(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getTeleporterEnabledResponse vboxPortType.IMachine_getTeleporterEnabled(IMachine_getTeleporterEnabledRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getTeleporterEnabled(request);
        }
        
        /// <summary>
        /// Fresh bool per call, returned straight from returnval.
        /// </summary>
        public bool IMachine_getTeleporterEnabled(string _this) {
            IMachine_getTeleporterEnabledRequest inValue = new IMachine_getTeleporterEnabledRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getTeleporterEnabled(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setTeleporterEnabledResponse vboxPortType.IMachine_setTeleporterEnabled(IMachine_setTeleporterEnabledRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setTeleporterEnabled(request);
        }
        
        /// <summary>
        /// Writes only the enabled flag. Port, address and password are each set by their own
        /// separate requests, so configuring all four takes four calls.
        /// </summary>
        public void IMachine_setTeleporterEnabled(string _this, bool teleporterEnabled) {
            IMachine_setTeleporterEnabledRequest inValue = new IMachine_setTeleporterEnabledRequest();
            inValue._this = _this;
            inValue.teleporterEnabled = teleporterEnabled;
            ((vboxPortType)(this)).IMachine_setTeleporterEnabled(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getTeleporterPortResponse vboxPortType.IMachine_getTeleporterPort(IMachine_getTeleporterPortRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getTeleporterPort(request);
        }
        
        /// <summary>
        /// Returns the port as a uint exactly as received.
        /// </summary>
        public uint IMachine_getTeleporterPort(string _this) {
            IMachine_getTeleporterPortRequest inValue = new IMachine_getTeleporterPortRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getTeleporterPort(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setTeleporterPortResponse vboxPortType.IMachine_setTeleporterPort(IMachine_setTeleporterPortRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setTeleporterPort(request);
        }
        
        /// <summary>
        /// For example, passing 6000 sets teleporterPort to 6000 and sends it. Because the type is
        /// uint, negative numbers are rejected at compile time, and the client does not check
        /// values above 65535; any limit is enforced remotely.
        /// </summary>
        public void IMachine_setTeleporterPort(string _this, uint teleporterPort) {
            IMachine_setTeleporterPortRequest inValue = new IMachine_setTeleporterPortRequest();
            inValue._this = _this;
            inValue.teleporterPort = teleporterPort;
            ((vboxPortType)(this)).IMachine_setTeleporterPort(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getTeleporterAddressResponse vboxPortType.IMachine_getTeleporterAddress(IMachine_getTeleporterAddressRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getTeleporterAddress(request);
        }
        
        /// <summary>
        /// Returns the address string unchanged, with no parsing or validation on the client.
        /// </summary>
        public string IMachine_getTeleporterAddress(string _this) {
            IMachine_getTeleporterAddressRequest inValue = new IMachine_getTeleporterAddressRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getTeleporterAddress(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setTeleporterAddressResponse vboxPortType.IMachine_setTeleporterAddress(IMachine_setTeleporterAddressRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setTeleporterAddress(request);
        }
        
        /// <summary>
        /// The address string goes into the request as given. Null, empty or badly formed values
        /// are not caught here.
        /// </summary>
        public void IMachine_setTeleporterAddress(string _this, string teleporterAddress) {
            IMachine_setTeleporterAddressRequest inValue = new IMachine_setTeleporterAddressRequest();
            inValue._this = _this;
            inValue.teleporterAddress = teleporterAddress;
            ((vboxPortType)(this)).IMachine_setTeleporterAddress(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getTeleporterPasswordResponse vboxPortType.IMachine_getTeleporterPassword(IMachine_getTeleporterPasswordRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getTeleporterPassword(request);
        }
        
        /// <summary>
        /// Returns the string from returnval as received, with no transformation on the client.
        /// </summary>
        public string IMachine_getTeleporterPassword(string _this) {
            IMachine_getTeleporterPasswordRequest inValue = new IMachine_getTeleporterPasswordRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getTeleporterPassword(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setTeleporterPasswordResponse vboxPortType.IMachine_setTeleporterPassword(IMachine_setTeleporterPasswordRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setTeleporterPassword(request);
        }
        
        /// <summary>
        /// The password string is copied into the request field as given. No hashing, masking or
        /// length check happens in this method.
        /// </summary>
        public void IMachine_setTeleporterPassword(string _this, string teleporterPassword) {
            IMachine_setTeleporterPasswordRequest inValue = new IMachine_setTeleporterPasswordRequest();
            inValue._this = _this;
            inValue.teleporterPassword = teleporterPassword;
            ((vboxPortType)(this)).IMachine_setTeleporterPassword(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getParavirtProviderResponse vboxPortType.IMachine_getParavirtProvider(IMachine_getParavirtProviderRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getParavirtProvider(request);
        }
        
        /// <summary>
        /// Returns the ParavirtProvider enum unchanged from the reply.
        /// </summary>
        public ParavirtProvider IMachine_getParavirtProvider(string _this) {
            IMachine_getParavirtProviderRequest inValue = new IMachine_getParavirtProviderRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getParavirtProvider(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setParavirtProviderResponse vboxPortType.IMachine_setParavirtProvider(IMachine_setParavirtProviderRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setParavirtProvider(request);
        }
        
        /// <summary>
        /// Accepts any ParavirtProvider value and sends it without checking that it is a named
        /// member; acceptance is decided remotely.
        /// </summary>
        public void IMachine_setParavirtProvider(string _this, ParavirtProvider paravirtProvider) {
            IMachine_setParavirtProviderRequest inValue = new IMachine_setParavirtProviderRequest();
            inValue._this = _this;
            inValue.paravirtProvider = paravirtProvider;
            ((vboxPortType)(this)).IMachine_setParavirtProvider(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getRTCUseUTCResponse vboxPortType.IMachine_getRTCUseUTC(IMachine_getRTCUseUTCRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getRTCUseUTC(request);
        }
        
        /// <summary>
        /// Bool returned fresh per call from returnval.
        /// </summary>
        public bool IMachine_getRTCUseUTC(string _this) {
            IMachine_getRTCUseUTCRequest inValue = new IMachine_getRTCUseUTCRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getRTCUseUTC(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setRTCUseUTCResponse vboxPortType.IMachine_setRTCUseUTC(IMachine_setRTCUseUTCRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setRTCUseUTC(request);
        }
        
        /// <summary>
        /// The parameter name matches the request field name, and the value is copied across
        /// unchanged.
        /// </summary>
        public void IMachine_setRTCUseUTC(string _this, bool RTCUseUTC) {
            IMachine_setRTCUseUTCRequest inValue = new IMachine_setRTCUseUTCRequest();
            inValue._this = _this;
            inValue.RTCUseUTC = RTCUseUTC;
            ((vboxPortType)(this)).IMachine_setRTCUseUTC(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getIOCacheEnabledResponse vboxPortType.IMachine_getIOCacheEnabled(IMachine_getIOCacheEnabledRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getIOCacheEnabled(request);
        }
        
        /// <summary>
        /// Reads the cache flag per call; it is separate from the size getter below, so reading
        /// both takes two requests.
        /// </summary>
        public bool IMachine_getIOCacheEnabled(string _this) {
            IMachine_getIOCacheEnabledRequest inValue = new IMachine_getIOCacheEnabledRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getIOCacheEnabled(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setIOCacheEnabledResponse vboxPortType.IMachine_setIOCacheEnabled(IMachine_setIOCacheEnabledRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setIOCacheEnabled(request);
        }
        
        /// <summary>
        /// Sets only the flag. The size is a separate request and is left as it was.
        /// </summary>
        public void IMachine_setIOCacheEnabled(string _this, bool IOCacheEnabled) {
            IMachine_setIOCacheEnabledRequest inValue = new IMachine_setIOCacheEnabledRequest();
            inValue._this = _this;
            inValue.IOCacheEnabled = IOCacheEnabled;
            ((vboxPortType)(this)).IMachine_setIOCacheEnabled(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getIOCacheSizeResponse vboxPortType.IMachine_getIOCacheSize(IMachine_getIOCacheSizeRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getIOCacheSize(request);
        }
        
        /// <summary>
        /// Returns the size as a uint with no unit conversion on the client.
        /// </summary>
        public uint IMachine_getIOCacheSize(string _this) {
            IMachine_getIOCacheSizeRequest inValue = new IMachine_getIOCacheSizeRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getIOCacheSize(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setIOCacheSizeResponse vboxPortType.IMachine_setIOCacheSize(IMachine_setIOCacheSizeRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setIOCacheSize(request);
        }
        
        /// <summary>
        /// For example, passing 5 sets IOCacheSize to 5 and sends it. Zero and large values are not
        /// range-checked here; uint only rules out negatives.
        /// </summary>
        public void IMachine_setIOCacheSize(string _this, uint IOCacheSize) {
            IMachine_setIOCacheSizeRequest inValue = new IMachine_setIOCacheSizeRequest();
            inValue._this = _this;
            inValue.IOCacheSize = IOCacheSize;
            ((vboxPortType)(this)).IMachine_setIOCacheSize(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getPCIDeviceAssignmentsResponse vboxPortType.IMachine_getPCIDeviceAssignments(IMachine_getPCIDeviceAssignmentsRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getPCIDeviceAssignments(request);
        }
        
        /// <summary>
        /// Returns an object array of IPCIDeviceAttachment rather than string identifiers, passed
        /// through as deserialized.
        /// </summary>
        public IPCIDeviceAttachment[] IMachine_getPCIDeviceAssignments(string _this) {
            IMachine_getPCIDeviceAssignmentsRequest inValue = new IMachine_getPCIDeviceAssignmentsRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getPCIDeviceAssignments(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getBandwidthControlResponse vboxPortType.IMachine_getBandwidthControl(IMachine_getBandwidthControlRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getBandwidthControl(request);
        }
        
        /// <summary>
        /// Returns a single string from returnval; no object is built from it on the client.
        /// </summary>
        public string IMachine_getBandwidthControl(string _this) {
            IMachine_getBandwidthControlRequest inValue = new IMachine_getBandwidthControlRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getBandwidthControl(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getTracingEnabledResponse vboxPortType.IMachine_getTracingEnabled(IMachine_getTracingEnabledRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getTracingEnabled(request);
        }
        
        /// <summary>
        /// Tracing flag read fresh per call, separate from the config and access getters that
        /// follow.
        /// </summary>
        public bool IMachine_getTracingEnabled(string _this) {
            IMachine_getTracingEnabledRequest inValue = new IMachine_getTracingEnabledRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getTracingEnabled(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setTracingEnabledResponse vboxPortType.IMachine_setTracingEnabled(IMachine_setTracingEnabledRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setTracingEnabled(request);
        }
        
        /// <summary>
        /// Sends only the enabled flag; the config string and access flag keep whatever values they
        /// already have.
        /// </summary>
        public void IMachine_setTracingEnabled(string _this, bool tracingEnabled) {
            IMachine_setTracingEnabledRequest inValue = new IMachine_setTracingEnabledRequest();
            inValue._this = _this;
            inValue.tracingEnabled = tracingEnabled;
            ((vboxPortType)(this)).IMachine_setTracingEnabled(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getTracingConfigResponse vboxPortType.IMachine_getTracingConfig(IMachine_getTracingConfigRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getTracingConfig(request);
        }
        
        /// <summary>
        /// Returns the config string verbatim, with no parsing on the client.
        /// </summary>
        public string IMachine_getTracingConfig(string _this) {
            IMachine_getTracingConfigRequest inValue = new IMachine_getTracingConfigRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getTracingConfig(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setTracingConfigResponse vboxPortType.IMachine_setTracingConfig(IMachine_setTracingConfigRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setTracingConfig(request);
        }
        
        /// <summary>
        /// The config string is sent verbatim. Its format is not checked here, so malformed text is
        /// only rejected, if at all, by the remote side.
        /// </summary>
        public void IMachine_setTracingConfig(string _this, string tracingConfig) {
            IMachine_setTracingConfigRequest inValue = new IMachine_setTracingConfigRequest();
            inValue._this = _this;
            inValue.tracingConfig = tracingConfig;
            ((vboxPortType)(this)).IMachine_setTracingConfig(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getAllowTracingToAccessVMResponse vboxPortType.IMachine_getAllowTracingToAccessVM(IMachine_getAllowTracingToAccessVMRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getAllowTracingToAccessVM(request);
        }
        
        /// <summary>
        /// Bool returned fresh per call from returnval.
        /// </summary>
        public bool IMachine_getAllowTracingToAccessVM(string _this) {
            IMachine_getAllowTracingToAccessVMRequest inValue = new IMachine_getAllowTracingToAccessVMRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getAllowTracingToAccessVM(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setAllowTracingToAccessVMResponse vboxPortType.IMachine_setAllowTracingToAccessVM(IMachine_setAllowTracingToAccessVMRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setAllowTracingToAccessVM(request);
        }
        
        /// <summary>
        /// Copies the flag into the request and sends it; nothing is read back to confirm the new
        /// value.
        /// </summary>
        public void IMachine_setAllowTracingToAccessVM(string _this, bool allowTracingToAccessVM) {
            IMachine_setAllowTracingToAccessVMRequest inValue = new IMachine_setAllowTracingToAccessVMRequest();
            inValue._this = _this;
            inValue.allowTracingToAccessVM = allowTracingToAccessVM;
            ((vboxPortType)(this)).IMachine_setAllowTracingToAccessVM(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getAutostartEnabledResponse vboxPortType.IMachine_getAutostartEnabled(IMachine_getAutostartEnabledRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getAutostartEnabled(request);
        }
        
        /// <summary>
        /// Autostart flag read per call; the delay is a separate getter below.
        /// </summary>
        public bool IMachine_getAutostartEnabled(string _this) {
            IMachine_getAutostartEnabledRequest inValue = new IMachine_getAutostartEnabledRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getAutostartEnabled(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setAutostartEnabledResponse vboxPortType.IMachine_setAutostartEnabled(IMachine_setAutostartEnabledRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_setAutostartEnabled(request);
        }
        
        /// <summary>
        /// Sets only the enabled flag; the delay is a separate request.
        /// </summary>
        public void IMachine_setAutostartEnabled(string _this, bool autostartEnabled) {
            IMachine_setAutostartEnabledRequest inValue = new IMachine_setAutostartEnabledRequest();
            inValue._this = _this;
            inValue.autostartEnabled = autostartEnabled;
            ((vboxPortType)(this)).IMachine_setAutostartEnabled(inValue);
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getAutostartDelayResponse vboxPortType.IMachine_getAutostartDelay(IMachine_getAutostartDelayRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getAutostartDelay(request);
        }
        
        /// <summary>
        /// Returns the delay as a uint, as received, with no conversion to a TimeSpan or other unit
        /// on the client.
        /// </summary>
        public uint IMachine_getAutostartDelay(string _this) {
            IMachine_getAutostartDelayRequest inValue = new IMachine_getAutostartDelayRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getAutostartDelay(inValue).returnval;
        }
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setAutostartDelayResponse vboxPortType.IMachine_setAutostartDelay(IMachine_setAutostartDelayRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            // Sends the delay request through the channel unchanged. Callers build the request
            // themselves and pass it through a vboxPortType reference, and any error is thrown
            // from here uncaught.
            return base.Channel.IMachine_setAutostartDelay(request);
        }
    }
}
