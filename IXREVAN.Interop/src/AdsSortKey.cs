using System;

namespace IXREVAN.Interop {
    // This is the equivalent of the ADS_SORTKEY structure that
    //  takes a 12-bit structure when compiled in 32-bit. It would actually
    //  take a 16-bit structure when compiled in 64-bit because ADS_VALUE
    //  contains a union that is 64-bit. Therefore the Varient types in this
    //  struct are aligned to 8 bytes rather than 4.

    public struct AdsSortKey {
        /// <summary>
        /// The strings are unmanaged pointers that the caller allocates and frees.
        /// </summary>
        public IntPtr pszAttrType;
        public IntPtr pszReserved;
        /// <summary>
        /// Native BOOL, so this is 4 bytes; zero means ascending.
        /// </summary>
        public int fReverseOrder;
    }
}
