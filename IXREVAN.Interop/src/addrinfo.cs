using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Sockets;

namespace IXREVAN.Interop
{
    /// <summary>
    /// Field order and widths must match the native addrinfo structure, because its nodes are read
    /// straight from unmanaged memory.
    /// </summary>
    public struct AddressInfo
    {
        public AddressInfoHints ai_flags;
        public AddressFamily ai_family;
        public SocketType ai_socktype;
        public ProtocolFamily ai_protocol;
        public int ai_addrlen;
        public unsafe sbyte* ai_canonname;
        public unsafe byte* ai_addr;
        /// <summary>
        /// Null ends the list; each node is owned by the list head's handle.
        /// </summary>
        public unsafe AddressInfo* ai_next;
    }

    /// <summary>
    /// Hints that will be used when GetAddrInfo is called.
    /// </summary>
    [Flags]
    public enum AddressInfoHints
    {
        AI_PASSIVE = 0x00000001, // Socket address will be used in bind() call
        AI_CANONNAME = 0x00000002, // Return canonical name in first ai_canonname
        /// <summary>
        /// With this flag set, no name lookup is made and a non-numeric nodename fails.
        /// </summary>
        AI_NUMERICHOST = 0x00000004, // Nodename must be a numeric address string
    }
}
