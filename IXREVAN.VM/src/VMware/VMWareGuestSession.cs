/*
 * Wraps one authenticated guest session on a virtual machine and exposes guest file operations
 * (temporary and regular directories, upload, download, existence checks, deletes) and process
 * operations (start, list, terminate) through the guest operations API of the host's service.
 * Connect checks that the machine is powered on and that its guest tools report readiness. It then
 * caches the file-manager and process-manager references that every later call passes to the
 * service, and Disconnect clears them again. Most calls map SOAP faults, WCF communication errors
 * and timeouts to VmException with an ErrorScope and a numeric code, and notify the host through
 * OnCommunicationError on communication-level failures. Uploads and downloads get a transfer URL
 * from the guest API and move the bytes over plain HTTP in 1048576-byte chunks, reporting to an
 * optional progress callback that can cancel.
 */
using System;
using System.IO;
using System.Net;
using System.ServiceModel;
using System.Text.RegularExpressions;
using System.Threading;
using IXREVAN.VM;
using IXREVAN.VM.VMware;
using Vim25Api;

namespace IXREVAN.VM.VMware {
    /// <summary>
    /// Represents an active session to a guest virtual machine. Allows to copy files to and from the guest virtual machine, start processes and disconnect from the guest virtual machine.
    /// </summary>
    public class VMWareGuestSession : VmObject, IGuestSession {
        /// <summary>
        /// Instantiates a new class of IGuestSession to use with the specified guest virtual machine.
        /// </summary>
        /// <param name="guest">Guest virtual machine associated with this session</param>
        /// <param name="auth">Guest authentication instance</param>
        public VMWareGuestSession(VMWareGuest guest, NamePasswordAuthentication auth)
            : base() {
            // Only stores the guest and the credentials and makes no remote call, so the manager
            // references stay null until Connect succeeds.
            this.guest = guest;
            this.auth = auth;
        }

        /// <inheritdoc/>
        public IVmGuest Guest {
            // Returns the guest passed to the constructor. Every service call in this class
            // reaches the host by casting this guest's Host to VMWareHost.
            get {
                return guest;
            }
        }

