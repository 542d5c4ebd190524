/*
 * Wraps the address list that GetAddrInfoW returns in a SafeHandle, so FreeAddrInfoW frees it on
 * dispose or finalization.
 */
using System.Diagnostics.CodeAnalysis;
using System.Net.Sockets;
using Microsoft.Win32.SafeHandles;

namespace IXREVAN.Interop
{
    [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
    public sealed class SafeFreeAddrInfo : SafeHandleZeroOrMinusOneIsInvalid
    {
        /// <summary>
        /// Passing true makes the handle own the list; a zero or -1 handle is never freed.
        /// </summary>
        private SafeFreeAddrInfo() : base(true) { }

        public static int GetAddrInfo(string nodename, string servicename, ref AddressInfo hints, out SafeFreeAddrInfo outAddrInfo)
        {
            return Ws2_32.GetAddrInfoW(nodename, servicename, ref hints, out outAddrInfo);
        }

        protected override bool ReleaseHandle()
        {
            Ws2_32.FreeAddrInfoW(handle);
            return true;
        }
    }
}
