using System;
using System.Runtime.InteropServices;

namespace IXREVAN.Interop {
    // This is a reimplementation of the Ads_OctetString structure. The default
    //  marshaling for this struct is just the 4 bytes of the 'length' field
    //  and 4 more for the 'value' field, becuase the value is defined as an
    //  IntPtr in the original C++, and this must be declared as a struct even
    //  though it is really just an IntPtr. To get around the marshaling for
    //  this is an implementation using knowledge of how that structure is
    //  actually implemented in the AdsValue union. It takes the first 4-byte
    //  alignment after the VarType field.
    // This implementation allows the same Marshaling that is used to unpack
    //  structs defined in C# to be used to unpack the enclosed Ads_OctetString
    //  struct.

    [StructLayout(LayoutKind.Sequential)]
    public struct Ads_OctetString {
        /// <summary>
        /// Byte count of the buffer that value points to.
        /// </summary>
        public Int32 length;
        /// <summary>
        /// IntPtr follows length with sequential layout, so it lands at offset 8 in a 64-bit
        /// process.
        /// </summary>
        public IntPtr value;
    }
}
