/*
 * Defines the version-neutral contracts the rest of the program uses to drive VirtualBox. An IVBox
 * connection finds machines and creates sessions. A session locked to a machine gives access to
 * its console, its guest and snapshot operations. The guest opens guest sessions that run
 * processes and move files. Operations that may take time return an IVBProgress, which the caller
 * waits on, cancels or checks for a result code and an error message.
 */
namespace IXREVAN.VM.VirtualBox.Interop
{
    public interface IVBConsole
    {
        void Pause();
        void Reset();
        void PowerButton();
        /// <summary>
        /// Unlike the other console calls, PowerDown hands back an IVBProgress, so completion is
        /// reported through that progress rather than by the return of the call.
        /// </summary>
        IVBProgress PowerDown();
    }
    public interface IVBGuest
    {
        bool HaveLoggedOnUser();
        IVBGuestSession CreateSession(string userName, string password);
        string AdditionsVersion { get; }
    }
    public interface IVBGuestProcess
    {
        void Terminate();
        bool WaitForTerminate(uint timeout);
        bool WaitForStart(uint timeout);
        int ExitCode { get; }
    }
    public interface IVBGuestSession
    {
        /// <summary>
        /// In the Interop_6 implementation both waits return true only when the wait timed out, not
        /// when the awaited event happened.
        /// </summary>
        bool WaitForStart(uint timeout);
        bool WaitForStop(uint timeout);

        bool isStarted();
        bool isStopping();

        IVBGuestProcess ProcessCreate(string executable, string[] args);
        void Close();

        bool IsDirectoryExists(string path);
        void CreateDirectory(string path);
        string CreateTempDirectory(string nameTemplate, string path);
        IVBProgress DeleteDirectoryRecursive(string path);

        bool IsFileExists(string path);
        void DeleteFile(string path);
        long GetFileSize(string path);

        IVBProgress UploadFile(string source, string destination);
        IVBProgress DownloadFile(string source, string destination);

        string UserDirectory { get; }
    }
    public interface IVBMachine
    {
        string ID { get; }
        string Name { get; }
        string Description { get; }
        string[] Groups { get; }

        VmPowerState PowerState { get; }
        bool IsTransientState();

        /// <summary>
        /// The Interop_6 implementation casts the session to its own VBSession6 type, so the
        /// session passed here must come from that same implementation.
        /// </summary>
        IVBProgress LaunchVMProcess(IVBSession session);

        IVBSnapshot GetCurrentSnapshot();
        IVBSnapshot FindSnapshot(string snapshotId);
    }
    public interface IVBProgress
    {
        void WaitForCompletion(int timeout);
        void Cancel();
        bool Cancelable { get; }
        bool Completed { get; }
        bool Canceled { get; }
        uint Percent { get; }
        int ResultCode { get; }
        string ErrorMessage { get; }
    }
    public interface IVBSession
    {
        bool IsConnected();
        bool IsLocked();
        void LockMachine(IVBMachine machine);
        void UnlockMachine();
        bool IsTransientState();
        IVBConsole GetConsole();
        IVBGuest GetGuest();
        IVBProgress Machine_TakeSnapshot(string name, string description,  bool online, out string snapshotId);
        IVBSnapshot Machine_FindSnapshot(string snapshotId);
        IVBProgress Machine_DeleteSnapshot(string snapshotId);
        IVBProgress Machine_RestoreSnapshot(IVBSnapshot snapshot);
    }
    public interface IVBSnapshot
    {
        string Id { get; }
        string Name { get; }
        string Description { get; }
        bool isOnline { get; }
        IVBSnapshot[] Children { get; }
    }
    public interface IVBox
    {
        void Release();
        bool IsConnected();
        IVBMachine FindMachine(string machineID);
        IVBSession CreateNewSession();
        IVBMachine[] Machines { get; }
        IVBSession HostSession { get; }
    }
}
