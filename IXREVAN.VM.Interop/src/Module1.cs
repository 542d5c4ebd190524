/*
 * Exposes LibraryFacade.Instance to native callers as flat functions. Char pointers become
 * strings, IntPtr results become void pointers, and boolean results become 1 or 0. Handles pass
 * through unchanged. A host handle leads to a guest handle, a guest handle to a session, and a
 * session to process handles. GetLastVmError returns the native form of the error held in
 * LibraryFacade.LastError.
 */
using System;
using System.Net.Security;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using IXREVAN.VM.Interop;

internal class Module1
{
	internal static unsafe void* OpenVmHost(uint vmProvider, char* server, char* username, char* password)
	{
		return LibraryFacade.Instance.OpenVmHost((VmProvider)vmProvider, new string(server), new string(username), new string(password)).ToPointer();
	}

	internal static unsafe int ConnectVmHost(void* hVmHost)
	{
		return LibraryFacade.Instance.ConnectVmHost(new IntPtr(hVmHost)) ? 1 : 0;
	}

	internal static unsafe int DisconnectVmHost(void* hVmHost)
	{
		return LibraryFacade.Instance.DisconnectVmHost(new IntPtr(hVmHost)) ? 1 : 0;
	}

	internal static unsafe void* OpenVmGuest(void* hVmHost, char* guestName, char* guestURI)
	{
		return LibraryFacade.Instance.OpenVmGuest(new IntPtr(hVmHost), new string(guestName), new string(guestURI)).ToPointer();
	}

	internal static unsafe void* OpenVmGuestSession(void* hVmGuest, char* username, char* password, int interactive)
	{
		// Any nonzero value counts as interactive.
		return LibraryFacade.Instance.OpenVmGuestSession(new IntPtr(hVmGuest), new string(username), new string(password), interactive != 0).ToPointer();
	}

	internal static unsafe int CreateTempDirectoryOnGuest(void* hGuestSession, uint bufferLength, char* buffer)
	{
		// The caller's buffer and its length go to the facade unconverted.
		return LibraryFacade.Instance.CreateTempDirectoryOnGuest(new IntPtr(hGuestSession), bufferLength, buffer) ? 1 : 0;
	}

	internal static unsafe int CreateDirectoryOnGuest(void* hGuestSession, char* guestPath)
	{
		return LibraryFacade.Instance.CreateDirectoryOnGuest(new IntPtr(hGuestSession), new string(guestPath)) ? 1 : 0;
	}

	internal static unsafe int DeleteDirectoryOnGuest(void* hGuestSession, char* guestPath)
	{
		return LibraryFacade.Instance.DeleteDirectoryOnGuest(new IntPtr(hGuestSession), new string(guestPath)) ? 1 : 0;
	}

	internal static unsafe int DeleteFileOnGuest(void* hGuestSession, char* guestPath)
	{
		return LibraryFacade.Instance.DeleteFileOnGuest(new IntPtr(hGuestSession), new string(guestPath)) ? 1 : 0;
	}

	internal static unsafe int IsFileExistsOnGuest(void* hGuestSession, char* guestPath, int* isExists)
	{
		// isExists points into caller memory and is passed on unconverted.
		return LibraryFacade.Instance.IsFileExistsOnGuest(new IntPtr(hGuestSession), new string(guestPath), isExists) ? 1 : 0;
	}

	internal static unsafe void* RunProcessOnGuest(void* hGuestSession, char* applicationPath, char* parameters)
	{
		// Unlike the other wrappers, these two arguments may be null and then become empty
		// strings.
		string parameters2 = ((parameters != null) ? new string(parameters) : string.Empty);
		var applicationPath2 = ((applicationPath != null) ? new string(applicationPath) : string.Empty);
		return LibraryFacade.Instance.RunProcessOnGuest(new IntPtr(hGuestSession), applicationPath2, parameters2).ToPointer();
	}

	internal static unsafe int GetExitCodeProcessOnGuest(void* hProcess, long* exitCode)
	{
		// exitCode is caller memory handed to the facade as is.
		return LibraryFacade.Instance.GetExitCodeProcessOnGuest(new IntPtr(hProcess), exitCode) ? 1 : 0;
	}

	internal static unsafe int WaitProcessOnGuest(void* hProcess, long timeout, int* waitComplete)
	{
		return LibraryFacade.Instance.WaitProcessOnGuest(new IntPtr(hProcess), timeout, waitComplete) ? 1 : 0;
	}

	internal static unsafe int TerminateProcessOnGuest(void* hProcess)
	{
		return LibraryFacade.Instance.TerminateProcessOnGuest(new IntPtr(hProcess)) ? 1 : 0;
	}

	internal static unsafe int CloseVmHandle(void* hVmObject)
	{
		return LibraryFacade.Instance.CloseVmHandle(new IntPtr(hVmObject)) ? 1 : 0;
	}

	internal static unsafe VM_ERROR* GetLastVmError()
	{
		// VmError frees its native copy when it is disposed. LastError disposes the old error when
		// a new one is assigned. So this pointer stays valid only until the held error is replaced
		// or disposed.
		return LibraryFacade.LastError.Value.Error.GetNativeError();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool RemoteCertificateValidationCallback(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
	{
		// Accepts a server certificate only when the handshake reports no policy errors at all.
		return sslPolicyErrors == SslPolicyErrors.None;
	}
}
