/*
 * Runs work inside a guest OS through a VirtualBox guest session. Connect checks that the machine
 * is running, that Guest Additions of at least version 6.0 are installed and that a user is logged
 * on, then logs in with the stored credentials and keeps the resulting guest session object. Every
 * file, directory and process method uses that object, so Connect must succeed before any of them
 * are called; Disconnect closes it and sets it back to null. Long operations return a VirtualBox
 * progress task that is awaited through VBoxTask.WaitForCompletion, with byte counts derived from
 * its percentage. COM errors become server-scoped VmException, local file errors during upload
 * become local-scoped ones, and other exceptions become internal ones.
 */
using System;
using System.IO;
using System.Linq;
using System.Security;
using System.Runtime.InteropServices;
using System.Threading;
using IXREVAN.Utils.Runtime.Progress;
using IXREVAN.VM;
using IXREVAN.VM.VirtualBox;
using IXREVAN.VM.VirtualBox.Interop;

namespace IXREVAN.VM.VirtualBox
{
    /// <summary>
    /// Represents a VBox session that allows virtual machine control.
    /// </summary>
    public class VBoxGuestSession : VmObject, IGuestSession
    {
        /// <summary>
        /// Kept for the lifetime of the object so UploadFile can reconnect without asking the
        /// caller again.
        /// </summary>
        private readonly string username;
        private readonly string password;
        /// <summary>
        /// Null until Connect succeeds and again after Disconnect; the file, directory and process
        /// methods dereference it without a check.
        /// </summary>
        private IVBGuestSession guestSessionObj;
        /// <summary>
        /// Holds only the major and minor parts of the Guest Additions version; CreateTempDirectory
        /// picks its temp-folder strategy from it.
        /// </summary>
        private Version toolsVersion;
        /// <summary>
        /// Counts UploadFile calls since the last reconnect; see UploadFile for the limit.
        /// </summary>
        private int uploadedFilesCount;

        /// <summary>
        /// Windows shell parser used by SplitArgs to split a command line into separate arguments.
        /// </summary>
        [DllImport("shell32.dll", SetLastError = true)]
        static extern IntPtr CommandLineToArgvW([MarshalAs(UnmanagedType.LPWStr)] string lpCmdLine,
        out int pNumArgs);

        /// <summary>
        /// Frees the block that CommandLineToArgvW allocates for its result.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern IntPtr LocalFree(IntPtr hMem);

        /// <summary>
        /// Initializes a new instance of the VBoxGuestSession class. 
        /// </summary>
        /// <param name="guest">Guest object to work with.</param>
        /// <param name="username">Name for login.</param>
        /// <param name="password">Password for login.</param>
        public VBoxGuestSession(VBoxGuest guest, string username, string password)
        {
            Guest = guest;
            this.username = username;
            this.password = password;
            this.guestSessionObj = null;
            this.uploadedFilesCount = 0;
            // Stays 0.0 until Connect reads the real Guest Additions version.
            this.toolsVersion = new Version(0, 0);
        }

        /// <summary>
        /// Gets the guest this session belongs to.
        /// </summary>
        public IVmGuest Guest { get; private set; }

