/*
 * Wraps IP Helper calls that choose the outgoing interface for a destination and resolve an IP
 * address to a hardware address. ResolveIpNetEntry2 forwards to the private native import.
 */
namespace IXREVAN.Interop;

using System.Runtime.InteropServices;

public static class IPHlpApi
{
    [DllImport("iphlpapi.dll", EntryPoint = "GetBestInterfaceEx")]
    public static extern int GetBestInterfaceEx([In] ref SOCKADDR_INET pDestAddr, out uint pdwBestIfIndex);

    /// <summary>
    /// PhyAddrLen goes in as the capacity of pMacAddr and comes back as the number of address bytes
    /// written.
    /// </summary>
    [DllImport("iphlpapi.dll", EntryPoint = "SendARP")]
    public static extern int SendARP([In] IN_ADDR DestIP, [In] IN_ADDR SrcIP, [Out] byte[] pMacAddr, [In, Out] ref uint PhyAddrLen);

    [DllImport("iphlpapi.dll", EntryPoint = "ResolveIpNetEntry2")]
    private static extern int ResolveIpNetEntry2Native([In, Out] ref MIB_IPNET_ROW2 Row, nint SourceAddress);

    /// <summary>
    /// The native call receives the value held in SourceAddress, not its address, so zero here lets
    /// the system pick the source.
    /// </summary>
    public static int ResolveIpNetEntry2([In, Out] ref MIB_IPNET_ROW2 Row, [In][Optional] ref nint SourceAddress)
        => ResolveIpNetEntry2Native(ref Row, SourceAddress);
}
