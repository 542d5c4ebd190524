/*
 * Wraps guest operations on a VMware Workstation virtual machine behind IGuestSession, using the
 * VIX interop layer. Connect checks that the VM is powered on, waits for the guest tools, then
 * logs in with the stored credentials. The file, directory and process methods send no credentials
 * themselves, so they rely on that login. Each method converts managed strings to unmanaged UTF-8
 * memory, runs a VIX job through a VixJobHandler, and frees the memory in a finally block. VIX
 * errors become VmException with an ErrorScope and a Win32 code, and host-disconnect errors also
 * notify the owning host through OnCommunicationError.
 */
using System;
using System.Runtime.InteropServices;
using IXREVAN.Utils.Extensions;
using IXREVAN.Utils.Runtime.Progress;
using IXREVAN.VM.Runtime.Progress;
using IXREVAN.VM.VMware.Workstation.Vix;

namespace IXREVAN.VM.VMware.Workstation
{
    /// <summary>
    /// Provides an interface to a VMware Workstation session.
    /// </summary>
    public class VMwareWorkstationGuestSession : VmObject, IGuestSession
    {
        #region Fields

        /// <summary>
        /// Guest account name passed to the VIX login in Connect; a null value is sent as a null
        /// pointer rather than an empty string.
        /// </summary>
        private readonly string username;
        /// <summary>
        /// Guest password used only by Connect; like the username, null is sent as IntPtr.Zero.
        /// </summary>
        private readonly string password;
        /// <summary>
        /// Chooses the login option in Connect, window activation in RunProcess, and which of two
        /// resource messages is used when guest tools are not running.
        /// </summary>
        private readonly bool interactive;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VMwareWorkstationGuestSession"/> class.
        /// </summary>
        /// <param name="guest">Guest to which this session is bound.</param>
        /// <param name="username">Username.</param>
        /// <param name="password">Password.</param>
        /// <param name="interactive">Indicates if the session is interactive.</param>
        public VMwareWorkstationGuestSession(VMwareWorkstationGuest guest, string username, string password, bool interactive)
        {
            // The constructor only accepts a VMwareWorkstationGuest, so every method's cast of
            // Guest back to that type succeeds.
            Guest = guest;
            this.username = username;
            this.password = password;
            this.interactive = interactive;
        }

        #endregion

        #region Methods

        #region Interface IGuestSession

        /// <summary>
        /// Gets the guest.
        /// </summary>
        public IVmGuest Guest { get; }

