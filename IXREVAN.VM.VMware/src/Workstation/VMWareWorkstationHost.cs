/*
 * Connects to the local VMware Workstation host through the Vix interop layer, lists its running
 * virtual machines and opens them as guest objects. Connect first checks that the VMAuthdService
 * service exists, then stores the host handle that IsConnected tests. EnumGuestMachines and
 * OpenGuestMachine both pass that handle to Vix jobs. Opened guests are cached by URI, so opening
 * the same URI again returns the same object. Release disposes every cached guest and disconnects
 * the handle; it is reached from Dispose, from Disconnect and from OnCommunicationError, which
 * guests and processes call when the host connection is lost.
 */
using IXREVAN.Interop;
using IXREVAN.Utils.Extensions;
using IXREVAN.VM.VMware.Workstation.Vix;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.VMware.Workstation
{
    /// <summary>
    /// Schnittstelle zu VMware-Host.
    /// </summary>
    public class VMwareWorkstationHost
        : VmObject, IVmHost
        
    {
        /// <summary>
        /// Handle für die Verbindung mit dem VMware-Host. Ist die Verbindung nicht hergestellt,
        /// enthält es <see cref="VixHandle.VIX_INVALID_HANDLE"/>.
        /// </summary>
        VixHandle hostHandle = VixHandle.VIX_INVALID_HANDLE;

        /// <summary>
        /// Guests opened through OpenGuestMachine, keyed by VmURI.URI; entries are disposed and
        /// removed only by Release.
        /// </summary>
        Dictionary<string, VMwareWorkstationGuest> guests = new Dictionary<string, VMwareWorkstationGuest>();
        

		/// <summary>
		/// Initialisierung.
		/// </summary>
		public VMwareWorkstationHost()
		{
		}

        /// <summary>
        /// <see cref="M:System.IDisposable.Dispose"/>.
        /// </summary>
        /// <param name="disposing">Wenn <c>true</c> wird die <see cref="M:System.IDisposable.Dispose"/>-Methode aufgerufen.</param>
        protected override void Dispose(bool disposing)
        {
            // Ignores the disposing flag and always calls Release, so cached guests are disposed
            // and the host is disconnected on every path.
            Release();
        }

        /// <summary>
        /// Status der Verbindung mit dem VMware-Host.
        /// </summary>
        public bool IsConnected
        {
            // Connected means only that a handle is stored; a lost connection is noticed when a
            // later call fails, and OnCommunicationError then clears the handle.
            get { return hostHandle != VixHandle.VIX_INVALID_HANDLE; }
        }

        /// <summary>
        /// Treats Workstation as installed when the service control manager can open the
        /// VMAuthdService service with query-status access; returns false if either the manager or
        /// the service cannot be opened.
        /// </summary>
        bool isVMWorkstationInstalled()
        {
            IntPtr scmHandle = Advapi32.OpenSCManager(null, null, ServiceManagerAccessExt.EnumerateService);
            if (scmHandle != IntPtr.Zero)
            {
                try
                {
                    const string SERVICE_NAME = "VMAuthdService";

                    IntPtr service = Advapi32.OpenService(scmHandle, SERVICE_NAME,
                        ServiceAccessExt.QueryStatus);

                    if (service != IntPtr.Zero)
                    {
                        // The service handle is only needed to prove the service exists, so it is
                        // closed at once; the finally block still closes the manager handle after
                        // this return.
                        Advapi32.CloseServiceHandle(service);
                        return true;
                    }
                }
                finally
                {
                    Advapi32.CloseServiceHandle(scmHandle);
                }
            }

            return false;
        }

        /// <summary>
        /// Verbindung mit dem VMware-Host herstellen.
        /// </summary>
        public void Connect()
        {
            // Repeated calls on an open connection do nothing and keep the existing handle.
            if (IsConnected)
                return;

            // Receives the job result handle that VixJobWait fills in; it is disposed when the
            // using block ends, after the handle value has been copied into hostHandle.
            using (VixProperty hostHandleProperty = new VixProperty(VixPropertyID.VIX_PROPERTY_JOB_RESULT_HANDLE, new VixIntPropertyValue()))
            {
                try
                {
                    // Raised as a VixException so it goes through the same error mapping as a
                    // failed connect below.
                    if (!isVMWorkstationInstalled())
                        throw new VixException(VixError.VIX_E_WRAPPER_WORKSTATION_NOT_INSTALLED);

                    // Connects to the local Workstation provider with no host name, port or
                    // credentials, and blocks until the connect job has ended.
                    VixError error = VixInterop.VixJobWait(VixInterop.VixHost_Connect(VixApiVersion.VIX_API_VERSION, VixServiceProvider.VIX_SERVICEPROVIDER_VMWARE_WORKSTATION, IntPtr.Zero,
                                                                                      0, IntPtr.Zero, IntPtr.Zero, 0, VixHandle.VIX_INVALID_HANDLE, null, IntPtr.Zero),
                                                           hostHandleProperty);


                    if (VixInterop.VIX_SUCCEEDED(error))
                        hostHandle = (VixHandle)hostHandleProperty.GetValue<VixIntPropertyValue>().Value;
                    else
                        throw new VixException(error);
                }
                catch(VixException e)
                {
                    // The masked error code selects the fixed code of the VmException; any
                    // unlisted code gives a VmException with host scope and no code.
                    switch (VixInterop.VIX_ERROR_CODE(e.Error))
                    {
                        case VixError.VIX_E_AUTHENTICATION_FAIL:
                            throw new VmException(e, ErrorScope.Host, Win32ErrorCodes.ERROR_ACCESS_DENIED);
                        case VixError.VIX_E_WRAPPER_VERSION_NOT_FOUND:
                            throw new VmException(e, ErrorScope.Host, 1813);
                        case VixError.VIX_E_WRAPPER_RUNTIME_NOT_INSTALLED:
                            throw new VmException(e, ErrorScope.Host, 5932);
                        case VixError.VIX_E_WRAPPER_WORKSTATION_NOT_INSTALLED:
                            throw new VmException(e, ErrorScope.Host, 50);
                        default:
                            throw new VmException(e, ErrorScope.Host);
                    }
                }
            }
        }

        /// <summary>
        /// Verbindung mit dem VMware-Host trennen.
        /// </summary>
        public void Disconnect()
        {
            Release();
        }

        /// <summary>
        /// Opens the machine at machineURI only to read its display name, then releases the machine
        /// handle again. Vix failures are swallowed, and a need-password or bad-password error sets
        /// the encrypted attribute. Whenever no name was read, the file name without extension is
        /// used; for example, a URI ending in vm1.vmx gives vm1. Exceptions other than VixException
        /// reach the caller.
        /// </summary>
        void GetMachineInfo(string machineURI, out string machineName, out int attributes)
        {
            machineName = string.Empty;
            attributes = 0;
            try
            {
                IntPtr uri = machineURI.StringToHGlobalUTF8();

                VixProperty openHandle = new VixProperty(VixPropertyID.VIX_PROPERTY_JOB_RESULT_HANDLE, new VixIntPropertyValue());
                try
                {
                    // openHandle is the requested property, so after RunJob it holds the opened
                    // machine handle that is read on the next line.
                    VixJobHandler jobHandler = new VixJobHandler(null, openHandle);

                    jobHandler.RunJob(VixInterop.VixVM_Open(hostHandle, uri, jobHandler.Callback, IntPtr.Zero));

                    VixHandle machineHandle = (VixHandle)openHandle.GetValue<VixIntPropertyValue>().Value;

                    using (VixProperty vmName = new VixProperty(VixPropertyID.VIX_PROPERTY_VM_NAME, new VixStringPropertyValue()))
                    {
                        VixError error = VixInterop.VixGetPropertiesExt(machineHandle, vmName);
                        // The machine handle is released before the result is checked, so it is
                        // freed whether or not the name was read.
                        VixInterop.Vix_ReleaseHandle(machineHandle);

                        if (VixInterop.VIX_SUCCEEDED(error))
                            machineName = vmName.GetValue<VixStringPropertyValue>().Value;
                        else
                            throw new VixException(error);

                    }
                }
                finally
                {
                    // Runs on success and on failure, freeing the UTF-8 copy of the URI and the
                    // result property.
                    Marshal.FreeHGlobal(uri);
                    openHandle.Dispose();
                }
            }
            catch (VixException e)
            {
                VixError error = e.Error;
                switch (error)
                {
                    case VixError.VIX_E_CRYPTO_NEED_PASSWORD:
                    case VixError.VIX_E_CRYPTO_BAD_PASSWORD:
                        attributes = attributes | VmGuestInfo.VM_GUEST_ATTR_ENCRYPTED;
                        break;
                }
            }

            // Covers both a failed open and a machine whose name property is empty.
            if (machineName == string.Empty)
                machineName = Path.GetFileNameWithoutExtension(machineURI);
        }

        /// <summary>
        /// Job handler for a find-items job: each item reported to HandleFoundItem adds its
        /// location string to GuestURLs, in the order the items are reported.
        /// </summary>
        class EnumGuestsHandler
            : VixJobHandler
        {
            public readonly List<string> GuestURLs;

            public EnumGuestsHandler(ProgressRoutine progressRoutine, params VixProperty[] requestedProperties)
                : base(progressRoutine, requestedProperties)
            {
                GuestURLs = new List<string>();
            }

            protected override void HandleFoundItem(VixHandle jobHandle, VixHandle info)
            {
                using (VixProperty property = new VixProperty(VixPropertyID.VIX_PROPERTY_FOUND_ITEM_LOCATION, new VixStringPropertyValue()))
                {
                    // Items whose location cannot be read are skipped without an error.
                    if (VixInterop.VIX_SUCCEEDED(VixInterop.VixGetPropertiesExt(info, property)))
                        GuestURLs.Add(property.GetValue<VixStringPropertyValue>().Value);
                }
            }

        }
        /// <summary>
        /// Gibt die auf dem Host ausgeführten virtuellen Maschinen zurück.
        /// </summary>
        /// <returns>Eine Liste der auf dem Host ausgeführten virtuellen Maschinen.</returns>
        public VmGuestInfo[] EnumGuestMachines()
        {
            try
            {
                // No progress routine and no requested properties; the results arrive only through
                // HandleFoundItem.
                EnumGuestsHandler jobHandler = new EnumGuestsHandler(null);
                // Searches for running VMs only, passes -1 as the timeout argument, and runs the
                // job until it ends.
                jobHandler.RunJob(VixInterop.VixHost_FindItems(hostHandle, VixFindItemType.VIX_FIND_RUNNING_VMS, VixHandle.VIX_INVALID_HANDLE, -1, jobHandler.Callback, IntPtr.Zero));

                List<VmGuestInfo> guests = new List<VmGuestInfo>();
                foreach (string guestUrl in jobHandler.GuestURLs)
                {
                    string machineName;
                    int attributes;
                    GetMachineInfo(guestUrl, out machineName, out attributes);
                    // Each running machine becomes one entry, even when its name could not be read
                    // and the file name was used instead.
                    guests.Add(new VmGuestInfo(machineName, guestUrl, string.Empty, guestUrl, attributes));
                }

                return guests.ToArray();
            }
            catch (VixException e)
            {
                // As in Connect, the error code is extracted before comparing.
                switch (VixInterop.VIX_ERROR_CODE(e.Error))
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(e, ErrorScope.Guest, Win32ErrorCodes.ERROR_ACCESS_DENIED);

                    // A lost host connection releases this host, disposing all cached guests and
                    // clearing the handle, before the error is rethrown with host scope.
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        OnCommunicationError();
                        throw new VmException(e, ErrorScope.Host);

                    default:
                        throw new VmException(e, ErrorScope.Guest);
                }
            }
            catch(Exception e)
            {
                // Other exceptions from the search or from GetMachineInfo are wrapped with
                // application scope; a VmException thrown by the catch block above does not come
                // through here.
                throw new VmException(e, ErrorScope.Application);
            }

        }

        /// <summary>
        /// Öffnet eine virtuelle Maschine.
        /// </summary>
        /// <param name="guestName">Der Name der Maschine.</param>
        /// <param name="guestURI">Die Maschine, die geöffnet werden soll.</param>
        /// <returns>Die virtuelle Maschine.</returns>
        public IVmGuest OpenGuestMachine(string guestName, VmURI guestURI)
        {
            try
            {
                VMwareWorkstationGuest guest;
                // A URI that was opened before returns the cached guest; guestName is not used in
                // that case.
                if (guests.TryGetValue(guestURI.URI, out guest))
                    return guest;



                // Receives the handle of the opened machine from whichever of the two open jobs
                // below runs.
                VixProperty openHandle = new VixProperty(VixPropertyID.VIX_PROPERTY_JOB_RESULT_HANDLE, new VixIntPropertyValue());
                IntPtr uri = guestURI.GetMachineID().StringToHGlobalUTF8();
                try
                {
                    VixJobHandler jobHandler = new VixJobHandler(null, openHandle);

                    string password = guestURI.GetEncryptionPassword();
                    // An empty password uses the plain open call; any other password is put into a
                    // property list and passed to an open call that takes properties.
                    if (password == string.Empty)
                    {
                        jobHandler.RunJob(VixInterop.VixVM_Open(hostHandle, uri, jobHandler.Callback, IntPtr.Zero));
                    }
                    else
                    {
                        IntPtr ptrPassword = password.StringToHGlobalUTF8();

                        try
                        {
                            VixError error;
                            VixHandle vmPropertyList;
                            // The property list ends with VIX_PROPERTY_NONE; it is released right
                            // after the open job, while the password buffer is freed by the outer
                            // finally.
                            error = VixInterop.VixPropertyList_AllocPropertyList(hostHandle, out vmPropertyList, VixPropertyID.VIX_PROPERTY_VM_ENCRYPTION_PASSWORD, ptrPassword, VixPropertyID.VIX_PROPERTY_NONE);
                            if (VixInterop.VIX_SUCCEEDED(error))
                            {
                                try
                                {
                                    jobHandler.RunJob(VixInterop.VixHost_OpenVM(hostHandle, uri, VixVMOpenOptions.VIX_VMOPEN_NORMAL, vmPropertyList, jobHandler.Callback, IntPtr.Zero));
                                }
                                finally
                                {
                                    VixInterop.Vix_ReleaseHandle(vmPropertyList);
                                }

                            }
                            else
                                throw new VixException(error);
                        }
                        finally
                        {
                            Marshal.FreeHGlobal(ptrPassword);
                        }

                    }


                    // The machine handle is passed to the new guest, and the guest is cached under
                    // the URI so that Release can dispose it later.
                    guest = new VMwareWorkstationGuest(this, (VixHandle)openHandle.GetValue<VixIntPropertyValue>().Value, guestName);
                    guests.Add(guestURI.URI, guest);
                    return guest;


                }
                finally
                {
                    // Runs on every path, including after a successful return.
                    Marshal.FreeHGlobal(uri);
                    openHandle.Dispose();
                }


            }
            catch (VixException e)
            {
                // A missing password and a wrong password map to the different fixed codes 6002
                // and 6001.
                switch (e.Error)
                {
                    case VixError.VIX_E_CRYPTO_NEED_PASSWORD:
                        throw new VmException(e, ErrorScope.Guest, 6002);
                    case VixError.VIX_E_CRYPTO_BAD_PASSWORD:
                        throw new VmException(e, ErrorScope.Guest, 6001);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(e, ErrorScope.Guest, Win32ErrorCodes.ERROR_ACCESS_DENIED);

                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        // As in EnumGuestMachines, a lost host releases all guests and the handle
                        // before rethrowing with host scope.
                        OnCommunicationError();
                        throw new VmException(e, ErrorScope.Host);

                    default:
                        throw new VmException(e, ErrorScope.Guest);
                }
            }
            catch(Exception e)
            {
                throw new VmException(e, ErrorScope.Application);
            }
        }

        /// <summary>
        /// Called by guest objects and processes when a Vix call reports a lost host; it drops all
        /// guests and the handle, so IsConnected turns false and Connect can build a new
        /// connection.
        /// </summary>
        internal void OnCommunicationError()
        {
            Release();
        }

        /// <summary>
        /// Disposes the cached guests before disconnecting the host handle. A second call finds an
        /// empty dictionary and an invalid handle, and does nothing.
        /// </summary>
        void Release()
        {
            foreach (KeyValuePair<string, VMwareWorkstationGuest> kvp in guests)
                kvp.Value.Dispose();

            guests.Clear();

            if (hostHandle != VixHandle.VIX_INVALID_HANDLE)
            {
                VixInterop.VixHost_Disconnect(hostHandle);
                // Reset so that IsConnected reports false and a later Release does not disconnect
                // again.
                hostHandle = VixHandle.VIX_INVALID_HANDLE;
            }
        }
    }
}
