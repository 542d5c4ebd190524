using System;
using System.Runtime.InteropServices;

namespace IXREVAN.Interop {
    // This is a reimplementation of the Ads_Pointer structure. The default
    //  marshaling for this this struct is just the VarType field, because all
    //  of the ADSValue union is defined as an IntPtr.

    [StructLayout(LayoutKind.Sequential)]
    public struct Ads_Pointer {
        /// <summary>
        /// Pointer width matches the process, 4 or 8 bytes.
        /// </summary>
        public IntPtr value;
    }
}
