/*
 * Handles and IDs of a new process and its first thread; the caller must close both handles.
 */
namespace IXREVAN.Interop;

public struct PROCESS_INFORMATION
{
    public nint hProcess;
    public nint hThread;
    public uint dwProcessId;
    public uint dwThreadId;
}
