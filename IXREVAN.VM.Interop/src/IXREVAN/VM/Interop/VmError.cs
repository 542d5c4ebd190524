using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.Interop;

internal partial class VmError : IDisposable
{
	private string message;

	private ErrorScope scope;

	private uint systemError;

	/// <summary>
	/// This stays null until GetNativeError fills it, and it is released through FreeNativeError.
	/// </summary>
	private unsafe VM_ERROR* nativeError;

	public unsafe VmError(string message, ErrorScope scope, uint systemError)
	{
		nativeError = null;
		this.message = message;
		this.scope = scope;
		this.systemError = systemError;
	}

	public VmError(VmException ex)
		: this(((Exception)ex).Message, ex.Scope, (uint)ex.SystemErrorCode)
	{
	}

	private void DisposeManaged()
	{
		FreeNativeError();
	}

	/// <summary>
	/// Both dispose paths end in FreeNativeError, so the native error is released on explicit disposal and on
	/// finalization alike.
	/// </summary>
	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			DisposeManaged();
			return;
		}
		FreeNativeError();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
