/*
 * Forwards guest-session, guest-process and directory operations to a remote service through the
 * WCF channel held by the ClientBase base class. Most operations appear as a pair: a public method
 * takes plain arguments, copies them into a new request object, and calls the matching explicit
 * vboxPortType member by casting this to the interface. That explicit member hands the request to
 * base.Channel and returns the response unchanged. The public method then returns the response's
 * returnval field, or nothing when its public form is void. None of these members reads or writes
 * fields of its own, and each call waits for the channel's reply or exception before returning.
 */
namespace VBox61WebApi
{
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        /// <remarks/>
        public string IGuestSession_directoryOpen(string _this, string path, string filter, DirectoryOpenFlag[] flags) {
            // A new request object is built on every call, so two callers running at the same time
            // never share or overwrite one request instance.
            IGuestSession_directoryOpenRequest inValue = new IGuestSession_directoryOpenRequest();
            // Each argument goes into the request field of the same name; nothing is checked or
            // defaulted here, so a null path or filter is sent exactly as given.
            inValue._this = _this;
            inValue.path = path;
            inValue.filter = filter;
            // The flags array is stored by reference rather than copied, so changing the caller's
            // array before the channel serializes the request would change what is sent.
            inValue.flags = flags;
            // The cast to vboxPortType is needed because the Request-taking overload is an
            // explicit interface implementation and cannot be called through the class type;
            // without the cast this line would not compile.
            IGuestSession_directoryOpenResponse retVal = ((vboxPortType)(this)).IGuestSession_directoryOpen(inValue);
            // Only returnval is read from the response. If the channel call throws, this line is
            // never reached and the exception reaches the caller unchanged, because nothing in
            // this method catches it.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_directoryRemoveResponse vboxPortType.IGuestSession_directoryRemove(IGuestSession_directoryRemoveRequest request) {
            // The Advanced EditorBrowsable attribute only hides this member from editor
            // completion. At run time it passes the request to base.Channel, the vboxPortType
            // channel that ClientBase supplies, and returns the response as is.
            return base.Channel.IGuestSession_directoryRemove(request);
        }
        
