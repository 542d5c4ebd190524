/*
 * Runs work inside a powered-on guest through a remote tools service reached over the network.
 * Connect resolves the guest's DNS name through the subclass, builds a RemoteToolsConnector with
 * the stored credentials and prepares the tools, reporting progress. Every file, directory and
 * process call then goes through toolsConnection.GetServer(), so Connect must succeed first.
 * Disconnect cleans up the tools and drops the connection. Failures are rethrown as VmException
 * with an ErrorScope and error code, while OperationCanceledException passes through unchanged.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Security;
using IXREVAN.Utils.Runtime;
using IXREVAN.Utils.Runtime.Progress;
using IXREVAN.VM.Properties;
using IXREVAN.VM.RemoteTools;
using IXREVAN.VM.Runtime.Progress;

namespace IXREVAN.VM.RemoteTools
{
    public abstract class VMToolsGuestSession : VmObject, IGuestSession
    {
        #region Fields

        /// <summary>
        /// The credentials are kept for the session's lifetime because RemoteToolsConnector and
        /// every CreateProcess call need them again.
        /// </summary>
        readonly string username;
        readonly string password;
        readonly bool interactive;
        /// <summary>
        /// Null until Connect succeeds, and reset to null by Disconnect and Dispose; the file and
        /// process methods dereference it without a null check.
        /// </summary>
        RemoteToolsConnector toolsConnection = null;

        #endregion

        #region Initialization

        public VMToolsGuestSession(IVmGuest guest, string username, string password, bool interactive)
        {
            this.Guest = guest;
            this.username = username;
            this.password = password;
            this.interactive = interactive;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The connection is disposed only when disposing is true; the finalizer path
                // leaves it alone.
                toolsConnection?.Dispose();
                toolsConnection = null;
            }
        }

        #endregion

        #region IGuestSession implementation

        public IVmGuest Guest { get; }
        public void Connect(ProgressRoutine progressRoutine)
        {
            try
            {
                // Checked before any network work, so a guest that is off, suspended or pending
                // fails at once with ERROR_SERVICE_NOT_ACTIVE. The catch (VmException) below
                // rethrows this without wrapping it again.
                if (this.Guest.PowerState != VmPowerState.PoweredOn)
                    throw new VmException(Resources.String1, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_SERVICE_NOT_ACTIVE);

                // A second Connect replaces the previous connection, so the old one is released
                // first.
                toolsConnection?.Dispose();

                // Root monitor for the whole call; the caller's routine is attached only when one
                // is given, so a null routine still lets the child monitors run.
                var rootReporter = new ProgressMonitor(null, 1.0f);
                if (progressRoutine != null)
                    rootReporter.AddProgressReporter(new ProgressRoutineReporter(progressRoutine));
                // Two stages share the root: the name lookup gets the smaller weight (5) and tool
                // preparation the larger (65).
                var pm = new ProgressMonitor(rootReporter, 5.0f);
                var pm2 = new ProgressMonitor(rootReporter, 65.0f);

                String dnsName = this.GetDNSName();

                pm.Done();

                // The connector uses the resolved DNS name plus the stored credentials; nothing
                // talks to the guest before this point.
                toolsConnection = new RemoteToolsConnector(dnsName, username, password);
                try
                {
                    toolsConnection.PrepareTools(pm2);
                    pm2.Done();
                }
                catch
                {
                    // If preparing the tools fails, Disconnect(null) cleans up the half-built
                    // connection and sets it back to null. Errors from that cleanup are swallowed,
                    // and the bare throw rethrows the original exception so its cause and stack
                    // survive.
                    try
                    {
                        this.Disconnect(null);
                    }
                    catch { }
                    throw;
                }
            }
            catch (VmException) { throw; }
            catch (OperationCanceledException) { throw; }
            catch (Win32Exception e)
            {
                // A Win32 failure keeps its native error code, so the caller sees the OS error
                // rather than a generic one.
                throw new VmException(e, ErrorScope.VM, e.NativeErrorCode);
            }
            catch (MessageSecurityException ex)
            {
                // A rejected security handshake arrives as a MessageSecurityException that wraps a
                // FaultException. A Sender code with a FailedAuthentication subcode becomes an
                // access-denied error with its own message. InvalidSecurity keeps the service's
                // message and appends a hint. Every other case, including a missing inner fault,
                // falls through to a plain ERROR_ACCESS_DENIED.
                FaultException fe = ex.InnerException as FaultException;
                if (fe != null && fe.Code.Name == "Sender" && fe.Code.SubCode != null)
                {
                    switch (fe.Code.SubCode.Name)
                    {
                        case "FailedAuthentication":
                            throw new VmException(Resources.String19, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
                        case "InvalidSecurity":
                            throw new VmException(fe.Message + " " + Resources.String20, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
                    }
                }
                throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
            }
            catch (TimeoutException te)
            {
                // A timeout and an unreachable endpoint both become E_CONNECT_TIMEOUT, so callers
                // handle "service not reachable" one way.
                throw new VmException(te, ErrorScope.VM, VmException.E_CONNECT_TIMEOUT);
            }
            catch (EndpointNotFoundException ee)
            {
                throw new VmException(ee, ErrorScope.VM, VmException.E_CONNECT_TIMEOUT);
            }
            catch (Exception ex)
            {
                // Any exception that no handler above matched is reported with
                // ErrorScope.Unhandled.
                throw new VmException(ex, ErrorScope.Unhandled);
            }
        }
        public void Disconnect(ProgressRoutine progressRoutine)
        {
            try
            {
                var rootReporter = new ProgressMonitor(null, 1.0f);
                if (progressRoutine != null)
                    rootReporter.AddProgressReporter(new ProgressRoutineReporter(progressRoutine));
                // The null-conditional calls make Disconnect a no-op before Connect or after an
                // earlier Disconnect, which lets Connect's failure path call it safely.
                toolsConnection?.CleanUpTools(rootReporter);
                toolsConnection?.Dispose();
                toolsConnection = null;
            }
            catch (VmException) { throw; }
            catch (OperationCanceledException) { throw; }
            catch (Win32Exception e)
            {
                throw new VmException(e, ErrorScope.VM, e.NativeErrorCode);
            }
            catch (TimeoutException te)
            {
                throw new VmException(te, ErrorScope.VM, VmException.E_CONNECT_TIMEOUT);
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.Unhandled);
            }
        }
        #region File and Directory Operations
        public string CreateTempDirectory()
        {
            try
            {
                // Each simple operation maps only the service's typed fault, using the guest's
                // system error code. Other exceptions, including the NullReferenceException from
                // an unconnected session, propagate unchanged.
                return this.toolsConnection.GetServer().CreateTempDirectory();
            }
            catch (FaultException<VMToolsFault> e)
            {
                throw new VmException(e, ErrorScope.VM, e.Detail.SystemError);
            }
        }
        public void CreateDirectory(string vmPath)
        {
            try
            {
                this.toolsConnection.GetServer().CreateDirectory(vmPath);
            }
            catch (FaultException<VMToolsFault> e)
            {
                throw new VmException(e, ErrorScope.VM, e.Detail.SystemError);
            }
        }
        public void DeleteDirectory(string vmPath)
        {
            try
            {
                this.toolsConnection.GetServer().DeleteDirectory(vmPath);
            }
            catch (FaultException<VMToolsFault> e)
            {
                throw new VmException(e, ErrorScope.VM, e.Detail.SystemError);
            }
        }
        public bool IsFileExists(string vmPath)
        {
            try
            {
                return this.toolsConnection.GetServer().IsFileExist(vmPath);
            }
            catch (FaultException<VMToolsFault> e)
            {
                throw new VmException(e, ErrorScope.VM, e.Detail.SystemError);
            }
        }
        public void DeleteFile(string vmPath)
        {
            try
            {
                this.toolsConnection.GetServer().DeleteFile(vmPath);
            }
            catch (FaultException<VMToolsFault> e)
            {
                throw new VmException(e, ErrorScope.VM, e.Detail.SystemError);
            }
        }
        public void DownloadFile(string vmPath, string localPath, ProgressRoutine progressRoutine)
        {
            try
            {
                // The local file is created or truncated before the remote file is opened, so if
                // the remote open fails an empty local file is left behind.
                using (var fs = File.Create(localPath))
                {
                    var proxy = this.toolsConnection.GetServer();
                    // The service returns a file ID. That ID is used for every DownloadFile call
                    // and must be released with CloseFile.
                    var fid = proxy.OpenFileForDownload(vmPath);
                    try
                    {
                        FileTransferInfo info;
                        // Each call returns the next chunk with its position and the total size;
                        // the loop stops when the service marks the transfer Complete. A chunk is
                        // written before Complete is tested, so the last chunk is kept.
                        do
                        {
                            info = proxy.DownloadFile(fid);
                            fs.Write(info.Chunk, 0, info.Chunk.Length);
                            // With no routine the transfer never cancels. A routine that returns
                            // false stops the transfer by throwing OperationCanceledException,
                            // which the catch below rethrows unchanged.
                            if (!(progressRoutine != null ? progressRoutine(info.Position, info.Size) : true))
                                throw new OperationCanceledException();
                        } while (!info.Complete);
                    }
                    finally
                    {
                        // CloseFile runs on success, failure and cancellation; its own errors are
                        // swallowed so they cannot replace the exception already in flight.
                        try { proxy.CloseFile(fid); }
                        catch { }
                    }
                }
            }
            catch (FaultException<VMToolsFault> e)
            {
                throw new VmException(e, ErrorScope.VM, e.Detail.SystemError);
            }
            catch (IOException e)
            {
                // Local write failures are reported with ErrorScope.Local, which separates host
                // disk problems from guest faults that carry ErrorScope.VM.
                throw new VmException(e, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_WRITE_FAULT);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new VmException(e, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Unhandled);
            }
        }

        public void UploadFile(string localPath, string vmPath, ProgressRoutine progressRoutine)
        {
            try
            {
                using (var fs = File.OpenRead(localPath))
                {
                    var proxy = this.toolsConnection.GetServer();
                    var fid = proxy.OpenFileForUpload(vmPath);
                    try
                    {
                        // One 1 MiB buffer is reused for reading. Size is the whole file length
                        // and is sent with every chunk so the progress routine gets a fixed total.
                        FileTransferInfo info = new FileTransferInfo()
                        {
                            Chunk = new byte[1024 * 1024],
                            Size = fs.Length
                        };
                        int readSize = 0;
                        while ((readSize = fs.Read(info.Chunk, 0, info.Chunk.Length)) > 0)
                        {
                            // Position is the stream offset after the read, so it counts bytes
                            // sent including this chunk. Example: a 2,621,440-byte file is sent as
                            // 1,048,576, 1,048,576 and 524,288 bytes, with positions 1,048,576,
                            // 2,097,152 and 2,621,440.
                            info.Position = fs.Position;
                            // The chunk is sent whole, so a short read is copied into an array of
                            // exactly readSize bytes; otherwise the stale tail of the buffer would
                            // be uploaded. An empty file makes no UploadFile call, but it is still
                            // opened and closed on the guest.
                            if (readSize < info.Chunk.Length)
                            {
                                Byte[] smallChunk = new byte[readSize];
                                Array.Copy(info.Chunk, smallChunk, readSize);
                                info.Chunk = smallChunk;
                            }
                            proxy.UploadFile(fid, info);
                            if (!(progressRoutine != null ? progressRoutine(info.Position, info.Size) : true))
                                throw new OperationCanceledException();
                        }
                    }
                    finally
                    {
                        try { proxy.CloseFile(fid); }
                        catch { }
                    }
                }
            }
            catch (FaultException<VMToolsFault> e)
            {
                throw new VmException(e, ErrorScope.VM, e.Detail.SystemError);
            }
            catch (DirectoryNotFoundException e)
            {
                // DirectoryNotFoundException and FileNotFoundException derive from IOException, so
                // these handlers must come before the IOException one. Otherwise a missing local
                // file would be reported as ERROR_READ_FAULT.
                throw new VmException(e, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_PATH_NOT_FOUND);
            }
            catch (FileNotFoundException e)
            {
                throw new VmException(e, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_FILE_NOT_FOUND);
            }
            catch (IOException e)
            {
                throw new VmException(e, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_READ_FAULT);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new VmException(e, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
            }
            catch (OperationCanceledException) { throw; }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Unhandled);
            }
        }
        #endregion
        public IGuestProcess RunProcess(string command, string args)
        {
            try
            {
                IVMRemoteTools proxy = this.toolsConnection.GetServer();
                long pid = proxy.CreateProcess(command, args, this.username, this.password, this.interactive);
                // The process object keeps this session, the same proxy and the guest-side process
                // ID, which identifies the process on that service.
                return new VMToolsGuestProcess(this, proxy, pid);
            }
            catch (FaultException<VMToolsFault> fe)
            {
                // FaultException<VMToolsFault> derives from CommunicationException, so it must be
                // caught first to keep the guest's own error code.
                throw new VmException(fe, ErrorScope.VM, fe.Detail.SystemError);
            }
            catch (CommunicationException ce)
            {
                throw new VmException(ce, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_READ_FAULT);
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.Unhandled);
            }

        }
        /// <summary>
        /// Supplies the network name that RemoteToolsConnector uses to reach the guest; called once
        /// in each Connect, before any connection is made.
        /// </summary>
        protected abstract String GetDNSName();
        #endregion
    }
}
