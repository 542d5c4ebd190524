using System;
using IXREVAN.Utils.Extensions;

namespace IXREVAN.VM.VMware.Workstation.Vix
{
	/// <summary>
	/// Represents a VIX exception.
	/// </summary>
	public class VixException : Exception
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public VixException(VixError error)
			: base(VixInterop.Vix_GetErrorText(error, IntPtr.Zero).PtrToStringUTF8())
		{
			// The message comes from the VIX error text lookup for this code, so it is filled in
			// at construction.
			Error = error;
		}

		/// <summary>
		/// The VIX error code that could not be handled.
		/// </summary>
		public VixError Error { get; private set; }
	}
}
