using System;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.VMware.Workstation.Vix
{
	/// <summary>
	/// Holds a 64 bit integer property value, as used for job result error codes.
	/// </summary>
	public class VixLongPropertyValue : VixPropertyValue
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public VixLongPropertyValue()
			: base(Marshal.SizeOf(typeof(long)))
		{
		}

		/// <summary>
		/// Returns the property value.
		/// </summary>
		public long Value
		{
			get { return valuePtr == IntPtr.Zero ? 0 : Marshal.ReadInt64(valuePtr); }
		}
	}
}
