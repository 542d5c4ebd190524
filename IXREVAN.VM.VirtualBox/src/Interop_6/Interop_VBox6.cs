/*
 * Implements the interop contracts on top of the VirtualBox 6 COM API by wrapping each COM object
 * in a thin class that forwards calls and converts results. COM integer flags become bools, with
 * nonzero read as true. COM state enums are folded into VmPowerState and simple yes/no tests, and
 * long-running COM operations come back wrapped in VBProgress. Objects reached through a wrapper,
 * such as snapshots, children, guest sessions and processes, get a new wrapper on every call. The
 * enumerations and COM declarations at the end supply the flag and result values these wrappers
 * pass and compare.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using IXREVAN.VM.VirtualBox.Interop;


namespace IXREVAN.VM.VirtualBox.Interop_6
{
    #region Per-Object Interfaces
    /// <summary>
    /// Wraps one IMachine and keeps no state of its own, so every property reads the live COM
    /// value. The COM object stays public so other interop code can reach it.
    /// </summary>
    public class VBMachine : IVBMachine
    {
        public VBMachine(IMachine machine)
        {
            machineComObj = machine;
        }
        public string ID
        {
            get { return machineComObj.Id; }
        }
        public string Name
        {
            get { return machineComObj.Name; }
        }
        public string Description
        {
            get { return machineComObj.Description; }
        }
        public string[] Groups
        {
            get { return machineComObj.Groups; }
        }
        public IMachine machineComObj { get; private set; }
        /// <summary>
        /// Folds the COM machine state into four coarse values. Saved, Teleported and Aborted count
        /// as Off alongside PoweredOff, and Stuck counts as Paused. FirstOnline is the only state
        /// reported as On. The listed snapshot, save, restore, teleport and setup states are
        /// Transient, and any state not listed falls to Undefined.
        /// </summary>
        public VmPowerState PowerState
        {
            get
            {
                switch (machineComObj.State)
                {
                    case MachineState.MachineState_PoweredOff:
                    case MachineState.MachineState_Saved:
                    case MachineState.MachineState_Teleported:
                    case MachineState.MachineState_Aborted:
                        return VmPowerState.Off;

                    case MachineState.MachineState_FirstOnline:
                        return VmPowerState.On;

                    case MachineState.MachineState_Paused:
                    case MachineState.MachineState_Stuck:
                        return VmPowerState.Paused;

                    case MachineState.MachineState_FirstTransient:
                    case MachineState.MachineState_LiveSnapshotting:
                    case MachineState.MachineState_Starting:
                    case MachineState.MachineState_Stopping:
                    case MachineState.MachineState_Saving:
                    case MachineState.MachineState_Restoring:
                    case MachineState.MachineState_TeleportingPausedVM:
                    case MachineState.MachineState_TeleportingIn:
                    case MachineState.MachineState_DeletingSnapshotOnline:
                    case MachineState.MachineState_DeletingSnapshotPaused:
                    case MachineState.MachineState_LastOnline:
                    case MachineState.MachineState_RestoringSnapshot:
                    case MachineState.MachineState_DeletingSnapshot:
                    case MachineState.MachineState_SettingUp:
                    case MachineState.MachineState_LastTransient:
                        return VmPowerState.Transient;

                    default:
                        return VmPowerState.Undefined;
                }
            }
        }
        /// <summary>
        /// Judges transience by the session state rather than the machine state: true only while a
        /// session is spawning or unlocking, whatever PowerState reports.
        /// </summary>
        public bool IsTransientState()
        {
            SessionState sessionState = machineComObj.SessionState;
            return (sessionState == SessionState.SessionState_Spawning || sessionState == SessionState.SessionState_Unlocking);
        }

        /// <summary>
        /// Casts the session to VBSession6 and passes on its COM session, so any other IVBSession
        /// implementation throws InvalidCastException. The VM starts in the mode named by
        /// VBOX_MACHINE_HEADLESS_MODE, with an empty string array as the final argument.
        /// </summary>
        public IVBProgress LaunchVMProcess(IVBSession session)
        {
            // Launches a process that will hold a write lock on the machine
            return new VBProgress(machineComObj.LaunchVMProcess(((VBSession6)session).sessionComObj, VBoxConstants.VBOX_MACHINE_HEADLESS_MODE, new string[0]));
        }
        /// <summary>
        /// Returns null instead of a wrapper when the COM property is null, so callers must check
        /// the result before using it; FindSnapshot below follows the same rule.
        /// </summary>
        public IVBSnapshot GetCurrentSnapshot()
        {
            ISnapshot snapshot = machineComObj.CurrentSnapshot;
            if (snapshot == null)
            {
                return null;
            }
            return new VBSnapshot(snapshot);
        }
        public IVBSnapshot FindSnapshot(string snapshotId)
        {
            ISnapshot snapshot = machineComObj.FindSnapshot(snapshotId);
            if (snapshot == null)
            {
                return null;
            }
            return new VBSnapshot(snapshot);
        }

    }
    public class VBConsole : IVBConsole
    {
        IConsole consoleComObj;

        public VBConsole(IConsole console)
        {
            consoleComObj = console;
        }
        public void Pause()
        {
            consoleComObj.Pause();
        }
        public void Reset()
        {
            consoleComObj.Reset();
        }
        public void PowerButton()
        {
            consoleComObj.PowerButton();
        }
        /// <summary>
        /// This is the only console call here that returns progress; Pause, Reset and PowerButton
        /// forward straight to the COM object and leave nothing to wait on.
        /// </summary>
        public IVBProgress PowerDown()
        {
            return new VBProgress(consoleComObj.PowerDown());
        }

    }
    /// <summary>
    /// Wraps a COM progress object. The COM booleans arrive as integers, and each is read as true
    /// when nonzero.
    /// </summary>
    public class VBProgress : IVBProgress
    {
        IProgress progressComObj;
        public VBProgress(IProgress progress)
        {
            progressComObj = progress;
        }
        public void WaitForCompletion(int timeout)
        {
            progressComObj.WaitForCompletion(timeout);
        }
        public void Cancel()
        {
            progressComObj.Cancel();
        }
        public bool Cancelable
        {
            get { return progressComObj.Cancelable != 0; }
        }
        public bool Completed
        {
            get { return progressComObj.Completed != 0; }
        }
        public bool Canceled
        {
            get { return progressComObj.Canceled != 0; }
        }
        public uint Percent
        {
            get { return progressComObj.Percent; }
        }
        public int ResultCode
        {
            get { return progressComObj.ResultCode; }
        }
        public string ErrorMessage
        {
            // If ErrorInfo is null, or its Text is null, the message falls back to the literal
            // Unknown Error., so this property never returns null.
            get { return (progressComObj.ErrorInfo != null ? progressComObj.ErrorInfo.Text : null) ?? "Unknown Error."; }
        }
    }
    public class VBSnapshot : IVBSnapshot
    {
        public VBSnapshot(ISnapshot snapshot)
        {
            snapshotComObj = snapshot;
        }
        public ISnapshot snapshotComObj { get; private set; }
        public string Id
        {
            get { return snapshotComObj.Id; }
        }
        public string Name
        {
            get { return snapshotComObj.Name; }
        }
        public string Description
        {
            get { return snapshotComObj.Description; }
        }
        public bool isOnline
        {
            get { return snapshotComObj.Online != 0; }
        }
        /// <summary>
        /// Builds a fresh array of new wrappers on every access. A snapshot with no children gives
        /// an empty array, and repeated reads return different objects. Walking a tree through this
        /// property re-wraps each level.
        /// </summary>
        public IVBSnapshot[] Children
        {
            get {
                List<IVBSnapshot> snapshots = new List<IVBSnapshot>();
                foreach (ISnapshot snapshot in snapshotComObj.Children)
                {
                    snapshots.Add((IVBSnapshot)new VBSnapshot(snapshot));
                } 
                return snapshots.ToArray();    
            }
        }
    }
    public class VBGuest : IVBGuest
    {
        public VBGuest(IGuest guest)
        {
            guestComObj = guest;
        }
        public IGuest guestComObj { get; private set; }
        /// <summary>
        /// Treats an Active seamless facility in the guest additions as the sign that a user is
        /// logged on. Any other facility status gives false, and the out value from
        /// GetFacilityStatus is discarded.
        /// </summary>
        public bool HaveLoggedOnUser()
        {
            long pAdditionsStatus;
            AdditionsFacilityStatus result = guestComObj.GetFacilityStatus(AdditionsFacilityType.AdditionsFacilityType_Seamless, out pAdditionsStatus);
            return (result == AdditionsFacilityStatus.AdditionsFacilityStatus_Active); 
        }

        public IVBGuestSession CreateSession(string userName, string password)
        {
            // Passes the user name and password, plus empty strings for the two remaining COM
            // arguments, and wraps the COM session that comes back.
            return new VBGuestSession(guestComObj.CreateSession(userName, password, "", ""));
        }

        public string AdditionsVersion
        {
            get { return guestComObj.AdditionsVersion; }
        }
    }
    public class VBGuestSession : IVBGuestSession
    {
        public VBGuestSession(IGuestSession guestSession)
        {
            guestSessionComObj = guestSession;
        }
        public IGuestSession guestSessionComObj { get; private set; }
        /// <summary>
        /// Returns true only when WaitFor reports a timeout; a Start result or any error gives
        /// false. WaitForStop below follows the same rule for the terminate flag.
        /// </summary>
        public bool WaitForStart(uint timeout)
        {
            GuestSessionWaitResult result = guestSessionComObj.WaitFor((uint)GuestSessionWaitForFlag.GuestSessionWaitForFlag_Start, timeout);
            return (result == GuestSessionWaitResult.GuestSessionWaitResult_Timeout); 
        }
        public bool WaitForStop(uint timeout)
        {
            GuestSessionWaitResult result = guestSessionComObj.WaitFor((uint)GuestSessionWaitForFlag.GuestSessionWaitForFlag_Terminate, timeout);
            return (result == GuestSessionWaitResult.GuestSessionWaitResult_Timeout); 
        }

        public bool isStarted()
        {
            return (guestSessionComObj.Status == GuestSessionStatus.GuestSessionStatus_Started);
        }
        /// <summary>
        /// Returns true when the status is Started, Starting or Terminating, so a running session
        /// also counts; any other status gives false.
        /// </summary>
        public bool isStopping()
        {
            GuestSessionStatus status = guestSessionComObj.Status;
            return status == GuestSessionStatus.GuestSessionStatus_Started ||
                status == GuestSessionStatus.GuestSessionStatus_Starting ||
                status == GuestSessionStatus.GuestSessionStatus_Terminating;
        }

        /// <summary>
        /// Always requests the Profile flag. For guest sessions with a protocol version below 3, a
        /// new list is built with "_" inserted in front, so {"/c", "dir"} is sent as {"_", "/c",
        /// "dir"}. The caller's array is left untouched, because only the local variable is
        /// reassigned. On that path a null args array throws in the List constructor.
        /// </summary>
        public IVBGuestProcess ProcessCreate(string executable, string[] args)
        {
            ProcessCreateFlag[] processFlags = new ProcessCreateFlag[] { ProcessCreateFlag.ProcessCreateFlag_Profile };

            if (guestSessionComObj.ProtocolVersion < 3)
            {
                List<string> argsList = new List<string>(args);
                argsList.Insert(0, "_");
                args = argsList.ToArray();
            }
            return new VBGuestProcess(guestSessionComObj.ProcessCreate(
                executable,
                args,
                new string[0], // Environment
                processFlags,
                (uint)0) //Timeout
                );
        }

        public void Close()
        {
            guestSessionComObj.Close();
        }

        public bool IsDirectoryExists(string path)
        {
            // The COM call gets 0 as its second argument and returns an integer flag; any nonzero
            // result means the directory exists. IsFileExists below works the same way.
            return (guestSessionComObj.DirectoryExists(path, 0) != 0);
        }

        public void CreateDirectory(string path)
        {
            // The Parents flag has the COM call create missing intermediate directories; the mode
            // argument is 0.
            DirectoryCreateFlag[] flags = { DirectoryCreateFlag.DirectoryCreateFlag_Parents };
            guestSessionComObj.DirectoryCreate(path, 0, flags);
        }

        public string CreateTempDirectory(string nameTemplate, string path)
        {
            return guestSessionComObj.DirectoryCreateTemp(nameTemplate, 448, path, 0); // 0700 octal
        }

        public IVBProgress DeleteDirectoryRecursive(string path)
        {
            // ContentAndDir asks for the directory itself to be removed along with its contents.
            // The removal is reported through the returned progress, so callers wait on it.
            DirectoryRemoveRecFlag[] flags = { DirectoryRemoveRecFlag.DirectoryRemoveRecFlag_ContentAndDir };
            return (IVBProgress)new VBProgress(guestSessionComObj.DirectoryRemoveRecursive(path, flags));
        }

        public bool IsFileExists(string path)
        {
            return (guestSessionComObj.FileExists(path, 0) != 0);
        }

        public void DeleteFile(string path)
        {
            guestSessionComObj.FsObjRemove(path);
        }

        public IVBProgress UploadFile(string source, string destination)
        {
            // A one-element array whose only entry defaults to 0, FileCopyFlag_None, so no copy
            // options are requested; DownloadFile builds the same array.
            FileCopyFlag[] flags = new FileCopyFlag[1];
            return new VBProgress(
                guestSessionComObj.FileCopyToGuest(source, destination, flags));
        }

        public IVBProgress DownloadFile(string source, string destination)
        {
            FileCopyFlag[] flags = new FileCopyFlag[1];
            return new VBProgress(
                guestSessionComObj.FileCopyFromGuest(source, destination, flags));
        }

        public long GetFileSize(string path)
        {
            return guestSessionComObj.FileQuerySize(path, 0);
        }

        public string UserDirectory
        {
            get { return guestSessionComObj.UserHome; }
        }
    }
    /// <summary>
    /// Wraps a COM guest process. Its waits report success as booleans, and ExitCode turns the
    /// process status into a single integer.
    /// </summary>
    public class VBGuestProcess : IVBGuestProcess
    {
        public VBGuestProcess(IGuestProcess guestProcess)
        {
            guestProcessComObj = guestProcess;
        }
        public IGuestProcess guestProcessComObj { get; private set; }
        public void Terminate()
        {
            guestProcessComObj.Terminate();
        }
        /// <summary>
        /// True only when the wait ended because the process terminated; a timeout, an error or any
        /// other result gives false.
        /// </summary>
        public bool WaitForTerminate(uint timeout)
        {
            ProcessWaitResult result = guestProcessComObj.WaitFor(Convert.ToUInt32(ProcessWaitForFlag.ProcessWaitForFlag_Terminate), timeout);
            return (result == ProcessWaitResult.ProcessWaitResult_Terminate);
        }
        public bool WaitForStart(uint timeout)
        {
            ProcessWaitResult result = guestProcessComObj.WaitFor(Convert.ToUInt32(ProcessWaitForFlag.ProcessWaitForFlag_Start), timeout);
            return (result == ProcessWaitResult.ProcessWaitResult_Start ||
                result == ProcessWaitResult.ProcessWaitResult_Terminate);  // Process has finished or terminated by itself or was aborted. 
            // Status can be accessed with ProccessStatus property value 
        }

        /// <summary>
        /// Reports the real exit code only after normal termination. Signal, abnormal, timed-out,
        /// down and error statuses all return the fixed value 1067. Every other status, such as a
        /// process that is still running, returns 259.
        /// </summary>
        public int ExitCode
        {
            get {
                switch (guestProcessComObj.Status)
                {
                    case ProcessStatus.ProcessStatus_TerminatedNormally:
                        return guestProcessComObj.ExitCode;
                    case ProcessStatus.ProcessStatus_TerminatedSignal:
                    case ProcessStatus.ProcessStatus_TerminatedAbnormally:
                    case ProcessStatus.ProcessStatus_TimedOutKilled:
                    case ProcessStatus.ProcessStatus_TimedOutAbnormally:
                    case ProcessStatus.ProcessStatus_Down:
                    case ProcessStatus.ProcessStatus_Error:
                        return 1067;
                    default:
                        return 259; // STILL_ACTIVE
                }
                
            }
        }
    }
    #endregion  // End of object interfaces

    #region Enumerations
    /// <summary>
    /// Flag values are powers of two, so they can be OR-ed together; WaitForStart and WaitForStop
    /// each cast a single flag to uint for the COM WaitFor call.
    /// </summary>
    [Guid("BB7A372A-F635-4E11-A81A-E707F3A52EF5")]
    public enum GuestSessionWaitForFlag
    {
        GuestSessionWaitForFlag_None = 0,
        /* Session start. */
        GuestSessionWaitForFlag_Start = 0x01,
        /* Session termination. */
        GuestSessionWaitForFlag_Terminate = 0x02,
        /* Status change. */
        GuestSessionWaitForFlag_Status = 0x04,
    };

    /// <summary>
    /// Result of a session wait. VBGuestSession compares only against Timeout, so every other
    /// value, including Start and Terminate, reads as false there.
    /// </summary>
    [Guid("C0F6A8A5-FDB6-42BF-A582-56C6F82BCD2D")]
    public enum GuestSessionWaitResult
    {
        GuestSessionWaitResult_None = 0,
        /* Session start. */
        GuestSessionWaitResult_Start = 1,
        /* Session termination. */
        GuestSessionWaitResult_Terminate = 2,
        /* Session status change. */
        GuestSessionWaitResult_Status = 3,
        /* An error occured while waiting for the session. */
        GuestSessionWaitResult_Error = 4,
        /* Waiting timed out. */
        GuestSessionWaitResult_Timeout = 5,
        /* The specified flags to wait for are not known/implemented,
           or are contradicting each other. */
        GuestSessionWaitResult_WaitFlagNotSupported = 6,
    };

    [GuidAttribute("A25417EE-A9DD-4F5B-B0DC-377860087754")]
    public enum AdditionsRunLevelType
    {
        AdditionsRunLevelType_None = 0,
        AdditionsRunLevelType_System = 1,
        AdditionsRunLevelType_Userland = 2,
        AdditionsRunLevelType_Desktop = 3
    };
    [GuidAttribute("726A818D-18D6-4389-94E8-3E9E6826171A")]
    public enum AdditionsUpdateFlag
    {
        AdditionsUpdateFlag_None = 0,
        AdditionsUpdateFlag_WaitForUpdateStartOnly = 1
    };
    [GuidAttribute("B5901856-D064-4FBC-AB06-2909BA106154")]
    public enum DirectoryCopyFlag
    {
        DirectoryCopyFlag_None = 0,
        DirectoryCopyFlag_CopyIntoExisting = 1
    };
    [GuidAttribute("BD721B0E-CED5-4F79-B368-249897C32A36")]
    public enum DirectoryCreateFlag
    {
        DirectoryCreateFlag_None = 0,
        DirectoryCreateFlag_Parents = 1
    };
    [GuidAttribute("455AABF0-7692-48F6-9061-F21579B65769")]
    public enum DirectoryRemoveRecFlag
    {
        /// <summary>
        /// DeleteDirectoryRecursive uses ContentAndDir from this set.
        /// </summary>
        DirectoryRemoveRecFlag_None = 0,
        DirectoryRemoveRecFlag_ContentAndDir = 1,
        DirectoryRemoveRecFlag_ContentOnly = 2
    }
    [GuidAttribute("791909D7-4C64-2FA4-4303-ADB10658D347")]
    public enum FileCopyFlag
    {
        FileCopyFlag_None = 0,
        FileCopyFlag_NoReplace = 1,
        FileCopyFlag_FollowLinks = 2,
        FileCopyFlag_Update = 4
    };
    [GuidAttribute("2450A05D-80C6-4C96-9A17-94D73293FF86")]
    public enum FsObjMoveFlag
    {
        FsObjMoveFlag_None = 0,
        FsObjMoveFlag_Replace = 1,
        FsObjMoveFlag_FollowLinks = 2,
        FsObjMoveFlag_AllowDirectoryMoves = 4
    };
    [GuidAttribute("59BBF3A1-4E23-D7CF-05D5-CCAE32080ED2")]
    public enum FsObjRenameFlag
    {
        FsObjRenameFlag_NoReplace = 0,
        FsObjRenameFlag_Replace = 1
    };
    #endregion

    // Guest Process Management
    #region Interface Contracts
    [Guid("1CF2B120-547D-101B-8E65-08002B2BD119"), ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IErrorInfo
    {
        void GetGUID(out Guid pGUID);
        void GetSource([MarshalAs(UnmanagedType.BStr)] out string pBstrSource);
        void GetDescription([MarshalAs(UnmanagedType.BStr)] out string pBstrDescription);
        void GetHelpFile([MarshalAs(UnmanagedType.BStr)] out string pBstrHelpFile);
        void GetHelpContext(out uint pdwHelpContext);
    };
    [
        InterfaceType(ComInterfaceType.InterfaceIsIDispatch), 
        Guid("00020400-0000-0000-C000-000000000046")
    ]
    public interface IGuestProcess : IProcess
    {
        string[] Arguments { [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_BSTR)] get; }
        string ExecutablePath { [return: MarshalAs(UnmanagedType.BStr)] get; }
        int ExitCode { get; }
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; }
        uint PID { get; }
        [ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.ProcessStatus")]
        ProcessStatus Status { [return: ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.ProcessStatus")] get; }
        [return: ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.ProcessWaitResult")]
        ProcessWaitResult WaitFor([In] uint aWaitFor, [In] uint aTimeoutMS);
        [return: ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.ProcessWaitResult")]
        ProcessWaitResult WaitForArray([In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = System.Runtime.InteropServices.VarEnum.VT_I4)] ProcessWaitForFlag[] aWaitFor, [In] uint aTimeoutMS);
        void Terminate();
    };
    #endregion
}