        /// <remarks/>
        public void IGuestSession_directoryRemove(string _this, string path) {
            // Follows the same request-building steps as directoryOpen, but the public form is
            // void, so the caller gets no value back.
            IGuestSession_directoryRemoveRequest inValue = new IGuestSession_directoryRemoveRequest();
            inValue._this = _this;
            // The response returned by the call below is discarded. The call still waits for a
            // reply, so the method returns only after the channel answers or throws.
            inValue.path = path;
            ((vboxPortType)(this)).IGuestSession_directoryRemove(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_directoryRemoveRecursiveResponse vboxPortType.IGuestSession_directoryRemoveRecursive(IGuestSession_directoryRemoveRecursiveRequest request) {
            // Forwards the request and response unchanged. The public overload below is the only
            // caller shown in this document.
            return base.Channel.IGuestSession_directoryRemoveRecursive(request);
        }
        
        /// <remarks/>
        public string IGuestSession_directoryRemoveRecursive(string _this, string path, DirectoryRemoveRecFlag[] flags) {
            // Unlike directoryRemove, this operation returns a string from returnval, so callers
            // of the two removal methods get different results even for the same path.
            IGuestSession_directoryRemoveRecursiveRequest inValue = new IGuestSession_directoryRemoveRecursiveRequest();
            inValue._this = _this;
            inValue.path = path;
            // A null or empty DirectoryRemoveRecFlag array is passed through as given; choosing
            // the removal behaviour is left entirely to the remote side.
            inValue.flags = flags;
            IGuestSession_directoryRemoveRecursiveResponse retVal = ((vboxPortType)(this)).IGuestSession_directoryRemoveRecursive(inValue);
            // The returned string comes straight from the response with no parsing or validation
            // in this client.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_environmentScheduleSetResponse vboxPortType.IGuestSession_environmentScheduleSet(IGuestSession_environmentScheduleSetRequest request) {
            // Explicit member for environmentScheduleSet; it returns the response object even
            // though the public wrapper ignores it.
            return base.Channel.IGuestSession_environmentScheduleSet(request);
        }
        
        /// <remarks/>
        public void IGuestSession_environmentScheduleSet(string _this, string name, string value) {
            // The name and value pair is sent as two separate request fields. Nothing here joins
            // them into a single string or checks name for an equals sign.
            IGuestSession_environmentScheduleSetRequest inValue = new IGuestSession_environmentScheduleSetRequest();
            inValue._this = _this;
            inValue.name = name;
            // An empty value string is still sent as a value, not as a removal; removal goes
            // through environmentScheduleUnset.
            inValue.value = value;
            ((vboxPortType)(this)).IGuestSession_environmentScheduleSet(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_environmentScheduleUnsetResponse vboxPortType.IGuestSession_environmentScheduleUnset(IGuestSession_environmentScheduleUnsetRequest request) {
            // Forwards unset requests; as with the other explicit members, no local state changes
            // before or after the call.
            return base.Channel.IGuestSession_environmentScheduleUnset(request);
        }
        
        /// <remarks/>
        public void IGuestSession_environmentScheduleUnset(string _this, string name) {
            // Only _this and name are sent. Calling this for a name that was never scheduled is
            // still forwarded, and whatever the service does with it shows up only as a returned
            // response or a thrown exception.
            IGuestSession_environmentScheduleUnsetRequest inValue = new IGuestSession_environmentScheduleUnsetRequest();
            inValue._this = _this;
            inValue.name = name;
            ((vboxPortType)(this)).IGuestSession_environmentScheduleUnset(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_environmentGetBaseVariableResponse vboxPortType.IGuestSession_environmentGetBaseVariable(IGuestSession_environmentGetBaseVariableRequest request) {
            // Returns the raw response; the public wrapper below extracts returnval.
            return base.Channel.IGuestSession_environmentGetBaseVariable(request);
        }
        
        /// <remarks/>
        public string IGuestSession_environmentGetBaseVariable(string _this, string name) {
            // Reads a variable by name. The public methods in this file do not work together, so a
            // value set through environmentScheduleSet is not cached here for this call to read.
            IGuestSession_environmentGetBaseVariableRequest inValue = new IGuestSession_environmentGetBaseVariableRequest();
            inValue._this = _this;
            inValue.name = name;
            // For example, calling this with name PATH builds a request with _this and name set,
            // sends it, and returns whatever string the response carries in returnval.
            IGuestSession_environmentGetBaseVariableResponse retVal = ((vboxPortType)(this)).IGuestSession_environmentGetBaseVariable(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_environmentDoesBaseVariableExistResponse vboxPortType.IGuestSession_environmentDoesBaseVariableExist(IGuestSession_environmentDoesBaseVariableExistRequest request) {
            // Forwards the existence check unchanged.
            return base.Channel.IGuestSession_environmentDoesBaseVariableExist(request);
        }
        
        /// <remarks/>
        public bool IGuestSession_environmentDoesBaseVariableExist(string _this, string name) {
            // Pairs naturally with environmentGetBaseVariable: checking existence first lets a
            // caller tell a missing variable apart from one whose value is empty, since the getter
            // returns a string either way.
            IGuestSession_environmentDoesBaseVariableExistRequest inValue = new IGuestSession_environmentDoesBaseVariableExistRequest();
            inValue._this = _this;
            inValue.name = name;
            IGuestSession_environmentDoesBaseVariableExistResponse retVal = ((vboxPortType)(this)).IGuestSession_environmentDoesBaseVariableExist(inValue);
            // The bool comes from the response; this wrapper does not turn a missing variable into
            // an exception.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fileCopyResponse vboxPortType.IGuestSession_fileCopy(IGuestSession_fileCopyRequest request) {
            // Forwards the copy request; the response type matches the request type one to one, as
            // for every explicit member in this file.
            return base.Channel.IGuestSession_fileCopy(request);
        }
        
        /// <remarks/>
        public string IGuestSession_fileCopy(string _this, string source, string destination, FileCopyFlag[] flags) {
            // fileCopy, fileCopyFromGuest and fileCopyToGuest take the same four parameters in the
            // same order and build their requests the same way, differing only in which request
            // type and channel operation they use.
            IGuestSession_fileCopyRequest inValue = new IGuestSession_fileCopyRequest();
            inValue._this = _this;
            inValue.source = source;
            inValue.destination = destination;
            // Flags are FileCopyFlag values here and in fsObjCopyArray, so the same flag array can
            // be handed to either method.
            inValue.flags = flags;
            IGuestSession_fileCopyResponse retVal = ((vboxPortType)(this)).IGuestSession_fileCopy(inValue);
            // The returned string is passed back without interpretation; a copy that has started
            // and one that has finished look the same at this layer.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fileCopyFromGuestResponse vboxPortType.IGuestSession_fileCopyFromGuest(IGuestSession_fileCopyFromGuestRequest request) {
            // Explicit member for copying from the guest; forwards the request to the channel.
            return base.Channel.IGuestSession_fileCopyFromGuest(request);
        }
        
        /// <remarks/>
        public string IGuestSession_fileCopyFromGuest(string _this, string source, string destination, FileCopyFlag[] flags) {
            // source and destination are copied without any path normalisation, so separators and
            // relative paths reach the service exactly as the caller wrote them.
            IGuestSession_fileCopyFromGuestRequest inValue = new IGuestSession_fileCopyFromGuestRequest();
            inValue._this = _this;
            inValue.source = source;
            inValue.destination = destination;
            inValue.flags = flags;
            IGuestSession_fileCopyFromGuestResponse retVal = ((vboxPortType)(this)).IGuestSession_fileCopyFromGuest(inValue);
            // Returns returnval from the response, in the same shape as fileCopy.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fileCopyToGuestResponse vboxPortType.IGuestSession_fileCopyToGuest(IGuestSession_fileCopyToGuestRequest request) {
            // Explicit member for copying to the guest; forwards the request to the channel.
            return base.Channel.IGuestSession_fileCopyToGuest(request);
        }
        
        /// <remarks/>
        public string IGuestSession_fileCopyToGuest(string _this, string source, string destination, FileCopyFlag[] flags) {
            // Mirrors fileCopyFromGuest field for field; swapping the method while keeping the
            // same arguments only changes the operation named on the channel.
            IGuestSession_fileCopyToGuestRequest inValue = new IGuestSession_fileCopyToGuestRequest();
            inValue._this = _this;
            inValue.source = source;
            inValue.destination = destination;
            inValue.flags = flags;
            IGuestSession_fileCopyToGuestResponse retVal = ((vboxPortType)(this)).IGuestSession_fileCopyToGuest(inValue);
            // Returns the response's returnval string.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fileCreateTempResponse vboxPortType.IGuestSession_fileCreateTemp(IGuestSession_fileCreateTempRequest request) {
            // Forwards the temp-file request unchanged.
            return base.Channel.IGuestSession_fileCreateTemp(request);
        }
        
        /// <remarks/>
        public string IGuestSession_fileCreateTemp(string _this, string templateName, uint mode, string path, bool secure) {
            // templateName, mode, path and secure are all sent as given. mode is a uint, so any
            // value from 0 to 4294967295 is accepted locally.
            IGuestSession_fileCreateTempRequest inValue = new IGuestSession_fileCreateTempRequest();
            inValue._this = _this;
            inValue.templateName = templateName;
            inValue.mode = mode;
            inValue.path = path;
            // secure is a plain bool field. This wrapper adds no behaviour of its own for either
            // value.
            inValue.secure = secure;
            IGuestSession_fileCreateTempResponse retVal = ((vboxPortType)(this)).IGuestSession_fileCreateTemp(inValue);
            // The returned string is handed back as is.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fileExistsResponse vboxPortType.IGuestSession_fileExists(IGuestSession_fileExistsRequest request) {
            // Forwards the existence check unchanged.
            return base.Channel.IGuestSession_fileExists(request);
        }
        
        /// <remarks/>
        public bool IGuestSession_fileExists(string _this, string path, bool followSymlinks) {
            // For example, fileExists with path set to a file name and followSymlinks true builds
            // a request with those three fields, sends it, and returns the response's bool.
            IGuestSession_fileExistsRequest inValue = new IGuestSession_fileExistsRequest();
            inValue._this = _this;
            inValue.path = path;
            // followSymlinks is sent with the request so the service can decide whether a link is
            // judged by itself or by its target; this client does not resolve links.
            inValue.followSymlinks = followSymlinks;
            IGuestSession_fileExistsResponse retVal = ((vboxPortType)(this)).IGuestSession_fileExists(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fileOpenResponse vboxPortType.IGuestSession_fileOpen(IGuestSession_fileOpenRequest request) {
            // Explicit member for fileOpen; forwards the request to the channel.
            return base.Channel.IGuestSession_fileOpen(request);
        }
        
        /// <remarks/>
        public string IGuestSession_fileOpen(string _this, string path, FileAccessMode accessMode, FileOpenAction openAction, uint creationMode) {
            // accessMode and openAction are enum values passed through unchanged; creationMode is
            // a raw uint with no local range check.
            IGuestSession_fileOpenRequest inValue = new IGuestSession_fileOpenRequest();
            inValue._this = _this;
            inValue.path = path;
            inValue.accessMode = accessMode;
            inValue.openAction = openAction;
            inValue.creationMode = creationMode;
            IGuestSession_fileOpenResponse retVal = ((vboxPortType)(this)).IGuestSession_fileOpen(inValue);
            // Returns the string from the response; this wrapper performs no follow-up call on it.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fileOpenExResponse vboxPortType.IGuestSession_fileOpenEx(IGuestSession_fileOpenExRequest request) {
            // Explicit member for fileOpenEx; forwards the request to the channel.
            return base.Channel.IGuestSession_fileOpenEx(request);
        }
        
        /// <remarks/>
        public string IGuestSession_fileOpenEx(string _this, string path, FileAccessMode accessMode, FileOpenAction openAction, FileSharingMode sharingMode, uint creationMode, FileOpenExFlag[] flags) {
            // Extends fileOpen with sharingMode and a FileOpenExFlag array; the shared parameters
            // are copied in the same way as in fileOpen.
            IGuestSession_fileOpenExRequest inValue = new IGuestSession_fileOpenExRequest();
            inValue._this = _this;
            inValue.path = path;
            inValue.accessMode = accessMode;
            inValue.openAction = openAction;
            inValue.sharingMode = sharingMode;
            inValue.creationMode = creationMode;
            // A null flags array is not replaced with an empty one, so the request carries
            // whatever the caller passed.
            inValue.flags = flags;
            IGuestSession_fileOpenExResponse retVal = ((vboxPortType)(this)).IGuestSession_fileOpenEx(inValue);
            // Returns the response's string.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fileQuerySizeResponse vboxPortType.IGuestSession_fileQuerySize(IGuestSession_fileQuerySizeRequest request) {
            // Forwards the size query unchanged.
            return base.Channel.IGuestSession_fileQuerySize(request);
        }
        
        /// <remarks/>
        public long IGuestSession_fileQuerySize(string _this, string path, bool followSymlinks) {
            // Returns a long, so sizes above the 32-bit range reach the caller without truncation
            // in this wrapper.
            IGuestSession_fileQuerySizeRequest inValue = new IGuestSession_fileQuerySizeRequest();
            inValue._this = _this;
            inValue.path = path;
            inValue.followSymlinks = followSymlinks;
            IGuestSession_fileQuerySizeResponse retVal = ((vboxPortType)(this)).IGuestSession_fileQuerySize(inValue);
            // The size is taken directly from returnval with no unit conversion.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fsObjExistsResponse vboxPortType.IGuestSession_fsObjExists(IGuestSession_fsObjExistsRequest request) {
            // Explicit member for the general existence check; forwards the request.
            return base.Channel.IGuestSession_fsObjExists(request);
        }
        
        /// <remarks/>
        public bool IGuestSession_fsObjExists(string _this, string path, bool followSymlinks) {
            // Builds the same three fields as fileExists and fileQuerySize; only the request type
            // and the channel operation differ.
            IGuestSession_fsObjExistsRequest inValue = new IGuestSession_fsObjExistsRequest();
            inValue._this = _this;
            inValue.path = path;
            inValue.followSymlinks = followSymlinks;
            IGuestSession_fsObjExistsResponse retVal = ((vboxPortType)(this)).IGuestSession_fsObjExists(inValue);
            // Returns the bool from the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fsObjQueryInfoResponse vboxPortType.IGuestSession_fsObjQueryInfo(IGuestSession_fsObjQueryInfoRequest request) {
            // Forwards the info query unchanged.
            return base.Channel.IGuestSession_fsObjQueryInfo(request);
        }
        
        /// <remarks/>
        public string IGuestSession_fsObjQueryInfo(string _this, string path, bool followSymlinks) {
            // Although the operation asks for information about a path, the result here is a
            // single string, returned as the response holds it.
            IGuestSession_fsObjQueryInfoRequest inValue = new IGuestSession_fsObjQueryInfoRequest();
            inValue._this = _this;
            inValue.path = path;
            inValue.followSymlinks = followSymlinks;
            IGuestSession_fsObjQueryInfoResponse retVal = ((vboxPortType)(this)).IGuestSession_fsObjQueryInfo(inValue);
            // Returns returnval without parsing it.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fsObjRemoveResponse vboxPortType.IGuestSession_fsObjRemove(IGuestSession_fsObjRemoveRequest request) {
            // Forwards single-object removal; the response is returned to the wrapper, which then
            // drops it.
            return base.Channel.IGuestSession_fsObjRemove(request);
        }
        
        /// <remarks/>
        public void IGuestSession_fsObjRemove(string _this, string path) {
            // Sends only _this and path. Because the public form is void, a caller learns of
            // failure only through an exception raised by the channel call.
            IGuestSession_fsObjRemoveRequest inValue = new IGuestSession_fsObjRemoveRequest();
            inValue._this = _this;
            inValue.path = path;
            ((vboxPortType)(this)).IGuestSession_fsObjRemove(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fsObjRemoveArrayResponse vboxPortType.IGuestSession_fsObjRemoveArray(IGuestSession_fsObjRemoveArrayRequest request) {
            // Forwards the array removal request unchanged.
            return base.Channel.IGuestSession_fsObjRemoveArray(request);
        }
        
        /// <remarks/>
        public string IGuestSession_fsObjRemoveArray(string _this, string[] path) {
            // Unlike fsObjRemove this takes a string array named path and returns a string. An
            // empty array is still sent, since no count check is made here.
            IGuestSession_fsObjRemoveArrayRequest inValue = new IGuestSession_fsObjRemoveArrayRequest();
            inValue._this = _this;
            inValue.path = path;
            IGuestSession_fsObjRemoveArrayResponse retVal = ((vboxPortType)(this)).IGuestSession_fsObjRemoveArray(inValue);
            // Returns the response's string.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fsObjRenameResponse vboxPortType.IGuestSession_fsObjRename(IGuestSession_fsObjRenameRequest request) {
            // Explicit member for rename; forwards the request.
            return base.Channel.IGuestSession_fsObjRename(request);
        }
        
        /// <remarks/>
        public void IGuestSession_fsObjRename(string _this, string oldPath, string newPath, FsObjRenameFlag[] flags) {
            // oldPath and newPath are sent in that order; swapping the arguments would ask the
            // service for the opposite rename, since nothing here checks which one exists.
            IGuestSession_fsObjRenameRequest inValue = new IGuestSession_fsObjRenameRequest();
            inValue._this = _this;
            inValue.oldPath = oldPath;
            inValue.newPath = newPath;
            // FsObjRenameFlag values go through unchanged.
            inValue.flags = flags;
            ((vboxPortType)(this)).IGuestSession_fsObjRename(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fsObjMoveResponse vboxPortType.IGuestSession_fsObjMove(IGuestSession_fsObjMoveRequest request) {
            // Explicit member for moving a single object; forwards the request.
            return base.Channel.IGuestSession_fsObjMove(request);
        }
        
        /// <remarks/>
        public string IGuestSession_fsObjMove(string _this, string source, string destination, FsObjMoveFlag[] flags) {
            // Unlike fsObjRename, which is void, fsObjMove returns a string and takes
            // FsObjMoveFlag values.
            IGuestSession_fsObjMoveRequest inValue = new IGuestSession_fsObjMoveRequest();
            inValue._this = _this;
            inValue.source = source;
            inValue.destination = destination;
            inValue.flags = flags;
            IGuestSession_fsObjMoveResponse retVal = ((vboxPortType)(this)).IGuestSession_fsObjMove(inValue);
            // Returns the response's string.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fsObjMoveArrayResponse vboxPortType.IGuestSession_fsObjMoveArray(IGuestSession_fsObjMoveArrayRequest request) {
            // Explicit member for moving several objects; forwards the request.
            return base.Channel.IGuestSession_fsObjMoveArray(request);
        }
        
        /// <remarks/>
        public string IGuestSession_fsObjMoveArray(string _this, string[] source, string destination, FsObjMoveFlag[] flags) {
            // source is an array while destination stays a single string, so every listed source
            // is sent with the same destination.
            IGuestSession_fsObjMoveArrayRequest inValue = new IGuestSession_fsObjMoveArrayRequest();
            inValue._this = _this;
            inValue.source = source;
            inValue.destination = destination;
            inValue.flags = flags;
            IGuestSession_fsObjMoveArrayResponse retVal = ((vboxPortType)(this)).IGuestSession_fsObjMoveArray(inValue);
            // Returns one string for the whole array of sources, not one result per item.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fsObjCopyArrayResponse vboxPortType.IGuestSession_fsObjCopyArray(IGuestSession_fsObjCopyArrayRequest request) {
            // Explicit member for array copy; forwards the request.
            return base.Channel.IGuestSession_fsObjCopyArray(request);
        }
        
        /// <remarks/>
        public string IGuestSession_fsObjCopyArray(string _this, string[] source, string destination, FileCopyFlag[] flags) {
            // Takes FileCopyFlag, the same flag type as the single-file copy methods, not the
            // FsObjMoveFlag type used by the move methods.
            IGuestSession_fsObjCopyArrayRequest inValue = new IGuestSession_fsObjCopyArrayRequest();
            inValue._this = _this;
            inValue.source = source;
            inValue.destination = destination;
            inValue.flags = flags;
            IGuestSession_fsObjCopyArrayResponse retVal = ((vboxPortType)(this)).IGuestSession_fsObjCopyArray(inValue);
            // Returns one string for the whole call.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_fsObjSetACLResponse vboxPortType.IGuestSession_fsObjSetACL(IGuestSession_fsObjSetACLRequest request) {
            // Explicit member for setting an ACL; forwards the request.
            return base.Channel.IGuestSession_fsObjSetACL(request);
        }
        
        /// <remarks/>
        public void IGuestSession_fsObjSetACL(string _this, string path, bool followSymlinks, string acl, uint mode) {
            // acl is sent as a plain string and mode as a uint. Neither is parsed or range-checked
            // before the request is sent.
            IGuestSession_fsObjSetACLRequest inValue = new IGuestSession_fsObjSetACLRequest();
            inValue._this = _this;
            inValue.path = path;
            inValue.followSymlinks = followSymlinks;
            inValue.acl = acl;
            // mode is the last field set. Field order has no effect, because the request object is
            // sent only after every field is filled.
            inValue.mode = mode;
            ((vboxPortType)(this)).IGuestSession_fsObjSetACL(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_processCreateResponse vboxPortType.IGuestSession_processCreate(IGuestSession_processCreateRequest request) {
            // Explicit member for process creation; forwards the request.
            return base.Channel.IGuestSession_processCreate(request);
        }
        
        /// <remarks/>
        public string IGuestSession_processCreate(string _this, string executable, string[] arguments, string[] environmentChanges, ProcessCreateFlag[] flags, uint timeoutMS) {
            // executable, arguments and environmentChanges are sent as separate fields; the
            // argument array is not joined into one command line here.
            IGuestSession_processCreateRequest inValue = new IGuestSession_processCreateRequest();
            inValue._this = _this;
            inValue.executable = executable;
            inValue.arguments = arguments;
            // environmentChanges is a string array sent as given; it has no link to any values
            // scheduled through environmentScheduleSet in this client.
            inValue.environmentChanges = environmentChanges;
            inValue.flags = flags;
            // timeoutMS is a uint, so negative timeouts cannot be expressed. Its meaning is left
            // to the service.
            inValue.timeoutMS = timeoutMS;
            IGuestSession_processCreateResponse retVal = ((vboxPortType)(this)).IGuestSession_processCreate(inValue);
            // Returns the string from the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_processCreateExResponse vboxPortType.IGuestSession_processCreateEx(IGuestSession_processCreateExRequest request) {
            // Explicit member for extended process creation; forwards the request.
            return base.Channel.IGuestSession_processCreateEx(request);
        }
        
        /// <remarks/>
        public string IGuestSession_processCreateEx(string _this, string executable, string[] arguments, string[] environmentChanges, ProcessCreateFlag[] flags, uint timeoutMS, ProcessPriority priority, int[] affinity) {
            // Adds priority and an int affinity array to the processCreate fields; the first six
            // parameters are copied the same way as in processCreate.
            IGuestSession_processCreateExRequest inValue = new IGuestSession_processCreateExRequest();
            inValue._this = _this;
            inValue.executable = executable;
            inValue.arguments = arguments;
            inValue.environmentChanges = environmentChanges;
            inValue.flags = flags;
            inValue.timeoutMS = timeoutMS;
            inValue.priority = priority;
            // affinity is stored by reference like the other arrays; a null array is sent as null.
            inValue.affinity = affinity;
            IGuestSession_processCreateExResponse retVal = ((vboxPortType)(this)).IGuestSession_processCreateEx(inValue);
            // Returns the response's string.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_processGetResponse vboxPortType.IGuestSession_processGet(IGuestSession_processGetRequest request) {
            // Explicit member for looking up a process; forwards the request.
            return base.Channel.IGuestSession_processGet(request);
        }
        
        /// <remarks/>
        public string IGuestSession_processGet(string _this, uint pid) {
            // pid is a uint, so values up to 4294967295 pass through. No lookup or caching happens
            // locally.
            IGuestSession_processGetRequest inValue = new IGuestSession_processGetRequest();
            inValue._this = _this;
            inValue.pid = pid;
            IGuestSession_processGetResponse retVal = ((vboxPortType)(this)).IGuestSession_processGet(inValue);
            // Returns the string from the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_symlinkCreateResponse vboxPortType.IGuestSession_symlinkCreate(IGuestSession_symlinkCreateRequest request) {
            // Explicit member for creating a symlink; forwards the request.
            return base.Channel.IGuestSession_symlinkCreate(request);
        }
        
        /// <remarks/>
        public void IGuestSession_symlinkCreate(string _this, string symlink, string target, SymlinkType type) {
            // The field named symlink carries the link path and target carries what it points to;
            // swapping the two arguments would reverse the link, since nothing here checks them.
            IGuestSession_symlinkCreateRequest inValue = new IGuestSession_symlinkCreateRequest();
            inValue._this = _this;
            inValue.symlink = symlink;
            inValue.target = target;
            // type is a SymlinkType enum value, passed through unchanged.
            inValue.type = type;
            ((vboxPortType)(this)).IGuestSession_symlinkCreate(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_symlinkExistsResponse vboxPortType.IGuestSession_symlinkExists(IGuestSession_symlinkExistsRequest request) {
            // Explicit member for the symlink existence check; forwards the request.
            return base.Channel.IGuestSession_symlinkExists(request);
        }
        
        /// <remarks/>
        public bool IGuestSession_symlinkExists(string _this, string symlink) {
            // Sends only the link path, with no followSymlinks option, unlike fileExists and
            // fsObjExists.
            IGuestSession_symlinkExistsRequest inValue = new IGuestSession_symlinkExistsRequest();
            inValue._this = _this;
            inValue.symlink = symlink;
            IGuestSession_symlinkExistsResponse retVal = ((vboxPortType)(this)).IGuestSession_symlinkExists(inValue);
            // Returns the bool from the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_symlinkReadResponse vboxPortType.IGuestSession_symlinkRead(IGuestSession_symlinkReadRequest request) {
            // Explicit member for reading a symlink; forwards the request.
            return base.Channel.IGuestSession_symlinkRead(request);
        }
        
        /// <remarks/>
        public string IGuestSession_symlinkRead(string _this, string symlink, SymlinkReadFlag[] flags) {
            // SymlinkReadFlag values go through unchanged.
            IGuestSession_symlinkReadRequest inValue = new IGuestSession_symlinkReadRequest();
            inValue._this = _this;
            inValue.symlink = symlink;
            inValue.flags = flags;
            IGuestSession_symlinkReadResponse retVal = ((vboxPortType)(this)).IGuestSession_symlinkRead(inValue);
            // Returns the string from the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_waitForResponse vboxPortType.IGuestSession_waitFor(IGuestSession_waitForRequest request) {
            // Explicit member for the session wait; forwards the request.
            return base.Channel.IGuestSession_waitFor(request);
        }
        
        /// <remarks/>
        public GuestSessionWaitResult IGuestSession_waitFor(string _this, uint waitFor, uint timeoutMS) {
            // waitFor is a single uint here, while waitForArray takes an array of
            // GuestSessionWaitForFlag; both wrappers return the same GuestSessionWaitResult type.
            IGuestSession_waitForRequest inValue = new IGuestSession_waitForRequest();
            inValue._this = _this;
            inValue.waitFor = waitFor;
            // The call blocks the calling thread until the channel replies, so the time a caller
            // spends here depends on both timeoutMS and the channel's own timeouts.
            inValue.timeoutMS = timeoutMS;
            IGuestSession_waitForResponse retVal = ((vboxPortType)(this)).IGuestSession_waitFor(inValue);
            // Returns the enum value carried in the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestSession_waitForArrayResponse vboxPortType.IGuestSession_waitForArray(IGuestSession_waitForArrayRequest request) {
            // Explicit member for the array form of the session wait; forwards the request.
            return base.Channel.IGuestSession_waitForArray(request);
        }
        
        /// <remarks/>
        public GuestSessionWaitResult IGuestSession_waitForArray(string _this, GuestSessionWaitForFlag[] waitFor, uint timeoutMS) {
            // Builds its request just as waitFor does, with the flag array in place of the uint.
            IGuestSession_waitForArrayRequest inValue = new IGuestSession_waitForArrayRequest();
            inValue._this = _this;
            inValue.waitFor = waitFor;
            inValue.timeoutMS = timeoutMS;
            IGuestSession_waitForArrayResponse retVal = ((vboxPortType)(this)).IGuestSession_waitForArray(inValue);
            // Returns the GuestSessionWaitResult from the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_getArgumentsResponse vboxPortType.IProcess_getArguments(IProcess_getArgumentsRequest request) {
            // Explicit member for reading process arguments; forwards the request.
            return base.Channel.IProcess_getArguments(request);
        }
        
        /// <remarks/>
        public string[] IProcess_getArguments(string _this) {
            // The IProcess_ getters that follow each take only _this and return one field from the
            // response.
            IProcess_getArgumentsRequest inValue = new IProcess_getArgumentsRequest();
            inValue._this = _this;
            IProcess_getArgumentsResponse retVal = ((vboxPortType)(this)).IProcess_getArguments(inValue);
            // Returns the string array from the response; a null or empty array is passed back
            // without change.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_getEnvironmentResponse vboxPortType.IProcess_getEnvironment(IProcess_getEnvironmentRequest request) {
            // Explicit member for reading the process environment; forwards the request.
            return base.Channel.IProcess_getEnvironment(request);
        }
        
        /// <remarks/>
        public string[] IProcess_getEnvironment(string _this) {
            // Sends only _this.
            IProcess_getEnvironmentRequest inValue = new IProcess_getEnvironmentRequest();
            inValue._this = _this;
            IProcess_getEnvironmentResponse retVal = ((vboxPortType)(this)).IProcess_getEnvironment(inValue);
            // Returns the environment entries as the response's string array.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_getEventSourceResponse vboxPortType.IProcess_getEventSource(IProcess_getEventSourceRequest request) {
            // Explicit member for the event source getter; forwards the request.
            return base.Channel.IProcess_getEventSource(request);
        }
        
        /// <remarks/>
        public string IProcess_getEventSource(string _this) {
            // Sends only _this.
            IProcess_getEventSourceRequest inValue = new IProcess_getEventSourceRequest();
            inValue._this = _this;
            IProcess_getEventSourceResponse retVal = ((vboxPortType)(this)).IProcess_getEventSource(inValue);
            // Returns the string from the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_getExecutablePathResponse vboxPortType.IProcess_getExecutablePath(IProcess_getExecutablePathRequest request) {
            // Explicit member for the executable path getter; forwards the request.
            return base.Channel.IProcess_getExecutablePath(request);
        }
        
        /// <remarks/>
        public string IProcess_getExecutablePath(string _this) {
            // Sends only _this.
            IProcess_getExecutablePathRequest inValue = new IProcess_getExecutablePathRequest();
            inValue._this = _this;
            IProcess_getExecutablePathResponse retVal = ((vboxPortType)(this)).IProcess_getExecutablePath(inValue);
            // Returns the path string as given by the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_getExitCodeResponse vboxPortType.IProcess_getExitCode(IProcess_getExitCodeRequest request) {
            // Explicit member for the exit code getter; forwards the request.
            return base.Channel.IProcess_getExitCode(request);
        }
        
        /// <remarks/>
        public int IProcess_getExitCode(string _this) {
            // Returns an int, so negative exit codes are kept as they are.
            IProcess_getExitCodeRequest inValue = new IProcess_getExitCodeRequest();
            inValue._this = _this;
            IProcess_getExitCodeResponse retVal = ((vboxPortType)(this)).IProcess_getExitCode(inValue);
            // Returns returnval; the process state is not checked here before reading the code.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_getNameResponse vboxPortType.IProcess_getName(IProcess_getNameRequest request) {
            // Explicit member for the name getter; forwards the request.
            return base.Channel.IProcess_getName(request);
        }
        
        /// <remarks/>
        public string IProcess_getName(string _this) {
            // Sends only _this.
            IProcess_getNameRequest inValue = new IProcess_getNameRequest();
            inValue._this = _this;
            IProcess_getNameResponse retVal = ((vboxPortType)(this)).IProcess_getName(inValue);
            // Returns the string from the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_getPIDResponse vboxPortType.IProcess_getPID(IProcess_getPIDRequest request) {
            // Explicit member for the PID getter; forwards the request.
            return base.Channel.IProcess_getPID(request);
        }
        
        /// <remarks/>
        public uint IProcess_getPID(string _this) {
            // The PID comes back as a uint, the same type that IGuestSession_processGet accepts,
            // so it can be passed there without conversion.
            IProcess_getPIDRequest inValue = new IProcess_getPIDRequest();
            inValue._this = _this;
            IProcess_getPIDResponse retVal = ((vboxPortType)(this)).IProcess_getPID(inValue);
            // Returns returnval.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_getStatusResponse vboxPortType.IProcess_getStatus(IProcess_getStatusRequest request) {
            // Explicit member for the status getter; forwards the request.
            return base.Channel.IProcess_getStatus(request);
        }
        
        /// <remarks/>
        public ProcessStatus IProcess_getStatus(string _this) {
            // Sends only _this.
            IProcess_getStatusRequest inValue = new IProcess_getStatusRequest();
            inValue._this = _this;
            IProcess_getStatusResponse retVal = ((vboxPortType)(this)).IProcess_getStatus(inValue);
            // Returns the ProcessStatus enum from the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_waitForResponse vboxPortType.IProcess_waitFor(IProcess_waitForRequest request) {
            // Explicit member for the process wait; forwards the request.
            return base.Channel.IProcess_waitFor(request);
        }
        
        /// <remarks/>
        public ProcessWaitResult IProcess_waitFor(string _this, uint waitFor, uint timeoutMS) {
            // Same shape as the session waitFor, with a uint waitFor, but it returns
            // ProcessWaitResult instead of GuestSessionWaitResult.
            IProcess_waitForRequest inValue = new IProcess_waitForRequest();
            inValue._this = _this;
            inValue.waitFor = waitFor;
            inValue.timeoutMS = timeoutMS;
            IProcess_waitForResponse retVal = ((vboxPortType)(this)).IProcess_waitFor(inValue);
            // Returns the wait result from the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_waitForArrayResponse vboxPortType.IProcess_waitForArray(IProcess_waitForArrayRequest request) {
            // Explicit member for the array form of the process wait; forwards the request.
            return base.Channel.IProcess_waitForArray(request);
        }
        
        /// <remarks/>
        public ProcessWaitResult IProcess_waitForArray(string _this, ProcessWaitForFlag[] waitFor, uint timeoutMS) {
            // Takes ProcessWaitForFlag values as an array instead of a single uint.
            IProcess_waitForArrayRequest inValue = new IProcess_waitForArrayRequest();
            inValue._this = _this;
            inValue.waitFor = waitFor;
            inValue.timeoutMS = timeoutMS;
            IProcess_waitForArrayResponse retVal = ((vboxPortType)(this)).IProcess_waitForArray(inValue);
            // Returns the ProcessWaitResult from the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_readResponse vboxPortType.IProcess_read(IProcess_readRequest request) {
            // Explicit member for reading process output; forwards the request.
            return base.Channel.IProcess_read(request);
        }
        
        /// <remarks/>
        public string IProcess_read(string _this, uint handle, uint toRead, uint timeoutMS) {
            // handle selects what to read, toRead sets the requested amount and timeoutMS the
            // wait; all three are uint and go to the service unchanged.
            IProcess_readRequest inValue = new IProcess_readRequest();
            inValue._this = _this;
            inValue.handle = handle;
            inValue.toRead = toRead;
            inValue.timeoutMS = timeoutMS;
            IProcess_readResponse retVal = ((vboxPortType)(this)).IProcess_read(inValue);
            // The data comes back as a string; this wrapper neither decodes it nor compares its
            // length with toRead.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_writeResponse vboxPortType.IProcess_write(IProcess_writeRequest request) {
            // Explicit member for writing process input; forwards the request.
            return base.Channel.IProcess_write(request);
        }
        
        /// <remarks/>
        public uint IProcess_write(string _this, uint handle, uint flags, string data, uint timeoutMS) {
            // Here flags is a single uint, while writeArray takes a ProcessInputFlag array; data
            // and timeoutMS are passed the same way in both.
            IProcess_writeRequest inValue = new IProcess_writeRequest();
            inValue._this = _this;
            inValue.handle = handle;
            inValue.flags = flags;
            // data is a string, sent as given without encoding or splitting.
            inValue.data = data;
            inValue.timeoutMS = timeoutMS;
            IProcess_writeResponse retVal = ((vboxPortType)(this)).IProcess_write(inValue);
            // Returns the uint from the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_writeArrayResponse vboxPortType.IProcess_writeArray(IProcess_writeArrayRequest request) {
            // Explicit member for the array-flag write; forwards the request.
            return base.Channel.IProcess_writeArray(request);
        }
        
        /// <remarks/>
        public uint IProcess_writeArray(string _this, uint handle, ProcessInputFlag[] flags, string data, uint timeoutMS) {
            // Builds its request field for field like IProcess_write, differing only in the flags
            // type.
            IProcess_writeArrayRequest inValue = new IProcess_writeArrayRequest();
            inValue._this = _this;
            inValue.handle = handle;
            inValue.flags = flags;
            inValue.data = data;
            inValue.timeoutMS = timeoutMS;
            IProcess_writeArrayResponse retVal = ((vboxPortType)(this)).IProcess_writeArray(inValue);
            // Returns the uint from the response.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProcess_terminateResponse vboxPortType.IProcess_terminate(IProcess_terminateRequest request) {
            // Explicit member for terminate; forwards the request.
            return base.Channel.IProcess_terminate(request);
        }
        
        /// <remarks/>
        public void IProcess_terminate(string _this) {
            // Sends only _this, and the response is dropped after the call below, so a caller
            // learns of failure only through an exception.
            IProcess_terminateRequest inValue = new IProcess_terminateRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).IProcess_terminate(inValue);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestProcess_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.IGuestProcess_getMidlDoesNotLikeEmptyInterfaces(IGuestProcess_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            // Explicit member for IGuestProcess_getMidlDoesNotLikeEmptyInterfaces; forwards the
            // request to the channel.
            return base.Channel.IGuestProcess_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        /// <remarks/>
        public bool IGuestProcess_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            // Sends only _this.
            IGuestProcess_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new IGuestProcess_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            IGuestProcess_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).IGuestProcess_getMidlDoesNotLikeEmptyInterfaces(inValue);
            // Returns the bool carried in returnval.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDirectory_getDirectoryNameResponse vboxPortType.IDirectory_getDirectoryName(IDirectory_getDirectoryNameRequest request) {
            // Explicit member for IDirectory_getDirectoryName; it forwards the request to
            // base.Channel and returns the response unchanged.
            return base.Channel.IDirectory_getDirectoryName(request);
        }
    }
}
