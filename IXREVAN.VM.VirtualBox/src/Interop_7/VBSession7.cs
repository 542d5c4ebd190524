/*
 * Wraps the VirtualBox COM API behind the IVB* interfaces so callers never handle the COM types
 * directly. VirtualBox7 holds the main COM object and one host session, and hands out VBMachine
 * wrappers and new VBSession7 objects. A VBSession7 is either locked to a machine or used to
 * launch one; it then exposes that machine's console, guest and snapshot operations. Long-running
 * calls come back as VBProgress wrappers that callers wait on or cancel. Work inside the VM goes
 * through VBGuest, which opens VBGuestSession objects for files, directories and processes, and
 * VBGuestProcess reports on each process started there.
 */
using IXREVAN.VM.VirtualBox.Interop;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXREVAN.VM.VirtualBox.Interop_7
{
    public class VirtualBox7 : IVBox
    {
        private IVirtualBox vboxComObj;
        private VBSession7 hostSession;

        public VirtualBox7(Object obj)
        {
            // A non-IVirtualBox obj leaves vboxComObj null, and IsConnected then returns false.
            vboxComObj = obj as IVirtualBox;
            hostSession = new VBSession7();
        }

        public void Release()
        {
            // Both fields end up null, so IsConnected returns false after Release.
            hostSession = null;
            System.Runtime.InteropServices.Marshal.ReleaseComObject(vboxComObj);
            vboxComObj = null;
        }

        public bool IsConnected()
        {
            return (vboxComObj != null && hostSession != null && hostSession.IsConnected());
        }

        public IVBMachine FindMachine(String machineID)
        {
            // A null COM result maps to a null wrapper rather than to an exception.
            IMachine machine = vboxComObj.FindMachine(machineID);
            if (machine == null)
            {
                return null;
            }

            return new VBMachine(machine);
        }

        public IVBSession CreateNewSession()
        {
            // Each call makes a new COM session, separate from HostSession and not yet attached to
            // any machine.
            return new VBSession7();
        }

        public IVBMachine[] Machines
        {
            get
            {
                List<VBMachine> vms = new List<VBMachine>();
                foreach (IMachine m in vboxComObj.Machines)
                {
                    // Accessible is a COM boolean stored as an integer, so machines reporting 0
                    // are skipped and the array can be shorter than the registered list.
                    if (m.Accessible != 0)
                    {
                        vms.Add(new VBMachine(m));
                    }
                }
                return vms.ToArray();
            }
        }

        public IVBSession HostSession
        {
            get { return hostSession; }
        }
    }

    public class VBSession7 : IVBSession
    {
        public Session sessionComObj { get; private set; }

        public VBSession7()
        {
            sessionComObj = new Session();
        }

        public bool IsConnected()
        {
            try
            {
                // Reading State can throw, and any exception counts as not connected.
                return (sessionComObj.State != SessionState.SessionState_Null);
            }
            catch (Exception)
            {
            }
            return false;
        }

        public bool IsLocked()
        {
            return (sessionComObj.State == SessionState.SessionState_Locked);
        }

        public void LockMachine(IVBMachine machine)
        {
            // Throws InvalidCastException for an IVBMachine that is not a VBMachine.
            VBMachine vbMachine = (VBMachine)machine;
            // A shared lock is taken rather than a write lock. After this, the snapshot, console
            // and guest calls on this session act on that machine.
            vbMachine.machineComObj.LockMachine(sessionComObj, LockType.LockType_Shared);
        }

        public void UnlockMachine()
        {
            sessionComObj.UnlockMachine();
        }

        public bool IsTransientState()
        {
            SessionState state = sessionComObj.State;
            // True only in the two in-between states, Spawning and Unlocking.
            return (state == SessionState.SessionState_Spawning || state == SessionState.SessionState_Unlocking);
        }

        public IVBConsole GetConsole()
        {
            IConsole console = sessionComObj.Console;
            // A null Console gives a null result instead of a wrapper.
            if (console == null)
            {
                return null;
            }
            return new VBConsole(console);
        }

        public IVBGuest GetGuest()
        {
            // Unlike GetConsole, Console is read without a null check, so this needs a session
            // whose console is present.
            return new VBGuest(sessionComObj.Console.Guest);
        }

        public IVBProgress Machine_TakeSnapshot(String name, String description, bool online, out String snapshotId)
        {
            // Works on the session's Machine, so the session must already be attached to the
            // machine. online is sent as the COM integer 1 or 0, and snapshotId receives the new
            // snapshot's id.
            IProgress progressComObj = sessionComObj.Machine.TakeSnapshot(name, description, online ? 1 : 0, out snapshotId);
            return new VBProgress(progressComObj);
        }

        public IVBSnapshot Machine_FindSnapshot(String snapshotId)
        {
            ISnapshot snapshot = sessionComObj.Machine.FindSnapshot(snapshotId);
            if (snapshot == null)
            {
                return null;
            }
            return new VBSnapshot(snapshot);
        }

        public IVBProgress Machine_DeleteSnapshot(String snapshotId)
        {
            IProgress progressComObj = sessionComObj.Machine.DeleteSnapshot(snapshotId);
            return new VBProgress(progressComObj);
        }

        public IVBProgress Machine_RestoreSnapshot(IVBSnapshot snapshot)
        {
            // Throws InvalidCastException if snapshot is not a VBSnapshot, because the API call
            // needs the wrapped COM snapshot.
            IProgress progressComObj = sessionComObj.Machine.RestoreSnapshot(((VBSnapshot)snapshot).snapshotComObj);
            return new VBProgress(progressComObj);
        }
    }

    /// <summary>
    /// Every member reads the COM machine on each access, so values are fetched fresh rather than
    /// cached.
    /// </summary>
    public class VBMachine : IVBMachine
    {
        public IMachine machineComObj { get; private set; }

        public VBMachine(IMachine machine)
        {
            this.machineComObj = machine;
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

        public VmPowerState PowerState
        {
            get
            {
                // Maps each COM state to the coarse VmPowerState. Saved, Aborted and the other
                // stopped states give Off; Paused and Stuck give Paused; the listed start, stop,
                // snapshot and teleport states give Transient; any state not listed gives Unknown.
                switch (machineComObj.State)
                {
                    case MachineState.MachineState_PoweredOff:
                    case MachineState.MachineState_Saved:
                    case MachineState.MachineState_Teleported:
                    case MachineState.MachineState_Aborted:
                    case MachineState.MachineState_AbortedSaved:
                        return VmPowerState.Off;
                    case MachineState.MachineState_FirstOnline:
                        // FirstOnline is the only state mapped to On.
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
                        return VmPowerState.Unknown;
                }
            }
        }

        public bool IsTransientState()
        {
            // Uses the session state the machine reports, not its machine state, so this is true
            // while that session is spawning or unlocking.
            SessionState state = machineComObj.SessionState;
            return (state == SessionState.SessionState_Spawning || state == SessionState.SessionState_Unlocking);
        }

        public IVBProgress LaunchVMProcess(IVBSession session)
        {
            // The as-cast yields null for a session that is not a VBSession7, and reading
            // sessionComObj then throws NullReferenceException. The VM starts in the headless mode
            // named by VBoxConstants with an empty environment list.
            IProgress progressComObj = machineComObj.LaunchVMProcess((session as VBSession7).sessionComObj, VBoxConstants.VBOX_MACHINE_HEADLESS_MODE, new String[0]);
            return new VBProgress(progressComObj);
        }

        public IVBSnapshot GetCurrentSnapshot()
        {
            ISnapshot snapshot = machineComObj.CurrentSnapshot;
            if (snapshot == null)
            {
                return null;
            }

            return new VBSnapshot(snapshot);
        }

        public IVBSnapshot FindSnapshot(String snapshotId)
        {
            ISnapshot snapshot = machineComObj.FindSnapshot(snapshotId);
            if (snapshot == null)
            {
                return null;
            }
            return new VBSnapshot(snapshot);
        }
    }

    /// <summary>
    /// A pass-through to the COM console: only PowerDown returns a progress, and the other calls
    /// return when the COM call does.
    /// </summary>
    public class VBConsole : IVBConsole
    {
        private IConsole consoleComObj;

        public VBConsole(IConsole console)
        {
            this.consoleComObj = console;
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

        public IVBProgress PowerDown()
        {
            IProgress progressComObj = consoleComObj.PowerDown();
            return new VBProgress(progressComObj);
        }
    }

    public class VBProgress : IVBProgress
    {
        private IProgress progressComObj;

        public VBProgress(IProgress progress)
        {
            this.progressComObj = progress;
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
            // Cancelable, Completed and Canceled are COM booleans held as integers, and any
            // non-zero value reads as true.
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
            get
            {
                // When ErrorInfo or its Text is null, the fixed text "Unknown Error." is returned,
                // so this property never yields null.
                return progressComObj.ErrorInfo?.Text ?? "Unknown Error.";
            }
        }
    }

    public class VBSnapshot : IVBSnapshot
    {
        public VBSnapshot(ISnapshot snapshot)
        {
            this.snapshotComObj = snapshot;
        }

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

        public Boolean isOnline
        {
            get { return snapshotComObj.Online != 0; }
        }

        public IVBSnapshot[] Children
        {
            get
            {
                // Each read wraps every child COM snapshot in a new VBSnapshot, so two reads give
                // different objects for the same snapshots. A snapshot with no children gives an
                // empty array.
                List<IVBSnapshot> vbSnapShots = new List<IVBSnapshot>();
                foreach (ISnapshot s in snapshotComObj.Children)
                {
                    vbSnapShots.Add(new VBSnapshot(s));
                }

                return vbSnapShots.ToArray();
            }
        }

        public ISnapshot snapshotComObj { get; private set; }
    }

    public class VBGuest : IVBGuest
    {
        /// <summary>
        /// Gets the guest object itself.
        /// </summary>
        public IGuest guestComObj { get; private set; }

        /// <summary>
        /// Initializes a new instance of the IXREVAN.VM.VirtualBox.Interop_7.VBGuest class.
        /// </summary>
        public VBGuest(IGuest guest)
        {
            this.guestComObj = guest;
        }

        public Boolean HaveLoggedOnUser()
        {
            Int64 flags;
            // Returns true only when the Seamless facility reports Active, and that status is what
            // this method treats as a logged-on user.
            return (guestComObj.GetFacilityStatus(AdditionsFacilityType.AdditionsFacilityType_Seamless, out flags) == AdditionsFacilityStatus.AdditionsFacilityStatus_Active);
        }

        public IVBGuestSession CreateSession(String userName, String password)
        {
            // Opens the session with an empty domain and the session name IXREVAN. The COM session
            // is wrapped as soon as it is returned, without waiting for it to start.
            return new VBGuestSession(guestComObj.CreateSession(userName, password, "", "IXREVAN"));
        }

        public String AdditionsVersion
        {
            get { return guestComObj.AdditionsVersion; }
        }
    }

    public class VBGuestSession : IVBGuestSession
    {
        public IGuestSession guestSessionComObj { get; private set; }


        public VBGuestSession(IGuestSession guestSession)
        {
            guestSessionComObj = guestSession;
        }

        public Boolean WaitForStart(UInt32 timeout)
        {
            return guestSessionComObj.WaitFor((UInt32)GuestSessionWaitForFlag.GuestSessionWaitForFlag_Start, timeout) == GuestSessionWaitResult.GuestSessionWaitResult_Timeout ? true : false;
        }

        public Boolean WaitForStop(UInt32 timeout)
        {
            return guestSessionComObj.WaitFor((UInt32)GuestSessionWaitForFlag.GuestSessionWaitForFlag_Terminate, timeout) == GuestSessionWaitResult.GuestSessionWaitResult_Timeout ? true : false;
        }

        public Boolean isStarted()
        {
            return guestSessionComObj.Status == GuestSessionStatus.GuestSessionStatus_Started;
        }

        public Boolean isStopping()
        {
            GuestSessionStatus state = guestSessionComObj.Status;
            // True while the session is Starting, Started or Terminating; any other status gives
            // false.
            return (state == GuestSessionStatus.GuestSessionStatus_Started ||
                state == GuestSessionStatus.GuestSessionStatus_Starting ||
                state == GuestSessionStatus.GuestSessionStatus_Terminating);
        }

        public IVBGuestProcess ProcessCreate(String executable, String[] args)
        {
            // Every process is created with the Hidden flag, an empty environment list and a
            // timeout argument of 0.
            ProcessCreateFlag[] newFlags = new ProcessCreateFlag[] { ProcessCreateFlag.ProcessCreateFlag_Hidden };
            // For guest-control protocol versions below 3, a placeholder "_" is put in front of
            // the arguments; for example, {"-v", "x"} becomes {"_", "-v", "x"}. From version 3 on,
            // args passes through unchanged.
            if (guestSessionComObj.ProtocolVersion < 3)
            {
                List<String> argsList = new List<String>(args);
                argsList.Insert(0, "_");
                args = argsList.ToArray();
            }

            // The working directory is the executable's folder. The last backslash is searched
            // first and the slash only if there is none: C:\tools\run.exe gives C:\tools,
            // /usr/bin/tool gives /usr/bin, C:\a/b.exe cuts at the backslash to give C:, and a
            // bare name gives an empty string.
            int index = executable.LastIndexOf('\\');
            if (index == -1)
            {
                index = executable.LastIndexOf('/');
            }

            string cwd = index != -1 ? executable.Substring(0, index) : "";

            return new VBGuestProcess(guestSessionComObj.ProcessCreate(executable, args, cwd, new String[0], newFlags, 0));
        }

        public void Close()
        {
            guestSessionComObj.Close();
        }

        public Boolean IsDirectoryExists(String path)
        {
            // The 0 argument means symlinks are not followed, and any non-zero COM result counts
            // as existing.
            return (guestSessionComObj.DirectoryExists(path, 0) == 0) ? false : true;
        }

        public void CreateDirectory(String path)
        {
            // DirectoryCreateFlag_Parents makes missing parent directories get created too, and 0
            // is passed as the mode.
            DirectoryCreateFlag[] newFlags = new DirectoryCreateFlag[] { DirectoryCreateFlag.DirectoryCreateFlag_Parents };
            guestSessionComObj.DirectoryCreate(path, 0, newFlags);
        }

        public String CreateTempDirectory(String nameTemplate, String path)
        {
            // The new directory is path joined to a fresh GUID with a backslash; for example,
            // C:\Temp gives C:\Temp\ followed by the GUID text. Because it goes through
            // CreateDirectory, missing parents are created as well.
            string newDir = string.Format("{0}\\{1}", path, Guid.NewGuid().ToString());
            CreateDirectory(newDir);
            return newDir;
        }

        public IVBProgress DeleteDirectoryRecursive(String path)
        {
            // ContentAndDir removes the directory's contents and the directory itself. The removal
            // continues after this returns, and the returned progress tracks it.
            DirectoryRemoveRecFlag[] newFlags = new DirectoryRemoveRecFlag[] { DirectoryRemoveRecFlag.DirectoryRemoveRecFlag_ContentAndDir };
            return new VBProgress(guestSessionComObj.DirectoryRemoveRecursive(path, newFlags));
        }

        public Boolean IsFileExists(String path)
        {
            return guestSessionComObj.FileExists(path, 0) != 0;
        }

        public void DeleteFile(String path)
        {
            guestSessionComObj.FsObjRemove(path);
        }

        public IVBProgress UploadFile(String source, String destination)
        {
            FileCopyFlag[] copyFlags = new FileCopyFlag[1];
            copyFlags[0] = FileCopyFlag.FileCopyFlag_None;
            // A single FileCopyFlag_None entry asks for a plain copy. The copy continues after
            // this returns, and the returned progress reports when it ends.
            return new VBProgress(guestSessionComObj.FileCopyToGuest(source, destination, copyFlags));
        }

        public IVBProgress DownloadFile(String source, String destination)
        {
            FileCopyFlag[] copyFlags = new FileCopyFlag[1];
            copyFlags[0] = FileCopyFlag.FileCopyFlag_None;
            return new VBProgress(guestSessionComObj.FileCopyFromGuest(source, destination, copyFlags));
        }

        public Int64 GetFileSize(String path)
        {
            // Symlinks are not followed (0).
            return guestSessionComObj.FileQuerySize(path, 0);
        }

        public String UserDirectory
        {
            get { return guestSessionComObj.UserHome; }
        }
    }

    public class VBGuestProcess : IVBGuestProcess
    {
        public IGuestProcess guestProcessComObj { get; private set; }


        public VBGuestProcess(IGuestProcess guestProcess)
        {
            this.guestProcessComObj = guestProcess;
        }

        public void Terminate()
        {
            guestProcessComObj.Terminate();
        }

        public Boolean WaitForTerminate(UInt32 timeout)
        {
            // True only when the wait ends because the process terminated; a timeout or any other
            // wait result gives false.
            return guestProcessComObj.WaitFor((UInt32)ProcessWaitForFlag.ProcessWaitForFlag_Terminate, timeout) == ProcessWaitResult.ProcessWaitResult_Terminate ? true : false;
        }

        public Boolean WaitForStart(UInt32 timeout)
        {
            ProcessWaitResult wait = guestProcessComObj.WaitFor((UInt32)ProcessWaitForFlag.ProcessWaitForFlag_Start, timeout);
            // A Terminate result also counts, so a process that ran and ended before the wait
            // returned still gives true.
            return (wait == ProcessWaitResult.ProcessWaitResult_Start || wait == ProcessWaitResult.ProcessWaitResult_Terminate);
        }

        public Int32 ExitCode
        {
            get
            {
                // Only a normal termination passes the guest's exit code through. Every signal,
                // abnormal, timed-out, down or error status gives the fixed value 1067, and any
                // other status, such as a process still running, gives 259.
                switch (guestProcessComObj.Status)
                {
                    case (ProcessStatus.ProcessStatus_TerminatedNormally): return guestProcessComObj.ExitCode;
                    case (ProcessStatus.ProcessStatus_TerminatedSignal): return 1067;
                    case (ProcessStatus.ProcessStatus_TerminatedAbnormally): return 1067;
                    case (ProcessStatus.ProcessStatus_TimedOutKilled): return 1067;
                    case (ProcessStatus.ProcessStatus_TimedOutAbnormally): return 1067;
                    case (ProcessStatus.ProcessStatus_Down): return 1067;
                    case (ProcessStatus.ProcessStatus_Error): return 1067;
                    default: return 259;
                }
            }
        }
    }
}
