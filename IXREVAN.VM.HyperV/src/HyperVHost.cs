/*
 * Connects to the root\virtualization\v2 WMI namespace on one server and serves guest listing,
 * guest opening and lazily fetched management and snapshot service wrappers from that single
 * scope. Connect has to run first, because every query uses Scope, which is null before Connect
 * and after any Release. Open guests and the two service wrappers are cached on the instance.
 * Release drops all of them, and it runs on Disconnect, on Dispose and on several communication
 * failures in Connect, EnumGuestMachines and OpenGuestMachine. WMI and COM exceptions are turned
 * into VmException with an error scope and a numeric code.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Management;
using System.Runtime.InteropServices;
using IXREVAN.Interop;

namespace IXREVAN.VM.HyperV
{
    /// <summary>
    /// Holds one WMI connection to the root\virtualization\v2 namespace; guests and service objects
    /// opened through it live until the connection is released.
    /// </summary>
    public class HyperVHost : VmObject, IVmHost
    {
        /// <summary>
        /// A server value of "." selects a local connection without credentials; any other value
        /// becomes the host part of the WMI path.
        /// </summary>
        private readonly string server;
        private readonly string username;
        private readonly string password;
        /// <summary>
        /// Open guests keyed by URI so repeated opens return the same wrapper.
        /// </summary>
        private Dictionary<string, HyperVGuest> guests;

        /// <summary>
        /// Both wrappers are null until their property is first read, and Release resets them to
        /// null after disposing them.
        /// </summary>
        private VirtualSystemSnapshotService virtualSystemSnapshotService;
        private VirtualSystemManagementService virtualSystemManagementService;


        /// <summary>
        /// Only stores the settings and creates empty caches; no WMI traffic happens until Connect.
        /// </summary>
        public HyperVHost(string server, string username, string password)
        {
            this.server = server;
            this.username = username;
            this.password = password;
            this.guests = new Dictionary<string, HyperVGuest>();
            // Release never clears this dictionary, so its entries survive a disconnect and a
            // reconnect.
            this.SnapshotIDsMapping = new ConcurrentDictionary<string, long>();
        }

        /// <summary>
        /// When disposing is false nothing is released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Release();
        }

        /// <summary>
        /// Assigned by Connect and set back to null by Release.
        /// </summary>
        private ManagementScope Scope { get; set; }

        public bool IsConnected
        {
            // A null scope means never connected or released after an error.
            get { return Scope != null ? Scope.IsConnected : false; }
        }

        internal VirtualSystemManagementService VirtualSystemManagementService
        {
            // The getter takes the first instance the enumeration yields. If there is none, the
            // field stays null, null is returned, and the next read queries again.
            get
            {
                // The management service is looked up once per connection; Release clears it so a
                // reconnect fetches it again.
                if (this.virtualSystemManagementService == null)
                {
                    using (var cls = new ManagementClass("Msvm_VirtualSystemManagementService"))
                    {
                        cls.Scope = Scope;
                        using (var col = cls.GetInstances())
                        {
                            foreach (ManagementObject vsmsObj in col)
                            {
                                this.virtualSystemManagementService = new VirtualSystemManagementService(vsmsObj);
                                break;
                            }
                        }
                    }
                }

                return this.virtualSystemManagementService;
            }
        }

        internal VirtualSystemSnapshotService VirtualSystemSnapshotService
        {
            // Uses the same lazy first-instance lookup as the management service, but against
            // Msvm_VirtualSystemSnapshotService, and has the same null result when no instance
            // exists.
            get
            {
                if (this.virtualSystemSnapshotService == null)
                {
                    using (var cls = new ManagementClass("Msvm_VirtualSystemSnapshotService"))
                    {
                        cls.Scope = Scope;
                        using (var col = cls.GetInstances())
                        {
                            foreach (ManagementObject vsmsObj in col)
                            {
                                this.virtualSystemSnapshotService = new VirtualSystemSnapshotService(vsmsObj);
                                break;
                            }
                        }
                    }
                }

                return this.virtualSystemSnapshotService;
            }
        }

        /// <summary>
        /// This class only creates the dictionary; it is internal and concurrent so that other code
        /// in the assembly can read and update it.
        /// </summary>
        internal ConcurrentDictionary<string, long> SnapshotIDsMapping { get; private set; }

        /// <summary>
        /// Does nothing while already connected. Otherwise it builds a new scope and connects, and
        /// every failure path releases cached state before rethrowing as VmException.
        /// </summary>
        public void Connect()
        {
            if (!IsConnected)
            {
                try
                {
                    // Credentials are only passed for remote hosts, because WMI rejects user
                    // credentials on local connections.
                    if (server == ".")
                        Scope = new ManagementScope(string.Format(@"\\{0}\root\virtualization\v2", server));
                    else
                        Scope = new ManagementScope(string.Format(@"\\{0}\root\virtualization\v2", server),
                                                    new ConnectionOptions
                                                        {
                                                            Username = username,
                                                            Password = password
                                                        });

                    // Scope is assigned before this call, so a failure here leaves it set until
                    // the catch blocks release it through OnCommunicationError or Release.
                    Scope.Connect();
                }
                catch (UnauthorizedAccessException ex)
                {
                    OnCommunicationError();
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, Win32ErrorCodes.ERROR_ACCESS_DENIED);
                }
                catch (COMException ex)
                {
                    OnCommunicationError();

                    // One specific HRESULT code is reported as a connect timeout. Any other COM
                    // error passes on the code part of its HRESULT.
                    if (HRESULT.HRESULT_CODE(ex.ErrorCode) == 1722)
                        throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);

                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, HRESULT.HRESULT_CODE(ex.ErrorCode));
                }
                catch (TimeoutException ex)
                {
                    OnCommunicationError();
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);
                }
                catch (ManagementException ex)
                {
                    OnCommunicationError();

                    // A missing virtualization namespace maps to error 50, which typically means
                    // Hyper-V is not installed on the host.
                    if (ex.ErrorCode == ManagementStatus.InvalidNamespace)
                        throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, 50);

                    // Any other management status is passed on as its numeric value.
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, (int)ex.ErrorCode);
                }
                catch (Exception ex)
                {
                    // Only unexpected errors release here; the other branches already release
                    // through OnCommunicationError.
                    Release();
                    throw new VmException(ex);
                }
            }
        }

        /// <summary>
        /// When connected, the username on the scope options is cleared first. Release runs in
        /// every case, so calling this on an unconnected host still disposes cached guests.
        /// </summary>
        public void Disconnect()
        {
            if (IsConnected)
            {
                if (Scope != null)
                    Scope.Options.Username = null;
            }

            Release();
        }

        public VmGuestInfo[] EnumGuestMachines()
        {
            try
            {
                // Rows whose ElementName equals their Name are filtered out by the WQL condition.
                using (var searcher = new ManagementObjectSearcher(Scope,
                                                                   new ObjectQuery("SELECT * FROM Msvm_ComputerSystem WHERE ElementName <> Name")))
                {
                    var list = new List<VmGuestInfo>();
                    foreach (ManagementObject virtualMachineObj in searcher.Get())
                    {
                        string displayName = virtualMachineObj.Properties["ElementName"].Value as string,
                               configFile = string.Empty,
                               machineID = virtualMachineObj.Properties["Name"].Value as string,
                               notes = string.Empty;

                        // Follows the Msvm_SettingsDefineState association from the computer
                        // system to its Msvm_VirtualSystemSettingData objects.
                        using (var query =
                            virtualMachineObj.GetRelated("Msvm_VirtualSystemSettingData", "Msvm_SettingsDefineState", null, null, null, null, false, null))
                        {
                            // The configuration and notes are read only when exactly one settings
                            // object is related; otherwise both stay empty.
                            if (query.Count == 1)
                                foreach (ManagementObject settingsDataObj in query)
                                {
                                    configFile = settingsDataObj.Properties["ConfigurationDataRoot"].Value as string;
                                    string[] descriptions = settingsDataObj.Properties["Notes"].Value as string[];
                                    // Notes is an array of lines joined without a separator; a
                                    // null array leaves the name empty.
                                    notes = descriptions != null ? string.Join("", descriptions) : string.Empty;
                                }
                        }

                        // The machine ID is the WMI Name property, and the last argument is always
                        // 0.
                        list.Add(new VmGuestInfo(displayName, configFile, notes, machineID, 0));
                    }

                    return list.ToArray();
                }
            }
            catch (UnauthorizedAccessException ex)
            {
                // Unlike in Connect, access denied here leaves the connection and caches in place.
                throw new VmException(ex, ErrorScope.VM_ERRSCOPE_PROV_VMWARE, Win32ErrorCodes.ERROR_ACCESS_DENIED);
            }
            catch (COMException ex)
            {
                // Only these two COM cases release the connection and report under the host scope.
                // Any other COM error keeps the connection and reports its HRESULT code under
                // VM_ERRSCOPE_PROV_VMWARE.
                if (ex.ErrorCode == unchecked((int)0x80010108))
                {
                    OnCommunicationError();
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, 233);
                }

                if (HRESULT.HRESULT_CODE(ex.ErrorCode) == 1722)
                {
                    OnCommunicationError();
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);
                }

                throw new VmException(ex, ErrorScope.VM_ERRSCOPE_PROV_VMWARE, HRESULT.HRESULT_CODE(ex.ErrorCode));
            }
            catch (TimeoutException ex)
            {
                // A timeout releases everything, so the caller has to call Connect again.
                OnCommunicationError();
                throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);
            }
            catch (Exception ex)
            {
                // ManagementException and other errors land here and are wrapped without releasing
                // the connection.
                throw new VmException(ex);
            }
        }

        /// <summary>
        /// Returns the cached wrapper when this URI was opened before. Otherwise it queries by
        /// machine ID and caches and returns the first match under the URI.
        /// </summary>
        public IVmGuest OpenGuestMachine(string guestName, VmURI guestURI)
        {
            try
            {
                HyperVGuest guest;
                // The cache is keyed by the full URI, so two URIs naming the same machine produce
                // two wrappers.
                if (guests.TryGetValue(guestURI.URI, out guest))
                    return guest;

                // The ID is escaped before being placed inside the quoted literal, so a quote in
                // the ID cannot end the string early.
                string strQuery = string.Format("SELECT * FROM Msvm_ComputerSystem WHERE Name='{0}'", EscapeWqlString(guestURI.GetMachineID()));
                using (var searcher = new ManagementObjectSearcher(Scope, new ObjectQuery(strQuery)))
                    foreach (ManagementObject virtualMachineObj in searcher.Get())
                    {
                        var obj = new HyperVGuest(virtualMachineObj, this);
                        // The TryGetValue miss above means the key is absent at this point, so Add
                        // does not hit a duplicate in a single-threaded call.
                        guests.Add(guestURI.URI, obj);
                        return obj;
                    }

                // Returns null rather than throwing when no machine matches the ID.
                return null;
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new VmException(ex, ErrorScope.VM_ERRSCOPE_PROV_VMWARE, Win32ErrorCodes.ERROR_ACCESS_DENIED);
            }
            catch (COMException ex)
            {
                // Maps errors the same way EnumGuestMachines does, with the same split between
                // calls that release the connection and calls that keep it.
                if (ex.ErrorCode == unchecked((int)0x80010108))
                {
                    OnCommunicationError();
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, 233);
                }

                if (HRESULT.HRESULT_CODE(ex.ErrorCode) == 1722)
                {
                    OnCommunicationError();
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);
                }

                throw new VmException(ex, ErrorScope.VM_ERRSCOPE_PROV_VMWARE, HRESULT.HRESULT_CODE(ex.ErrorCode));
            }
            catch (TimeoutException ex)
            {
                OnCommunicationError();
                throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);
            }
            catch (Exception ex)
            {
                throw new VmException(ex);
            }
        }

        /// <summary>
        /// Escapes backslashes before quotes so the added quote escapes are not doubled; a value
        /// a'b becomes a\'b.
        /// </summary>
        private static string EscapeWqlString(string value)
        {
            // Null passes through unchanged, and string.Format then renders it as an empty
            // literal, giving Name=''.
            if (value == null)
                return null;

            // For example, a\b becomes a\\b, while a\'b becomes a\\\'b.
            return value.Replace(@"\", @"\\").Replace("'", @"\'");
        }

        /// <summary>
        /// Any communication failure drops all cached state so the next call must reconnect.
        /// </summary>
        internal void OnCommunicationError()
        {
            // Internal, so wrapper code in the assembly can force the same reset when it sees a
            // failed call.
            Release();
        }

        /// <summary>
        /// Disposes every open guest, so references held by callers become unusable after a
        /// disconnect or error.
        /// </summary>
        private void Release()
        {
            // Guests are disposed before the dictionary is cleared, so the next OpenGuestMachine
            // builds fresh wrappers.
            foreach (var item in guests)
                item.Value.Dispose();
            guests.Clear();

            // Disposing and nulling both service wrappers makes their getters fetch new instances
            // on the next read.
            if (virtualSystemManagementService != null)
                virtualSystemManagementService.Dispose();
            virtualSystemManagementService = null;

            if (virtualSystemSnapshotService != null)
                virtualSystemSnapshotService.Dispose();
            virtualSystemSnapshotService = null;

            // With Scope null, IsConnected reports false and the next Connect builds a fresh
            // scope.
            Scope = null;
        }
    }
}