        /// <inheritdoc/>
        public void Connect(ProgressRoutine progress) {
            // The cast sits outside the try, so an invalid cast here is not wrapped in
            // VmException. The catch blocks below use h to report communication errors to the
            // host.
            VMWareHost h = (VMWareHost)Guest.Host;

            try {
                // Power state is checked first, so a powered-off machine fails with
                // ERROR_SERVICE_NOT_ACTIVE before any property is fetched.
                if (Guest.PowerState != VmPowerState.PoweredOn)
                    throw new VmException(Properties.Resources.String1, ErrorScope.VM, ERROR_SERVICE_NOT_ACTIVE);

                // The readiness property depends on the session type: interactive sessions check
                // interactiveGuestOperationsReady, others check guestOperationsReady. The order
                // matters, because props[0] and props[1] are used as the lookup keys below.
                string[] props = new string[] { "guest.toolsStatus", auth.interactiveSession ? "guest.interactiveGuestOperationsReady" : "guest.guestOperationsReady" };

                System.Collections.Generic.Dictionary<string, object> propMap = h.GetMOREF.FetchProps(guest.Obj, props);

                object value;

                // Tools status must be present, of the enum type, and later than toolsNotRunning
                // in the enum's declared order. A missing key or a value of another type is
                // treated like tools not running. The message resource depends on the session
                // type.
                if (!propMap.TryGetValue(props[0], out value) || !(value is VirtualMachineToolsStatus) || ((VirtualMachineToolsStatus)value) <= VirtualMachineToolsStatus.toolsNotRunning)
                    throw new VmException(auth.interactiveSession ? Properties.Resources.String4 : Properties.Resources.String3, ErrorScope.VM, ERROR_INVALID_STATE);

                // The readiness value must be a boolean true. An absent key, a null or a false all
                // fail with ERROR_INVALID_STATE.
                if (!propMap.TryGetValue(props[1], out value) || !(value is bool) || !((bool)value))
                    throw new VmException(Properties.Resources.String2, ErrorScope.VM, ERROR_INVALID_STATE);

                // Progress is reported as 50 of 100 after the checks. A false return cancels
                // before the manager references are fetched, so the fields keep their earlier
                // values.
                if (progress != null && !progress(50, 100))
                    throw new OperationCanceledException();

                // Both references come from the guest operations manager in the host's service
                // content. A missing key makes the dictionary indexer throw KeyNotFoundException,
                // which the catch-all wraps as Unhandled.
                propMap = h.GetMOREF.FetchProps(h.ServiceContent.guestOperationsManager, new string[] { "processManager", "fileManager" });

                // These two fields are the shared state that every file and process method passes
                // as its first service argument. They are assigned only after every check has
                // passed.
                fileManager = (ManagedObjectReference)propMap["fileManager"];
                processManager = (ManagedObjectReference)propMap["processManager"];
            } catch (CommunicationException ex) {
                // Connection and timeout failures are reported to the host before being wrapped,
                // and a timeout also carries ERROR_TIMEOUT.
                h.OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication);
            } catch (TimeoutException ex) {
                h.OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication, ERROR_TIMEOUT);
            } catch (VmException) {
                // VmException and cancellation are rethrown unchanged, so the catch-all below does
                // not rewrap them as Unhandled.
                throw;
            } catch (OperationCanceledException) {
                throw;
            } catch (Exception ex) {
                throw new VmException(ex, ErrorScope.Unhandled);
            }
        }

        /// <inheritdoc/>
        public void Disconnect(ProgressRoutine progress) {
            // Progress is reported as complete and its return value is ignored, so Disconnect
            // cannot be canceled.
            if (progress != null)
                progress(100, 100);

            // Only the cached references are dropped and no remote call is made. A later Connect
            // fetches them again.
            fileManager = null;
            processManager = null;
        }

        /// <inheritdoc/>
        public string CreateTempDirectory() {
            // Retry pattern shared by the file methods: retryCount is 0 on the first attempt, so
            // there is no pause. Each InvalidState fault increments it and loops, so with a limit
            // of 3 there are at most four attempts and three 500 ms pauses. After that the fault
            // falls through to the ERROR_INVALID_STATE mapping below.
            int retryCount = 0;

            string vmPath;

            do {
                try {
                    if (retryCount != 0)
                        Thread.Sleep(500);

                    // The prefix and suffix strings bound the name of the created directory. The
                    // returned guest path is what callers pass to other methods, such as
                    // DeleteDirectory.
                    vmPath = ((VMWareHost)Guest.Host).Service.CreateTemporaryDirectoryInGuest(fileManager, guest.Obj, auth, "ixrevan-", "-tmp", null);
                    break;
                } catch (FaultException fex) {
                    // Inside a do-while, continue jumps to the while(true) test, so the try runs
                    // again with the incremented count.
                    if (fex.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                        continue;

                    // Fault groups are tested in order, and the first match picks the code: login
                    // and permission faults, then state faults, then general guest or file faults.
                    // Any other fault is treated as a communication failure and reported to the
                    // host.
                    if (fex.IsFaultOfType<GuestPermissionDenied>() || fex.IsFaultOfType<InvalidGuestLogin>() || fex.IsFaultOfType<OperationDisabledByGuest>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_ACCESS_DENIED);

                    if (fex.IsFaultOfType<GuestComponentsOutOfDate>() || fex.IsFaultOfType<GuestOperationsUnavailable>() || fex.IsFaultOfType<InvalidPowerState>() || fex.IsFaultOfType<InvalidState>() || fex.IsFaultOfType<OperationNotSupportedByGuest>() || fex.IsFaultOfType<TaskInProgress>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_INVALID_STATE);

                    if (fex.IsFaultOfType<GuestOperationsFault>() || fex.IsFaultOfType<FileFault>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_GEN_FAILURE);

                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(fex, ErrorScope.Communication);
                } catch (CommunicationException ex) {
                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Communication);
                } catch (TimeoutException ex) {
                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Communication, ERROR_TIMEOUT);
                } catch (Exception ex) {
                    // Anything else, such as a null reference when Connect was never called, is
                    // wrapped as Unhandled.
                    throw new VmException(ex, ErrorScope.Unhandled);
                }
            } while (true);

            // Reached only through break, so vmPath is always assigned here.
            return vmPath;
        }

        /// <inheritdoc/>
        public void CreateDirectory(string vmPath) {
            // Uses the same retry and mapping scheme as CreateTempDirectory. The true argument in
            // the service call asks for missing parent directories to be created too. The
            // FaultException catch must stay above the CommunicationException catch, because WCF's
            // FaultException derives from CommunicationException.
            int retryCount = 0;

            do {
                try {
                    if (retryCount != 0)
                        Thread.Sleep(500);

                    ((VMWareHost)Guest.Host).Service.MakeDirectoryInGuest(fileManager, guest.Obj, auth, vmPath, true);
                    break;
                } catch (FaultException fex) {
                    if (fex.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                        continue;

                    // An existing directory counts as success, so repeating the call does not
                    // fail. This test follows the InvalidState retry, so it also ends the loop
                    // after a retried attempt.
                    if (fex.IsFaultOfType<FileAlreadyExists>())
                        break;

                    if (fex.IsFaultOfType<GuestPermissionDenied>() || fex.IsFaultOfType<InvalidGuestLogin>() || fex.IsFaultOfType<OperationDisabledByGuest>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_ACCESS_DENIED);

                    if (fex.IsFaultOfType<GuestComponentsOutOfDate>() || fex.IsFaultOfType<GuestOperationsUnavailable>() || fex.IsFaultOfType<InvalidPowerState>() || fex.IsFaultOfType<InvalidState>() || fex.IsFaultOfType<OperationNotSupportedByGuest>() || fex.IsFaultOfType<TaskInProgress>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_INVALID_STATE);

                    if (fex.IsFaultOfType<GuestOperationsFault>() || fex.IsFaultOfType<FileFault>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_GEN_FAILURE);

                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(fex, ErrorScope.Communication);
                } catch (CommunicationException ex) {
                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Communication);
                } catch (TimeoutException ex) {
                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Communication, ERROR_TIMEOUT);
                } catch (Exception ex) {
                    throw new VmException(ex, ErrorScope.Unhandled);
                }
            } while (true);
        }

        /// <inheritdoc/>
        public void DeleteDirectory(string vmPath) {
            // The true argument in the service call deletes the directory together with its
            // contents. Retries and fault mapping follow the same scheme as CreateTempDirectory.
            int retryCount = 0;

            do {
                try {
                    if (retryCount != 0)
                        Thread.Sleep(500);

                    ((VMWareHost)Guest.Host).Service.DeleteDirectoryInGuest(fileManager, guest.Obj, auth, vmPath, true);
                    break;
                } catch (FaultException fex) {
                    if (fex.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                        continue;

                    // A missing path becomes a FileNotFoundException that carries the file name
                    // from the fault detail, read through a cast to FaultException<FileNotFound>.
                    // It is wrapped with ERROR_FILE_NOT_FOUND.
                    if (fex.IsFaultOfType<FileNotFound>())
                        throw new VmException(new FileNotFoundException(fex.Message, ((FaultException<FileNotFound>)fex).Detail.file, fex), ErrorScope.VM, ERROR_FILE_NOT_FOUND);

                    // A path that names something other than a directory maps to ERROR_DIRECTORY.
                    // This is tested before the general FileFault group.
                    if (fex.IsFaultOfType<NotADirectory>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_DIRECTORY);

                    if (fex.IsFaultOfType<GuestPermissionDenied>() || fex.IsFaultOfType<InvalidGuestLogin>() || fex.IsFaultOfType<OperationDisabledByGuest>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_ACCESS_DENIED);

                    if (fex.IsFaultOfType<GuestComponentsOutOfDate>() || fex.IsFaultOfType<GuestOperationsUnavailable>() || fex.IsFaultOfType<InvalidPowerState>() || fex.IsFaultOfType<InvalidState>() || fex.IsFaultOfType<OperationNotSupportedByGuest>() || fex.IsFaultOfType<TaskInProgress>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_INVALID_STATE);

                    if (fex.IsFaultOfType<GuestOperationsFault>() || fex.IsFaultOfType<FileFault>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_GEN_FAILURE);

                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(fex, ErrorScope.Communication);
                } catch (CommunicationException ex) {
                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Communication);
                } catch (TimeoutException ex) {
                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Communication, ERROR_TIMEOUT);
                } catch (Exception ex) {
                    throw new VmException(ex, ErrorScope.Unhandled);
                }
            } while (true);
        }

        /// <inheritdoc/>
        public void UploadFile(string localPath, string vmPath, ProgressRoutine progressRoutine) {
            // The local file is read through a transfer URL obtained from the guest API and sent
            // with an HTTP PUT. Failures are then sorted by where they happened: guest faults,
            // HTTP errors, local file errors or communication.
            try {
                // The local file is opened before the guest transfer starts, so a missing local
                // file fails with a Local-scope error and no guest call is made.
                using (FileStream localFileStream = File.OpenRead(localPath)) {
                    // Modification, creation and access times are all set to the current UTC time,
                    // not copied from the local file.
                    var fileAttributes = new GuestWindowsFileAttributes() { modificationTime = DateTime.UtcNow.ToUniversalTime(), createTime = DateTime.UtcNow.ToUniversalTime(), accessTime = DateTime.UtcNow.ToUniversalTime() };

                    string url;
                    // totalBytes is the size announced to the guest and used as the HTTP
                    // ContentLength. sentBytes counts what has actually been written, for
                    // progress.
                    long sentBytes = 0, totalBytes = localFileStream.Length;

                    #region Initiate guest file transfer
                    int retryCount = 0;

                    do {
                        try {
                            if (retryCount != 0)
                                Thread.Sleep(500);

                            // The final true argument asks the service to overwrite an existing
                            // guest file. The returned string is the URL for the PUT.
                            url = ((VMWareHost)Guest.Host).Service.InitiateFileTransferToGuest(fileManager, guest.Obj, auth, vmPath, fileAttributes, totalBytes, true);
                            break;
                        } catch (FaultException fex) {
                            if (fex.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                                continue;

                            if (fex.IsFaultOfType<GuestPermissionDenied>() || fex.IsFaultOfType<InvalidGuestLogin>() || fex.IsFaultOfType<OperationDisabledByGuest>())
                                throw new VmException(fex, ErrorScope.VM, ERROR_ACCESS_DENIED);

                            if (fex.IsFaultOfType<GuestComponentsOutOfDate>() || fex.IsFaultOfType<GuestOperationsUnavailable>() || fex.IsFaultOfType<InvalidPowerState>() || fex.IsFaultOfType<InvalidState>() || fex.IsFaultOfType<OperationNotSupportedByGuest>() || fex.IsFaultOfType<TaskInProgress>())
                                throw new VmException(fex, ErrorScope.VM, ERROR_INVALID_STATE);

                            if (fex.IsFaultOfType<GuestOperationsFault>() || fex.IsFaultOfType<FileFault>())
                                throw new VmException(fex, ErrorScope.VM, ERROR_GEN_FAILURE);

                            // Unmatched faults are rethrown. Because FaultException derives from
                            // CommunicationException, the outer handler then reports them to the
                            // host as communication errors.
                            throw;
                        }
                    } while (true);

                    // Each '*' in the returned URL is replaced with the host's Server value, so
                    // the PUT goes to the host this session talks to.
                    url = url.Replace("*", ((VMWareHost)Guest.Host).Server);
                    #endregion

                    try {
                        HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                        // KeepAlive is off, so the connection closes after the single request.
                        // Write buffering is off and a fixed ContentLength is set, so the body
                        // streams in chunks instead of being held whole in memory.
                        request.KeepAlive = false;
                        request.Method = "PUT";
                        request.ContentType = "application/octet-stream";
                        request.ContentLength = localFileStream.Length;
                        request.AllowWriteStreamBuffering = false;

                        using (Stream requestStream = request.GetRequestStreamWithTimeout()) {
                            byte[] transferBuffer = new byte[FILE_COPY_BUFFER_SIZE];
                            int readCount = 0;

                            // The loop ends when Read returns 0 at end of file. Example: a
                            // 2621440-byte file goes out as chunks of 1048576, 1048576 and 524288
                            // bytes, with progress called at 1048576, 2097152 and 2621440 of
                            // 2621440.
                            while ((readCount = localFileStream.Read(transferBuffer, 0, transferBuffer.Length)) > 0) {
                                requestStream.Write(transferBuffer, 0, readCount);
                                sentBytes += readCount;

                                // A false return from the callback cancels the upload. The
                                // response is fetched and closed with any error ignored, then
                                // OperationCanceledException passes unchanged through the outer
                                // handlers.
                                if (progressRoutine != null && !progressRoutine(sentBytes, totalBytes)) {
                                    // Abort
                                    try {
                                        request.GetResponseWithTimeout().Close();
                                    } catch { }

                                    throw new OperationCanceledException();
                                }
                            }
                        }

                        // The response is fetched and closed to complete the request, and an HTTP
                        // error status surfaces here as WebException.
                        request.GetResponseWithTimeout().Close();
                    } catch (WebException ex) {
                        // HTTP failures during upload are tagged Local scope with
                        // ERROR_WRITE_FAULT.
                        throw new VmException(ex, ErrorScope.Local, ERROR_WRITE_FAULT);
                    }
                }
            } catch (CommunicationException ex) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication);
            } catch (TimeoutException ex) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication, ERROR_TIMEOUT);
            } catch (DirectoryNotFoundException ex) {
                // DirectoryNotFoundException and FileNotFoundException derive from IOException, so
                // they must be caught before the IOException handler to keep their own codes. Any
                // other IOException becomes ERROR_READ_FAULT.
                throw new VmException(ex, ErrorScope.Local, ERROR_PATH_NOT_FOUND);
            } catch (FileNotFoundException ex) {
                throw new VmException(ex, ErrorScope.Local, ERROR_FILE_NOT_FOUND);
            } catch (IOException ex) {
                throw new VmException(ex, ErrorScope.Local, ERROR_READ_FAULT);
            } catch (UnauthorizedAccessException ex) {
                throw new VmException(ex, ErrorScope.Local, ERROR_ACCESS_DENIED);
            } catch (VmException) {
                throw;
            } catch (OperationCanceledException) {
                throw;
            } catch (Exception ex) {
                throw new VmException(ex, ErrorScope.Unhandled);
            }
        }

        /// <inheritdoc/>
        public void DownloadFile(string vmPath, string localPath, ProgressRoutine progressRoutine) {
            try {
                // File.Create creates or truncates the local file before the guest transfer
                // starts, so an existing local file is emptied even if the guest call then fails.
                using (FileStream localFileStream = File.Create(localPath)) {
                    FileTransferInformation transferInformation;

                    #region Initiate guest file transfer
                    int retryCount = 0;

                    do {
                        try {
                            if (retryCount != 0)
                                Thread.Sleep(500);

                            // The returned transfer information carries the URL used for the GET
                            // below. Retries and fault mapping match the upload path.
                            transferInformation = ((VMWareHost)Guest.Host).Service.InitiateFileTransferFromGuest(fileManager, guest.Obj, auth, vmPath);
                            break;
                        } catch (FaultException fex) {
                            if (fex.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                                continue;

                            if (fex.IsFaultOfType<FileNotFound>())
                                throw new VmException(new FileNotFoundException(fex.Message, ((FaultException<FileNotFound>)fex).Detail.file, fex), ErrorScope.VM, ERROR_FILE_NOT_FOUND);

                            if (fex.IsFaultOfType<NotAFile>())
                                throw new VmException(fex, ErrorScope.VM, ERROR_DIRECTORY);

                            if (fex.IsFaultOfType<GuestPermissionDenied>() || fex.IsFaultOfType<InvalidGuestLogin>() || fex.IsFaultOfType<OperationDisabledByGuest>())
                                throw new VmException(fex, ErrorScope.VM, ERROR_ACCESS_DENIED);

                            if (fex.IsFaultOfType<GuestComponentsOutOfDate>() || fex.IsFaultOfType<GuestOperationsUnavailable>() || fex.IsFaultOfType<InvalidPowerState>() || fex.IsFaultOfType<InvalidState>() || fex.IsFaultOfType<OperationNotSupportedByGuest>() || fex.IsFaultOfType<TaskInProgress>())
                                throw new VmException(fex, ErrorScope.VM, ERROR_INVALID_STATE);

                            if (fex.IsFaultOfType<GuestOperationsFault>() || fex.IsFaultOfType<FileFault>())
                                throw new VmException(fex, ErrorScope.VM, ERROR_GEN_FAILURE);

                            // Unmatched faults are rethrown and handled by the outer
                            // CommunicationException catch.
                            throw;
                        }
                    } while (true);
                    #endregion

                    // Each '*' in the URL is replaced with the host's Server value before the
                    // request is made.
                    string url = transferInformation.url.Replace("*", ((VMWareHost)Guest.Host).Server);

                    try {
                        HttpWebRequest request = WebRequest.Create(url) as HttpWebRequest;
                        request.KeepAlive = false;
                        request.Method = "GET";

                        // This path uses plain GetResponse, not the timeout helpers used by
                        // UploadFile.
                        using (WebResponse response = request.GetResponse()) {
                            using (Stream responseStream = response.GetResponseStream()) {
                                // fileSize comes from the response ContentLength, which is -1 when
                                // the server sends no length, and that value is passed to the
                                // callback as the total.
                                long transferredBytes = 0, fileSize = response.ContentLength;

                                byte[] transferBuffer = new byte[FILE_COPY_BUFFER_SIZE];
                                int readCount = 0;

                                while ((readCount = responseStream.Read(transferBuffer, 0, transferBuffer.Length)) > 0) {
                                    localFileStream.Write(transferBuffer, 0, readCount);
                                    transferredBytes += readCount;

                                    // Canceling stops the copy, and the bytes already written
                                    // remain in the local file when the using block closes it.
                                    if (progressRoutine != null && !progressRoutine(transferredBytes, fileSize))
                                        throw new OperationCanceledException();
                                }
                            }
                        }
                    } catch (WebException ex) {
                        // HTTP failures during download are tagged Local scope with
                        // ERROR_READ_FAULT.
                        throw new VmException(ex, ErrorScope.Local, ERROR_READ_FAULT);
                    }
                }
            } catch (CommunicationException ex) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication);
            } catch (TimeoutException ex) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication, ERROR_TIMEOUT);
            } catch (IOException ex) {
                // Local write problems become ERROR_WRITE_FAULT, including a missing local
                // directory from File.Create, since DirectoryNotFoundException is an IOException.
                throw new VmException(ex, ErrorScope.Local, ERROR_WRITE_FAULT);
            } catch (UnauthorizedAccessException ex) {
                throw new VmException(ex, ErrorScope.Local, ERROR_ACCESS_DENIED);
            } catch (VmException) {
                throw;
            } catch (OperationCanceledException) {
                throw;
            } catch (Exception ex) {
                throw new VmException(ex, ErrorScope.Unhandled);
            }
        }

        /// <inheritdoc/>
        public bool IsFileExists(string vmPath) {
            // Uses the same InvalidState retry scheme as the other file methods. The result comes
            // from listing the parent directory, not from querying the path itself.
            int retryCount = 0;

            bool fileExists;

            do {
                try {
                    if (retryCount != 0)
                        Thread.Sleep(500);

                    // The parent directory is listed with index 0, at most 1 result, and the
                    // escaped, anchored file name as the match pattern. A null file list means
                    // nothing matched. The path is split at its last '/' or '\', keeping the
                    // guest's own separators. For example, "C:\\dir\\a.txt" lists "C:\\dir" for "a.txt".
                    int sep = vmPath.LastIndexOfAny(new[] { '/', '\\' });
                    // Root directories keep their trailing separator. "/a" has sep 0, giving "/",
                    // and "C:\a" has sep 2 with ':' at index 1, giving "C:\". A bare "a" has sep
                    // -1, giving an empty directory, and Substring(0) below yields the whole name.
                    string dir = sep < 0 ? string.Empty : vmPath.Substring(0, (sep == 0 || (sep == 2 && vmPath[1] == ':')) ? sep + 1 : sep);
                    // Regex.Escape makes characters such as '.' literal, and the anchors force an
                    // exact match. So "a.txt" does not match "abtxt" or "a.txt.bak". A path ending
                    // in a separator yields the pattern "^$".
                    fileExists = ((VMWareHost)Guest.Host).Service.ListFilesInGuest(fileManager, guest.Obj, auth, dir, 0, 1, "^" + Regex.Escape(vmPath.Substring(sep + 1)) + "$").files != null;
                    break;
                } catch (FaultException fex) {
                    if (fex.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                        continue;

                    // When the parent directory is missing, the service reports FileNotFound, and
                    // that is returned as false instead of being thrown.
                    if (fex.IsFaultOfType<FileNotFound>()) {
                        fileExists = false;
                        break;
                    }

                    // An InvalidArgument fault, for example a listing path the guest rejects, maps
                    // to ERROR_INVALID_PARAMETER.
                    if (fex.IsFaultOfType<InvalidArgument>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_INVALID_PARAMETER);

                    if (fex.IsFaultOfType<GuestPermissionDenied>() || fex.IsFaultOfType<InvalidGuestLogin>() || fex.IsFaultOfType<OperationDisabledByGuest>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_ACCESS_DENIED);

                    if (fex.IsFaultOfType<GuestComponentsOutOfDate>() || fex.IsFaultOfType<GuestOperationsUnavailable>() || fex.IsFaultOfType<InvalidPowerState>() || fex.IsFaultOfType<InvalidState>() || fex.IsFaultOfType<OperationNotSupportedByGuest>() || fex.IsFaultOfType<TaskInProgress>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_INVALID_STATE);

                    if (fex.IsFaultOfType<GuestOperationsFault>() || fex.IsFaultOfType<FileFault>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_GEN_FAILURE);

                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(fex, ErrorScope.Communication);
                } catch (CommunicationException ex) {
                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Communication);
                } catch (TimeoutException ex) {
                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Communication, ERROR_TIMEOUT);
                } catch (Exception ex) {
                    throw new VmException(ex, ErrorScope.Unhandled);
                }
            } while (true);

            // Reached only through break, so fileExists is always assigned here.
            return fileExists;
        }

        /// <inheritdoc/>
        public void DeleteFile(string vmPath) {
            int retryCount = 0;

            do {
                try {
                    if (retryCount != 0)
                        Thread.Sleep(500);

                    ((VMWareHost)Guest.Host).Service.DeleteFileInGuest(fileManager, guest.Obj, auth, vmPath);
                    break;
                } catch (FaultException fex) {
                    if (fex.IsFaultOfType<InvalidState>() && retryCount++ < INVALID_STATE_RETRIES_COUNT)
                        continue;

                    // As in DeleteDirectory, a missing path becomes a FileNotFoundException
                    // wrapped with ERROR_FILE_NOT_FOUND.
                    if (fex.IsFaultOfType<FileNotFound>())
                        throw new VmException(new FileNotFoundException(fex.Message, ((FaultException<FileNotFound>)fex).Detail.file, fex), ErrorScope.VM, ERROR_FILE_NOT_FOUND);

                    // Here the opposite case is checked: a path that is not a file maps to
                    // ERROR_DIRECTORY.
                    if (fex.IsFaultOfType<NotAFile>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_DIRECTORY);

                    if (fex.IsFaultOfType<GuestPermissionDenied>() || fex.IsFaultOfType<InvalidGuestLogin>() || fex.IsFaultOfType<OperationDisabledByGuest>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_ACCESS_DENIED);

                    if (fex.IsFaultOfType<GuestComponentsOutOfDate>() || fex.IsFaultOfType<GuestOperationsUnavailable>() || fex.IsFaultOfType<InvalidPowerState>() || fex.IsFaultOfType<InvalidState>() || fex.IsFaultOfType<OperationNotSupportedByGuest>() || fex.IsFaultOfType<TaskInProgress>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_INVALID_STATE);

                    if (fex.IsFaultOfType<GuestOperationsFault>() || fex.IsFaultOfType<FileFault>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_GEN_FAILURE);

                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(fex, ErrorScope.Communication);
                } catch (CommunicationException ex) {
                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Communication);
                } catch (TimeoutException ex) {
                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Communication, ERROR_TIMEOUT);
                } catch (Exception ex) {
                    throw new VmException(ex, ErrorScope.Unhandled);
                }
            } while (true);
        }

        /// <inheritdoc/>
        public IGuestProcess RunProcess(string command, string args) {
            try {
                // Starting a process is a single attempt with no InvalidState retry. The service
                // result is handed to a new VMWareGuestProcess together with this session.
                var process = new VMWareGuestProcess(this, ((VMWareHost)Guest.Host).Service.StartProgramInGuest(processManager, guest.Obj, auth, new GuestProgramSpec() { programPath = command, arguments = args }));
                process.Wait(0);
                return process;
            } catch (FaultException fex) {
                if (fex.IsFaultOfType<FileNotFound>())
                    throw new VmException(new FileNotFoundException(fex.Message, ((FaultException<FileNotFound>)fex).Detail.file, fex), ErrorScope.VM, ERROR_FILE_NOT_FOUND);

                // CannotAccessFile joins the login and permission faults under
                // ERROR_ACCESS_DENIED, unlike in the file methods.
                if (fex.IsFaultOfType<CannotAccessFile>() || fex.IsFaultOfType<GuestPermissionDenied>() || fex.IsFaultOfType<InvalidGuestLogin>() || fex.IsFaultOfType<OperationDisabledByGuest>())
                    throw new VmException(fex, ErrorScope.VM, ERROR_ACCESS_DENIED);

                if (fex.IsFaultOfType<GuestComponentsOutOfDate>() || fex.IsFaultOfType<GuestOperationsUnavailable>() || fex.IsFaultOfType<InvalidPowerState>() || fex.IsFaultOfType<InvalidState>() || fex.IsFaultOfType<OperationNotSupportedByGuest>() || fex.IsFaultOfType<TaskInProgress>())
                    throw new VmException(fex, ErrorScope.VM, ERROR_INVALID_STATE);

                if (fex.IsFaultOfType<GuestOperationsFault>() || fex.IsFaultOfType<FileFault>())
                    throw new VmException(fex, ErrorScope.VM, ERROR_GEN_FAILURE);

                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(fex, ErrorScope.Communication);
            } catch (CommunicationException ex) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication);
            } catch (TimeoutException ex) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication, ERROR_TIMEOUT);
            } catch (Exception ex) {
                throw new VmException(ex, ErrorScope.Unhandled);
            }
        }

        /// <inheritdoc/>
        public GuestProcessInfo[] ListProcesses(long[] pids) {
            // Unlike the file methods, this retries on any fault and on any CommunicationException
            // that is not a fault, not only on InvalidState. Both kinds share one counter, so
            // there are at most four attempts in total.
            int retryCount = 0;

            GuestProcessInfo[] processes;

            do {
                try {
                    if (retryCount != 0)
                        Thread.Sleep(500);

                    // The request wrapper carries the process manager, guest, credentials and the
                    // pid filter, and returnval holds the resulting array.
                    processes = ((VMWareHost)Guest.Host).Service.ListProcessesInGuest(new ListProcessesInGuestRequest(processManager, this.guest.Obj, auth, pids)).returnval;
                    break;
                } catch (FaultException fex) {
                    // The counter is checked before classification. Example: fault, fault,
                    // connection error, fault raise it 0 to 1 to 2 to 3, and the fourth failure is
                    // then classified.
                    if (retryCount < INVALID_STATE_RETRIES_COUNT) {
                        retryCount++;
                        continue;
                    }

                    if (fex.IsFaultOfType<GuestPermissionDenied>() || fex.IsFaultOfType<InvalidGuestLogin>() || fex.IsFaultOfType<OperationDisabledByGuest>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_ACCESS_DENIED);

                    if (fex.IsFaultOfType<GuestComponentsOutOfDate>() || fex.IsFaultOfType<GuestOperationsUnavailable>() || fex.IsFaultOfType<InvalidPowerState>() || fex.IsFaultOfType<InvalidState>() || fex.IsFaultOfType<OperationNotSupportedByGuest>() || fex.IsFaultOfType<TaskInProgress>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_INVALID_STATE);

                    // Only GuestOperationsFault maps to ERROR_GEN_FAILURE here, since FileFault is
                    // not tested. Other faults are reported as communication errors.
                    if (fex.IsFaultOfType<GuestOperationsFault>())
                        throw new VmException(fex, ErrorScope.VM, ERROR_GEN_FAILURE);

                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(fex, ErrorScope.Communication);
                } catch (CommunicationException ex) {
                    // Shares retryCount with the fault branch, so mixed failures use up the same
                    // four attempts.
                    if (retryCount < INVALID_STATE_RETRIES_COUNT) {
                        retryCount++;
                        continue;
                    }

                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Communication);
                } catch (TimeoutException ex) {
                    ((VMWareHost)Guest.Host).OnCommunicationError();
                    // Timeouts are not retried and are reported to the host at once.
                    throw new VmException(ex, ErrorScope.Communication, ERROR_TIMEOUT);
                } catch (Exception ex) {
                    throw new VmException(ex, ErrorScope.Unhandled);
                }
            } while (true);

            return processes;
        }

        /// <inheritdoc/>
        public void TerminateProcess(long pid) {
            // Termination is a single attempt with no retry loop.
            try {
                ((VMWareHost)Guest.Host).Service.TerminateProcessInGuest(processManager, guest.Obj, auth, pid);
            } catch (FaultException fex) {
                // A process that cannot be found maps to ERROR_FILE_NOT_FOUND.
                if (fex.IsFaultOfType<GuestProcessNotFound>())
                    throw new VmException(fex, ErrorScope.VM, ERROR_FILE_NOT_FOUND);

                if (fex.IsFaultOfType<GuestPermissionDenied>() || fex.IsFaultOfType<InvalidGuestLogin>() || fex.IsFaultOfType<OperationDisabledByGuest>())
                    throw new VmException(fex, ErrorScope.VM, ERROR_ACCESS_DENIED);

                if (fex.IsFaultOfType<GuestComponentsOutOfDate>() || fex.IsFaultOfType<GuestOperationsUnavailable>() || fex.IsFaultOfType<InvalidPowerState>() || fex.IsFaultOfType<InvalidState>() || fex.IsFaultOfType<OperationNotSupportedByGuest>() || fex.IsFaultOfType<TaskInProgress>())
                    throw new VmException(fex, ErrorScope.VM, ERROR_INVALID_STATE);

                // As in ListProcesses, only GuestOperationsFault maps to ERROR_GEN_FAILURE. Any
                // other fault falls through to the communication path.
                if (fex.IsFaultOfType<GuestOperationsFault>())
                    throw new VmException(fex, ErrorScope.VM, ERROR_GEN_FAILURE);

                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(fex, ErrorScope.Communication);
            } catch (CommunicationException ex) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication);
            } catch (TimeoutException ex) {
                ((VMWareHost)Guest.Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication, ERROR_TIMEOUT);
            } catch (Exception ex) {
                throw new VmException(ex, ErrorScope.Unhandled);
            }
        }

        #region Private Members
        /// <summary>
        /// Number of times to retry calls upon transitional invalid_state error
        /// </summary>
        private const int INVALID_STATE_RETRIES_COUNT = 3;

        /// <summary>
        /// Size of the buffer used to transfer file contents
        /// </summary>
        private const int FILE_COPY_BUFFER_SIZE = 1048576;

        /// <summary>
        /// Error code reported when the guest virtual machine is not powered on
        /// </summary>
        private const int ERROR_SERVICE_NOT_ACTIVE = 1062;

        /// <summary>
        /// Error code reported when guest operations are not available in the current state
        /// </summary>
        private const int ERROR_INVALID_STATE = 5023;

        /// <summary>
        /// Error code reported on general guest operation failures
        /// </summary>
        private const int ERROR_GEN_FAILURE = 31;

        /// <summary>
        /// Error code reported on write failures
        /// </summary>
        private const int ERROR_WRITE_FAULT = 29;

        /// <summary>
        /// Error code reported on read failures
        /// </summary>
        private const int ERROR_READ_FAULT = 30;

        /// <summary>
        /// Error code reported on invalid arguments
        /// </summary>
        private const int ERROR_INVALID_PARAMETER = 87;

        /// <summary>
        /// Error code reported when access to a guest object or a local file is denied
        /// </summary>
        private const int ERROR_ACCESS_DENIED = 5;

        /// <summary>
        /// Error code reported when a guest file or process is not found
        /// </summary>
        private const int ERROR_FILE_NOT_FOUND = 2;

        /// <summary>
        /// Error code reported when a local directory is not found
        /// </summary>
        private const int ERROR_PATH_NOT_FOUND = 3;

        /// <summary>
        /// Error code reported when a path names a directory where a file is expected, or the reverse
        /// </summary>
        private const int ERROR_DIRECTORY = 267;

        /// <summary>
        /// Error code reported when the server does not answer in time
        /// </summary>
        private const int ERROR_TIMEOUT = 1460;

        /// <summary>
        /// Guest virtual machine associated with this session
        /// </summary>
        private readonly VMWareGuest guest;

        /// <summary>
        /// Management object reference to file manager object
        /// </summary>
        private ManagedObjectReference fileManager;

        /// <summary>
        /// Management object reference to process manager object
        /// </summary>
        private ManagedObjectReference processManager;

        /// <summary>
        /// Guest authentication instance
        /// </summary>
        private readonly NamePasswordAuthentication auth;
        #endregion Private Members
    }
}
