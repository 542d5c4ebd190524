using System;

namespace IXREVAN.Interop {
    // This is the equivalent of the ADS_SEARCHPREF_INFO structure that
    //  takes a 24-bit structure when compiled in 32-bit. It would actually
    //  take a 32-bit structure when compiled in 64-bit because ADS_VALUE
    //  contains a union that is 64-bit. Therefore the Varient types in this
    //  struct are aligned to 8 bytes rather than 4.


    public struct AdsSearchPreferenceInfo {
        /// <summary>
        /// The pad fields keep vValue on an 8-byte offset in both 32-bit and 64-bit processes.
        /// </summary>
        public Int32 dwSearchPref;
        public Int32 pad;
        public AdsValue vValue;
        public Int32 dwStatus;
        /// <summary>
        /// Trailing padding rounds the struct up to a multiple of 8 for arrays.
        /// </summary>
        public Int32 pad2;
    }
}
