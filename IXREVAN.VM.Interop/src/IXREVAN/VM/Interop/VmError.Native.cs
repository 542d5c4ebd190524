using System;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.Interop;

/// <summary>
/// The native side of VmError: the VM_ERROR handed to native callers and its release.
/// </summary>
internal partial class VmError
{
	~VmError()
	{
		Dispose(false);
	}

	/// <summary>
	/// Builds the native copy on first use and hands out the same pointer until the error is
	/// disposed.
	/// </summary>
	public unsafe VM_ERROR* GetNativeError()
	{
		if (nativeError == null)
		{
			nativeError = (VM_ERROR*)Marshal.AllocHGlobal(sizeof(VM_ERROR));
			nativeError->message = (char*)Marshal.StringToHGlobalUni(message);
			nativeError->scope = (int)scope;
			nativeError->systemError = systemError;
		}
		return nativeError;
	}

	private unsafe void FreeNativeError()
	{
		if (nativeError != null)
		{
			Marshal.FreeHGlobal((IntPtr)nativeError->message);
			Marshal.FreeHGlobal((IntPtr)nativeError);
			nativeError = null;
		}
	}
}