        /// <summary>
        /// Performs connection operations.
        /// </summary>
        /// <param name="progressRoutine">Progress routine, which receives the progress.</param>
        public void Connect(ProgressRoutine progressRoutine)
        {
            // Connect runs three stages in order: the power-state check, the wait for guest tools,
            // then the login. Each stage has its own child monitor.
            var guest = (VMwareWorkstationGuest)Guest;

            // Root monitor for the whole connect. The three child monitors below are each created
            // with the same argument 1, one per stage.
            var progressMonitor = new ProgressMonitor(null, 1);
            // With no routine, progress is still tracked through the monitors but nothing receives
            // it.
            if (progressRoutine != null) progressMonitor.AddProgressReporter(new ProgressRoutineReporter(progressRoutine));
            var preLoginOperationsMonitor = new ProgressMonitor(progressMonitor, 1);
            var waitToolsMonitor = new ProgressMonitor(progressMonitor, 1);
            var loginMonitor = new ProgressMonitor(progressMonitor, 1);

            try
            {
                // Checked before any VIX call. The resulting VmException carries
                // ERROR_INVALID_STATE and leaves through the VmException catch unchanged.
                if (guest.PowerState != VmPowerState.PoweredOn)
                {
                    throw new VmException(Properties.Resources.String1, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                }

                // Marks the pre-login stage complete, so the reported progress moves past it
                // before the tools wait starts.
                preLoginOperationsMonitor.Done();

                try
                {
                    // The callback forwards the job's done value to the tools-wait monitor. It
                    // returns false once that monitor is canceled, signalling the job handler to
                    // stop.
                    var waitToolsJobHandler = new VixJobHandler(
                        (done, overall) =>
                        {
                            waitToolsMonitor.ReportProgress(done);
                            return !waitToolsMonitor.IsCanceled;
                        });
                    // The second argument is the VIX timeout in seconds, so the guest tools get
                    // one second to respond.
                    waitToolsJobHandler.RunJob(VixInterop.VixVM_WaitForToolsInGuest(guest.Handle, 1, waitToolsJobHandler.Callback, IntPtr.Zero));
                    waitToolsMonitor.Done();
                }
                catch (VixException e)
                {
                    // The inner handlers compare only the code part extracted by VIX_ERROR_CODE.
                    // The outer catch and the other methods compare the full error value.
                    var ec = VixInterop.VIX_ERROR_CODE(e.Error);
                    switch (ec)
                    {
                        case VixError.VIX_E_TOOLS_NOT_RUNNING:
                        case VixError.VIX_E_TIMEOUT_WAITING_FOR_TOOLS:
                            // Tools missing or slow become an invalid-state VmException with a
                            // message chosen by interactive. Any other VIX error is rethrown to
                            // the outer VixException catch.
                            throw new VmException(interactive ? Properties.Resources.String4 : Properties.Resources.String3, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                        default:
                            throw;
                    }
                }

                // Credentials are copied to unmanaged UTF-8 memory for the native call. The
                // finally block below frees each one only when it was allocated.
                var username = this.username == null ? IntPtr.Zero : this.username.StringToHGlobalUTF8();
                var password = this.password == null ? IntPtr.Zero : this.password.StringToHGlobalUTF8();

                try
                {
                    try
                    {
                        // Same pattern as the tools wait, but progress goes to the login monitor
                        // and cancelling it stops the login job.
                        var loginJobHandler = new VixJobHandler(
                            (done, overall) =>
                            {
                                loginMonitor.ReportProgress(done);
                                return !loginMonitor.IsCanceled;
                            });
                        // Interactive sessions request
                        // VIX_LOGIN_IN_GUEST_REQUIRE_INTERACTIVE_ENVIRONMENT; non-interactive ones
                        // pass no options.
                        loginJobHandler.RunJob(VixInterop.VixVM_LoginInGuest(guest.Handle, username, password, interactive ? VixLoginGuestOptions.VIX_LOGIN_IN_GUEST_REQUIRE_INTERACTIVE_ENVIRONMENT : 0, loginJobHandler.Callback, IntPtr.Zero));
                        loginMonitor.Done();
                    }
                    catch (VixException e)
                    {
                        // Login-specific mapping. Errors not listed here, such as an
                        // authentication failure, are rethrown, pass the finally that frees the
                        // credentials, and reach the outer catch.
                        var ec = VixInterop.VIX_ERROR_CODE(e.Error);
                        switch (ec)
                        {
                            case VixError.VIX_E_GUEST_USER_PERMISSIONS:
                                // A guest permission error keeps the VIX exception as its cause
                                // and is reported as ERROR_ACCESS_DENIED.
                                throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
                            case VixError.VIX_E_TOOLS_NOT_RUNNING:
                            case VixError.VIX_E_TIMEOUT_WAITING_FOR_TOOLS:
                                throw new VmException(interactive ? Properties.Resources.String4 : Properties.Resources.String3, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                            // Raised when an interactive login was requested but the guest has no
                            // interactive session; reported as invalid state.
                            case VixError.VIX_E_INTERACTIVE_SESSION_NOT_PRESENT:
                                throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                            default:
                                throw;
                        }
                    }
                }
                finally
                {
                    // Runs on success and on every exception path, so the credential buffers never
                    // outlive the login call.
                    if (username != IntPtr.Zero) Marshal.FreeHGlobal(username);
                    if (password != IntPtr.Zero) Marshal.FreeHGlobal(password);
                }
            }
            catch (VixException ex)
            {
                // Reached by VIX errors that the inner handlers did not translate. Host-disconnect
                // codes notify the host and use the Communication scope, authentication failure
                // maps to ERROR_ACCESS_DENIED, and anything else gets the VM scope with no Win32
                // code.
                var ec = ex.Error;

                switch (ec)
                {
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Communication);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
                    default:
                        throw new VmException(ex, ErrorScope.VM);
                }
            }
            catch (VmException)
            {
                // Exceptions already translated above pass through unchanged, so the generic
                // handler below does not wrap them a second time.
                throw;
            }
            catch (OperationCanceledException)
            {
                // Cancellation is passed through as is, so callers can tell it apart from a
                // failure.
                throw;
            }
            catch (Exception e)
            {
                // Any other exception becomes a VmException in the Unhandled scope, with the
                // original kept as its cause.
                throw new VmException(e, ErrorScope.Unhandled);
            }
        }

        /// <summary>
        /// Performs disconnection operations.
        /// </summary>
        /// <param name="progressRoutine">Progress routine, which receives the progress.</param>
        public void Disconnect(ProgressRoutine progressRoutine)
        {
            // Logs out of the guest session opened by Connect. Only VIX errors are translated; any
            // other exception leaves unchanged.
            var guest = (VMwareWorkstationGuest)Guest;

            try
            {
                // The caller's progress routine goes straight to the job handler, with no monitor
                // hierarchy as in Connect.
                var jobHandler = new VixJobHandler(progressRoutine);
                jobHandler.RunJob(VixInterop.VixVM_LogoutFromGuest(guest.Handle, jobHandler.Callback, IntPtr.Zero));
            }
            catch (VixException e)
            {
                switch (e.Error)
                {
                    // Same mapping as Connect's outer catch: disconnects notify the host,
                    // authentication failure maps to access denied, and the rest use the VM scope.
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(e, ErrorScope.Communication);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
                    default:
                        throw new VmException(e, ErrorScope.VM);
                }
            }
        }

        /// <summary>
        /// Runs the executable on the guest.
        /// </summary>
        /// <param name="command">Filename of the executable.</param>
        /// <param name="args">Optional arguments.</param>
        public IGuestProcess RunProcess(string command, string args)
        {
            // Starts a program in the guest and returns a process object that wraps the VIX job.
            // VIX errors here are not translated to VmException.
            var guest = (VMwareWorkstationGuest) Guest;

            // A null command or argument string is passed as a null pointer; only non-null buffers
            // are freed below.
            var commandPtr = command == null ? IntPtr.Zero : command.StringToHGlobalUTF8();
            var argsPtr = args == null ? IntPtr.Zero : args.StringToHGlobalUTF8();

            VMWareWorkstationProcess guestProcess;
            try
            {
                // No callback is given to VixVM_RunProgramInGuest. The returned job handle goes to
                // the new VMWareWorkstationProcess, which tracks the job from then on.
                guestProcess = new VMWareWorkstationProcess(this,
                    VixInterop.VixVM_RunProgramInGuest(guest.Handle,
                        commandPtr,
                        argsPtr,
                        interactive ? VixRunProgramOptions.VIX_RUNPROGRAM_ACTIVATE_WINDOW : 0,
                        VixHandle.VIX_INVALID_HANDLE, null, IntPtr.Zero));
            }
            finally
            {
                if (commandPtr != IntPtr.Zero) Marshal.FreeHGlobal(commandPtr);
                if (argsPtr != IntPtr.Zero) Marshal.FreeHGlobal(argsPtr);
            }

            // Called with 0 on the new process object before it is returned to the caller.
            guestProcess.Wait(0);
            return guestProcess;
        }

        /// <summary>
        /// Creates the temporary directory on the guest.
        /// </summary>
        /// <returns>Path to the created directory.</returns>
        public string CreateTempDirectory()
        {
            // Builds a unique temporary directory. It lets the guest create a temp file, deletes
            // that file, and then creates a directory under the same name.
            var guest = (VMwareWorkstationGuest)Guest;

            try
            {
                VixJobHandler jobHandler;

                var tryCount = 0;
                // A single property object receives the job's item name. The delete and create
                // calls below reuse it, so they target exactly the path the guest chose.
                var namePropPtr = new VixProperty(VixPropertyID.VIX_PROPERTY_JOB_RESULT_ITEM_NAME, new VixStringPropertyValue());
                while (true)
                {
                    try
                    {
                        // A new handler is built on each attempt with no progress routine and with
                        // the name property attached, so the job result fills namePropPtr.
                        jobHandler = new VixJobHandler(null, namePropPtr);
                        jobHandler.RunJob(VixInterop.VixVM_CreateTempFileInGuest(guest.Handle, 0, VixHandle.VIX_INVALID_HANDLE, jobHandler.Callback, IntPtr.Zero));
                        break;
                    }
                    catch (VixException e)
                    {
                        // Only VIX_E_FILE_ACCESS_ERROR is retried. tryCount goes 0→1→2→3 across
                        // failures, giving at most four attempts; the fourth failure is rethrown
                        // and translated below.
                        if (e.Error == VixError.VIX_E_FILE_ACCESS_ERROR && tryCount < 3)
                        {
                            ++tryCount;
                            continue;
                        }
                        throw;
                    }
                }

                jobHandler = new VixJobHandler();
                // Reads the native string pointer stored in the property buffer and passes it
                // straight back to VIX, so the name is not marshalled again.
                jobHandler.RunJob(VixInterop.VixVM_DeleteFileInGuest(guest.Handle, Marshal.ReadIntPtr(namePropPtr.Value.ValuePtr), jobHandler.Callback, IntPtr.Zero));
                // Each VIX job gets a fresh handler; the delete must finish before the directory
                // is created under the freed name.
                jobHandler = new VixJobHandler();
                jobHandler.RunJob(VixInterop.VixVM_CreateDirectoryInGuest(guest.Handle, Marshal.ReadIntPtr(namePropPtr.Value.ValuePtr), VixHandle.VIX_INVALID_HANDLE, jobHandler.Callback, IntPtr.Zero));

                // Returns the managed copy of the guest-side path that was just created as a
                // directory.
                return namePropPtr.GetValue<VixStringPropertyValue>().Value;
            }
            catch (VixException e)
            {
                // There is no file-not-found mapping here. Tools not running becomes invalid
                // state, and the rest follows the shared pattern.
                var ec = e.Error;
                switch (ec)
                {
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost) guest.Host).OnCommunicationError();
                        throw new VmException(e, ErrorScope.Communication);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
                    case VixError.VIX_E_TOOLS_NOT_RUNNING:
                        throw new VmException(interactive ? Properties.Resources.String4 : Properties.Resources.String3, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                    default:
                        throw new VmException(e, ErrorScope.VM);
                }
            }
        }

        /// <summary>
        /// Creates one directory at vmPath in the guest. The UTF-8 buffer is freed in finally on
        /// every outcome, including translated errors.
        /// </summary>
        public void CreateDirectory(string vmPath)
        {
            var guest = (VMwareWorkstationGuest)Guest;

            var vmPathPtr = vmPath.StringToHGlobalUTF8();
            try
            {
                var jobHandler = new VixJobHandler();
                jobHandler.RunJob(VixInterop.VixVM_CreateDirectoryInGuest(guest.Handle, vmPathPtr, VixHandle.VIX_INVALID_HANDLE, jobHandler.Callback, IntPtr.Zero));
            }
            catch (VixException e)
            {
                // Shared translation: disconnects notify the host, authentication maps to access
                // denied, missing tools map to invalid state, and all else uses the VM scope.
                var ec = e.Error;
                switch (ec)
                {
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(e, ErrorScope.Communication);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
                    case VixError.VIX_E_TOOLS_NOT_RUNNING:
                        throw new VmException(interactive ? Properties.Resources.String4 : Properties.Resources.String3, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                    default:
                        throw new VmException(e, ErrorScope.VM);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(vmPathPtr);
            }
        }

        /// <summary>
        /// Deletes a guest directory, passing 0 as the VIX options argument.
        /// </summary>
        public void DeleteDirectory(string vmPath)
        {
            var guest = (VMwareWorkstationGuest)Guest;

            var vmPathPtr = vmPath.StringToHGlobalUTF8();
            try
            {
                var jobHandler = new VixJobHandler();
                jobHandler.RunJob(VixInterop.VixVM_DeleteDirectoryInGuest(guest.Handle, vmPathPtr, 0, jobHandler.Callback, IntPtr.Zero));
            }
            catch (VixException e)
            {
                switch (e.Error)
                {
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(e, ErrorScope.Communication);
                    // A missing path maps to ERROR_FILE_NOT_FOUND, and a path that names a file
                    // instead of a directory maps to ERROR_DIRECTORY.
                    case VixError.VIX_E_FILE_NOT_FOUND:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_FILE_NOT_FOUND);
                    case VixError.VIX_E_NOT_A_DIRECTORY:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_DIRECTORY);
                    case VixError.VIX_E_TOOLS_NOT_RUNNING:
                        throw new VmException(interactive ? Properties.Resources.String4 : Properties.Resources.String3, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
                    default:
                        throw new VmException(e, ErrorScope.VM);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(vmPathPtr);
            }
        }

        /// <summary>
        /// Asks the guest whether vmPath exists and reads the answer from an integer job property.
        /// </summary>
        public bool IsFileExists(string vmPath)
        {
            var guest = (VMwareWorkstationGuest)Guest;

            var vmPathPtr = vmPath.StringToHGlobalUTF8();
            try
            {
                // The job fills this property with VIX_PROPERTY_JOB_RESULT_GUEST_OBJECT_EXISTS;
                // its integer value becomes the return value.
                var fileExistsPropPtr = new VixProperty(VixPropertyID.VIX_PROPERTY_JOB_RESULT_GUEST_OBJECT_EXISTS, new VixIntPropertyValue());
                var jobHandler = new VixJobHandler(null, fileExistsPropPtr);
                jobHandler.RunJob(VixInterop.VixVM_FileExistsInGuest(guest.Handle, vmPathPtr, jobHandler.Callback, IntPtr.Zero));
                // Any nonzero value counts as existing: 1 gives true, 0 gives false.
                return fileExistsPropPtr.GetValue<VixIntPropertyValue>().Value != 0;
            }
            catch (VixException e)
            {
                var ec = e.Error;
                switch (ec)
                {
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(e, ErrorScope.Communication);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
                    case VixError.VIX_E_TOOLS_NOT_RUNNING:
                        throw new VmException(interactive ? Properties.Resources.String4 : Properties.Resources.String3, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                    default:
                        throw new VmException(e, ErrorScope.VM);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(vmPathPtr);
            }
        }

        /// <summary>
        /// Deletes a single guest file; the error mapping mirrors DeleteDirectory.
        /// </summary>
        public void DeleteFile(string vmPath)
        {
            var guest = (VMwareWorkstationGuest)Guest;

            var vmPathPtr = vmPath.StringToHGlobalUTF8();
            try
            {
                var jobHandler = new VixJobHandler();
                jobHandler.RunJob(VixInterop.VixVM_DeleteFileInGuest(guest.Handle, vmPathPtr, jobHandler.Callback, IntPtr.Zero));
            }
            catch (VixException e)
            {
                switch (e.Error)
                {
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(e, ErrorScope.Communication);
                    case VixError.VIX_E_FILE_NOT_FOUND:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_FILE_NOT_FOUND);
                    // Deleting something that is not a file maps to ERROR_DIRECTORY, the same code
                    // DeleteDirectory uses for its reverse case.
                    case VixError.VIX_E_NOT_A_FILE:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_DIRECTORY);
                    case VixError.VIX_E_TOOLS_NOT_RUNNING:
                        throw new VmException(interactive ? Properties.Resources.String4 : Properties.Resources.String3, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
                    default:
                        throw new VmException(e, ErrorScope.VM);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(vmPathPtr);
            }
        }

        /// <summary>
        /// Copies a host file into the guest, with the caller's progress routine forwarded to the
        /// job handler.
        /// </summary>
        public void UploadFile(string localPath, string vmPath, ProgressRoutine progressRoutine)
        {
            var guest = (VMwareWorkstationGuest)Guest;
            var vmPathPtr = vmPath.StringToHGlobalUTF8();
            var localPathPtr = localPath.StringToHGlobalUTF8();
            try
            {
                var jobHandler = new VixJobHandler(progressRoutine);
                // VixVM_CopyFileFromHostToGuest takes the host path first and the guest path
                // second, which is the reverse of this method's parameter order.
                jobHandler.RunJob(VixInterop.VixVM_CopyFileFromHostToGuest(guest.Handle, localPathPtr, vmPathPtr, 0, VixHandle.VIX_INVALID_HANDLE, jobHandler.Callback, IntPtr.Zero));
            }
            catch (VixException e)
            {
                switch (e.Error)
                {
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(e, ErrorScope.Communication);
                    // File errors may concern either the host source or the guest target; both map
                    // to the same Win32 codes.
                    case VixError.VIX_E_FILE_NOT_FOUND:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_FILE_NOT_FOUND);
                    case VixError.VIX_E_NOT_A_FILE:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_DIRECTORY);
                    case VixError.VIX_E_TOOLS_NOT_RUNNING:
                        throw new VmException(interactive ? Properties.Resources.String4 : Properties.Resources.String3, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
                    default:
                        throw new VmException(e, ErrorScope.VM);
                }
            }
            finally
            {
                // Both path buffers are freed here whether the copy succeeded, failed or was
                // translated.
                Marshal.FreeHGlobal(vmPathPtr);
                Marshal.FreeHGlobal(localPathPtr);
            }
        }

        /// <summary>
        /// Copies a guest file to the host. It mirrors UploadFile, with the VIX argument order
        /// guest path then host path.
        /// </summary>
        public void DownloadFile(string vmPath, string localPath, ProgressRoutine progressRoutine)
        {
            var guest = (VMwareWorkstationGuest)Guest;
            var vmPathPtr = vmPath.StringToHGlobalUTF8();
            var localPathPtr = localPath.StringToHGlobalUTF8();
            try
            {
                var jobHandler = new VixJobHandler(progressRoutine);
                // The progress routine goes to the job handler as in UploadFile; the flags
                // argument is 0.
                jobHandler.RunJob(VixInterop.VixVM_CopyFileFromGuestToHost(guest.Handle, vmPathPtr, localPathPtr, 0, VixHandle.VIX_INVALID_HANDLE, jobHandler.Callback, IntPtr.Zero));
            }
            catch (VixException e)
            {
                // Same translation table as UploadFile, so callers handle both copy directions
                // alike.
                switch (e.Error)
                {
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(e, ErrorScope.Communication);
                    case VixError.VIX_E_FILE_NOT_FOUND:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_FILE_NOT_FOUND);
                    case VixError.VIX_E_NOT_A_FILE:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_DIRECTORY);
                    case VixError.VIX_E_TOOLS_NOT_RUNNING:
                        throw new VmException(interactive ? Properties.Resources.String4 : Properties.Resources.String3, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(e, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
                    default:
                        throw new VmException(e, ErrorScope.VM);
                }
            }
            finally
            {
                // Frees both UTF-8 buffers after the copy finishes or fails.
                Marshal.FreeHGlobal(vmPathPtr);
                Marshal.FreeHGlobal(localPathPtr);
            }
        }
        #endregion

        #endregion
    }
}
