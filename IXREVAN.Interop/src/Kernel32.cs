/*
 * Declares kernel32 entry points for files, modules and resources, anonymous and named pipes, file
 * copying with progress, and process creation. Most imports set SetLastError, so after a false or
 * invalid result the caller reads the cause with Marshal.GetLastWin32Error. Several functions are
 * declared more than once with different parameter shapes. A caller then passes a real out or
 * pointer argument for the one value it wants and zero for the rest. Resource access chains
 * FindResource, LoadResource, LockResource and SizeofResource, each taking the handle from the
 * step before.
 */
namespace IXREVAN.Interop;

using System.Runtime.InteropServices;
using FILETIME = System.Runtime.InteropServices.ComTypes.FILETIME;
using System.Text;
using System.Threading;

public static class Kernel32
{
    /// <summary>
    /// Returns a raw handle that the caller must release with CloseHandle; on failure the value is
    /// INVALID_HANDLE_VALUE (-1), not zero.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "CreateFile", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern nint CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode, nint lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, nint hTemplateFile);

    [DllImport("kernel32.dll", EntryPoint = "CloseHandle", SetLastError = true)]
    public static extern bool CloseHandle(nint handle);

    [DllImport("kernel32.dll", EntryPoint = "LoadLibrary", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern nint LoadLibrary(string lpFileName);

    /// <summary>
    /// Unlike LoadLibrary, this adds no module reference, so its handle must not be passed to
    /// FreeLibrary.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetModuleHandle", CharSet = CharSet.Unicode)]
    public static extern nint GetModuleHandle(string lpModuleName);

    [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", ExactSpelling = true, SetLastError = true)]
    public static extern bool FreeLibrary(nint hModule);

    /// <summary>
    /// Export names are narrow strings, so the name is marshalled as ANSI and the exact entry name
    /// is used.
    /// </summary>
    [DllImport("kernel32", EntryPoint = "GetProcAddress", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern nint GetProcAddress(nint hModule, string procName);

    /// <summary>
    /// lpName is an nint so an integer resource ID can be passed in place of a string pointer.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "FindResource", SetLastError = true)]
    public static extern nint FindResource(nint hModule, nint lpName, int lpType);

    [DllImport("kernel32.dll", EntryPoint = "LoadResource", SetLastError = true)]
    public static extern nint LoadResource(nint hModule, nint hResInfo);

    /// <summary>
    /// The returned pointer addresses SizeofResource bytes of module data, which needs no freeing.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "LockResource", SetLastError = true)]
    public static extern nint LockResource(nint hResData);

    [DllImport("kernel32.dll", EntryPoint = "SizeofResource", SetLastError = true)]
    public static extern int SizeofResource(nint hModule, nint hResInfo);

    /// <summary>
    /// Counts bytes up to the first zero, so the array must contain a terminator.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "lstrlenA", ExactSpelling = true, CharSet = CharSet.Ansi)]
    public static extern int lstrlen(sbyte[] ptr);

    /// <summary>
    /// The StringBuilder capacity must be at least nSize; the result is the number of characters
    /// written, 0 on failure.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "FormatMessage", CharSet = CharSet.Unicode)]
    public static extern int FormatMessage(int dwFlags, nint lpSource, int dwMessageId, int dwLanguageId, StringBuilder lpBuffer, int nSize, nint va_list_arguments);

    /// <summary>
    /// The progress routine runs on the copying thread during this call, and its
    /// ProgressRoutineCallbackCode result steers the copy. Setting pbCancel to true also cancels
    /// it.
    /// </summary>
    [DllImport("Kernel32.dll", EntryPoint = "CopyFileEx", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool CopyFileEx(string lpExistingFileName, string lpNewFileName, CopyProgressRoutine lpProgressRoutine, nint lpData, ref bool pbCancel, CopyFileExOptions dwCopyFlags);

    [DllImport("kernel32.dll", EntryPoint = "WaitNamedPipe", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool WaitNamedPipe(string name, uint timeout);

    [DllImport("kernel32.dll", EntryPoint = "GetFileType", SetLastError = true)]
    public static extern uint GetFileType(nint handle);

    [DllImport("kernel32.dll", EntryPoint = "CancelIo", SetLastError = true)]
    public static extern bool CancelIo(nint hFile);

    [DllImport("kernel32.dll", EntryPoint = "FlushFileBuffers", SetLastError = true)]
    public static extern bool FlushFileBuffers(nint handle);

    /// <summary>
    /// Synchronous form: the byte count comes back directly and the overlapped argument must be
    /// zero.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "ReadFile", SetLastError = true)]
    public static extern unsafe bool ReadFile(nint handle, byte* bytes, int numBytesToRead, out int numBytesRead, nint mustBeZero);

    /// <summary>
    /// Overlapped form: the count pointer is zero and completion is reported through the overlapped
    /// structure. A false return with ERROR_IO_PENDING means the read is still running.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "ReadFile", SetLastError = true)]
    public static extern unsafe bool ReadFile(nint handle, byte* bytes, int numBytesToRead, nint numBytesRead_mustBeZero, NativeOverlapped* overlapped);

    /// <summary>
    /// Synchronous write, mirroring the ReadFile pair above.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "WriteFile", SetLastError = true)]
    public static extern unsafe bool WriteFile(nint handle, byte* bytes, int numBytesToWrite, out int numBytesWritten, nint mustBeZero);

    [DllImport("kernel32.dll", EntryPoint = "WriteFile", SetLastError = true)]
    public static extern unsafe bool WriteFile(nint handle, byte* bytes, int numBytesToWrite, nint numBytesWritten_mustBeZero, NativeOverlapped* lpOverlapped);

    /// <summary>
    /// Each of the three shapes fetches one value (instance count, pipe state, or client user
    /// name), with every other pointer passed as zero.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetNamedPipeHandleState", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool GetNamedPipeHandleState(SafePipeHandleExt hNamedPipe, nint lpState, out int lpCurInstances, nint lpMaxCollectionCount, nint lpCollectDataTimeout, nint lpUserName, int nMaxUserNameSize);

    [DllImport("kernel32.dll", EntryPoint = "GetNamedPipeHandleState", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool GetNamedPipeHandleState(SafePipeHandleExt hNamedPipe, out int lpState, nint lpCurInstances, nint lpMaxCollectionCount, nint lpCollectDataTimeout, nint lpUserName, int nMaxUserNameSize);

    [DllImport("kernel32.dll", EntryPoint = "GetNamedPipeHandleState", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool GetNamedPipeHandleState(SafePipeHandleExt hNamedPipe, nint lpState, nint lpCurInstances, nint lpMaxCollectionCount, nint lpCollectDataTimeout, StringBuilder lpUserName, int nMaxUserNameSize);

    /// <summary>
    /// lpMode points to the new read and wait mode; zero for the other two pointers leaves those
    /// settings unchanged.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "SetNamedPipeHandleState", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern unsafe bool SetNamedPipeHandleState(SafePipeHandleExt hNamedPipe, int* lpMode, nint lpMaxCollectionCount, nint lpCollectDataTimeout);

    /// <summary>
    /// The three GetNamedPipeInfo shapes return output buffer size, input buffer size or pipe flags
    /// respectively.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetNamedPipeInfo", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool GetNamedPipeInfo(SafePipeHandleExt hNamedPipe, nint lpFlags, out uint lpOutBufferSize, nint lpInBufferSize, nint lpMaxInstances);

    [DllImport("kernel32.dll", EntryPoint = "GetNamedPipeInfo", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool GetNamedPipeInfo(SafePipeHandleExt hNamedPipe, nint lpFlags, nint lpOutBufferSize, out int lpInBufferSize, nint lpMaxInstances);

    [DllImport("kernel32.dll", EntryPoint = "GetNamedPipeInfo", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool GetNamedPipeInfo(SafePipeHandleExt hNamedPipe, out int lpFlags, nint lpOutBufferSize, nint lpInBufferSize, nint lpMaxInstances);

    /// <summary>
    /// With an overlapped structure this returns at once. ERROR_PIPE_CONNECTED means a client
    /// connected before the call and counts as success.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "ConnectNamedPipe", SetLastError = true)]
    public static extern unsafe bool ConnectNamedPipe(nint hNamedPipe, NativeOverlapped* overlapped);

    [DllImport("kernel32.dll", EntryPoint = "ConnectNamedPipe", SetLastError = true)]
    public static extern bool ConnectNamedPipe(nint hNamedPipe, nint mustBeZero);

    /// <summary>
    /// openMode can combine PipeFlags values. The raw handle returned is -1 on failure and must be
    /// closed by the caller.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "CreateNamedPipe", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern nint CreateNamedPipe(string pipeName, uint openMode, uint pipeMode, uint maxInstances, uint outBufferSize, uint inBufferSize, uint defaultTimeout, SECURITY_ATTRIBUTES securityAttributes);

    [DllImport("kernel32.dll", EntryPoint = "DisconnectNamedPipe", SetLastError = true)]
    public static extern bool DisconnectNamedPipe(nint hNamedPipe);

    /// <summary>
    /// An nSize of 0 lets the system choose the default buffer size.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "CreatePipe", SetLastError = true)]
    public static extern bool CreatePipe(out SafePipeHandleExt hReadPipe, out SafePipeHandleExt hWritePipe, SECURITY_ATTRIBUTES lpPipeAttributes, uint nSize);

    /// <summary>
    /// Returns INVALID_FILE_ATTRIBUTES (0xFFFFFFFF) when the path is missing or the query fails.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetFileAttributes", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern uint GetFileAttributes(string lpFileName);

    /// <summary>
    /// While the process is still running the exit code reads STILL_ACTIVE (259).
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GetExitCodeProcess", SetLastError = true)]
    public static extern bool GetExitCodeProcess(nint hProcess, out uint lpExitCode);

    /// <summary>
    /// Returns 0xFFFFFFFF while no session is attached to the physical console.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "WTSGetActiveConsoleSessionId", ExactSpelling = true)]
    public static extern uint WTSGetActiveConsoleSessionId();

    [DllImport("kernel32.dll", EntryPoint = "FileTimeToLocalFileTime")]
    public static extern bool FileTimeToLocalFileTime(ref FILETIME lpFileTime, out FILETIME lpLocalFileTime);

    /// <summary>
    /// The command line is a StringBuilder because the function may write into that buffer. The
    /// process and thread handles it returns must both be closed.
    /// </summary>
    [DllImport("Kernel32", EntryPoint = "CreateProcess", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool CreateProcess(string applicationName, StringBuilder commandLine, SECURITY_ATTRIBUTES processAttributes, SECURITY_ATTRIBUTES threadAttributes, bool inheritHandles, int creationFlags, nint environment, string currentDirectory, ref STARTUPINFO startupInfo, out PROCESS_INFORMATION processInformation);
}
