/*
 * Gives callers typed C# methods for the guest-operation, migration-check and
 * virtual-storage-object calls of the VimPortType service contract, and every one of them ends in
 * a call on the WCF channel held by ClientBase. Where the contract takes a request message, an
 * explicit interface implementation forwards that message to the channel. A public overload with
 * flattened parameters builds the message, routes it through that implementation and returns the
 * response's returnval. Elsewhere the public method passes its arguments straight to the channel.
 * No method keeps state of its own or validates, converts or copies an argument, and no method
 * catches exceptions, so channel errors reach the caller unchanged.
 */
namespace Vim25Api {
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    public partial class VimPortTypeClient : System.ServiceModel.ClientBase<VimPortType>, VimPortType {
        
        /// <summary>
        /// Message-level form of the operation, reachable only through a VimPortType reference
        /// because it is an explicit interface implementation. The Advanced setting lets editors
        /// that hide advanced members leave it out of completion lists. It hands the request object
        /// to the channel as is and returns the whole response message, leaving unwrapping to the
        /// flattened overload below.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.CheckPowerOn_TaskResponse Vim25Api.VimPortType.CheckPowerOn_Task(Vim25Api.CheckPowerOn_TaskRequest request) {
            return base.Channel.CheckPowerOn_Task(request);
        }
        
