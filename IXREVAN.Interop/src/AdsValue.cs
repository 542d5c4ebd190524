using System.Runtime.InteropServices;

namespace IXREVAN.Interop {
    // This is a reimplementation of the ADSValue structure using 8-byte
    //  alignment instead of 4-bye. This was necessary because the
    //  Value.pointer variant type is 64-bit when compiled in 64-bit.

    [StructLayout(LayoutKind.Explicit)]
    public struct AdsValue {
        /// <summary>
        /// dwType decides which overlay at offset 8 holds valid data.
        /// </summary>
        [FieldOffset(0)]
        public int dwType;

        /// <summary>
        /// Explicit padding puts the union at offset 8, where a 64-bit pointer needs to start.
        /// </summary>
        [FieldOffset(4)]
        public int pad;

        [FieldOffset(8)]
        public Ads_OctetString octetString;

        [FieldOffset(8)]
        public Ads_Pointer pointer;

        [FieldOffset(8)]
        public Ads_Generic generic;
    }
}
