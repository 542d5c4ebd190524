/*
 * RtlGetVersion fills the version structure and returns an NTSTATUS of 0 on success; the
 * structure's size field must be set first.
 */
namespace IXREVAN.Interop;

using System.Runtime.InteropServices;

public static class Ntdll
{
    [DllImport("ntdll.dll", EntryPoint = "RtlGetVersion", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern int RtlGetVersion(ref RTL_OSVERSIONINFOEX lpVersionInformation);
}
