using System;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.VMware.Workstation.Vix
{
	/// <summary>
	/// Represents a VIX property value.
	/// </summary>
	public abstract class VixPropertyValue : IDisposable
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="size">The property value size.</param>
		public VixPropertyValue(int size)
		{
			Size = size;
		}

		/// <summary>
		/// The finalizer frees the unmanaged buffer if Dispose was never called.
		/// </summary>
		~VixPropertyValue()
		{
			Dispose(false);
		}

		/// <summary>
		/// Releases any allocated resources.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// After Dispose, ValuePtr throws instead of allocating a new buffer, but Value getters
			// still return 0.
			disposed = true;
		}

		/// <summary>
		/// Releases all acquired resources.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (valuePtr != IntPtr.Zero)
			{
				Marshal.FreeHGlobal(valuePtr);
				valuePtr = IntPtr.Zero;
			}
		}

		/// <summary>
		/// Returns a pointer to the property value.
		/// </summary>
		public IntPtr ValuePtr
		{
			get
			{
				if (disposed)
					throw new ObjectDisposedException(GetType().FullName);

				if (valuePtr == IntPtr.Zero)
				{
					// Double-checked lock, so concurrent first reads allocate only one buffer.
					lock (this)
					{
						if (valuePtr == IntPtr.Zero)
						{ // Allocate and initialize the buffer
							valuePtr = Marshal.AllocHGlobal(Size);
							// The buffer is zeroed, so a value the call never writes reads as 0.
							for (int i = 0; i < Size; i++)
								Marshal.WriteByte(valuePtr, i, 0);
						}
					}
				}

				return valuePtr;
			}
		}

		/// <summary>
		/// Pointer to an unmanaged memory area hosting the property value.
		/// </summary>
		protected IntPtr valuePtr;

		/// <summary>
		/// Indicates whether the class has been disposed.
		/// </summary>
		private bool disposed;

		/// <summary>
		/// The size of the property value.
		/// </summary>
		public readonly int Size;
	}
}
