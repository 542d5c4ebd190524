using System;
using System.Runtime.InteropServices;

namespace IXREVAN.Interop {
    // This is a reimplementation of the Ads_Generic structure. The default
    //  marshaling for this this struct is just the VarType field, because all
    //  of the ADSValue union is defined as an IntPtr.

    [StructLayout(LayoutKind.Sequential)]
    public struct Ads_Generic {
        /// <summary>
        /// Sixteen bytes spanning the whole union, so the raw value can be copied whatever dwType
        /// says.
        /// </summary>
        public Int32 a;
        public Int32 b;
        public Int32 c;
        public Int32 d;
    }
}
