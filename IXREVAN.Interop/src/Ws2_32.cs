namespace IXREVAN.Interop;

using System.Runtime.InteropServices;

public static class Ws2_32
{
    /// <summary>
    /// Returns zero on success or a Winsock error code; the result list is freed by
    /// FreeAddrInfoW through SafeFreeAddrInfo.
    /// </summary>
    [DllImport("ws2_32.dll", EntryPoint = "GetAddrInfoW", CharSet = CharSet.Unicode, ExactSpelling = true)]
    public static extern int GetAddrInfoW(string pNodeName, string pServiceName, ref AddressInfo pHints, out SafeFreeAddrInfo ppResult);

    [DllImport("ws2_32.dll", EntryPoint = "FreeAddrInfoW", ExactSpelling = true)]
    public static extern void FreeAddrInfoW(nint pAddrInfo);
}
