using System.Runtime.InteropServices;

namespace IXREVAN.Interop
{
    /// <summary>
    /// Defines the ASTAT structure, which holds a remote NetBIOS adapter status.
    /// </summary>
    public struct ASTAT
    {
        /// <summary>
        /// Holds an adapter status structure that describes a remote NetBIOS
        /// adapter or a local NetBIOS adapter that has been opened by a NetBIOS
        /// application, based on a received adapter status response.
        /// </summary>
        public ADAPTER_STATUS adapt;

        /// <summary>
        /// Holds an array of NAME_BUFFER structures that describe all the
        /// names assigned for use with the adapter(local or remote).
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 0x20)]
        public NAME_BUFFER[] lana;
    }
}
