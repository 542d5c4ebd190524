/*
 * Lets callers drive virtual machines through integer handles in place of object references.
 * OpenVmHost, OpenVmGuest, OpenVmGuestSession and RunProcessOnGuest each build an object, store it
 * in one concurrent dictionary under a new number from a shared counter, and return that number.
 * The other methods look the handle up, check that it refers to the right kind of object, and act
 * on it. So handles are meant to be used in order: host, then guest, then session, then process,
 * and each is released with CloseVmHandle. Failures are not thrown to the caller: they return
 * false or handle -1 and store a VmError in the calling thread's LastError.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Net;
using System.Runtime.InteropServices;
using System.Threading;
using IXREVAN.VM.HyperV;
using IXREVAN.VM.Properties;
using IXREVAN.VM.VirtualBox;
using IXREVAN.VM.VirtualBox.Web;
using IXREVAN.VM.VMware;
using IXREVAN.VM.VMware.Workstation;

namespace IXREVAN.VM.Interop
{
    internal class LibraryFacade
    {
        /// <summary>
        /// Shared instance. The static constructor creates it only after the ServicePointManager
        /// settings are applied, so those settings are in place before any host object exists.
        /// </summary>
        public static readonly LibraryFacade Instance;
        /// <summary>
        /// Holds one error slot per thread, so callers must read it on the thread whose call
        /// returned false or -1. Success paths never clear it, so an old error stays there after
        /// later successful calls.
        /// </summary>
        public static readonly ThreadLocal<LastError> LastError;
        /// <summary>
        /// Shared by all instances and advanced with Interlocked.Increment. The first handle is 1,
        /// then 2, 3 and so on. As an int it wraps to negative values after int.MaxValue.
        /// </summary>
        private static int NextHandle;
        /// <summary>
        /// Maps each handle to its host, guest, session or process object. An entry stays until
        /// CloseVmHandle removes it.
        /// </summary>
        private readonly ConcurrentDictionary<IntPtr, IVmObject> vmObjects;

        static LibraryFacade()
        {
            // These settings apply to the whole process, so every ServicePointManager-based
            // HTTP(S) connection uses this certificate callback. With Expect100Continue off,
            // request bodies are sent without waiting for a 100-Continue reply.
            ServicePointManager.ServerCertificateValidationCallback = Module1.RemoteCertificateValidationCallback;
            ServicePointManager.Expect100Continue = false;

            // TLS 1.1 and 1.2 are OR-ed in by separate try blocks, so a runtime that rejects one
            // still gets the other. A NotSupportedException leaves the protocols already set
            // unchanged.
            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls11;
            }
            catch (NotSupportedException)
            {
            }

            try
            {
                ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
            }
            catch (NotSupportedException)
            {
            }

            Instance = new LibraryFacade();
            // The factory runs the first time a thread reads LastError.Value, giving each thread
            // its own fresh LastError object.
            LastError = new ThreadLocal<LastError>(() => new LastError());
        }

        public LibraryFacade()
        {
            vmObjects = new ConcurrentDictionary<IntPtr, IVmObject>();
        }

        /// <summary>
        /// Only creates the host object and does not connect; ConnectVmHost or OpenVmGuest does
        /// that later. Only the VMWare, HyperV and VirtualBoxWeb cases pass server, username and
        /// password on. VMWareWorkstation and VirtualBox ignore them.
        /// </summary>
        public IntPtr OpenVmHost(VmProvider provider, string server, string username, string password)
        {
            // The number is taken before the provider is checked, so an unsupported provider still
            // uses up a value. For example, calls that return 1 and 3 can have a failed call
            // between them.
            var hObject = new IntPtr(Interlocked.Increment(ref NextHandle));
            switch (provider)
            {
                case VmProvider.VMWare:
                    // The result of TryAdd is not checked. The number was just taken from the
                    // atomic counter, so the key is not already in the map.
                    vmObjects.TryAdd(hObject, new VMWareHost(server, username, password));
                    return hObject;
                case VmProvider.HyperV:
                    vmObjects.TryAdd(hObject, new HyperVHost(server, username, password));
                    return hObject;
                case VmProvider.VMWareWorkstation:
                    vmObjects.TryAdd(hObject, new VMwareWorkstationHost());
                    return hObject;
                case VmProvider.VirtualBox:
                    vmObjects.TryAdd(hObject, new VBoxHost());
                    return hObject;
                case VmProvider.VirtualBoxWeb:
                    vmObjects.TryAdd(hObject, new VBoxWebHost(server, username, password));
                    return hObject;
                default:
                    // The -1 handle tells the caller to read LastError. A later call with -1 will
                    // not find an entry and gets the invalid-reference error.
                    LastError.Value.Error = new VmError(new VmException(new NotSupportedException(), ErrorScope.Application, 50));
                    return new IntPtr(-1);
            }
        }

        /// <summary>
        /// UnmanagedType.U1 marshals the bool to native callers as a single byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool ConnectVmHost(IntPtr hVmHost)
        {
            IVmObject vmObject;
            // Both a missing handle and a handle of the wrong type, such as a guest handle, fall
            // through to the invalid-reference error below.
            if (vmObjects.TryGetValue(hVmHost, out vmObject))
            {
                var vmHost = vmObject as IVmHost;
                if (vmHost != null)
                {
                    try
                    {
                        vmHost.Connect();
                        // Keeps this instance reachable by the GC until the call has finished with
                        // it; every return path in these methods repeats it.
                        GC.KeepAlive(this);
                        return true;
                    }
                    catch (VmException e1)
                    {
                        // A VmException is stored as it is, keeping its own scope and code. Any
                        // other exception is wrapped below with ErrorScope.Internal.
                        LastError.Value.Error = new VmError(e1);
                        GC.KeepAlive(this);
                        return false;
                    }
                    catch (Exception e2)
                    {
                        LastError.Value.Error = new VmError(new VmException(e2, ErrorScope.Internal));
                        GC.KeepAlive(this);
                        return false;
                    }
                }
            }
            LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
            GC.KeepAlive(this);
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool DisconnectVmHost(IntPtr hVmHost)
        {
            IVmObject vmObject;
            if (vmObjects.TryGetValue(hVmHost, out vmObject))
            {
                var vmHost = vmObject as IVmHost;
                if (vmHost != null)
                {
                    try
                    {
                        vmHost.Disconnect();
                        GC.KeepAlive(this);
                        return true;
                    }
                    catch (VmException e1)
                    {
                        LastError.Value.Error = new VmError(e1);
                        GC.KeepAlive(this);
                        return false;
                    }
                    catch (Exception e2)
                    {
                        LastError.Value.Error = new VmError(new VmException(e2, ErrorScope.Internal));
                        GC.KeepAlive(this);
                        return false;
                    }
                }
            }
            LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
            GC.KeepAlive(this);
            return false;
        }

        /// <summary>
        /// Connects the host itself before opening the guest, so a separate ConnectVmHost call is
        /// not required. A new handle is taken only when a guest is actually returned.
        /// </summary>
        public IntPtr OpenVmGuest(IntPtr hVmHost, string displayName, string guestURI)
        {
            IVmObject vmObject;
            if (vmObjects.TryGetValue(hVmHost, out vmObject))
            {
                var hostMachine = vmObject as IVmHost;
                if (hostMachine != null)
                {
                    try
                    {
                        hostMachine.Connect();
                        // The guest URI text is parsed by the VmURI constructor inside the try
                        // block, so bad input that makes it throw comes back as an error, not an
                        // exception.
                        IVmGuest guestMachine = hostMachine.OpenGuestMachine(displayName, new VmURI(guestURI));
                        if (guestMachine != null)
                        {
                            var hVmGuest = new IntPtr(Interlocked.Increment(ref NextHandle));
                            vmObjects.TryAdd(hVmGuest, guestMachine);
                            GC.KeepAlive(this);
                            return hVmGuest;
                        }

                        // A null guest is reported as file-not-found, with a message built from
                        // Resources.String5 and displayName.
                        LastError.Value.Error = new VmError(string.Format(Resources.String5, displayName), ErrorScope.Application, IXREVAN.Interop.Win32ErrorCodes.ERROR_FILE_NOT_FOUND);
                        GC.KeepAlive(this);
                        return new IntPtr(-1);
                    }
                    catch (VmException e1)
                    {
                        LastError.Value.Error = new VmError(e1);
                        GC.KeepAlive(this);
                        return new IntPtr(-1);
                    }
                    catch (Exception e2)
                    {
                        LastError.Value.Error = new VmError(new VmException(e2, ErrorScope.Internal));
                        GC.KeepAlive(this);
                        return new IntPtr(-1);
                    }
                }
            }
            LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
            GC.KeepAlive(this);
            return new IntPtr(-1);
        }

        /// <summary>
        /// Unlike the host-level calls, this does not call Host.Connect. The session is created and
        /// connected, then registered.
        /// </summary>
        public IntPtr OpenVmGuestSession(IntPtr hVmGuest, string username, string password, [MarshalAs(UnmanagedType.U1)] bool interactive)
        {
            IVmObject vmObject;
            if (vmObjects.TryGetValue(hVmGuest, out vmObject))
            {
                var vmGuest = vmObject as IVmGuest;
                if (vmGuest != null)
                {
                    IGuestSession guestSession = null;
                    try
                    {
                        guestSession = vmGuest.CreateGuestSession(username, password, interactive);
                        // If Connect throws, the session is never put in the map, so the caller
                        // gets -1 and no handle to close.
                        guestSession.Connect(null);
                        var hGuestSession = new IntPtr(Interlocked.Increment(ref NextHandle));
                        vmObjects.TryAdd(hGuestSession, guestSession);
                        GC.KeepAlive(this);
                        return hGuestSession;
                    }
                    catch (VmException e1)
                    {
                        LastError.Value.Error = new VmError(e1);
                        GC.KeepAlive(this);
                        return new IntPtr(-1);
                    }
                    catch (Exception e2)
                    {
                        LastError.Value.Error = new VmError(new VmException(e2, ErrorScope.Internal));
                        GC.KeepAlive(this);
                        return new IntPtr(-1);
                    }
                }
            }
            LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
            GC.KeepAlive(this);
            return new IntPtr(-1);
        }

        /// <summary>
        /// Writes the new directory's path, zero-terminated, into the caller's buffer of
        /// bufferLength characters; a path that does not fit is reported as error 122.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool CreateTempDirectoryOnGuest(IntPtr hGuestSession, uint bufferLength, char* buffer)
        {
            IVmObject vmObject;
            if (vmObjects.TryGetValue(hGuestSession, out vmObject))
            {
                var guestSession = vmObject as IGuestSession;
                if (guestSession != null)
                {
                    try
                    {
                        // Every session and process operation reconnects the owning host first,
                        // through session.Guest.Host or process.Session.Guest.Host, before acting.
                        guestSession.Guest.Host.Connect();
                        string path = guestSession.CreateTempDirectory();
                        // One slot must be left for the terminator. Example: a 10-character path
                        // needs bufferLength of at least 11; it fills indexes 0 to 9 and puts '\0'
                        // at index 10. With bufferLength 10 it fails and nothing is written to the
                        // buffer.
                        if (path.Length >= bufferLength)
                        {
                            LastError.Value.Error = new VmError(new VmException(new Win32Exception(122), ErrorScope.Application, 122));
                            GC.KeepAlive(this);
                            return false;
                        }
                        // Copies UTF-16 chars one by one into caller memory; the caller must make
                        // sure buffer really holds bufferLength chars.
                        for (int i = 0; i < path.Length; i++)
                            buffer[i] = path[i];
                        buffer[path.Length] = '\0';
                        GC.KeepAlive(this);
                        return true;
                    }
                    catch (VmException e1)
                    {
                        LastError.Value.Error = new VmError(e1);
                        GC.KeepAlive(this);
                        return false;
                    }
                    catch (Exception e2)
                    {
                        LastError.Value.Error = new VmError(new VmException(e2, ErrorScope.Internal));
                        GC.KeepAlive(this);
                        return false;
                    }
                }
            }
            LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
            GC.KeepAlive(this);
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CreateDirectoryOnGuest(IntPtr hGuestSession, string guestPath)
        {
            IVmObject vmObject;
            if (vmObjects.TryGetValue(hGuestSession, out vmObject))
            {
                var guestSession = vmObject as IGuestSession;
                if (guestSession != null)
                {
                    try
                    {
                        guestSession.Guest.Host.Connect();
                        // The path is passed on unchanged; any checking of it happens inside the
                        // session implementation.
                        guestSession.CreateDirectory(guestPath);
                        GC.KeepAlive(this);
                        return true;
                    }
                    catch (VmException e1)
                    {
                        LastError.Value.Error = new VmError(e1);
                        GC.KeepAlive(this);
                        return false;
                    }
                    catch (Exception e2)
                    {
                        LastError.Value.Error = new VmError(new VmException(e2, ErrorScope.Internal));
                        GC.KeepAlive(this);
                        return false;
                    }
                }
            }
            LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
            GC.KeepAlive(this);
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool DeleteDirectoryOnGuest(IntPtr hGuestSession, string guestPath)
        {
            IVmObject vmObject;
            if (vmObjects.TryGetValue(hGuestSession, out vmObject))
            {
                var guestSession = vmObject as IGuestSession;
                if (guestSession != null)
                {
                    try
                    {
                        guestSession.Guest.Host.Connect();
                        guestSession.DeleteDirectory(guestPath);
                        GC.KeepAlive(this);
                        return true;
                    }
                    catch (VmException e1)
                    {
                        LastError.Value.Error = new VmError(e1);
                        GC.KeepAlive(this);
                        return false;
                    }
                    catch (Exception e2)
                    {
                        LastError.Value.Error = new VmError(new VmException(e2, ErrorScope.Internal));
                        GC.KeepAlive(this);
                        return false;
                    }
                }
            }
            LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
            GC.KeepAlive(this);
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool DeleteFileOnGuest(IntPtr hGuestSession, string guestPath)
        {
            IVmObject vmObject;
            if (vmObjects.TryGetValue(hGuestSession, out vmObject))
            {
                var guestSession = vmObject as IGuestSession;
                if (guestSession != null)
                {
                    try
                    {
                        guestSession.Guest.Host.Connect();
                        guestSession.DeleteFile(guestPath);
                        GC.KeepAlive(this);
                        return true;
                    }
                    catch (VmException e1)
                    {
                        LastError.Value.Error = new VmError(e1);
                        GC.KeepAlive(this);
                        return false;
                    }
                    catch (Exception e2)
                    {
                        LastError.Value.Error = new VmError(new VmException(e2, ErrorScope.Internal));
                        GC.KeepAlive(this);
                        return false;
                    }
                }
            }
            LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
            GC.KeepAlive(this);
            return false;
        }

        /// <summary>
        /// The return value only says whether the check ran. The answer goes to *isExists as 1 or
        /// 0, and that location is left untouched when the method returns false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsFileExistsOnGuest(IntPtr hGuestSession, string guestPath, int* isExists)
        {
            IVmObject vmObject;
            if (vmObjects.TryGetValue(hGuestSession, out vmObject))
            {
                var guestSession = vmObject as IGuestSession;
                if (guestSession != null)
                {
                    try
                    {
                        guestSession.Guest.Host.Connect();
                        *isExists = guestSession.IsFileExists(guestPath) ? 1 : 0;
                        GC.KeepAlive(this);
                        return true;
                    }
                    catch (VmException e1)
                    {
                        LastError.Value.Error = new VmError(e1);
                        GC.KeepAlive(this);
                        return false;
                    }
                    catch (Exception e2)
                    {
                        LastError.Value.Error = new VmError(new VmException(e2, ErrorScope.Internal));
                        GC.KeepAlive(this);
                        return false;
                    }
                }
            }
            LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
            GC.KeepAlive(this);
            return false;
        }

        /// <summary>
        /// The returned handle is what GetExitCodeProcessOnGuest, WaitProcessOnGuest and
        /// TerminateProcessOnGuest expect.
        /// </summary>
        public unsafe IntPtr RunProcessOnGuest(IntPtr hGuestSession, string applicationPath, string parameters)
        {
            IVmObject vmObject;
            if (vmObjects.TryGetValue(hGuestSession, out vmObject))
            {
                var guestSession = vmObject as IGuestSession;
                if (guestSession != null)
                {
                    IGuestProcess guestProcess = null;
                    try
                    {
                        guestSession.Guest.Host.Connect();
                        guestProcess = guestSession.RunProcess(applicationPath, parameters);
                        // As with every handle, the process's number comes from the same counter,
                        // so host, guest, session and process handles never share a value.
                        var hGuestProcess = new IntPtr(Interlocked.Increment(ref NextHandle));
                        vmObjects.TryAdd(hGuestProcess, guestProcess);
                        GC.KeepAlive(this);
                        return hGuestProcess;
                    }
                    catch (VmException e1)
                    {
                        LastError.Value.Error = new VmError(e1);
                        GC.KeepAlive(this);
                        return new IntPtr(-1);
                    }
                    catch (Exception e2)
                    {
                        LastError.Value.Error = new VmError(new VmException(e2, ErrorScope.Internal));
                        GC.KeepAlive(this);
                        return new IntPtr(-1);
                    }
                }
            }
            LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
            GC.KeepAlive(this);
            return new IntPtr(-1);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetExitCodeProcessOnGuest(IntPtr hProcess, long* exitCode)
        {
            IVmObject vmObject;
            if (vmObjects.TryGetValue(hProcess, out vmObject))
            {
                var guestProcess = vmObject as IGuestProcess;
                if (guestProcess != null)
                {
                    try
                    {
                        guestProcess.Session.Guest.Host.Connect();
                        *exitCode = guestProcess.ExitCode;
                        GC.KeepAlive(this);
                        return true;
                    }
                    catch (VmException e1)
                    {
                        LastError.Value.Error = new VmError(e1);
                        GC.KeepAlive(this);
                        return false;
                    }
                    catch (Exception e2)
                    {
                        LastError.Value.Error = new VmError(new VmException(e2, ErrorScope.Internal));
                        GC.KeepAlive(this);
                        return false;
                    }
                }
            }
            LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
            GC.KeepAlive(this);
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool WaitProcessOnGuest(IntPtr hProcess, long timeout, int* waitComplete)
        {
            IVmObject vmObject;
            if (vmObjects.TryGetValue(hProcess, out vmObject))
            {
                var guestProcess = vmObject as IGuestProcess;
                if (guestProcess != null)
                {
                    try
                    {
                        guestProcess.Session.Guest.Host.Connect();
                        *waitComplete = guestProcess.Wait(timeout) ? 1 : 0;
                        GC.KeepAlive(this);
                        return true;
                    }
                    catch (VmException e1)
                    {
                        LastError.Value.Error = new VmError(e1);
                        GC.KeepAlive(this);
                        return false;
                    }
                    catch (Exception e2)
                    {
                        LastError.Value.Error = new VmError(new VmException(e2, ErrorScope.Internal));
                        GC.KeepAlive(this);
                        return false;
                    }
                }
            }
            LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
            GC.KeepAlive(this);
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool TerminateProcessOnGuest(IntPtr hProcess)
        {
            IVmObject vmObject;
            if (vmObjects.TryGetValue(hProcess, out vmObject))
            {
                var guestProcess = vmObject as IGuestProcess;
                if (guestProcess != null)
                {
                    try
                    {
                        guestProcess.Session.Guest.Host.Connect();
                        // Terminate is called with the host already reconnected. Success only
                        // means the call did not throw.
                        guestProcess.Terminate();
                        GC.KeepAlive(this);
                        return true;
                    }
                    catch (VmException e1)
                    {
                        LastError.Value.Error = new VmError(e1);
                        GC.KeepAlive(this);
                        return false;
                    }
                    catch (Exception e2)
                    {
                        LastError.Value.Error = new VmError(new VmException(e2, ErrorScope.Internal));
                        GC.KeepAlive(this);
                        return false;
                    }
                }
            }
            LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
            GC.KeepAlive(this);
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool CloseVmHandle(IntPtr hVmObject)
        {
            IVmObject vmObject = null;
            // The entry is removed before any Dispose, so other threads can no longer look the
            // handle up while the object is disposed. A second close of the same handle fails with
            // the invalid-reference error.
            if (!vmObjects.TryRemove(hVmObject, out vmObject))
            {
                LastError.Value.Error = new VmError(new VmException(new Win32Exception(VmException.E_INVALID_OBJECT_REFERENCE), ErrorScope.Application, VmException.E_INVALID_OBJECT_REFERENCE));
                return false;
            }

            // Objects whose DisposeOnClose is false are only dropped from the map and are not
            // disposed here.
            if (vmObject.DisposeOnClose && vmObject != null)
                vmObject.Dispose();

            return true;
        }
    }
}