        /// <summary>
        /// Flattened form of the operation. It copies the five arguments into a fresh request,
        /// sends it through the message-level method above and returns only returnval. The call
        /// blocks until the channel delivers a response. The reference comes back exactly as
        /// received; nothing here polls, waits on or inspects the object it points to.
        /// </summary>
        public Vim25Api.ManagedObjectReference CheckPowerOn_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.ManagedObjectReference host, Vim25Api.ManagedObjectReference pool, string[] testType) {
            Vim25Api.CheckPowerOn_TaskRequest inValue = new Vim25Api.CheckPowerOn_TaskRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.host = host;
            inValue.pool = pool;
            // No argument is checked. A null testType or null reference is stored as null and sent
            // that way, so any rejection comes from the channel or the server as an exception.
            inValue.testType = testType;
            // The cast is needed because the message-level overload is an explicit interface
            // implementation and cannot be named through the class itself. Without the cast,
            // overload resolution would find no method taking a request object, and the call would
            // not compile.
            Vim25Api.CheckPowerOn_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).CheckPowerOn_Task(inValue);
            // The response is read without a null check. A null response would therefore throw
            // NullReferenceException here instead of returning null to the caller.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Message-level counterpart of QueryVMotionCompatibilityEx_Task below. The request object
        /// is forwarded unchanged, and the response message is returned whole.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryVMotionCompatibilityEx_TaskResponse Vim25Api.VimPortType.QueryVMotionCompatibilityEx_Task(Vim25Api.QueryVMotionCompatibilityEx_TaskRequest request) {
            return base.Channel.QueryVMotionCompatibilityEx_Task(request);
        }
        
        /// <summary>
        /// Unlike the Check* methods, this one takes arrays of vm and host references. Both arrays
        /// go into the request as the same instances the caller passed, with no copying, filtering
        /// or length check. An empty array is sent as empty, and null is sent as null.
        /// </summary>
        public Vim25Api.ManagedObjectReference QueryVMotionCompatibilityEx_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] vm, Vim25Api.ManagedObjectReference[] host) {
            Vim25Api.QueryVMotionCompatibilityEx_TaskRequest inValue = new Vim25Api.QueryVMotionCompatibilityEx_TaskRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.host = host;
            Vim25Api.QueryVMotionCompatibilityEx_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).QueryVMotionCompatibilityEx_Task(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Message-level counterpart of CheckMigrate_Task. Like the others, it adds nothing beyond
        /// forwarding to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.CheckMigrate_TaskResponse Vim25Api.VimPortType.CheckMigrate_Task(Vim25Api.CheckMigrate_TaskRequest request) {
            return base.Channel.CheckMigrate_Task(request);
        }
        
        /// <summary>
        /// Follows the same build, send and unwrap sequence as CheckPowerOn_Task with one extra
        /// field, state. Every argument is carried into the request exactly as given.
        /// </summary>
        public Vim25Api.ManagedObjectReference CheckMigrate_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.ManagedObjectReference host, Vim25Api.ManagedObjectReference pool, Vim25Api.VirtualMachinePowerState state, string[] testType) {
            Vim25Api.CheckMigrate_TaskRequest inValue = new Vim25Api.CheckMigrate_TaskRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.host = host;
            inValue.pool = pool;
            inValue.state = state;
            inValue.testType = testType;
            Vim25Api.CheckMigrate_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).CheckMigrate_Task(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Message-level counterpart of CheckRelocate_Task. It forwards the request and returns the
        /// response object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.CheckRelocate_TaskResponse Vim25Api.VimPortType.CheckRelocate_Task(Vim25Api.CheckRelocate_TaskRequest request) {
            return base.Channel.CheckRelocate_Task(request);
        }
        
        /// <summary>
        /// Where CheckMigrate_Task takes separate host and pool references, this method takes one
        /// spec object. The spec is placed in the request as the caller's own instance, not a copy.
        /// </summary>
        public Vim25Api.ManagedObjectReference CheckRelocate_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.VirtualMachineRelocateSpec spec, string[] testType) {
            Vim25Api.CheckRelocate_TaskRequest inValue = new Vim25Api.CheckRelocate_TaskRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.spec = spec;
            inValue.testType = testType;
            Vim25Api.CheckRelocate_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).CheckRelocate_Task(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Message-level counterpart of CheckClone_Task. It passes the request and the response
        /// through without change.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.CheckClone_TaskResponse Vim25Api.VimPortType.CheckClone_Task(Vim25Api.CheckClone_TaskRequest request) {
            return base.Channel.CheckClone_Task(request);
        }
        
        /// <summary>
        /// Carries six values into the request: the target reference, vm, folder, name, spec and
        /// testType. The name string is sent exactly as given, with no trimming or empty-string
        /// check, and returnval is returned unwrapped.
        /// </summary>
        public Vim25Api.ManagedObjectReference CheckClone_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.ManagedObjectReference folder, string name, Vim25Api.VirtualMachineCloneSpec spec, string[] testType) {
            Vim25Api.CheckClone_TaskRequest inValue = new Vim25Api.CheckClone_TaskRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.folder = folder;
            inValue.name = name;
            inValue.spec = spec;
            inValue.testType = testType;
            Vim25Api.CheckClone_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).CheckClone_Task(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Message-level counterpart of CheckInstantClone_Task. It forwards the request to the
        /// channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.CheckInstantClone_TaskResponse Vim25Api.VimPortType.CheckInstantClone_Task(Vim25Api.CheckInstantClone_TaskRequest request) {
            return base.Channel.CheckInstantClone_Task(request);
        }
        
        /// <summary>
        /// Same four-field shape as CheckRelocate_Task, with a VirtualMachineInstantCloneSpec in
        /// place of the relocate spec. The response's returnval reference is returned to the caller
        /// unchanged.
        /// </summary>
        public Vim25Api.ManagedObjectReference CheckInstantClone_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.VirtualMachineInstantCloneSpec spec, string[] testType) {
            Vim25Api.CheckInstantClone_TaskRequest inValue = new Vim25Api.CheckInstantClone_TaskRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.spec = spec;
            inValue.testType = testType;
            Vim25Api.CheckInstantClone_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).CheckInstantClone_Task(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Here the contract takes individual parameters rather than a request message, so the
        /// method is a single pass-through call with no request object and no result. base64Cert is
        /// forwarded as the caller's string, and no Base64 encoding or decoding happens here, so it
        /// must already be in the form the server expects.
        /// </summary>
        public void AddGuestAlias(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string username, bool mapCert, string base64Cert, Vim25Api.GuestAuthAliasInfo aliasInfo) {
            base.Channel.AddGuestAlias(_this, vm, auth, username, mapCert, base64Cert, aliasInfo);
        }
        
        /// <summary>
        /// Pass-through with no result. Success is signalled only by returning without an
        /// exception; a failure on the channel surfaces as an exception thrown from this call.
        /// </summary>
        public void RemoveGuestAlias(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string username, string base64Cert, Vim25Api.GuestAuthSubject subject) {
            base.Channel.RemoveGuestAlias(_this, vm, auth, username, base64Cert, subject);
        }
        
        /// <summary>
        /// Takes the same arguments as RemoveGuestAlias except the subject, and forwards them to a
        /// separate channel operation.
        /// </summary>
        public void RemoveGuestAliasByCert(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string username, string base64Cert) {
            base.Channel.RemoveGuestAliasByCert(_this, vm, auth, username, base64Cert);
        }
        
        /// <summary>
        /// Message-level counterpart of ListGuestAliases. It returns the raw response object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ListGuestAliasesResponse Vim25Api.VimPortType.ListGuestAliases(Vim25Api.ListGuestAliasesRequest request) {
            return base.Channel.ListGuestAliases(request);
        }
        
        /// <summary>
        /// Returns the array from the response as received. Nothing here replaces a null result
        /// with an empty array, so callers that iterate it should handle both null and zero
        /// elements.
        /// </summary>
        public Vim25Api.GuestAliases[] ListGuestAliases(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string username) {
            Vim25Api.ListGuestAliasesRequest inValue = new Vim25Api.ListGuestAliasesRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.auth = auth;
            inValue.username = username;
            Vim25Api.ListGuestAliasesResponse retVal = ((Vim25Api.VimPortType)(this)).ListGuestAliases(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ListGuestMappedAliasesResponse Vim25Api.VimPortType.ListGuestMappedAliases(Vim25Api.ListGuestMappedAliasesRequest request) {
            return base.Channel.ListGuestMappedAliases(request);
        }
        
        /// <summary>
        /// Same sequence as ListGuestAliases without a username field. The request carries only the
        /// target reference, vm and auth.
        /// </summary>
        public Vim25Api.GuestMappedAliases[] ListGuestMappedAliases(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth) {
            Vim25Api.ListGuestMappedAliasesRequest inValue = new Vim25Api.ListGuestMappedAliasesRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.auth = auth;
            Vim25Api.ListGuestMappedAliasesResponse retVal = ((Vim25Api.VimPortType)(this)).ListGuestMappedAliases(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Has no return value, so the only outcome it reports is whether the channel call throws.
        /// </summary>
        public void ValidateCredentialsInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth) {
            base.Channel.ValidateCredentialsInGuest(_this, vm, auth);
        }
        
        /// <summary>
        /// Its return type matches the auth parameter of the other guest calls in this class, so
        /// the result can be passed as auth to them and later to ReleaseCredentialsInGuest.
        /// sessionID is forwarded as the caller's long, with no range check.
        /// </summary>
        public Vim25Api.GuestAuthentication AcquireCredentialsInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication requestedAuth, long sessionID) {
            return base.Channel.AcquireCredentialsInGuest(_this, vm, requestedAuth, sessionID);
        }
        
        /// <summary>
        /// Pass-through taking the same three arguments as ValidateCredentialsInGuest. It returns
        /// nothing.
        /// </summary>
        public void ReleaseCredentialsInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth) {
            base.Channel.ReleaseCredentialsInGuest(_this, vm, auth);
        }
        
        /// <summary>
        /// createParentDirectories is forwarded exactly as given. This method does not create any
        /// intermediate path itself.
        /// </summary>
        public void MakeDirectoryInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string directoryPath, bool createParentDirectories) {
            base.Channel.MakeDirectoryInGuest(_this, vm, auth, directoryPath, createParentDirectories);
        }
        
        /// <summary>
        /// Sends one path string per call. There is no batching and no check that the path exists
        /// or is well formed.
        /// </summary>
        public void DeleteFileInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string filePath) {
            base.Channel.DeleteFileInGuest(_this, vm, auth, filePath);
        }
        
        /// <summary>
        /// The recursive flag is passed to the server unchanged. This method never walks or deletes
        /// directory contents on the client side.
        /// </summary>
        public void DeleteDirectoryInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string directoryPath, bool recursive) {
            base.Channel.DeleteDirectoryInGuest(_this, vm, auth, directoryPath, recursive);
        }
        
        /// <summary>
        /// Forwards both paths unchanged. Neither path is normalised or compared here, so a source
        /// equal to the destination is still sent.
        /// </summary>
        public void MoveDirectoryInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string srcDirectoryPath, string dstDirectoryPath) {
            base.Channel.MoveDirectoryInGuest(_this, vm, auth, srcDirectoryPath, dstDirectoryPath);
        }
        
        /// <summary>
        /// Same as MoveDirectoryInGuest with an added overwrite flag. The flag is passed through
        /// with no existence check beforehand.
        /// </summary>
        public void MoveFileInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string srcFilePath, string dstFilePath, bool overwrite) {
            base.Channel.MoveFileInGuest(_this, vm, auth, srcFilePath, dstFilePath, overwrite);
        }
        
        /// <summary>
        /// Returns the server's string as is. prefix and suffix are forwarded unchanged, and this
        /// method does not combine them with directoryPath.
        /// </summary>
        public string CreateTemporaryFileInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string prefix, string suffix, string directoryPath) {
            return base.Channel.CreateTemporaryFileInGuest(_this, vm, auth, prefix, suffix, directoryPath);
        }
        
        /// <summary>
        /// Mirrors CreateTemporaryFileInGuest with the same six arguments, calling a different
        /// channel operation.
        /// </summary>
        public string CreateTemporaryDirectoryInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string prefix, string suffix, string directoryPath) {
            return base.Channel.CreateTemporaryDirectoryInGuest(_this, vm, auth, prefix, suffix, directoryPath);
        }
        
        /// <summary>
        /// index and maxResults are ints passed through with no range check, so negative or zero
        /// values reach the server as given. For example, index 0 with maxResults 50 is sent
        /// exactly as 0 and 50. The returned object is not paged further here, so fetching later
        /// results takes another call with a higher index.
        /// </summary>
        public Vim25Api.GuestListFileInfo ListFilesInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string filePath, int index, int maxResults, string matchPattern) {
            return base.Channel.ListFilesInGuest(_this, vm, auth, filePath, index, maxResults, matchPattern);
        }
        
        /// <summary>
        /// Pass-through that takes a GuestFileAttributes object. The same type is accepted by
        /// InitiateFileTransferToGuest.
        /// </summary>
        public void ChangeFileAttributesInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string guestFilePath, Vim25Api.GuestFileAttributes fileAttributes) {
            base.Channel.ChangeFileAttributesInGuest(_this, vm, auth, guestFilePath, fileAttributes);
        }
        
        /// <summary>
        /// Returns the FileTransferInformation object from the channel directly. This method moves
        /// no file data itself.
        /// </summary>
        public Vim25Api.FileTransferInformation InitiateFileTransferFromGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string guestFilePath) {
            return base.Channel.InitiateFileTransferFromGuest(_this, vm, auth, guestFilePath);
        }
        
        /// <summary>
        /// fileSize is a long forwarded unchanged and is not compared with any local file. The
        /// returned string is whatever the server sends, and no data is uploaded by this method.
        /// </summary>
        public string InitiateFileTransferToGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string guestFilePath, Vim25Api.GuestFileAttributes fileAttributes, long fileSize, bool overwrite) {
            return base.Channel.InitiateFileTransferToGuest(_this, vm, auth, guestFilePath, fileAttributes, fileSize, overwrite);
        }
        
        /// <summary>
        /// Returns a long with the same type as the pid parameter of TerminateProcessInGuest and
        /// the elements of the pids array of ListProcessesInGuest, so the value can be fed to those
        /// calls.
        /// </summary>
        public long StartProgramInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, Vim25Api.GuestProgramSpec spec) {
            return base.Channel.StartProgramInGuest(_this, vm, auth, spec);
        }
        
        /// <summary>
        /// Message-level counterpart of ListProcessesInGuest. It forwards the request unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ListProcessesInGuestResponse Vim25Api.VimPortType.ListProcessesInGuest(Vim25Api.ListProcessesInGuestRequest request) {
            return base.Channel.ListProcessesInGuest(request);
        }
        
        /// <summary>
        /// The pids array goes into the request by reference. Null and empty arrays are sent as
        /// they are, and no filtering or deduplication of ids happens here.
        /// </summary>
        public Vim25Api.GuestProcessInfo[] ListProcessesInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, long[] pids) {
            Vim25Api.ListProcessesInGuestRequest inValue = new Vim25Api.ListProcessesInGuestRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.auth = auth;
            inValue.pids = pids;
            Vim25Api.ListProcessesInGuestResponse retVal = ((Vim25Api.VimPortType)(this)).ListProcessesInGuest(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Takes a single long pid and forwards it. It does not wait for or confirm the process's
        /// end beyond the channel call returning.
        /// </summary>
        public void TerminateProcessInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, long pid) {
            base.Channel.TerminateProcessInGuest(_this, vm, auth, pid);
        }
        
        /// <summary>
        /// Message-level counterpart of ReadEnvironmentVariableInGuest. It returns the whole
        /// response message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ReadEnvironmentVariableInGuestResponse Vim25Api.VimPortType.ReadEnvironmentVariableInGuest(Vim25Api.ReadEnvironmentVariableInGuestRequest request) {
            return base.Channel.ReadEnvironmentVariableInGuest(request);
        }
        
        /// <summary>
        /// Sends the names array and returns the response's string array unchanged. No code here
        /// pairs returned entries with requested names or checks that the two arrays have equal
        /// lengths.
        /// </summary>
        public string[] ReadEnvironmentVariableInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string[] names) {
            Vim25Api.ReadEnvironmentVariableInGuestRequest inValue = new Vim25Api.ReadEnvironmentVariableInGuestRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.auth = auth;
            inValue.names = names;
            Vim25Api.ReadEnvironmentVariableInGuestResponse retVal = ((Vim25Api.VimPortType)(this)).ReadEnvironmentVariableInGuest(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// isVolatile and classType are forwarded as given. A null classType is sent as null.
        /// </summary>
        public void CreateRegistryKeyInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, Vim25Api.GuestRegKeyNameSpec keyName, bool isVolatile, string classType) {
            base.Channel.CreateRegistryKeyInGuest(_this, vm, auth, keyName, isVolatile, classType);
        }
        
        /// <summary>
        /// Message-level counterpart of ListRegistryKeysInGuest. It forwards the request as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ListRegistryKeysInGuestResponse Vim25Api.VimPortType.ListRegistryKeysInGuest(Vim25Api.ListRegistryKeysInGuestRequest request) {
            return base.Channel.ListRegistryKeysInGuest(request);
        }
        
        /// <summary>
        /// Fills six request fields, including the recursive flag and matchPattern, and returns the
        /// GuestRegKeyRecordSpec array from the response. No pattern matching happens on the
        /// client.
        /// </summary>
        public Vim25Api.GuestRegKeyRecordSpec[] ListRegistryKeysInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, Vim25Api.GuestRegKeyNameSpec keyName, bool recursive, string matchPattern) {
            Vim25Api.ListRegistryKeysInGuestRequest inValue = new Vim25Api.ListRegistryKeysInGuestRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.auth = auth;
            inValue.keyName = keyName;
            inValue.recursive = recursive;
            inValue.matchPattern = matchPattern;
            Vim25Api.ListRegistryKeysInGuestResponse retVal = ((Vim25Api.VimPortType)(this)).ListRegistryKeysInGuest(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through whose recursive flag is sent unchanged. No keys are enumerated locally.
        /// </summary>
        public void DeleteRegistryKeyInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, Vim25Api.GuestRegKeyNameSpec keyName, bool recursive) {
            base.Channel.DeleteRegistryKeyInGuest(_this, vm, auth, keyName, recursive);
        }
        
        /// <summary>
        /// Sends a single GuestRegValueSpec. That same type is the element type
        /// ListRegistryValuesInGuest returns, so a listed value can be passed back here.
        /// </summary>
        public void SetRegistryValueInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, Vim25Api.GuestRegValueSpec value) {
            base.Channel.SetRegistryValueInGuest(_this, vm, auth, value);
        }
        
        /// <summary>
        /// Message-level counterpart of ListRegistryValuesInGuest. It returns the raw response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ListRegistryValuesInGuestResponse Vim25Api.VimPortType.ListRegistryValuesInGuest(Vim25Api.ListRegistryValuesInGuestRequest request) {
            return base.Channel.ListRegistryValuesInGuest(request);
        }
        
        /// <summary>
        /// Mirrors ListRegistryKeysInGuest but carries expandStrings in place of recursive. The
        /// returned array is passed back without transformation.
        /// </summary>
        public Vim25Api.GuestRegValueSpec[] ListRegistryValuesInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, Vim25Api.GuestRegKeyNameSpec keyName, bool expandStrings, string matchPattern) {
            Vim25Api.ListRegistryValuesInGuestRequest inValue = new Vim25Api.ListRegistryValuesInGuestRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.auth = auth;
            inValue.keyName = keyName;
            inValue.expandStrings = expandStrings;
            inValue.matchPattern = matchPattern;
            Vim25Api.ListRegistryValuesInGuestResponse retVal = ((Vim25Api.VimPortType)(this)).ListRegistryValuesInGuest(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Takes a GuestRegValueNameSpec rather than the full value spec used by
        /// SetRegistryValueInGuest.
        /// </summary>
        public void DeleteRegistryValueInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, Vim25Api.GuestRegValueNameSpec valueName) {
            base.Channel.DeleteRegistryValueInGuest(_this, vm, auth, valueName);
        }
        
        /// <summary>
        /// Returns the reference from the channel without waiting on it. The Host-prefixed storage
        /// methods below take the same arguments as their unprefixed twins further down and differ
        /// only in which channel operation they call.
        /// </summary>
        public Vim25Api.ManagedObjectReference HostCreateDisk_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.VslmCreateSpec spec) {
            return base.Channel.HostCreateDisk_Task(_this, spec);
        }
        
        /// <summary>
        /// Unlike the _Task methods, this one returns the VStorageObject itself rather than a
        /// reference. path and name are sent unchanged.
        /// </summary>
        public Vim25Api.VStorageObject HostRegisterDisk(Vim25Api.ManagedObjectReference _this, string path, string name) {
            return base.Channel.HostRegisterDisk(_this, path, name);
        }
        
        /// <summary>
        /// newCapacityInMB is a long passed as is with no unit conversion. A capacity of 10 GiB
        /// must therefore be given as 10240, since 10 × 1024 = 10240.
        /// </summary>
        public Vim25Api.ManagedObjectReference HostExtendDisk_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, long newCapacityInMB) {
            return base.Channel.HostExtendDisk_Task(_this, id, datastore, newCapacityInMB);
        }
        
        /// <summary>
        /// Needs only the id and the datastore reference. It returns the reference produced by the
        /// channel.
        /// </summary>
        public Vim25Api.ManagedObjectReference HostInflateDisk_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore) {
            return base.Channel.HostInflateDisk_Task(_this, id, datastore);
        }
        
        /// <summary>
        /// Has no return value, so the only outcome it reports is whether the channel call throws.
        /// The new name is sent unchanged.
        /// </summary>
        public void HostRenameVStorageObject(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, string name) {
            base.Channel.HostRenameVStorageObject(_this, id, datastore, name);
        }
        
        /// <summary>
        /// Message-level counterpart of HostRetrieveVStorageInfrastructureObjectPolicy. It forwards
        /// the request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.HostRetrieveVStorageInfrastructureObjectPolicyResponse Vim25Api.VimPortType.HostRetrieveVStorageInfrastructureObjectPolicy(Vim25Api.HostRetrieveVStorageInfrastructureObjectPolicyRequest request) {
            return base.Channel.HostRetrieveVStorageInfrastructureObjectPolicy(request);
        }
        
        /// <summary>
        /// Builds a two-field request from _this and datastore and returns the policy array from
        /// the response. A null or empty result is passed through as received.
        /// </summary>
        public Vim25Api.vslmInfrastructureObjectPolicy[] HostRetrieveVStorageInfrastructureObjectPolicy(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore) {
            Vim25Api.HostRetrieveVStorageInfrastructureObjectPolicyRequest inValue = new Vim25Api.HostRetrieveVStorageInfrastructureObjectPolicyRequest();
            inValue._this = _this;
            inValue.datastore = datastore;
            Vim25Api.HostRetrieveVStorageInfrastructureObjectPolicyResponse retVal = ((Vim25Api.VimPortType)(this)).HostRetrieveVStorageInfrastructureObjectPolicy(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Returns the channel's reference for the delete request. The object is not looked up or
        /// checked here first.
        /// </summary>
        public Vim25Api.ManagedObjectReference HostDeleteVStorageObject_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore) {
            return base.Channel.HostDeleteVStorageObject_Task(_this, id, datastore);
        }
        
        /// <summary>
        /// Returns the VStorageObject produced by the channel. The matching state query is the
        /// separate HostRetrieveVStorageObjectState call.
        /// </summary>
        public Vim25Api.VStorageObject HostRetrieveVStorageObject(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore) {
            return base.Channel.HostRetrieveVStorageObject(_this, id, datastore);
        }
        
        /// <summary>
        /// Takes the same three arguments as HostRetrieveVStorageObject and returns a
        /// VStorageObjectStateInfo instead.
        /// </summary>
        public Vim25Api.VStorageObjectStateInfo HostRetrieveVStorageObjectState(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore) {
            return base.Channel.HostRetrieveVStorageObjectState(_this, id, datastore);
        }
        
        /// <summary>
        /// Message-level counterpart of HostListVStorageObject. It returns the whole response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.HostListVStorageObjectResponse Vim25Api.VimPortType.HostListVStorageObject(Vim25Api.HostListVStorageObjectRequest request) {
            return base.Channel.HostListVStorageObject(request);
        }
        
        /// <summary>
        /// Returns an array of ID values. Each element has the type that the id parameters of the
        /// other storage methods here take.
        /// </summary>
        public Vim25Api.ID[] HostListVStorageObject(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore) {
            Vim25Api.HostListVStorageObjectRequest inValue = new Vim25Api.HostListVStorageObjectRequest();
            inValue._this = _this;
            inValue.datastore = datastore;
            Vim25Api.HostListVStorageObjectResponse retVal = ((Vim25Api.VimPortType)(this)).HostListVStorageObject(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Passes the id, the datastore reference and a VslmCloneSpec straight through. The result
        /// is a reference, not the new object.
        /// </summary>
        public Vim25Api.ManagedObjectReference HostCloneVStorageObject_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, Vim25Api.VslmCloneSpec spec) {
            return base.Channel.HostCloneVStorageObject_Task(_this, id, datastore, spec);
        }
        
        /// <summary>
        /// Takes the same argument shape as HostCloneVStorageObject_Task with a VslmRelocateSpec in
        /// its place.
        /// </summary>
        public Vim25Api.ManagedObjectReference HostRelocateVStorageObject_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, Vim25Api.VslmRelocateSpec spec) {
            return base.Channel.HostRelocateVStorageObject_Task(_this, id, datastore, spec);
        }
        
        /// <summary>
        /// Message-level counterpart of HostSetVStorageObjectControlFlags. It forwards the request
        /// to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.HostSetVStorageObjectControlFlagsResponse Vim25Api.VimPortType.HostSetVStorageObjectControlFlags(Vim25Api.HostSetVStorageObjectControlFlagsRequest request) {
            return base.Channel.HostSetVStorageObjectControlFlags(request);
        }
        
        /// <summary>
        /// Builds and sends the request in the same way as the wrapped methods that return a value,
        /// but returns nothing itself. The controlFlags array is placed in the request as given,
        /// with no deduplication.
        /// </summary>
        public void HostSetVStorageObjectControlFlags(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, string[] controlFlags) {
            Vim25Api.HostSetVStorageObjectControlFlagsRequest inValue = new Vim25Api.HostSetVStorageObjectControlFlagsRequest();
            inValue._this = _this;
            inValue.id = id;
            inValue.datastore = datastore;
            inValue.controlFlags = controlFlags;
            Vim25Api.HostSetVStorageObjectControlFlagsResponse retVal = ((Vim25Api.VimPortType)(this)).HostSetVStorageObjectControlFlags(inValue);
        }
        
        /// <summary>
        /// Message-level counterpart of HostClearVStorageObjectControlFlags. It returns the
        /// response message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.HostClearVStorageObjectControlFlagsResponse Vim25Api.VimPortType.HostClearVStorageObjectControlFlags(Vim25Api.HostClearVStorageObjectControlFlagsRequest request) {
            return base.Channel.HostClearVStorageObjectControlFlags(request);
        }
        
        /// <summary>
        /// Same fields and sequence as HostSetVStorageObjectControlFlags, but it calls the clear
        /// operation, so the two methods differ only in which channel operation receives the flags.
        /// </summary>
        public void HostClearVStorageObjectControlFlags(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, string[] controlFlags) {
            Vim25Api.HostClearVStorageObjectControlFlagsRequest inValue = new Vim25Api.HostClearVStorageObjectControlFlagsRequest();
            inValue._this = _this;
            inValue.id = id;
            inValue.datastore = datastore;
            inValue.controlFlags = controlFlags;
            Vim25Api.HostClearVStorageObjectControlFlagsResponse retVal = ((Vim25Api.VimPortType)(this)).HostClearVStorageObjectControlFlags(inValue);
        }
        
        /// <summary>
        /// Returns the reference from the channel for the datastore given. No reconciliation
        /// happens on the client side.
        /// </summary>
        public Vim25Api.ManagedObjectReference HostReconcileDatastoreInventory_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore) {
            return base.Channel.HostReconcileDatastoreInventory_Task(_this, datastore);
        }
        
        /// <summary>
        /// Takes the same two arguments as HostReconcileDatastoreInventory_Task but returns
        /// nothing.
        /// </summary>
        public void HostScheduleReconcileDatastoreInventory(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore) {
            base.Channel.HostScheduleReconcileDatastoreInventory(_this, datastore);
        }
        
        /// <summary>
        /// The description string is forwarded unchanged, and a null description is sent as null.
        /// </summary>
        public Vim25Api.ManagedObjectReference HostVStorageObjectCreateSnapshot_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, string description) {
            return base.Channel.HostVStorageObjectCreateSnapshot_Task(_this, id, datastore, description);
        }
        
        /// <summary>
        /// Takes two ID values: id for the object and snapshotId for the snapshot. Swapping them
        /// would still compile because both have the same type.
        /// </summary>
        public Vim25Api.ManagedObjectReference HostVStorageObjectDeleteSnapshot_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, Vim25Api.ID snapshotId) {
            return base.Channel.HostVStorageObjectDeleteSnapshot_Task(_this, id, datastore, snapshotId);
        }
        
        /// <summary>
        /// Returns the VStorageObjectSnapshotInfo object from the channel directly.
        /// </summary>
        public Vim25Api.VStorageObjectSnapshotInfo HostVStorageObjectRetrieveSnapshotInfo(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore) {
            return base.Channel.HostVStorageObjectRetrieveSnapshotInfo(_this, id, datastore);
        }
        
        /// <summary>
        /// Message-level counterpart of HostVStorageObjectCreateDiskFromSnapshot_Task. It forwards
        /// the request unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.HostVStorageObjectCreateDiskFromSnapshot_TaskResponse Vim25Api.VimPortType.HostVStorageObjectCreateDiskFromSnapshot_Task(Vim25Api.HostVStorageObjectCreateDiskFromSnapshot_TaskRequest request) {
            return base.Channel.HostVStorageObjectCreateDiskFromSnapshot_Task(request);
        }
        
        /// <summary>
        /// Copies eight arguments into the request, the most of any method in this class, including
        /// the profile array and the crypto object, none of which are checked. It then returns the
        /// response's reference.
        /// </summary>
        public Vim25Api.ManagedObjectReference HostVStorageObjectCreateDiskFromSnapshot_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, Vim25Api.ID snapshotId, string name, Vim25Api.VirtualMachineProfileSpec[] profile, Vim25Api.CryptoSpec crypto, string path) {
            Vim25Api.HostVStorageObjectCreateDiskFromSnapshot_TaskRequest inValue = new Vim25Api.HostVStorageObjectCreateDiskFromSnapshot_TaskRequest();
            inValue._this = _this;
            inValue.id = id;
            inValue.datastore = datastore;
            inValue.snapshotId = snapshotId;
            inValue.name = name;
            inValue.profile = profile;
            inValue.crypto = crypto;
            inValue.path = path;
            Vim25Api.HostVStorageObjectCreateDiskFromSnapshot_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).HostVStorageObjectCreateDiskFromSnapshot_Task(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Takes id and snapshotId with the same types as HostVStorageObjectDeleteSnapshot_Task,
        /// but calls the revert operation.
        /// </summary>
        public Vim25Api.ManagedObjectReference HostVStorageObjectRevert_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, Vim25Api.ID snapshotId) {
            return base.Channel.HostVStorageObjectRevert_Task(_this, id, datastore, snapshotId);
        }
        
        /// <summary>
        /// Unprefixed twin of HostCreateDisk_Task. It has the same arguments and return type but
        /// calls a different channel operation.
        /// </summary>
        public Vim25Api.ManagedObjectReference CreateDisk_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.VslmCreateSpec spec) {
            return base.Channel.CreateDisk_Task(_this, spec);
        }
        
        /// <summary>
        /// Twin of HostRegisterDisk that returns the VStorageObject directly.
        /// </summary>
        public Vim25Api.VStorageObject RegisterDisk(Vim25Api.ManagedObjectReference _this, string path, string name) {
            return base.Channel.RegisterDisk(_this, path, name);
        }
        
        /// <summary>
        /// As in HostExtendDisk_Task, newCapacityInMB is sent as a raw megabyte count with no
        /// conversion.
        /// </summary>
        public Vim25Api.ManagedObjectReference ExtendDisk_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, long newCapacityInMB) {
            return base.Channel.ExtendDisk_Task(_this, id, datastore, newCapacityInMB);
        }
        
        /// <summary>
        /// Unprefixed twin of HostInflateDisk_Task. It returns the reference sent back by the
        /// channel.
        /// </summary>
        public Vim25Api.ManagedObjectReference InflateDisk_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore) {
            return base.Channel.InflateDisk_Task(_this, id, datastore);
        }
        
        /// <summary>
        /// Twin of HostRenameVStorageObject with no return value.
        /// </summary>
        public void RenameVStorageObject(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, string name) {
            base.Channel.RenameVStorageObject(_this, id, datastore, name);
        }
        
        /// <summary>
        /// Message-level counterpart of UpdateVStorageObjectPolicy_Task. It forwards the request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.UpdateVStorageObjectPolicy_TaskResponse Vim25Api.VimPortType.UpdateVStorageObjectPolicy_Task(Vim25Api.UpdateVStorageObjectPolicy_TaskRequest request) {
            return base.Channel.UpdateVStorageObjectPolicy_Task(request);
        }
        
        /// <summary>
        /// Places the profile array in the request by reference and returns the response's
        /// reference unchanged.
        /// </summary>
        public Vim25Api.ManagedObjectReference UpdateVStorageObjectPolicy_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, Vim25Api.VirtualMachineProfileSpec[] profile) {
            Vim25Api.UpdateVStorageObjectPolicy_TaskRequest inValue = new Vim25Api.UpdateVStorageObjectPolicy_TaskRequest();
            inValue._this = _this;
            inValue.id = id;
            inValue.datastore = datastore;
            inValue.profile = profile;
            Vim25Api.UpdateVStorageObjectPolicy_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).UpdateVStorageObjectPolicy_Task(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Takes one spec object and returns the channel's reference. There is no message wrapper
        /// for this operation.
        /// </summary>
        public Vim25Api.ManagedObjectReference UpdateVStorageInfrastructureObjectPolicy_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.vslmInfrastructureObjectPolicySpec spec) {
            return base.Channel.UpdateVStorageInfrastructureObjectPolicy_Task(_this, spec);
        }
        
        /// <summary>
        /// Message-level counterpart of RetrieveVStorageInfrastructureObjectPolicy. It returns the
        /// raw response.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RetrieveVStorageInfrastructureObjectPolicyResponse Vim25Api.VimPortType.RetrieveVStorageInfrastructureObjectPolicy(Vim25Api.RetrieveVStorageInfrastructureObjectPolicyRequest request) {
            return base.Channel.RetrieveVStorageInfrastructureObjectPolicy(request);
        }
        
        /// <summary>
        /// Same two-field sequence as HostRetrieveVStorageInfrastructureObjectPolicy, but routed to
        /// the unprefixed operation.
        /// </summary>
        public Vim25Api.vslmInfrastructureObjectPolicy[] RetrieveVStorageInfrastructureObjectPolicy(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore) {
            Vim25Api.RetrieveVStorageInfrastructureObjectPolicyRequest inValue = new Vim25Api.RetrieveVStorageInfrastructureObjectPolicyRequest();
            inValue._this = _this;
            inValue.datastore = datastore;
            Vim25Api.RetrieveVStorageInfrastructureObjectPolicyResponse retVal = ((Vim25Api.VimPortType)(this)).RetrieveVStorageInfrastructureObjectPolicy(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Twin of HostDeleteVStorageObject_Task. It returns the channel's reference directly.
        /// </summary>
        public Vim25Api.ManagedObjectReference DeleteVStorageObject_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore) {
            return base.Channel.DeleteVStorageObject_Task(_this, id, datastore);
        }
        
        /// <summary>
        /// Returns the VStorageObject from the channel as received.
        /// </summary>
        public Vim25Api.VStorageObject RetrieveVStorageObject(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore) {
            return base.Channel.RetrieveVStorageObject(_this, id, datastore);
        }
        
        /// <summary>
        /// Takes the same arguments as RetrieveVStorageObject and returns a VStorageObjectStateInfo
        /// instead.
        /// </summary>
        public Vim25Api.VStorageObjectStateInfo RetrieveVStorageObjectState(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore) {
            return base.Channel.RetrieveVStorageObjectState(_this, id, datastore);
        }
        
        /// <summary>
        /// Message-level counterpart of RetrieveVStorageObjectAssociations. It forwards the
        /// request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RetrieveVStorageObjectAssociationsResponse Vim25Api.VimPortType.RetrieveVStorageObjectAssociations(Vim25Api.RetrieveVStorageObjectAssociationsRequest request) {
            return base.Channel.RetrieveVStorageObjectAssociations(request);
        }
        
        /// <summary>
        /// Unlike most storage calls here, it takes an array of RetrieveVStorageObjSpec rather than
        /// an id and a datastore. The returned associations array is passed back unchanged, and
        /// nothing here matches its entries to the input specs.
        /// </summary>
        public Vim25Api.VStorageObjectAssociations[] RetrieveVStorageObjectAssociations(Vim25Api.ManagedObjectReference _this, Vim25Api.RetrieveVStorageObjSpec[] ids) {
            Vim25Api.RetrieveVStorageObjectAssociationsRequest inValue = new Vim25Api.RetrieveVStorageObjectAssociationsRequest();
            inValue._this = _this;
            inValue.ids = ids;
            Vim25Api.RetrieveVStorageObjectAssociationsResponse retVal = ((Vim25Api.VimPortType)(this)).RetrieveVStorageObjectAssociations(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Message-level counterpart of ListVStorageObject. It returns the whole response message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ListVStorageObjectResponse Vim25Api.VimPortType.ListVStorageObject(Vim25Api.ListVStorageObjectRequest request) {
            return base.Channel.ListVStorageObject(request);
        }
        
        /// <summary>
        /// Returns the ID array from the response. Each element can be used as the id argument of
        /// the other methods here.
        /// </summary>
        public Vim25Api.ID[] ListVStorageObject(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore) {
            Vim25Api.ListVStorageObjectRequest inValue = new Vim25Api.ListVStorageObjectRequest();
            inValue._this = _this;
            inValue.datastore = datastore;
            Vim25Api.ListVStorageObjectResponse retVal = ((Vim25Api.VimPortType)(this)).ListVStorageObject(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Twin of HostCloneVStorageObject_Task with the same arguments.
        /// </summary>
        public Vim25Api.ManagedObjectReference CloneVStorageObject_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, Vim25Api.VslmCloneSpec spec) {
            return base.Channel.CloneVStorageObject_Task(_this, id, datastore, spec);
        }
        
        /// <summary>
        /// Twin of HostRelocateVStorageObject_Task. It returns the channel's reference.
        /// </summary>
        public Vim25Api.ManagedObjectReference RelocateVStorageObject_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, Vim25Api.VslmRelocateSpec spec) {
            return base.Channel.RelocateVStorageObject_Task(_this, id, datastore, spec);
        }
        
        /// <summary>
        /// Message-level counterpart of SetVStorageObjectControlFlags. It forwards the request
        /// unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.SetVStorageObjectControlFlagsResponse Vim25Api.VimPortType.SetVStorageObjectControlFlags(Vim25Api.SetVStorageObjectControlFlagsRequest request) {
            return base.Channel.SetVStorageObjectControlFlags(request);
        }
        
        /// <summary>
        /// Same sequence as HostSetVStorageObjectControlFlags, sent to the unprefixed operation,
        /// and it returns nothing to the caller.
        /// </summary>
        public void SetVStorageObjectControlFlags(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, string[] controlFlags) {
            Vim25Api.SetVStorageObjectControlFlagsRequest inValue = new Vim25Api.SetVStorageObjectControlFlagsRequest();
            inValue._this = _this;
            inValue.id = id;
            inValue.datastore = datastore;
            inValue.controlFlags = controlFlags;
            Vim25Api.SetVStorageObjectControlFlagsResponse retVal = ((Vim25Api.VimPortType)(this)).SetVStorageObjectControlFlags(inValue);
        }
        
        /// <summary>
        /// Message-level counterpart of ClearVStorageObjectControlFlags. It returns the response
        /// message.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ClearVStorageObjectControlFlagsResponse Vim25Api.VimPortType.ClearVStorageObjectControlFlags(Vim25Api.ClearVStorageObjectControlFlagsRequest request) {
            return base.Channel.ClearVStorageObjectControlFlags(request);
        }
        
        /// <summary>
        /// Builds the same four-field request as SetVStorageObjectControlFlags but calls the clear
        /// operation.
        /// </summary>
        public void ClearVStorageObjectControlFlags(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, string[] controlFlags) {
            Vim25Api.ClearVStorageObjectControlFlagsRequest inValue = new Vim25Api.ClearVStorageObjectControlFlagsRequest();
            inValue._this = _this;
            inValue.id = id;
            inValue.datastore = datastore;
            inValue.controlFlags = controlFlags;
            Vim25Api.ClearVStorageObjectControlFlagsResponse retVal = ((Vim25Api.VimPortType)(this)).ClearVStorageObjectControlFlags(inValue);
        }
        
        /// <summary>
        /// Takes no datastore argument, only the id plus category and tag strings, all sent
        /// unchanged.
        /// </summary>
        public void AttachTagToVStorageObject(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, string category, string tag) {
            base.Channel.AttachTagToVStorageObject(_this, id, category, tag);
        }
        
        /// <summary>
        /// Takes the same arguments as AttachTagToVStorageObject and calls the detach operation.
        /// </summary>
        public void DetachTagFromVStorageObject(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, string category, string tag) {
            base.Channel.DetachTagFromVStorageObject(_this, id, category, tag);
        }
        
        /// <summary>
        /// Message-level counterpart of ListVStorageObjectsAttachedToTag. It forwards the request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ListVStorageObjectsAttachedToTagResponse Vim25Api.VimPortType.ListVStorageObjectsAttachedToTag(Vim25Api.ListVStorageObjectsAttachedToTagRequest request) {
            return base.Channel.ListVStorageObjectsAttachedToTag(request);
        }
        
        /// <summary>
        /// Carries category and tag into the request and returns the ID array from the response as
        /// received. A null or empty result reaches the caller unchanged.
        /// </summary>
        public Vim25Api.ID[] ListVStorageObjectsAttachedToTag(Vim25Api.ManagedObjectReference _this, string category, string tag) {
            Vim25Api.ListVStorageObjectsAttachedToTagRequest inValue = new Vim25Api.ListVStorageObjectsAttachedToTagRequest();
            inValue._this = _this;
            inValue.category = category;
            inValue.tag = tag;
            Vim25Api.ListVStorageObjectsAttachedToTagResponse retVal = ((Vim25Api.VimPortType)(this)).ListVStorageObjectsAttachedToTag(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Message-level form of the tag listing for a single object. It hands the request to the
        /// channel and returns the response message without unwrapping it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ListTagsAttachedToVStorageObjectResponse Vim25Api.VimPortType.ListTagsAttachedToVStorageObject(Vim25Api.ListTagsAttachedToVStorageObjectRequest request) {
            return base.Channel.ListTagsAttachedToVStorageObject(request);
        }
    }
}
