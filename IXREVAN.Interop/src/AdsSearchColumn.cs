using System;

namespace IXREVAN.Interop {
    // This is the equivalent of the ADS_SEARCH_COLUMN structure that
    //  takes a 24-bit structure when compiled in 32-bit. It would actually
    //  take a 32-bit structure when compiled in 64-bit because ADS_VALUE
    //  contains a union that is 64-bit. Therefore the Varient types in this
    //  struct are aligned to 8 bytes rather than 4.

    public struct AdsSearchColumn {
        public IntPtr pszAttrName;
        public int dwADsType;
        /// <summary>
        /// Points to dwNumValues consecutive AdsValue entries owned by native code.
        /// </summary>
        public unsafe AdsValue* pADsValues;
        public int dwNumValues;
        public IntPtr hReserved;
    }
}
