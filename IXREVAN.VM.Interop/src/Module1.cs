using System;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using IXREVAN.VM.Interop;

/// <summary>
/// Flat entry points for native callers: each one wraps raw pointers and C strings and passes the
/// work to the shared LibraryFacade instance.
/// </summary>
internal class Module1
{
	/// <summary>
	/// The provider number is cast straight to VmProvider, so an unknown value goes through
	/// unchecked. The server, username and password must be non-null, zero-terminated wide strings.
	/// </summary>
	internal static unsafe void* OpenVmHost(uint vmProvider, char* server, char* username, char* password)
	{
		var intPtr = LibraryFacade.Instance.OpenVmHost((VmProvider)(int)vmProvider, new string(server), new string(username), new string(password));
		return intPtr.ToPointer();
	}

	internal static unsafe int ConnectVmHost(void* hVmHost)
	{
		var hVmHost2 = new IntPtr(hVmHost);
		// The facade's bool becomes 1 or 0, so native callers can test for zero to detect failure.
		return (LibraryFacade.Instance.ConnectVmHost(hVmHost2) ? 1 : 0) != 0 ? 1 : 0;
	}

	internal static unsafe int DisconnectVmHost(void* hVmHost)
	{
		var hVmHost2 = new IntPtr(hVmHost);
		return (LibraryFacade.Instance.DisconnectVmHost(hVmHost2) ? 1 : 0) != 0 ? 1 : 0;
	}

	internal static unsafe void* OpenVmGuest(void* hVmHost, char* guestName, char* guestURI)
	{
		var hVmHost2 = new IntPtr(hVmHost);
		var intPtr = LibraryFacade.Instance.OpenVmGuest(hVmHost2, new string(guestName), new string(guestURI));
		return intPtr.ToPointer();
	}

	internal static unsafe void* OpenVmGuestSession(void* hVmGuest, char* username, char* password, int interactive)
	{
		// Any nonzero interactive value counts as true, the same as a C boolean.
		int num = ((interactive != 0) ? 1 : 0);
		var hVmGuest2 = new IntPtr(hVmGuest);
		var intPtr = LibraryFacade.Instance.OpenVmGuestSession(hVmGuest2, new string(username), new string(password), (byte)num != 0);
		return intPtr.ToPointer();
	}

	/// <summary>
	/// The buffer goes through as a raw pointer, so the caller sets its size with bufferLength.
	/// </summary>
	internal static unsafe int CreateTempDirectoryOnGuest(void* hGuestSession, uint bufferLength, char* buffer)
	{
		var hGuestSession2 = new IntPtr(hGuestSession);
		return (LibraryFacade.Instance.CreateTempDirectoryOnGuest(hGuestSession2, bufferLength, buffer) ? 1 : 0) != 0 ? 1 : 0;
	}

	internal static unsafe int CreateDirectoryOnGuest(void* hGuestSession, char* guestPath)
	{
		var hGuestSession2 = new IntPtr(hGuestSession);
		return (LibraryFacade.Instance.CreateDirectoryOnGuest(hGuestSession2, new string(guestPath)) ? 1 : 0) != 0 ? 1 : 0;
	}

	internal static unsafe int DeleteDirectoryOnGuest(void* hGuestSession, char* guestPath)
	{
		var hGuestSession2 = new IntPtr(hGuestSession);
		return (LibraryFacade.Instance.DeleteDirectoryOnGuest(hGuestSession2, new string(guestPath)) ? 1 : 0) != 0 ? 1 : 0;
	}

	internal static unsafe int DeleteFileOnGuest(void* hGuestSession, char* guestPath)
	{
		var hGuestSession2 = new IntPtr(hGuestSession);
		return (LibraryFacade.Instance.DeleteFileOnGuest(hGuestSession2, new string(guestPath)) ? 1 : 0) != 0 ? 1 : 0;
	}

	internal static unsafe int IsFileExistsOnGuest(void* hGuestSession, char* guestPath, int* isExists)
	{
		var hGuestSession2 = new IntPtr(hGuestSession);
		// The result is written through isExists. The return value only tells whether the check
		// itself succeeded.
		return (LibraryFacade.Instance.IsFileExistsOnGuest(hGuestSession2, new string(guestPath), isExists) ? 1 : 0) != 0 ? 1 : 0;
	}

	internal static unsafe void* RunProcessOnGuest(void* hGuestSession, char* applicationPath, char* parameters)
	{
		// Null parameters become an empty string. Unlike the other wrappers, this one never builds
		// a string from a null pointer.
		string parameters2 = ((parameters != null) ? new string(parameters) : string.Empty);
		var applicationPath2 = ((applicationPath != null) ? new string(applicationPath) : string.Empty);
		var hGuestSession2 = new IntPtr(hGuestSession);
		var intPtr = LibraryFacade.Instance.RunProcessOnGuest(hGuestSession2, applicationPath2, parameters2);
		return intPtr.ToPointer();
	}

	internal static unsafe int GetExitCodeProcessOnGuest(void* hProcess, long* exitCode)
	{
		var hProcess2 = new IntPtr(hProcess);
		return (LibraryFacade.Instance.GetExitCodeProcessOnGuest(hProcess2, exitCode) ? 1 : 0) != 0 ? 1 : 0;
	}

	/// <summary>
	/// waitComplete receives whether the process ended within the timeout. The return value reports
	/// whether the wait call succeeded.
	/// </summary>
	internal static unsafe int WaitProcessOnGuest(void* hProcess, long timeout, int* waitComplete)
	{
		var hProcess2 = new IntPtr(hProcess);
		return (LibraryFacade.Instance.WaitProcessOnGuest(hProcess2, timeout, waitComplete) ? 1 : 0) != 0 ? 1 : 0;
	}

	internal static unsafe int TerminateProcessOnGuest(void* hProcess)
	{
		var hProcess2 = new IntPtr(hProcess);
		return (LibraryFacade.Instance.TerminateProcessOnGuest(hProcess2) ? 1 : 0) != 0 ? 1 : 0;
	}

	internal static unsafe int CloseVmHandle(void* hVmObject)
	{
		var hObject = new IntPtr(hVmObject);
		return (LibraryFacade.Instance.CloseVmHandle(hObject) ? 1 : 0) != 0 ? 1 : 0;
	}

	/// <summary>
	/// The error is read from the facade's LastError holder at the time of the call. The caller
	/// gets a pointer into that error, not a copy.
	/// </summary>
	internal static unsafe VM_ERROR* GetLastVmError()
	{
		return LibraryFacade.LastError.Value.Error.GetNativeError();
	}

	/// <summary>
	/// The marshalled one-byte bool makes this usable as a native-facing callback. A certificate is
	/// accepted only when SSL reports no policy errors.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool RemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
	{
		return sslPolicyErrors == SslPolicyErrors.None;
	}
}
