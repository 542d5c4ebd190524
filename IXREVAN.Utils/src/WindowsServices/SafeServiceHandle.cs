namespace IXREVAN.Utils.WindowsServices
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using Microsoft.Win32.SafeHandles;
    using IXREVAN.Interop;

    /// <summary>
    /// Represents managed wrapper for unmanaged Windows handles. 
    /// </summary>
    public class SafeServiceHandle : SafeHandleZeroOrMinusOneIsInvalid
    {
		/// <summary>
		/// Constructs a new instance of the <see cref="SafeServiceHandle"/> class.
		/// </summary>
		/// <param name="handle">Handle to Windows handle.</param>
		/// <param name="ownsHandle"><c>true</c> to reliably let <see cref="SafeHandle"/> release handle during finalization; otherwise, <c>false</c>.</param>
        public SafeServiceHandle(IntPtr handle, bool ownsHandle) : base( ownsHandle )
		{
			// The handle is stored through SetHandle so that SafeHandle controls its release. A
			// zero or -1 value counts as invalid and is never closed.
			this.SetHandle( handle );
		}

        /// <summary>
        /// When overriden by the derived class, executes code required to free handle.
        /// </summary>
        /// <returns><c>true</c> if the handle is released successfully, <c>false</c> otherwise (in this case, further error information in not available)</returns>
        protected override bool ReleaseHandle()
        {
            // Service handles and service control manager handles are both released by
            // CloseServiceHandle, so this wrapper works for either.
            return Advapi32.CloseServiceHandle(this.handle);
        }
    }
}
