/*
 * Provides a guest session for a VMware Workstation virtual machine by turning each IGuestSession
 * operation into one or more VIX jobs on the guest's handle. Each operation converts its string
 * arguments to unmanaged UTF-8 buffers, runs the jobs through VixJobHandler and frees the buffers
 * in a finally block. Connect checks that the machine is powered on, waits for guest tools and
 * logs in with the credentials stored at construction, and Disconnect logs out again. VIX failures
 * are turned into VmException with a scope and, for recognised cases, a numeric code, and a lost
 * host connection also notifies the owning VMwareWorkstationHost.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

using IXREVAN.Interop;
using IXREVAN.Utils;
using IXREVAN.Utils.Extensions;
using IXREVAN.Utils.Runtime.Progress;
using IXREVAN.VM;
using IXREVAN.VM.Properties;
using IXREVAN.VM.Runtime.Progress;
using IXREVAN.VM.VMware.Workstation.Vix;

namespace IXREVAN.VM.VMware.Workstation
{
	/// <summary>
	/// The VMware Workstation guest client session.
	/// </summary>
    public class VMwareWorkstationGuestSession : VmObject, IGuestSession
	{  
        /// <summary>
        /// Numeric codes attached to VmException so callers can tell failure kinds apart; the
        /// values match the Win32 system error codes of the same names.
        /// </summary>
        const int ErrorFileNotFound = 2;
        const int ErrorAccessDenied = 5;
        const int ErrorDirectory = 267;
        const int ErrorInvalidState = 5023;

        /// <summary>
        /// Credentials used only by Connect for the guest login; either may be null, in which case
        /// a null pointer is passed to VIX instead of a string.
        /// </summary>
        readonly string username;
        readonly string password;
        /// <summary>
        /// Chooses the interactive login option in Connect, the window-activation option in
        /// RunProcess, and which of the two tools-not-running messages is reported.
        /// </summary>
        readonly bool interactive;

        /// <summary>
        /// Creates new VMware Workstation guest client session.
		/// </summary>
        /// <param name="guest">The guest to manage.</param>
        /// <param name="username">Username to login to guest OS.</param>
        /// <param name="password">Password to login to guest OS.</param>
		/// <param name="interactive">If true, the connection will require an interactive session.</param>
		public VMwareWorkstationGuestSession(VMwareWorkstationGuest guest, string username, string password, bool interactive)
		{
            // Only stores its arguments; no VIX call is made until Connect.
            this.Guest = guest;
            this.username = username;
            this.password = password;
            this.interactive = interactive;
		}

        #region IGuestSession Members
        /// <summary>
        /// Gets the guest managed by current session.
        /// </summary>
        public IVmGuest Guest { get; private set; }
 
        /// <summary>
        /// Connects VMware Host client to virtual computer the current session manages.
        /// </summary>
        /// <param name="progressRoutine">The callback to report connection progress to.</param>
        public void Connect(ProgressRoutine progressRoutine)
        {
            // The cast is needed for the native Handle; the session only works with guests built
            // by the Workstation provider.
            VMwareWorkstationGuest guest = (VMwareWorkstationGuest)Guest;
            // The total monitor forwards to the caller's routine when one is given; the three
            // child monitors below cover the power check, the tools wait and the login, in that
            // order.
            ProgressMonitor totalMonitor = new ProgressMonitor();
            if (progressRoutine != null)
                totalMonitor.AddProgressReporter(new ProgressRoutineReporter(progressRoutine));
            ProgressMonitor checkVMStateMonitor = new ProgressMonitor(totalMonitor);
            ProgressMonitor waitForToolsMonitor = new ProgressMonitor(totalMonitor);
            ProgressMonitor loginMonitor = new ProgressMonitor(totalMonitor);
            try
            {
                // A guest that is not powered on fails at once with the invalid-state code, before
                // any VIX job is started.
                if (guest.PowerState != VmPowerState.PoweredOn)
                    throw new VmException(Resources.String1, ErrorScope.Provider, ErrorInvalidState);
                // Marks the power-check stage finished so overall progress advances before the
                // possibly long tools wait.
                checkVMStateMonitor.Done();
                try
                {
                    // The callback forwards job progress to this stage's monitor and returns false
                    // once that monitor is canceled, so a cancel from the caller reaches the
                    // running job.
                    VixJobHandler jobHandler = new VixJobHandler(
                        (long done, long overall) => { waitForToolsMonitor.ReportProgress(done); return !waitForToolsMonitor.IsCanceled; });
                    jobHandler.RunJob(VixInterop.VixVM_WaitForToolsInGuest(guest.Handle, 1, jobHandler.Callback, IntPtr.Zero));
                    waitForToolsMonitor.Done();
                }
                catch (VixException ex)
                {
                    // VIX_ERROR_CODE extracts the error code from the full VIX error value before
                    // comparing it with the tools errors.
                    VixError error = VixInterop.VIX_ERROR_CODE(ex.Error);
                    if (error == VixError.VIX_E_TIMEOUT_WAITING_FOR_TOOLS ||
                        error == VixError.VIX_E_TOOLS_NOT_RUNNING)
                    {
                        // Both a timeout and missing tools are reported as the same invalid-state
                        // error; other VIX errors are rethrown and reach the outer VixException
                        // handler.
                        throw new VmException(interactive ? Resources.String30 : Resources.String3, ErrorScope.Provider, ErrorInvalidState);
                    }
                    else
                        throw;
                }
                // Buffers are allocated before the try so the finally can release them whatever
                // the login outcome; a null credential stays IntPtr.Zero and is skipped when
                // freeing.
                IntPtr usernamePtr = username == null ? IntPtr.Zero : username.StringToHGlobalUTF8();
                IntPtr passwordPtr = password == null ? IntPtr.Zero : password.StringToHGlobalUTF8();
                try
                {
                    try
                    {
                        // Same cancel-aware callback pattern as the tools wait, reporting into the
                        // login stage's monitor.
                        VixJobHandler jobHandler = new VixJobHandler(
                            (long done, long overall) => { loginMonitor.ReportProgress(done); return !loginMonitor.IsCanceled; });
                        // When interactive, the login asks for a session able to show UI in the
                        // guest; otherwise no login options are set.
                        jobHandler.RunJob(VixInterop.VixVM_LoginInGuest(guest.Handle, usernamePtr, passwordPtr, interactive ? VixLoginGuestOptions.InteractiveSessionUICapable : 0, jobHandler.Callback, IntPtr.Zero));
                        loginMonitor.Done();
                    }
                    catch (VixException ex)
                    {
                        // Login failures are mapped here, before the outer handler, because they
                        // carry login-specific meaning such as missing interactive session or
                        // insufficient user rights.
                        VixError error = VixInterop.VIX_ERROR_CODE(ex.Error);
                        switch (error)
                        {
                            // An interactive login with no user session present in the guest is an
                            // invalid-state failure rather than an access failure.
                            case VixError.VIX_E_INTERACTIVE_SESSION_NOT_PRESENT:
                                throw new VmException(ex, ErrorScope.Provider, ErrorInvalidState);
                            case VixError.VIX_E_GUEST_USER_PERMISSIONS:
                                throw new VmException(ex, ErrorScope.Provider, ErrorAccessDenied);
                            // Tools can still stop between the wait and the login, so the tools
                            // errors are mapped the same way as in the wait step.
                            case VixError.VIX_E_TIMEOUT_WAITING_FOR_TOOLS:
                            case VixError.VIX_E_TOOLS_NOT_RUNNING:
                                throw new VmException(interactive ? Resources.String30 : Resources.String3, ErrorScope.Provider, ErrorInvalidState);
                            // Any other login error is rethrown unchanged and is translated by the
                            // outer VixException handler.
                            default:
                                throw;
                        }
                    }
                }
                finally
                {
                    // Runs whether the login succeeded, failed or was canceled, so the unmanaged
                    // credential copies never outlive this call.
                    if (usernamePtr != IntPtr.Zero)
                        Marshal.FreeHGlobal(usernamePtr);
                    if (passwordPtr != IntPtr.Zero)
                        Marshal.FreeHGlobal(passwordPtr);
                }
            }
            catch (VixException ex)
            {
                // Outer handler for VIX errors not translated above; it compares ex.Error
                // directly, without VIX_ERROR_CODE.
                switch (ex.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Provider, ErrorAccessDenied);
                    // Either host-connection error tells the host object about the broken link
                    // before the error is reported with host scope.
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Provider);
                }
            }
            catch (VmException)
            {
                // VmException instances built above pass through unchanged so the general handler
                // below does not wrap them a second time.
                throw;
            }
            catch (OperationCanceledException)
            {
                // Cancellation passes through unwrapped so callers can tell it apart from a
                // failure.
                throw;
            }
            catch (System.Exception ex)
            {
                // Any other exception is wrapped with source scope.
                throw new VmException(ex, ErrorScope.Source);
            }
        }

        /// <summary>
        /// Disconnects VMware Workstation client from virtual computer the current session manages.
        /// </summary>
        /// <param name="progressRoutine">The callback to report disconnection progress to.</param>
        public void Disconnect(ProgressRoutine progressRoutine)
        {
            VMwareWorkstationGuest guest = (VMwareWorkstationGuest)Guest;
            try
            {
                // The caller's progress routine is handed straight to the job handler here, with
                // no staged monitors.
                VixJobHandler jobHandler = new VixJobHandler(progressRoutine);
                jobHandler.RunJob(VixInterop.VixVM_LogoutFromGuest(guest.Handle, jobHandler.Callback, IntPtr.Zero));
            }
            catch (VixException ex)
            {
                // Same mapping as the other operations: authentication failure becomes access
                // denied, a lost host connection notifies the host, and anything else has provider
                // scope.
                switch (ex.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Provider, ErrorAccessDenied);
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Provider);
                }
            }
        }

        /// <summary>
        /// Executes the specified command in guest operating system.
        /// </summary>
        /// <param name="command">The command to execute.</param>
        /// <param name="args">Command line arguments.</param>
        /// <returns>A <see cref="IXREVAN.VM.IGuestProcess">IGuestProcess</see> object that can be used to monitor the process execution.</returns>
        public IGuestProcess RunProcess(string command, string args)
        {
            // Null command or arguments become null pointers; the buffers are needed only for the
            // duration of the native call.
            IntPtr commandPtr = command == null ? IntPtr.Zero : command.StringToHGlobalUTF8();
            IntPtr argsPtr = args == null ? IntPtr.Zero : args.StringToHGlobalUTF8();
            VMWareWorkstationProcess result;
            try
            {
                // The program is started without a completion callback; the returned job handle is
                // given to VMWareWorkstationProcess, which tracks the guest process from then on.
                result = new VMWareWorkstationProcess(this, VixInterop.VixVM_RunProgramInGuest(((VMwareWorkstationGuest)Guest).Handle,
                    commandPtr, argsPtr, interactive ? VixRunProgramOptions.ActivateWindow : 0, VixHandle.VIX_INVALID_HANDLE, null, IntPtr.Zero));
            }
            finally
            {
                // The string buffers are released right after the native call returns, including
                // when the call or the constructor throws.
                if (commandPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(commandPtr);
                if (argsPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(argsPtr);
            }
            // Waits on the new process with a zero timeout before returning it to the caller.
            result.Wait(0);
            return result;
        }

        /// <summary>
        /// Creates a temporary directory in guest file system.
        /// </summary>
        /// <returns>A path to temporary directory in guest operating system.</returns>
        public string CreateTempDirectory()
        {
            VMwareWorkstationGuest guest = (VMwareWorkstationGuest)Guest;
            try
            {
                // Workaround for Vix bug when VixVM_CreateTempFileInGuest success but still returned file name is already in use.
                VixJobHandler jobHandler;
                // Counts retries after a file access error: the first attempt plus up to three
                // retries, so a fourth consecutive VIX_E_FILE_ACCESS_ERROR is rethrown.
                int tries = 0;
                // Receives the job's result item name, which is the guest path of the created
                // temporary file.
                VixProperty tempFile = new VixProperty(VixPropertyID.VIX_PROPERTY_JOB_RESULT_ITEM_NAME, new VixStringPropertyValue());
                for (; ; )
                {
                    try
                    {
                        // A new handler is built on each attempt, but each one fills the same
                        // tempFile property.
                        jobHandler = new VixJobHandler(null, tempFile);
                        jobHandler.RunJob(VixInterop.VixVM_CreateTempFileInGuest(guest.Handle, 0, VixHandle.VIX_INVALID_HANDLE, jobHandler.Callback, IntPtr.Zero));
                        break;
                    }
                    catch (VixException ex)
                    {
                        // Only file access errors are retried; any other VIX error leaves the loop
                        // and is mapped by the outer handler.
                        if (ex.Error == VixError.VIX_E_FILE_ACCESS_ERROR && tries < 3)
                        {
                            tries++;
                            continue;
                        }
                        else
                            throw;
                    }
                }
                // The temporary file is deleted first so its name is free; creating the directory
                // under that name while the file still exists would fail.
                jobHandler = new VixJobHandler();
                // ReadIntPtr takes the native string pointer stored in the property value, so the
                // path is passed back to VIX without copying it into a new managed string.
                jobHandler.RunJob(VixInterop.VixVM_DeleteFileInGuest(guest.Handle, Marshal.ReadIntPtr(tempFile.Value.ValuePtr), jobHandler.Callback, IntPtr.Zero));
                jobHandler = new VixJobHandler();
                jobHandler.RunJob(VixInterop.VixVM_CreateDirectoryInGuest(guest.Handle, Marshal.ReadIntPtr(tempFile.Value.ValuePtr), VixHandle.VIX_INVALID_HANDLE, jobHandler.Callback, IntPtr.Zero));
                // The guest path returned is the one VIX chose for the temporary file, now naming
                // an empty directory.
                return tempFile.GetValue<VixStringPropertyValue>().Value;
            }
            catch (VixException ex)
            {
                // Mapping matches CreateDirectory: authentication failure, host-connection loss,
                // missing tools, then provider scope for everything else.
                VixError error = ex.Error;
                switch (error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Provider, ErrorAccessDenied);
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        // Missing tools are handled inside the default branch here rather than as
                        // a separate case, with the same result as in the methods that list it as
                        // a case.
                        if (error == VixError.VIX_E_TOOLS_NOT_RUNNING)
                        {
                            throw new VmException(interactive ? Resources.String30 : Resources.String3, ErrorScope.Provider, ErrorInvalidState);
                        }
                        else
                            throw new VmException(ex, ErrorScope.Provider);
                }
            }
        }

        /// <summary>
        /// Creates a directory in guest file system if it doesn't exist. 
        /// If creation of specified directory requires creation of some parent directories, they are created too.
        /// </summary>
        /// <param name="vmPath">The path to directory in guest file system.</param>
        public void CreateDirectory(string vmPath)
        {
            VMwareWorkstationGuest guest = (VMwareWorkstationGuest)Guest;
            // The path is converted before the try, and the finally frees it once the job has
            // finished or failed.
            IntPtr vmPathPtr = vmPath.StringToHGlobalUTF8();
            try
            {
                VixJobHandler jobHandler = new VixJobHandler();
                // One VIX job creates the directory; this method adds no check for whether it
                // already exists.
                jobHandler.RunJob(VixInterop.VixVM_CreateDirectoryInGuest(guest.Handle, vmPathPtr, VixHandle.VIX_INVALID_HANDLE, jobHandler.Callback, IntPtr.Zero));
            }
            catch (VixException ex)
            {
                // Errors are mapped as in CreateTempDirectory: access denied for authentication,
                // host scope plus host notification for a lost connection, invalid state for
                // missing tools.
                VixError error = ex.Error;
                switch (error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Provider, ErrorAccessDenied);
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        if (error == VixError.VIX_E_TOOLS_NOT_RUNNING)
                        {
                            throw new VmException(interactive ? Resources.String30 : Resources.String3, ErrorScope.Provider, ErrorInvalidState);
                        }
                        else
                            throw new VmException(ex, ErrorScope.Provider);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(vmPathPtr);
            }
        }

        /// <summary>
        /// Deletes a directory in guest file system, if it is empty. 
        /// If specified directory contains other directories, they are deleted in a cascade way.
        /// </summary>
        /// <param name="vmPath">The path to directory in guest file system.</param>
        public void DeleteDirectory(string vmPath)
        {
            VMwareWorkstationGuest guest = (VMwareWorkstationGuest)Guest;
            IntPtr vmPathPtr = vmPath.StringToHGlobalUTF8();
            try
            {
                VixJobHandler jobHandler = new VixJobHandler();
                // The options argument is zero, so the call uses VIX's default deletion behaviour.
                jobHandler.RunJob(VixInterop.VixVM_DeleteDirectoryInGuest(guest.Handle, vmPathPtr, 0, jobHandler.Callback, IntPtr.Zero));
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    // A missing path and a path that is not a directory get separate codes so
                    // callers can tell them apart.
                    case VixError.VIX_E_FILE_NOT_FOUND:
                        throw new VmException(ex, ErrorScope.Provider, ErrorFileNotFound);
                    case VixError.VIX_E_NOT_A_DIRECTORY:
                        throw new VmException(ex, ErrorScope.Provider, ErrorDirectory);
                    case VixError.VIX_E_TOOLS_NOT_RUNNING:
                        throw new VmException(interactive ? Resources.String30 : Resources.String3, ErrorScope.Provider, ErrorInvalidState);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Provider, ErrorAccessDenied);
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Provider);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(vmPathPtr);
            }
        }

        /// <summary>
        /// Checks whether file is existing in guest file system.
        /// </summary>
        /// <param name="vmPath">The path to file to check.</param>
        public bool IsFileExists(string vmPath)
        {
            VMwareWorkstationGuest guest = (VMwareWorkstationGuest)Guest;
            IntPtr vmPathPtr = vmPath.StringToHGlobalUTF8();
            try
            {
                // The job reports existence as an integer property, filled in by the handler when
                // the job completes.
                VixProperty fileFound = new VixProperty(VixPropertyID.VIX_PROPERTY_JOB_RESULT_GUEST_OBJECT_EXISTS, new VixIntPropertyValue());
                VixJobHandler jobHandler = new VixJobHandler(null, fileFound);
                jobHandler.RunJob(VixInterop.VixVM_FileExistsInGuest(guest.Handle, vmPathPtr, jobHandler.Callback, IntPtr.Zero));
                // Any non-zero value counts as present; zero means the guest reported no such
                // object.
                return fileFound.GetValue<VixIntPropertyValue>().Value != 0;
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Provider, ErrorAccessDenied);
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        // Missing tools are checked inside the default branch, giving the same
                        // invalid-state error as in the other methods.
                        if (ex.Error == VixError.VIX_E_TOOLS_NOT_RUNNING)
                        {
                            throw new VmException(interactive ? Resources.String30 : Resources.String3, ErrorScope.Provider, ErrorInvalidState);
                        }
                        else
                            throw new VmException(ex, ErrorScope.Provider);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(vmPathPtr);
            }
        }

        /// <summary>
        /// Deletes a file or directory from guest file system.
        /// </summary>
        /// <param name="vmPath">A full path of object want to delete.</param>
        public void DeleteFile(string vmPath)
        {
            VMwareWorkstationGuest guest = (VMwareWorkstationGuest)Guest;
            IntPtr vmPathPtr = vmPath.StringToHGlobalUTF8();
            try
            {
                VixJobHandler jobHandler = new VixJobHandler();
                // Deletes a single file; a directory path fails with VIX_E_NOT_A_FILE, which is
                // mapped below to the directory code.
                jobHandler.RunJob(VixInterop.VixVM_DeleteFileInGuest(guest.Handle, vmPathPtr, jobHandler.Callback, IntPtr.Zero));
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    case VixError.VIX_E_FILE_NOT_FOUND:
                        throw new VmException(ex, ErrorScope.Provider, ErrorFileNotFound);
                    // Here ErrorDirectory signals that the path names a directory when a file was
                    // expected, the opposite of its use in DeleteDirectory.
                    case VixError.VIX_E_NOT_A_FILE:
                        throw new VmException(ex, ErrorScope.Provider, ErrorDirectory);
                    case VixError.VIX_E_TOOLS_NOT_RUNNING:
                        throw new VmException(interactive ? Resources.String30 : Resources.String3, ErrorScope.Provider, ErrorInvalidState);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Provider, ErrorAccessDenied);
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Provider);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(vmPathPtr);
            }
        }

        /// <summary>
        /// Copies a file from file system of a computer from which a user is working with IXREVAN.VM library to guest file system.
        /// </summary>
        /// <param name="localPath">A full pathname of host file system file to be copied.</param>
        /// <param name="vmPath">A full pathanme of a file in guest file system.</param>
        /// <param name="progressRoutine">The progress callback to monitor operation execution.</param>
        public void UploadFile(string localPath, string vmPath/*must be a file full path*/, ProgressRoutine progressRoutine)
        {
            VMwareWorkstationGuest guest = (VMwareWorkstationGuest)Guest;
            // Both paths are converted before the try so the finally can free them; the order of
            // the frees does not matter.
            IntPtr vmPathPtr = vmPath.StringToHGlobalUTF8();
            IntPtr localPathPtr = localPath.StringToHGlobalUTF8();
            try
            {
                VixJobHandler jobHandler = new VixJobHandler(progressRoutine);
                // The caller's progress routine receives copy progress through the job handler;
                // options and the property list are left empty.
                jobHandler.RunJob(VixInterop.VixVM_CopyFileFromHostToGuest(guest.Handle, localPathPtr, vmPathPtr, 0 /* options */, VixHandle.VIX_INVALID_HANDLE, jobHandler.Callback, IntPtr.Zero));
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    // VIX_E_FILE_NOT_FOUND may refer to either the host source or the guest
                    // destination, and both get the same code.
                    case VixError.VIX_E_FILE_NOT_FOUND:
                        throw new VmException(ex, ErrorScope.Provider, ErrorFileNotFound);
                    // A destination that is a directory rather than a full file path ends up here,
                    // with the directory code.
                    case VixError.VIX_E_NOT_A_FILE:
                        throw new VmException(ex, ErrorScope.Provider, ErrorDirectory);
                    case VixError.VIX_E_TOOLS_NOT_RUNNING:
                        throw new VmException(interactive ? Resources.String30 : Resources.String3, ErrorScope.Provider, ErrorInvalidState);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Provider, ErrorAccessDenied);
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Provider);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(vmPathPtr);
                Marshal.FreeHGlobal(localPathPtr);
            }
        }

        /// <summary>
        /// Copies a file from guest file system to file system of a computer from which a user is working with IXREVAN.VM library to.
        /// </summary>
        /// <param name="vmPath">A full pathname of a file in guest file system.</param>
        /// <param name="localPath">A full pathanme of a file in to copy on host file system.</param>
         /// <param name="progressRoutine">The progress callback to monitor operation execution.</param>
        public void DownloadFile(string vmPath, string localPath/*a file full path*/, ProgressRoutine progressRoutine)
        {
            VMwareWorkstationGuest guest = (VMwareWorkstationGuest)Guest;
            IntPtr vmPathPtr = vmPath.StringToHGlobalUTF8();
            IntPtr localPathPtr = localPath.StringToHGlobalUTF8();
            try
            {
                VixJobHandler jobHandler = new VixJobHandler(progressRoutine);
                // Mirror of UploadFile with source and destination reversed; the local target must
                // be a full file path.
                jobHandler.RunJob(VixInterop.VixVM_CopyFileFromGuestToHost(guest.Handle, vmPathPtr, localPathPtr, 0 /* options */, VixHandle.VIX_INVALID_HANDLE, jobHandler.Callback, IntPtr.Zero));
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    // Error mapping is the same as in UploadFile, so callers can handle both
                    // directions with one set of codes.
                    case VixError.VIX_E_FILE_NOT_FOUND:
                        throw new VmException(ex, ErrorScope.Provider, ErrorFileNotFound);
                    case VixError.VIX_E_NOT_A_FILE:
                        throw new VmException(ex, ErrorScope.Provider, ErrorDirectory);
                    case VixError.VIX_E_TOOLS_NOT_RUNNING:
                        throw new VmException(interactive ? Resources.String30 : Resources.String3, ErrorScope.Provider, ErrorInvalidState);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Provider, ErrorAccessDenied);
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)guest.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Provider);
                }
            }
            finally
            {
                // Both unmanaged path buffers are freed after the copy job finishes or fails.
                Marshal.FreeHGlobal(vmPathPtr);
                Marshal.FreeHGlobal(localPathPtr);
            }
        }
        #endregion
    }
}
