/*
 * Runs file and process operations inside a powered-on guest through the hypervisor's guest
 * operations API, using the name and password credentials given to the constructor. Connect must
 * run first: it checks the power state and guest tools readiness, then fetches the file manager
 * and process manager references that every later call passes to the host's Service; Disconnect
 * clears them. Most file calls and ListProcesses retry failed calls with a 500 ms pause. Server
 * faults, communication errors, timeouts and local I/O errors are turned into VmException values
 * carrying an ErrorScope and a VmError. Uploads and downloads get a transfer URL from the service
 * and move the bytes over plain HTTP in 1 MiB chunks, reporting progress and stopping when the
 * callback returns false.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.ServiceModel;
using System.Text.RegularExpressions;
using IXREVAN.VM;
using Vim25Api;


namespace IXREVAN.VM.VMware {
    #region VMWareGuestSession

    /// <summary>
    /// Each call sends auth together with a manager reference and the guest's Obj. Every method
    /// casts Guest to VMWareGuest and Guest.Host to VMWareHost, so the session only works for
    /// guests of those concrete types.
    /// </summary>
    public class VMWareGuestSession : VmObject, IGuestSession {
        /// <summary>
        /// Set by Connect and set to null by Disconnect. The file calls pass it as the target
        /// object, so they rely on Connect having run.
        /// </summary>
        private ManagedObjectReference fileManager;
        /// <summary>
        /// Set by Connect and set to null by Disconnect. RunProcess, ListProcesses and
        /// TerminateProcess pass it as the target object.
        /// </summary>
        private ManagedObjectReference processManager;
        /// <summary>
        /// Sent with every guest call. Connect also reads its interactiveSession flag to decide
        /// which readiness property to check.
        /// </summary>
        private readonly NamePasswordAuthentication auth;
        /// <summary>
        /// Counts retries after the first attempt. The test retryCount++ &lt; 3 lets attempts two,
        /// three and four run and stops the fifth, so a call is made at most four times with 1.5 s
        /// of sleeping in total. ListProcesses applies the limit to every fault, not only
        /// InvalidState.
        /// </summary>
        private const int INVALID_STATE_RETRIES_COUNT = 3;


        /// <summary>
        /// Only stores its arguments and makes no server call. The manager references stay null
        /// until Connect.
        /// </summary>
        public VMWareGuestSession(VMWareGuest guest, NamePasswordAuthentication auth) {
            this.Guest = guest;
            this.auth = auth;
        }


        /// <summary>
        /// Exposed as IVmGuest, but it always holds the VMWareGuest passed to the constructor.
        /// </summary>
        public IVmGuest Guest { get; }


        /// <summary>
        /// Validates the guest in stages before any file or process call can work: power state,
        /// tools status, guest operations readiness, and finally the two manager references. The
        /// progress callback is polled once, at the halfway point.
        /// </summary>
        public void Connect(ProgressRoutine progress) {
            // Receives the readiness flag through the assignment inside the condition further
            // down.
            bool v = false;

            try {
                var s = (VMWareHost)Guest.Host;
                // Checked before any property fetch, so a powered-off guest fails at once with
                // InvalidState and no server round trip.
                if (Guest.PowerState != VmPowerState.On)
                    throw new VmException(Properties.Resources.String1, ErrorScope.Hypervisor, VmError.InvalidState);

                // p[0] is always the tools status. p[1] depends on the session kind: interactive
                // sessions need the interactive readiness flag, and other sessions need the plain
                // one.
                var p = new string[] { "guest.toolsStatus", ((GuestAuthentication)auth).interactiveSession ? "guest.interactiveGuestOperationsReady" : "guest.guestOperationsReady" };
                // Both properties are fetched in one request from the guest's managed object. t
                // maps each property name to its value.
                var t = s.GetMOREF.FetchProps(((VMWareGuest)Guest).Obj, p);
                object o;
                // Passes only when the status exists, has the enum type, and compares above
                // toolsNotRunning in the enum's declared order. The empty statement marks the
                // passing case, and the else branch throws with a message chosen by session kind.
                if (t.TryGetValue(p[0], out o) && o is VirtualMachineToolsStatus && (VirtualMachineToolsStatus)o > VirtualMachineToolsStatus.toolsNotRunning)
                    ;	// OK
                else
                    throw new VmException(((GuestAuthentication)auth).interactiveSession ? Properties.Resources.String30 : Properties.Resources.String3, ErrorScope.Hypervisor, VmError.GuestOperationsNotAvailable);

                // Fails if the readiness property is missing, is not a bool, or is false.
                if (!(t.TryGetValue(p[1], out o) && o is bool && (v = (bool)o)))
                    throw new VmException(Properties.Resources.String2, ErrorScope.Hypervisor, VmError.GuestOperationsNotAvailable);

                // A false return from the callback aborts with OperationCanceledException, which
                // the catch below passes through unwrapped.
                if (progress != null && !progress(50, 100))
                    throw new OperationCanceledException();

                // Fetches both manager references from the guest operations manager in the service
                // content. The casts assume both names are present in the result.
                t = s.GetMOREF.FetchProps(s.ServiceContent.guestOperationsManager, "processManager", "fileManager");
                // Stored only after every check has passed, so a failed Connect leaves the
                // managers unset.
                this.fileManager = (ManagedObjectReference)t["fileManager"];
                this.processManager = (ManagedObjectReference)t["processManager"];
            } catch (CommunicationException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (TimeoutException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication, VmError.Timeout);
            } catch (VmException) {
                // Rethrown as is, so the catch-all below does not wrap VmExceptions thrown above
                // in a second Internal error.
                throw;
            } catch (OperationCanceledException) {
                throw;
            } catch (Exception e) {
                // Anything else, including a failed cast or a missing dictionary key, becomes an
                // Internal-scoped VmException.
                throw new VmException(e, ErrorScope.Internal);
            }
        }


        /// <summary>
        /// Makes no server call. It reports completion and drops the manager references so that
        /// later calls cannot reuse them.
        /// </summary>
        public void Disconnect(ProgressRoutine progress) {
            // The callback's return value is ignored because there is nothing to cancel.
            if (progress != null)
                progress(100, 100);

            this.fileManager = null;
            this.processManager = null;
        }


        /// <summary>
        /// Asks the guest to create a uniquely named temporary directory and returns the path the
        /// service reports. It uses the shared retry loop and fault mapping.
        /// </summary>
        public string CreateTempDirectory() {
            int retryCount = 0;

            // The goto target for retries. The try block below is re-entered with retryCount
            // already raised.
            retry:
            try {
                // Pauses only before a retry, never before the first attempt.
                if (retryCount > 0)
                    Thread.Sleep(500);

                // Passes a fixed prefix and suffix for the name, and null as the parent directory
                // path.
                return ((VMWareHost)Guest.Host).Service.CreateTemporaryDirectoryInGuest(this.fileManager, ((VMWareGuest)Guest).Obj, this.auth, "ixrevan-", "-tmp", null);
            } catch (FaultException e) {
                // Only InvalidState faults are retried. Once the budget is spent, the same fault
                // falls through to the mapping below.
                if (e.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                    goto retry;

                // Checks run top to bottom and the first match wins. Credential and permission
                // faults map to AccessDenied.
                if (e.IsFaultOfType<GuestPermissionDenied>() || e.IsFaultOfType<InvalidGuestLogin>() || e.IsFaultOfType<OperationDisabledByGuest>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.AccessDenied);

                // Faults that mean the guest cannot run operations right now, including an
                // InvalidState that outlasted its retries, map to GuestOperationsNotAvailable.
                if (e.IsFaultOfType<GuestComponentsOutOfDate>() || e.IsFaultOfType<GuestOperationsUnavailable>() || e.IsFaultOfType<InvalidPowerState>() || e.IsFaultOfType<InvalidState>() || e.IsFaultOfType<OperationNotSupportedByGuest>() || e.IsFaultOfType<TaskInProgress>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.GuestOperationsNotAvailable);

                // Broad guest and file faults are checked last, so that the more specific mappings
                // above take precedence.
                if (e.IsFaultOfType<GuestOperationsFault>() || e.IsFaultOfType<FileFault>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.FileError);

                ((VMWareHost)Guest.Host).OnCommunicationError();
                // A fault that matches none of the types above is treated like a communication
                // failure, and the host is notified first.
                throw new VmException(e, ErrorScope.Communication);
            } catch (CommunicationException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (TimeoutException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication, VmError.Timeout);
            } catch (Exception e) {
                // Non-fault, non-network errors end as Internal-scoped VmExceptions.
                throw new VmException(e, ErrorScope.Internal);
            }
        }


        /// <summary>
        /// Creates vmPath and any missing parents, because the final argument is true. A directory
        /// that already exists counts as success, so calling it twice is harmless.
        /// </summary>
        public void CreateDirectory(string vmPath) {
            int retryCount = 0;

            retry:
            try {
                if (retryCount > 0)
                    Thread.Sleep(500);

                ((VMWareHost)Guest.Host).Service.MakeDirectoryInGuest(this.fileManager, ((VMWareGuest)Guest).Obj, this.auth, vmPath, true);
            } catch (FaultException e) {
                // After the retry check, FileAlreadyExists returns normally instead of raising an
                // error.
                if (e.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                    goto retry;
                else if (e.IsFaultOfType<FileAlreadyExists>())
                    return;

                if (e.IsFaultOfType<GuestPermissionDenied>() || e.IsFaultOfType<InvalidGuestLogin>() || e.IsFaultOfType<OperationDisabledByGuest>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.AccessDenied);

                if (e.IsFaultOfType<GuestComponentsOutOfDate>() || e.IsFaultOfType<GuestOperationsUnavailable>() || e.IsFaultOfType<InvalidPowerState>() || e.IsFaultOfType<InvalidState>() || e.IsFaultOfType<OperationNotSupportedByGuest>() || e.IsFaultOfType<TaskInProgress>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.GuestOperationsNotAvailable);

                if (e.IsFaultOfType<GuestOperationsFault>() || e.IsFaultOfType<FileFault>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.FileError);

                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (CommunicationException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (TimeoutException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication, VmError.Timeout);
            } catch (Exception e) {
                throw new VmException(e, ErrorScope.Internal);
            }
        }


        /// <summary>
        /// Deletes vmPath with its contents, because the recursive argument is true. It uses the
        /// same retry loop and mapping as the other file calls.
        /// </summary>
        public void DeleteDirectory(string vmPath) {
            int retryCount = 0;

            retry:
            try {
                if (retryCount > 0)
                    Thread.Sleep(500);

                ((VMWareHost)Guest.Host).Service.DeleteDirectoryInGuest(this.fileManager, ((VMWareGuest)Guest).Obj, this.auth, vmPath, true);
            } catch (FaultException e) {
                if (e.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                    goto retry;

                // The typed fault detail carries the guest file name. It is placed into a
                // FileNotFoundException, with the original fault as the inner exception.
                if (e.IsFaultOfType<FileNotFound>())
                    throw new VmException(new FileNotFoundException(e.Message, ((FaultException<FileNotFound>)e).Detail.file, e), ErrorScope.Hypervisor, VmError.FileNotFound);

                // The path exists but is not a directory, and it is reported as InvalidDirectory.
                if (e.IsFaultOfType<NotADirectory>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.InvalidDirectory);

                if (e.IsFaultOfType<GuestPermissionDenied>() || e.IsFaultOfType<InvalidGuestLogin>() || e.IsFaultOfType<OperationDisabledByGuest>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.AccessDenied);

                if (e.IsFaultOfType<GuestComponentsOutOfDate>() || e.IsFaultOfType<GuestOperationsUnavailable>() || e.IsFaultOfType<InvalidPowerState>() || e.IsFaultOfType<InvalidState>() || e.IsFaultOfType<OperationNotSupportedByGuest>() || e.IsFaultOfType<TaskInProgress>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.GuestOperationsNotAvailable);

                if (e.IsFaultOfType<GuestOperationsFault>() || e.IsFaultOfType<FileFault>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.FileError);

                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (CommunicationException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (TimeoutException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication, VmError.Timeout);
            } catch (Exception e) {
                throw new VmException(e, ErrorScope.Internal);
            }
        }


        /// <summary>
        /// Streams a local file to vmPath in two steps. First it asks the service for an upload URL
        /// sized to the file, with overwrite enabled. Then it PUTs the bytes to that URL over HTTP,
        /// reporting progress after each chunk.
        /// </summary>
        public void UploadFile(string localPath, string vmPath, ProgressRoutine progressRoutine) {
            try {
                // The local file is opened before any server call, so a missing or locked source
                // fails through the local I/O catches below without touching the guest.
                using (var f = File.OpenRead(localPath)) {
                    var fileAttr = new GuestWindowsFileAttributes();
                    // All three guest timestamps are set to the same current UTC time.
                    fileAttr.modificationTime = fileAttr.createTime = fileAttr.accessTime = DateTime.UtcNow;

                    long transferred = 0;
                    // This size is sent to the service and reused as ContentLength. The streamed
                    // bytes must match it.
                    long length = f.Length;

                    int retryCount = 0;
                    string url;

                    retry:
                    try {
                        if (retryCount > 0)
                            Thread.Sleep(500);

                        // The final true lets an existing guest file be overwritten.
                        url = ((VMWareHost)Guest.Host).Service.InitiateFileTransferToGuest(this.fileManager, ((VMWareGuest)Guest).Obj, this.auth, vmPath, fileAttr, length, true);
                    } catch (FaultException e) {
                        if (e.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                            goto retry;

                        if (e.IsFaultOfType<GuestPermissionDenied>() || e.IsFaultOfType<InvalidGuestLogin>() || e.IsFaultOfType<OperationDisabledByGuest>())
                            throw new VmException(e, ErrorScope.Hypervisor, VmError.AccessDenied);

                        if (e.IsFaultOfType<GuestComponentsOutOfDate>() || e.IsFaultOfType<GuestOperationsUnavailable>() || e.IsFaultOfType<InvalidPowerState>() || e.IsFaultOfType<InvalidState>() || e.IsFaultOfType<OperationNotSupportedByGuest>() || e.IsFaultOfType<TaskInProgress>())
                            throw new VmException(e, ErrorScope.Hypervisor, VmError.GuestOperationsNotAvailable);

                        if (e.IsFaultOfType<GuestOperationsFault>() || e.IsFaultOfType<FileFault>())
                            throw new VmException(e, ErrorScope.Hypervisor, VmError.FileError);

                        // Unmapped faults are rethrown as they are. The outer method has no
                        // FaultException catch, so they end in the Internal-scoped catch-all.
                        throw;
                    }

                    // Any '*' in the returned URL is replaced with the host's Server value before
                    // the request is made.
                    url = url.Replace("*", ((VMWareHost)Guest.Host).Server);
                    try {
                        var r = WebRequest.Create(url) as HttpWebRequest;
                        // Keep-alive is off, so each transfer uses its own connection.
                        r.KeepAlive = false;
                        r.Method = "PUT";
                        r.ContentType = "application/octet-stream";
                        // ContentLength must be set because write buffering is off and the body is
                        // streamed directly.
                        r.ContentLength = f.Length;
                        // With buffering off, each 1 MiB chunk goes to the connection as it is
                        // read, instead of the whole file being held in memory first.
                        r.AllowWriteStreamBuffering = false;

                        using (Stream s = r.GetRequestStreamWithTimeout()) {
                            // 1 << 20 gives a 1,048,576-byte buffer. A 3.5 MiB file takes four
                            // writes, and progress is reported at 1, 2, 3 and 3.5 MiB.
                            byte[] buffer = new byte[1 << 20];
                            int length2 = 0;

                            while ((length2 = f.Read(buffer, 0, buffer.Length)) > 0) {
                                s.Write(buffer, 0, length2);

                                transferred += length2;
                                // A null callback means keep going, through the ?? true. Only an
                                // explicit false cancels.
                                if (!(progressRoutine?.Invoke(transferred, length) ?? true)) {
                                    try {
                                        // On cancel, the request is completed and its response
                                        // closed before throwing. Errors from this step are
                                        // swallowed so that the cancellation is what reaches the
                                        // caller.
                                        r.GetResponseWithTimeout().Close();
                                    } catch { }

                                    throw new OperationCanceledException();
                                }
                            }
                        }

                        // Reading the response completes the PUT, and an HTTP error status from
                        // the upload surfaces here as a WebException.
                        r.GetResponseWithTimeout().Close();
                    } catch (WebException e) {
                        // HTTP failures in either the request or the response become a
                        // Guest-scoped WriteFault.
                        throw new VmException(e, ErrorScope.Guest, VmError.WriteFault);
                    }
                }
            } catch (CommunicationException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (TimeoutException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication, VmError.Timeout);
            } catch (DirectoryNotFoundException e) {
                throw new VmException(e, ErrorScope.Guest, VmError.PathNotFound);
            } catch (FileNotFoundException e) {
                throw new VmException(e, ErrorScope.Guest, VmError.FileNotFound);
            } catch (IOException e) {
                throw new VmException(e, ErrorScope.Guest, VmError.ReadFault);
            } catch (UnauthorizedAccessException e) {
                // A local file that cannot be opened because of access rights becomes
                // AccessDenied.
                throw new VmException(e, ErrorScope.Guest, VmError.AccessDenied);
            } catch (VmException) {
                throw;
            } catch (OperationCanceledException) {
                throw;
            } catch (Exception e) {
                throw new VmException(e, ErrorScope.Internal);
            }
        }


        /// <summary>
        /// Downloads vmPath into localPath. It asks the service for a transfer URL, then GETs the
        /// body and writes it in 1 MiB chunks, reporting progress after each one.
        /// </summary>
        public void DownloadFile(string vmPath, string localPath, ProgressRoutine progressRoutine) {
            try {
                // The local file is created, or emptied if it exists, before the guest is
                // contacted.
                using (var f = File.Create(localPath)) {
                    FileTransferInformation info;

                    int retryCount = 0;
                    retry:
                    try {
                        if (retryCount > 0)
                            Thread.Sleep(500);

                        // The returned info holds the download URL. Only its url member is used
                        // here.
                        info = ((VMWareHost)Guest.Host).Service.InitiateFileTransferFromGuest(this.fileManager, ((VMWareGuest)Guest).Obj, this.auth, vmPath);
                    } catch (FaultException e) {
                        if (e.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                            goto retry;

                        // Converted the same way as in DeleteDirectory, carrying the guest file
                        // name from the fault detail.
                        if (e.IsFaultOfType<FileNotFound>())
                            throw new VmException(new FileNotFoundException(e.Message, ((FaultException<FileNotFound>)e).Detail.file, e), ErrorScope.Hypervisor, VmError.FileNotFound);

                        // The path exists but is not a regular file, and it is reported as
                        // InvalidDirectory.
                        if (e.IsFaultOfType<NotAFile>())
                            throw new VmException(e, ErrorScope.Hypervisor, VmError.InvalidDirectory);

                        if (e.IsFaultOfType<GuestPermissionDenied>() || e.IsFaultOfType<InvalidGuestLogin>() || e.IsFaultOfType<OperationDisabledByGuest>())
                            throw new VmException(e, ErrorScope.Hypervisor, VmError.AccessDenied);

                        if (e.IsFaultOfType<GuestComponentsOutOfDate>() || e.IsFaultOfType<GuestOperationsUnavailable>() || e.IsFaultOfType<InvalidPowerState>() || e.IsFaultOfType<InvalidState>() || e.IsFaultOfType<OperationNotSupportedByGuest>() || e.IsFaultOfType<TaskInProgress>())
                            throw new VmException(e, ErrorScope.Hypervisor, VmError.GuestOperationsNotAvailable);

                        if (e.IsFaultOfType<GuestOperationsFault>() || e.IsFaultOfType<FileFault>())
                            throw new VmException(e, ErrorScope.Hypervisor, VmError.FileError);

                        // Unmapped faults are rethrown and end in the outer Internal-scoped
                        // catch-all.
                        throw;
                    }

                    // The same '*' host substitution as for uploads.
                    string url = info.url.Replace("*", ((VMWareHost)Guest.Host).Server);
                    try {
                        var r = WebRequest.Create(url) as HttpWebRequest;
                        r.KeepAlive = false;
                        r.Method = "GET";

                        // Disposing the response and its stream closes the connection when the
                        // loop ends or throws.
                        using (var rs = r.GetResponse()) {
                            using (var s = rs.GetResponseStream()) {
                                long transferred = 0;
                                // HttpWebResponse reports -1 when the server sends no length, and
                                // the callback then receives -1 as the total.
                                long length = rs.ContentLength;
                                byte[] b = new byte[1048576];
                                int length2;

                                while ((length2 = s.Read(b, 0, b.Length)) > 0) {
                                    f.Write(b, 0, length2);
                                    transferred += length2;

                                    // A null callback never cancels. A false return stops the
                                    // download after the bytes already written to the local file.
                                    if (!(progressRoutine?.Invoke(transferred, length) ?? true))
                                        throw new OperationCanceledException();
                                }
                            }
                        }
                    } catch (WebException e) {
                        // HTTP failures mean the guest file could not be read, so they become
                        // ReadFault.
                        throw new VmException(e, ErrorScope.Guest, VmError.ReadFault);
                    }
                }
            } catch (CommunicationException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (TimeoutException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication, VmError.Timeout);
            } catch (IOException e) {
                throw new VmException(e, ErrorScope.Guest, VmError.WriteFault);
            } catch (UnauthorizedAccessException e) {
                throw new VmException(e, ErrorScope.Guest, VmError.AccessDenied);
            } catch (VmException) {
                throw;
            } catch (OperationCanceledException) {
                throw;
            } catch (Exception e) {
                throw new VmException(e, ErrorScope.Internal);
            }
        }


        /// <summary>
        /// Returns true when a directory listing of the parent finds an entry whose name exactly
        /// matches the last path segment. A missing parent counts as false, not as an error.
        /// </summary>
        public bool IsFileExists(string vmPath) {
            int retryCount = 0;

            retry:
            try {
                if (retryCount > 0)
                    Thread.Sleep(500);

                // Lists at most one entry in the parent directory that matches the escaped, anchored
                // file name. A null list means no match. The path is split at its last '/' or '\',
                // keeping the guest's own separators.
                int sep = vmPath.LastIndexOfAny(new[] { '/', '\\' });
                // For "C:\dir\a.txt", sep is 6 and dir is "C:\dir". For "C:\a.txt", sep is 2 with
                // a drive colon, so the separator is kept and dir is "C:\". For "/a", sep is 0 and
                // dir is "/". For "a.txt" there is no separator, so dir is empty and the whole
                // string is the name.
                string dir = sep < 0 ? string.Empty : vmPath.Substring(0, (sep == 0 || (sep == 2 && vmPath[1] == ':')) ? sep + 1 : sep);
                // Index 0 with at most 1 result asks only for the first match. Regex.Escape turns
                // "a.txt" into "a\.txt", so the pattern ^a\.txt$ matches that name literally.
                return ((VMWareHost)Guest.Host).Service.ListFilesInGuest(this.fileManager, ((VMWareGuest)Guest).Obj, this.auth, dir, 0, 1, "^" + Regex.Escape(vmPath.Substring(sep + 1)) + "$").files != null;
            } catch (FaultException e) {
                if (e.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                    goto retry;

                // Reported when the parent directory does not exist, which means the file does not
                // exist either.
                if (e.IsFaultOfType<FileNotFound>())
                    return false;

                // A rejected directory or pattern argument becomes InvalidArguments instead of the
                // broader mappings below.
                if (e.IsFaultOfType<InvalidArgument>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.InvalidArguments);

                if (e.IsFaultOfType<GuestPermissionDenied>() || e.IsFaultOfType<InvalidGuestLogin>() || e.IsFaultOfType<OperationDisabledByGuest>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.AccessDenied);

                if (e.IsFaultOfType<GuestComponentsOutOfDate>() || e.IsFaultOfType<GuestOperationsUnavailable>() || e.IsFaultOfType<InvalidPowerState>() || e.IsFaultOfType<InvalidState>() || e.IsFaultOfType<OperationNotSupportedByGuest>() || e.IsFaultOfType<TaskInProgress>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.GuestOperationsNotAvailable);

                if (e.IsFaultOfType<GuestOperationsFault>() || e.IsFaultOfType<FileFault>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.FileError);

                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (CommunicationException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (TimeoutException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication, VmError.Timeout);
            } catch (Exception e) {
                throw new VmException(e, ErrorScope.Internal);
            }
        }


        /// <summary>
        /// Deletes a single guest file, using the shared retry loop and fault mapping.
        /// </summary>
        public void DeleteFile(string vmPath) {
            int retryCount = 0;

            retry:
            try {
                if (retryCount > 0)
                    Thread.Sleep(500);

                ((VMWareHost)Guest.Host).Service.DeleteFileInGuest(this.fileManager, ((VMWareGuest)Guest).Obj, this.auth, vmPath);
            } catch (FaultException e) {
                // The retry check and the FileNotFound conversion both run before the generic
                // mappings.
                if (e.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                    goto retry;
                if (e.IsFaultOfType<FileNotFound>())
                    throw new VmException(new FileNotFoundException(e.Message, ((FaultException<FileNotFound>)e).Detail.file, e), ErrorScope.Hypervisor, VmError.FileNotFound);
                // The path names something that is not a regular file. As in DownloadFile, this
                // maps to InvalidDirectory.
                if (e.IsFaultOfType<NotAFile>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.InvalidDirectory);

                if (e.IsFaultOfType<GuestPermissionDenied>() || e.IsFaultOfType<InvalidGuestLogin>() || e.IsFaultOfType<OperationDisabledByGuest>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.AccessDenied);

                if (e.IsFaultOfType<GuestComponentsOutOfDate>() || e.IsFaultOfType<GuestOperationsUnavailable>() || e.IsFaultOfType<InvalidPowerState>() || e.IsFaultOfType<InvalidState>() || e.IsFaultOfType<OperationNotSupportedByGuest>() || e.IsFaultOfType<TaskInProgress>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.GuestOperationsNotAvailable);

                if (e.IsFaultOfType<GuestOperationsFault>() || e.IsFaultOfType<FileFault>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.FileError);

                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (CommunicationException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (TimeoutException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication, VmError.Timeout);
            } catch (Exception e) {
                throw new VmException(e, ErrorScope.Internal);
            }
        }


        /// <summary>
        /// Starts a program in the guest without retrying and returns a VMWareGuestProcess built
        /// from this session and the id that the service returns.
        /// </summary>
        public IGuestProcess RunProcess(string command, string args) {
            try {
                // Only the program path and argument string are set in the spec. Any other spec
                // fields are left at their defaults.
                var p = new VMWareGuestProcess(this, ((VMWareHost)Guest.Host).Service.StartProgramInGuest(this.processManager, ((VMWareGuest)Guest).Obj, this.auth, new GuestProgramSpec() {
                    programPath = command,
                    arguments = args
                }));
                // Wait is called once with 0 before the process object is handed back.
                p.Wait(0);
                return p;
            } catch (FaultException e) {
                if (e.IsFaultOfType<FileNotFound>())
                    throw new VmException(new FileNotFoundException(e.Message, ((FaultException<FileNotFound>)e).Detail.file, e), ErrorScope.Hypervisor, VmError.FileNotFound);

                // Unlike the file calls, CannotAccessFile is added to the AccessDenied group here.
                if (e.IsFaultOfType<CannotAccessFile>() || e.IsFaultOfType<GuestPermissionDenied>() || e.IsFaultOfType<InvalidGuestLogin>() || e.IsFaultOfType<OperationDisabledByGuest>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.AccessDenied);

                if (e.IsFaultOfType<GuestComponentsOutOfDate>() || e.IsFaultOfType<GuestOperationsUnavailable>() || e.IsFaultOfType<InvalidPowerState>() || e.IsFaultOfType<InvalidState>() || e.IsFaultOfType<OperationNotSupportedByGuest>() || e.IsFaultOfType<TaskInProgress>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.GuestOperationsNotAvailable);

                if (e.IsFaultOfType<GuestOperationsFault>() || e.IsFaultOfType<FileFault>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.FileError);

                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (CommunicationException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (TimeoutException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication, VmError.Timeout);
            } catch (Exception e) {
                throw new VmException(e, ErrorScope.Internal);
            }
        }


        /// <summary>
        /// Lists processes in the guest and returns the service's result for the given pids. Unlike
        /// the other calls, it retries on any fault and on communication errors.
        /// </summary>
        public GuestProcessInfo[] ListProcesses(long[] pids) {
            int retryCount = 0;

            retry:
            try {
                if (retryCount > 0)
                    Thread.Sleep(500);

                // The request object form of the call is used, and pids are passed through
                // unchanged.
                return ((VMWareHost)Guest.Host).Service.ListProcessesInGuest(new ListProcessesInGuestRequest() {
                    _this = this.processManager,
                    vm = ((VMWareGuest)Guest).Obj,
                    auth = this.auth,
                    pids = pids
                }).returnval;
            } catch (FaultException e) {
                // Any fault is retried, whatever its type, until three retries have run. Only
                // after that does the mapping below apply.
                if (retryCount < INVALID_STATE_RETRIES_COUNT) {
                    retryCount++;
                    goto retry;
                }

                if (e.IsFaultOfType<GuestPermissionDenied>() || e.IsFaultOfType<InvalidGuestLogin>() || e.IsFaultOfType<OperationDisabledByGuest>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.AccessDenied);

                if (e.IsFaultOfType<GuestComponentsOutOfDate>() || e.IsFaultOfType<GuestOperationsUnavailable>() || e.IsFaultOfType<InvalidPowerState>() || e.IsFaultOfType<InvalidState>() || e.IsFaultOfType<OperationNotSupportedByGuest>() || e.IsFaultOfType<TaskInProgress>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.GuestOperationsNotAvailable);

                // FileFault is not checked here. Other unmatched faults fall through to the
                // communication error path.
                if (e.IsFaultOfType<GuestOperationsFault>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.FileError);

                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (CommunicationException e) {
                // Communication errors are also retried. The host is notified only once the
                // retries are spent.
                if (retryCount < INVALID_STATE_RETRIES_COUNT) {
                    retryCount++;
                    goto retry;
                }

                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (TimeoutException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication, VmError.Timeout);
            } catch (Exception e) {
                throw new VmException(e, ErrorScope.Internal);
            }
        }


        /// <summary>
        /// Ends a guest process by id in a single attempt with no retry loop.
        /// </summary>
        public void TerminateProcess(long pid) {
            try {
                ((VMWareHost)Guest.Host).Service.TerminateProcessInGuest(this.processManager, ((VMWareGuest)Guest).Obj, this.auth, pid);
            } catch (FaultException e) {
                // An unknown pid is reported with the FileNotFound error code, because there is no
                // separate process-not-found value in this mapping.
                if (e.IsFaultOfType<GuestProcessNotFound>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.FileNotFound);

                if (e.IsFaultOfType<GuestPermissionDenied>() || e.IsFaultOfType<InvalidGuestLogin>() || e.IsFaultOfType<OperationDisabledByGuest>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.AccessDenied);

                if (e.IsFaultOfType<GuestComponentsOutOfDate>() || e.IsFaultOfType<GuestOperationsUnavailable>() || e.IsFaultOfType<InvalidPowerState>() || e.IsFaultOfType<InvalidState>() || e.IsFaultOfType<OperationNotSupportedByGuest>() || e.IsFaultOfType<TaskInProgress>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.GuestOperationsNotAvailable);

                // As in ListProcesses, only GuestOperationsFault maps to FileError, and any other
                // fault is treated as a communication failure.
                if (e.IsFaultOfType<GuestOperationsFault>())
                    throw new VmException(e, ErrorScope.Hypervisor, VmError.FileError);

                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (CommunicationException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication);
            } catch (TimeoutException e) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(e, ErrorScope.Communication, VmError.Timeout);
            } catch (Exception e) {
                throw new VmException(e, ErrorScope.Internal);
            }
        }
    }

    #endregion
}
