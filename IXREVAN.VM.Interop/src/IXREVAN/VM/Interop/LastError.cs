/*
 * Holds one VmError, starting as an empty placeholder. Assigning a new error or disposing this
 * holder disposes the error it held before, and assigning null throws.
 */
using System;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.Interop;

internal class LastError : IDisposable
{
	private VmError error;

	public LastError()
	{
		error = new VmError(string.Empty, (ErrorScope)0, 0u);
	}

	private void ReleaseError()
	{
		error?.Dispose();
	}

	public VmError Error
	{
		get
		{
			return error;
		}
		set
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			error?.Dispose();
			error = value;
		}
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseError();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
