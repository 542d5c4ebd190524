/*
 * Holds a VIX string property value: a pointer-sized native slot receives the address of a UTF-8
 * string, which Value decodes once and caches, and which Dispose frees through the VIX library.
 */
using System;
using System.Runtime.InteropServices;
using IXREVAN.Utils.Extensions;

namespace IXREVAN.VM.VMware.Workstation.Vix
{
    public class VixStringPropertyValue : VixPropertyValue
    {
        private String stringVal = null;

        /// <summary>
        /// The base is given room for exactly one pointer, the string address written by native
        /// code.
        /// </summary>
        public VixStringPropertyValue()
            : base(Marshal.SizeOf(typeof(IntPtr)))
        { }

        protected override void Dispose(bool disposing)
        {
            if (valuePtr != IntPtr.Zero)
            {
                IntPtr ptr = Marshal.ReadIntPtr(valuePtr);
                if (ptr != IntPtr.Zero)
                {
                    VixInterop.Vix_FreeBuffer(ptr);
                    // Zeroing the slot after freeing makes a repeated Dispose skip the free.
                    Marshal.WriteIntPtr(valuePtr, IntPtr.Zero);
                }
            }

            base.Dispose(disposing);
        }

        public string Value
        {
            get
            {
                if (stringVal == null && valuePtr != IntPtr.Zero)
                {
                    lock (this)
                    {
                        // Checked again under the lock so concurrent first reads decode the string
                        // only once.
                        if (stringVal == null && valuePtr != IntPtr.Zero)
                        {
                            IntPtr ptr = Marshal.ReadIntPtr(valuePtr);

                            if (ptr != IntPtr.Zero)
                            {
                                stringVal = ptr.PtrToStringUTF8();
                            }
                        }
                    }
                }

                // Stays null if no string address was written; a decoded value remains cached even
                // after Dispose.
                return stringVal;
            }
        }
    }
}
