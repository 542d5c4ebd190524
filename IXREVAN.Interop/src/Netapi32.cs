/*
 * Declares netapi32 calls for NetBIOS commands, workstation, server and transport queries, and
 * locating a domain controller. The Net queries and DsGetDcName hand back a system-allocated
 * buffer through an out pointer. The caller copies what it needs from that buffer, then releases
 * it with NetApiBufferFree. SV_TYPE bits are tested against a server type field to learn a
 * machine's roles.
 */
namespace IXREVAN.Interop;

using System.Runtime.InteropServices;

public static class Netapi32
{
    public const int MAX_LANA = 254;
    public const int NCBNAMSZ = 16;
    /// <summary>
    /// Passing -1 as the preferred length asks the call to allocate enough for every entry at once.
    /// </summary>
    public const int MAX_PREFERRED_LENGTH = -1;

    /// <summary>
    /// Server type bits of SERVER_INFO_101.sv101_type.
    /// </summary>
    [System.Flags]
    public enum SV_TYPE : uint
    {
        WORKSTATION = 0x00000001,
        SERVER = 0x00000002,
        SQLSERVER = 0x00000004,
        DOMAIN_CTRL = 0x00000008,
        DOMAIN_BAKCTRL = 0x00000010,
        TIME_SOURCE = 0x00000020,
        DOMAIN_MEMBER = 0x00000100,
        SERVER_NT = 0x00008000,
    }

    /// <summary>
    /// The returned byte is the control block's result code, where 0 means success.
    /// </summary>
    [DllImport("netapi32.dll", EntryPoint = "Netbios")]
    public static extern byte Netbios(ref NCB controlBlock);

    [DllImport("netapi32.dll", EntryPoint = "NetWkstaGetInfo", CharSet = CharSet.Unicode)]
    public static extern int NetWkstaGetInfo(string server, int level, out nint info);

    [DllImport("netapi32.dll", EntryPoint = "NetServerGetInfo", CharSet = CharSet.Unicode)]
    public static extern int NetServerGetInfo(string server, uint level, out nint info);

    /// <summary>
    /// When entriesread is below totalentries, call again with the same resume handle, which starts
    /// at 0, to get the next page.
    /// </summary>
    [DllImport("netapi32.dll", EntryPoint = "NetWkstaTransportEnum", CharSet = CharSet.Unicode)]
    public static extern int NetWkstaTransportEnum(
        [In] string servername,
        [In] int level,
        out nint bufptr,
        [In] int prefmaxlen,
        out int entriesread,
        out int totalentries,
        [In, Out] ref int resumehandle);

    [DllImport("netapi32.dll", EntryPoint = "DsGetDcName", CharSet = CharSet.Unicode)]
    public static extern int DsGetDcName(
        [In] string computerName,
        [In] string domainName,
        [In] nint domainGuid,
        [In] string siteName,
        [In] int flags,
        out nint domainControllerInfo);

    [DllImport("netapi32.dll", EntryPoint = "NetApiBufferFree")]
    public static extern int NetApiBufferFree(nint Buffer);
}
