/*
 * Passes the base class the size of one native pointer and treats the memory at valuePtr as
 * holding the address of a native UTF-8 string. Value converts that string to a managed one on
 * first read and caches it, and Dispose frees the native string before the base class runs its own
 * cleanup.
 */
using System;
using System.Runtime.InteropServices;
using IXREVAN.Utils.Extensions;

namespace IXREVAN.VM.VMware.Workstation.Vix
{
    /*
    This class is used to read value type VIX_PROPERTY_TYPE_STRING.
    Dispose frees the native string buffer held by the object.
    */
    public class VixStringPropertyValue : VixPropertyValue
    {
        private string stringVal = null;

        public VixStringPropertyValue()
            : base(Marshal.SizeOf(typeof(IntPtr)))
        {
        }

        protected override void Dispose(bool disposing)
        {
            // free string data
            if (valuePtr != IntPtr.Zero)
            {
                IntPtr tmp = Marshal.ReadIntPtr(valuePtr);
                if (tmp != IntPtr.Zero)
                {
                    VixInterop.Vix_FreeBuffer(tmp);
                    // Zeroing the slot after the free means a repeated Dispose finds zero and does
                    // not free the buffer twice.
                    Marshal.WriteIntPtr(valuePtr, IntPtr.Zero);
                }
            }

            base.Dispose(disposing);
        }

        public string Value
        {
            get
            {
                // Double-checked locking: the unlocked test skips the lock once the string is
                // cached, and the second test inside the lock keeps two threads from both
                // converting. A null native pointer leaves stringVal null, so conversion is tried
                // again on the next read.
                if ((stringVal == null) && (valuePtr != IntPtr.Zero))
                {
                    lock (this)
                    {
                        if ((stringVal == null) && (valuePtr != IntPtr.Zero))
                        {
                            IntPtr tmp = Marshal.ReadIntPtr(valuePtr);
                            if (tmp != IntPtr.Zero)
                            {
                                stringVal = tmp.PtrToStringUTF8();
                            }
                        }
                    }
                }
                return stringVal;
            }
        }
    }
}
