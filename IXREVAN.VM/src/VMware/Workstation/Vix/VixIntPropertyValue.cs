using System;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.VMware.Workstation.Vix
{
	/// <summary>
	/// Represents a 32 bit integer property value.
	/// </summary>
	public class VixIntPropertyValue : VixPropertyValue
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		public VixIntPropertyValue()
			: base(Marshal.SizeOf(typeof(int)))
		{
		}

		/// <summary>
		/// Returns the property value.
		/// </summary>
		public int Value
		{
			// Reading before the buffer is allocated, or after it is freed, yields 0 instead of
			// touching memory.
			get { return valuePtr == IntPtr.Zero ? 0 : Marshal.ReadInt32(valuePtr); }
		}
	}
}