        /// <summary>
        /// Allows to enter into system for updating virtual machine's state.
        /// </summary>
        /// <param name="progressRoutine">Operation progress notify callback.</param>
        public void Connect(ProgressRoutine progressRoutine)
        {
            VBoxGuest VBoxGuestObject = (VBoxGuest)this.Guest;
            VBoxHost VBoxHostObject = (VBoxHost)VBoxGuestObject.Host;

            var progressMonitor = new ProgressMonitor(null);
            if (progressRoutine != null)
                progressMonitor.AddProgressReporter(new Runtime.Progress.ProgressRoutineReporter(progressRoutine));

            // One child monitor per stage (machine state, additions check, login), each marked
            // Done once its stage passes.
            var checkgStateProgress = new ProgressMonitor(progressMonitor);
            var checkgToolsProgress = new ProgressMonitor(progressMonitor);
            var checkgCredentialsProgress = new ProgressMonitor(progressMonitor);

            try
            {
                // The guest must be running before the additions can be queried or a login
                // attempted.
                if (VBoxGuestObject.PowerState != VmPowerState.Running)
                {
                    throw new VmException(Properties.Resources.String1, ErrorScope.Server, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                }
                checkgStateProgress.Done();

                // Checks if additional tools are installed
                Interop.IVBSession session = VBoxGuestObject.Lock();
                try
                {
                    // The guest object is obtained through the locked session; the lock is
                    // released in the finally block once the login has been tried.
                    Interop.IVBGuest guestObj = session.GetGuest();

                    string addVer = guestObj.AdditionsVersion;
                    Version ver;
                    // Example: an empty string, or one that Version cannot parse, fails here;
                    // 6.1.32 parses and is trimmed to 6.1 on the next line.
                    if ((String.IsNullOrEmpty(addVer) == true) || (Version.TryParse(addVer, out ver) == false))
                        throw new VmException(Properties.Resources.String25, ErrorScope.Server, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);

                    this.toolsVersion = new Version(ver.Major, ver.Minor);
                    // Example: 6.1 passes against the 6.0 minimum, while 5.2 raises a
                    // Settings-scoped VmException with E_INCOMPATIBLE_REMOTE.
                    if (this.toolsVersion < new Version(VBoxConstants.VBOX_LOCAL_MIN_VERSION))
                        throw new VmException(String.Format(Properties.Resources.String26, VBoxConstants.VBOX_LOCAL_MIN_VERSION), ErrorScope.Settings, VmException.E_INCOMPATIBLE_REMOTE);

                    // Without a logged-on user in the guest, no login is attempted.
                    if (guestObj.HaveLoggedOnUser() == false)
                        throw new VmException(Properties.Resources.String4, ErrorScope.Server, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                    checkgToolsProgress.Done();

                    // Try to login
                    this.guestSessionObj = guestObj.CreateSession(this.username, this.password);
                    // Polls WaitForStart in 500 ms steps while it returns true; between steps a
                    // cancel request on the login monitor aborts with OperationCanceledException,
                    // which propagates unwrapped.
                    while (this.guestSessionObj.WaitForStart(500))
                        if (checkgCredentialsProgress.IsCanceled)
                            throw new OperationCanceledException();

                    // A session that did not start is dropped before throwing, so later calls do
                    // not use it.
                    if (!this.guestSessionObj.isStarted())
                    {
                        this.guestSessionObj = null;
                        throw new VmException(Properties.Resources.String4, ErrorScope.Server, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                    }
                    checkgCredentialsProgress.Done();
                }
                finally
                {
                    VBoxGuestObject.Unlock(session);
                }
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (VmException)
            {
                throw;
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Allows to leave system.
        /// </summary>
        /// <param name="progressRoutine">Operation progress notify callback.</param>
        public void Disconnect(ProgressRoutine progressRoutine)
        {
            try
            {
                if (this.guestSessionObj != null)
                {
                    // Close starts the shutdown of the guest session; the loop then waits in 500
                    // ms steps while WaitForStop returns true, leaving early once isStopping
                    // reports false.
                    guestSessionObj.Close();
                    while (guestSessionObj.WaitForStop(500))
                    {
                        if (this.guestSessionObj.isStopping() == false)
                            break;

                        // The callback always receives 10 of 100 and is used here only to ask
                        // whether to cancel; a false return aborts with OperationCanceledException
                        // before the reference is cleared.
                        if ((progressRoutine != null) && (progressRoutine.Invoke(10, 100) == false))
                            throw new OperationCanceledException();
                    }
                    // Clearing the reference makes a second Disconnect do nothing.
                    this.guestSessionObj = null;
                }
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (VmException)
            {
                throw;
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Runs the specified process inside VM.
        /// </summary>
        /// <param name="command">Process to run.</param>
        /// <param name="args">Arguments to specified process.</param>
        /// <returns>Interface of the guest process.</returns>
        public IGuestProcess RunProcess(string command, string args)
        {
            try
            {
                // Null or empty args give an empty argument array; otherwise SplitArgs applies
                // Windows command-line rules, so "a b" c becomes the two arguments a b and c.
                Interop.IVBGuestProcess guestProcessObj = this.guestSessionObj.ProcessCreate(command, String.IsNullOrEmpty(args) ? new string[0] : SplitArgs(args));

                // Waits up to 15 s for the process to start; on timeout the process is terminated
                // and a VmException with a fixed error code is thrown.
                if (guestProcessObj.WaitForStart(15 * 1000) == false)
                {
                    guestProcessObj.Terminate();
                    throw new VmException(Properties.Resources.String9, ErrorScope.Server, unchecked((int)0x80004005));
                }

                // The wrapper does not wait for the process to end; callers use its Wait and
                // ExitCode members for that.
                return new VBoxGuestProcess(this, guestProcessObj);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Creates an appropriate temporary folder in operating system of guest.
        /// </summary>
        /// <returns>Full path of created temporary folder.</returns>
        public string CreateTempDirectory()
        {
            string dirPath, createdDir;
            try
            {
                dirPath = "";
                // Exact match on major and minor only, so any 5.2.x additions take this branch and
                // every other version uses the user-profile path.
                if (this.toolsVersion == new Version("5.2"))
                {
                    string letters = "cdefghijklmnopqrstuvwxyz";
                    // Tries drive letters c to z in order and takes the first one that has a
                    // windows folder; example: with no C:\windows but a D:\windows, the parent
                    // becomes D:\windows\temp.
                    for (int i = 0; i < letters.Length; ++i)
                    {
                        char c = letters[i];
                        if (this.guestSessionObj.IsDirectoryExists(string.Format(@"{0}:\windows", c)) == true)
                        {
                            dirPath = string.Format(@"{0}:\windows\temp", c);
                            break;
                        }
                    }

                    // Reached when no drive from c to z has a windows folder.
                    if (String.IsNullOrEmpty(dirPath) == true)
                        throw new VmException(Properties.Resources.String27, ErrorScope.Server, IXREVAN.Interop.Win32ErrorCodes.ERROR_PATH_NOT_FOUND);
                }
                else
                {
                    // Builds the per-user temp path under the guest user's directory with
                    // backslash separators, giving a path in Windows form.
                    dirPath = this.guestSessionObj.UserDirectory;
                    dirPath += @"\AppData\Local\Temp";
                }
                // The template name and parent directory are passed to the guest session, which
                // returns the full path of the directory it created.
                createdDir = this.guestSessionObj.CreateTempDirectory("ixrevan-XXXX", dirPath);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
            return createdDir;
        }

        /// <summary>
        /// Creates a new directory on guest operating system.
        /// </summary>
        /// <param name="vmPath">Guest virtual machine, virtual directory path.</param>
        public void CreateDirectory(string vmPath)
        {
            try
            {
                this.guestSessionObj.CreateDirectory(vmPath);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Deletes specified directory on guest operating system.
        /// </summary>
        /// <param name="vmPath">Guest virtual machine, virtual directory path.</param>
        public void DeleteDirectory(string vmPath)
        {
            try
            {
                // The callback always returns true, so the recursive delete cannot be cancelled
                // through it and runs until the task ends.
                VBoxTask.WaitForCompletion(this.guestSessionObj.DeleteDirectoryRecursive(vmPath), (long done, long overall) => { return true; });
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Tests if the specified file exists.
        /// </summary>
        /// <param name="vmPath">Guest virtual machine, virtual file path.</param>
        public bool IsFileExists(string vmPath)
        {
            try
            {
                return this.guestSessionObj.IsFileExists(vmPath);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Deletes the specified file.
        /// </summary>
        /// <param name="vmPath">Guest virtual machine, virtual file path.</param>
        public void DeleteFile(string vmPath)
        {
            try
            {
                this.guestSessionObj.DeleteFile(vmPath);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Uploads the specified file on guest operating system.
        /// </summary>
        /// <param name="localPath">Source file physical path.</param>
        /// <param name="vmPath">Guest virtual machine, virtual file path.</param>
        /// <param name="progressRoutine">Operation progress notify callback.</param>
        public void UploadFile(string localPath, string vmPath, ProgressRoutine progressRoutine)
        {
            try
            {
                // The counter is incremented before the check, so the 1501st call reconnects:
                // Disconnect and then Connect open a fresh guest session with the stored
                // credentials. Counting restarts at 0 without counting this upload, so the next
                // reconnect comes 1501 calls later.
                this.uploadedFilesCount++;
                if (this.uploadedFilesCount > 1500)
                {
                    this.uploadedFilesCount = 0;
                    this.Disconnect(null);
                    this.Connect(null);
                }

                // The local size is read before the upload starts; path-length and access errors
                // from here are mapped to local-scoped VmException below.
                long totalLen = new System.IO.FileInfo(localPath).Length;

                var progressObj = this.guestSessionObj.UploadFile(localPath, vmPath);

                VBoxTask.WaitForCompletion(progressObj, (long done, long total) =>
                {
                    // The task reports done as a percentage, which is scaled to bytes; example: 25
                    // for a 2000-byte file gives 2000 * 25 / 100 = 500, and multiplying first
                    // keeps small files from rounding to 0.
                    long currentPosition = totalLen * done / 100;
                    return progressRoutine(currentPosition, totalLen);
                });

                // A completed task gets a final call with the full length, so the caller sees 100%
                // even if the last percentage report was lower; progressRoutine is called directly
                // here and in the callback, so it must not be null.
                if (progressObj.Completed)
                    progressRoutine(totalLen, totalLen);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (PathTooLongException e)
            {
                throw new VmException(e, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_PATH_NOT_FOUND);
            }
            catch (UnauthorizedAccessException e)
            {
                throw new VmException(e, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
            }
            catch (SecurityException e)
            {
                throw new VmException(e, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Downloads the specified file from guest operating system to the local system.
        /// </summary>
        /// <param name="vmPath">Guest virtual machine, virtual file path.</param>
        /// <param name="localPath">Target file physical path.</param>
        /// <param name="progressRoutine">Operation progress notify callback.</param>
        public void DownloadFile(string vmPath, string localPath, ProgressRoutine progressRoutine)
        {
            try
            {
                // The size is taken from the guest, since the local file does not exist yet, and
                // is used to scale percentage reports to bytes as in UploadFile.
                long totalLen = this.guestSessionObj.GetFileSize(vmPath);

                var progressObj = this.guestSessionObj.DownloadFile(vmPath, localPath);

                VBoxTask.WaitForCompletion(progressObj, (long done, long total) =>
                {
                    long currentPosition = totalLen * done / 100;
                    return progressRoutine(currentPosition, totalLen);
                });

                if (progressObj.Completed)
                    progressRoutine(totalLen, totalLen);
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Splits a command line with CommandLineToArgvW and copies the pieces into managed
        /// strings; returns null when the native call fails.
        /// </summary>
        public static string[] SplitArgs(string unsplitArgumentLine)
        {
            int numberOfArgs;
            IntPtr ptrToSplitArgs;
            string[] splitArgs;

            ptrToSplitArgs = CommandLineToArgvW(unsplitArgumentLine, out numberOfArgs);
            if (ptrToSplitArgs == IntPtr.Zero)
                return null;
            try
            {
                splitArgs = new string[numberOfArgs];
                for (int i = 0; i < numberOfArgs; i++)
                {
                    // The native result is an array of pointers to wide strings; entry i sits at
                    // offset i * IntPtr.Size, for example 16 for i = 2 in a 64-bit process.
                    splitArgs[i] = Marshal.PtrToStringUni(Marshal.ReadIntPtr(ptrToSplitArgs, i * IntPtr.Size));
                }
                return splitArgs;
            }
            finally
            {
                // The native block is released in finally, after all strings are copied, so it is
                // freed even if copying throws.
                LocalFree(ptrToSplitArgs);
            }
        }
    }
}
