namespace IXREVAN.Interop;

using System;
using Microsoft.Win32.SafeHandles;

/// <summary>
/// Registry key handle released with RegCloseKey. A predefined hive handle is wrapped with
/// ownsHandle false so that it is never closed.
/// </summary>
public sealed class SafeRegistryHandleExt : SafeHandleZeroOrMinusOneIsInvalid
{
    private SafeRegistryHandleExt() : base(true) { }

    public SafeRegistryHandleExt(IntPtr preexistingHandle, bool ownsHandle) : base(ownsHandle)
    {
        SetHandle(preexistingHandle);
    }

    protected override bool ReleaseHandle()
    {
        return Advapi32.RegCloseKey(handle) == Advapi32.ERROR_SUCCESS;
    }
}

/// <summary>
/// Pipe handle released with CloseHandle.
/// </summary>
public sealed class SafePipeHandleExt : SafeHandleZeroOrMinusOneIsInvalid
{
    private SafePipeHandleExt() : base(true) { }

    public SafePipeHandleExt(IntPtr preexistingHandle, bool ownsHandle) : base(ownsHandle)
    {
        SetHandle(preexistingHandle);
    }

    protected override bool ReleaseHandle()
    {
        return Kernel32.CloseHandle(handle);
    }
}
