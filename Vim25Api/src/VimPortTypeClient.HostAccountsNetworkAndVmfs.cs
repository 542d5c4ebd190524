/*
 * Exposes host-side operations of the service (graphics, health and event logs, access control and
 * lockdown, image profile and packages, iSCSI port binding, kernel modules, local accounts, memory
 * reservations, networking, NVDIMM namespaces, patching, PCI passthrough, power, services, SNMP,
 * disk partitions, VMFS volumes and HBA storage) as blocking methods that forward to the WCF
 * channel inherited from ClientBase. Every public method takes a ManagedObjectReference naming the
 * server object to act on and sends it unchanged as the first argument or as the request's _this
 * field. Some operations go straight to base.Channel with their parameters. Others use a wrapped
 * message form: a public overload packs its arguments into a Request object, calls a hidden
 * explicit interface implementation through a cast to VimPortType, and returns the returnval of
 * the Response that comes back. The methods shown keep no fields of their own, so the inherited
 * channel is the only state they share.
 */
namespace Vim25Api {
    public partial class VimPortTypeClient : System.ServiceModel.ClientBase<VimPortType>, VimPortType {
        /// <summary>
        /// Each call is one blocking round trip, and the bool comes straight from the channel's
        /// reply with no caching, so every call asks the server again.
        /// </summary>
        public bool IsSharedGraphicsActive(ManagedObjectReference _this) {
            return base.Channel.IsSharedGraphicsActive(_this);
        }
        /// <summary>
        /// The config object is passed through untouched and nothing here checks it; because the
        /// method returns void, a rejection can only reach the caller as an exception thrown by the
        /// channel call.
        /// </summary>
        public void UpdateGraphicsConfig(ManagedObjectReference _this, HostGraphicsConfig config) {
            base.Channel.UpdateGraphicsConfig(_this, config);
        }
        /// <summary>
        /// RefreshHealthStatusSystem and ResetSystemHealthInfo take nothing beyond the target
        /// reference, and each returns once the service replies.
        /// </summary>
        public void RefreshHealthStatusSystem(ManagedObjectReference _this) {
            base.Channel.RefreshHealthStatusSystem(_this);
        }
        public void ResetSystemHealthInfo(ManagedObjectReference _this) {
            base.Channel.ResetSystemHealthInfo(_this);
        }
        /// <summary>
        /// Clearing happens wholly on the server, and nothing is cached here, so a later
        /// FetchSystemEventLog on the same reference goes over the channel again and returns
        /// whatever the server then holds.
        /// </summary>
        public void ClearSystemEventLog(ManagedObjectReference _this) {
            base.Channel.ClearSystemEventLog(_this);
        }
        /// <summary>
        /// Explicit VimPortType implementation for the wrapped message form. It takes and returns
        /// the generated request and response types and only forwards them to the channel.
        /// EditorBrowsable Advanced hides it from default IntelliSense, and because it is explicit
        /// it can be reached only through a VimPortType reference, which is why the public overload
        /// below casts this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FetchSystemEventLogResponse VimPortType.FetchSystemEventLog(FetchSystemEventLogRequest request) {
            return base.Channel.FetchSystemEventLog(request);
        }
        /// <summary>
        /// Convenience overload that wraps the reference in a FetchSystemEventLogRequest, calls the
        /// explicit member above and unwraps the result. For a host reference h, the request
        /// carries _this = h, and the caller gets back the SystemEventInfo array from returnval
        /// exactly as deserialized, with no sorting or filtering.
        /// </summary>
        public SystemEventInfo[] FetchSystemEventLog(ManagedObjectReference _this) {
            FetchSystemEventLogRequest inValue = new FetchSystemEventLogRequest();
            inValue._this = _this;
            // The cast selects the explicit implementation. Without it the name would bind only to
            // this public overload, which takes a ManagedObjectReference, so passing the request
            // object would not compile.
            FetchSystemEventLogResponse retVal = ((VimPortType)(this)).FetchSystemEventLog(inValue);
            return retVal.returnval;
        }
        /// <summary>
        /// Same wrapped pattern as FetchSystemEventLog: this hidden member moves the request and
        /// response objects over the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveHostAccessControlEntriesResponse VimPortType.RetrieveHostAccessControlEntries(RetrieveHostAccessControlEntriesRequest request) {
            return base.Channel.RetrieveHostAccessControlEntries(request);
        }
        /// <summary>
        /// Returns the HostAccessControlEntry array from returnval with no filtering or ordering
        /// added, so entries arrive in the order the reply holds them.
        /// </summary>
        public HostAccessControlEntry[] RetrieveHostAccessControlEntries(ManagedObjectReference _this) {
            RetrieveHostAccessControlEntriesRequest inValue = new RetrieveHostAccessControlEntriesRequest();
            inValue._this = _this;
            RetrieveHostAccessControlEntriesResponse retVal = ((VimPortType)(this)).RetrieveHostAccessControlEntries(inValue);
            return retVal.returnval;
        }
        /// <summary>
        /// principal, isGroup and accessMode go over the channel in this order, exactly as given.
        /// Nothing here checks that the principal exists before the request is sent.
        /// </summary>
        public void ChangeAccessMode(ManagedObjectReference _this, string principal, bool isGroup, HostAccessMode accessMode) {
            base.Channel.ChangeAccessMode(_this, principal, isGroup, accessMode);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QuerySystemUsersResponse VimPortType.QuerySystemUsers(QuerySystemUsersRequest request) {
            return base.Channel.QuerySystemUsers(request);
        }
        /// <summary>
        /// Returns the name array from returnval. To do a read-modify-write with UpdateSystemUsers,
        /// fetch this array, edit a copy and pass the whole edited array back, because the update
        /// call sends its users array as a single request field.
        /// </summary>
        public string[] QuerySystemUsers(ManagedObjectReference _this) {
            QuerySystemUsersRequest inValue = new QuerySystemUsersRequest();
            inValue._this = _this;
            QuerySystemUsersResponse retVal = ((VimPortType)(this)).QuerySystemUsers(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateSystemUsersResponse VimPortType.UpdateSystemUsers(UpdateSystemUsersRequest request) {
            return base.Channel.UpdateSystemUsers(request);
        }
        /// <summary>
        /// Builds one request holding both the reference and the users array. For users = {"u1",
        /// "u2"}, the request's users field refers to that same two-element array. Nothing is
        /// returned, so the caller learns of success only from the call completing without an
        /// exception.
        /// </summary>
        public void UpdateSystemUsers(ManagedObjectReference _this, string[] users) {
            UpdateSystemUsersRequest inValue = new UpdateSystemUsersRequest();
            inValue._this = _this;
            inValue.users = users;
            UpdateSystemUsersResponse retVal = ((VimPortType)(this)).UpdateSystemUsers(inValue);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryLockdownExceptionsResponse VimPortType.QueryLockdownExceptions(QueryLockdownExceptionsRequest request) {
            return base.Channel.QueryLockdownExceptions(request);
        }
        /// <summary>
        /// Same shape as QuerySystemUsers: the exception list comes back as a string array from
        /// returnval, unchanged by the client.
        /// </summary>
        public string[] QueryLockdownExceptions(ManagedObjectReference _this) {
            QueryLockdownExceptionsRequest inValue = new QueryLockdownExceptionsRequest();
            inValue._this = _this;
            QueryLockdownExceptionsResponse retVal = ((VimPortType)(this)).QueryLockdownExceptions(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateLockdownExceptionsResponse VimPortType.UpdateLockdownExceptions(UpdateLockdownExceptionsRequest request) {
            return base.Channel.UpdateLockdownExceptions(request);
        }
        /// <summary>
        /// The users parameter fills the request's users field, so the request carries exactly the
        /// names passed and no others. Combining them with the current list from
        /// QueryLockdownExceptions is left to the caller.
        /// </summary>
        public void UpdateLockdownExceptions(ManagedObjectReference _this, string[] users) {
            UpdateLockdownExceptionsRequest inValue = new UpdateLockdownExceptionsRequest();
            inValue._this = _this;
            inValue.users = users;
            UpdateLockdownExceptionsResponse retVal = ((VimPortType)(this)).UpdateLockdownExceptions(inValue);
        }
        /// <summary>
        /// Sends the HostLockdownMode value as it is. The current mode is not read first, so
        /// repeating a call simply sends the same request again.
        /// </summary>
        public void ChangeLockdownMode(ManagedObjectReference _this, HostLockdownMode mode) {
            base.Channel.ChangeLockdownMode(_this, mode);
        }
        /// <summary>
        /// Returns the acceptance level as a plain string. UpdateHostImageAcceptanceLevel below
        /// also takes a string, so a value read here can be passed back without conversion.
        /// </summary>
        public string HostImageConfigGetAcceptance(ManagedObjectReference _this) {
            return base.Channel.HostImageConfigGetAcceptance(_this);
        }
        public HostImageProfileSummary HostImageConfigGetProfile(ManagedObjectReference _this) {
            return base.Channel.HostImageConfigGetProfile(_this);
        }
        /// <summary>
        /// newAcceptanceLevel is not checked against any list on the client side, so any string
        /// reaches the service as typed.
        /// </summary>
        public void UpdateHostImageAcceptanceLevel(ManagedObjectReference _this, string newAcceptanceLevel) {
            base.Channel.UpdateHostImageAcceptanceLevel(_this, newAcceptanceLevel);
        }
        /// <summary>
        /// The lower-case name is kept in both the explicit and the public form because the
        /// explicit member must match the VimPortType member it implements.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        fetchSoftwarePackagesResponse VimPortType.fetchSoftwarePackages(fetchSoftwarePackagesRequest request) {
            return base.Channel.fetchSoftwarePackages(request);
        }
        /// <summary>
        /// Returns the SoftwarePackage array from returnval without copying or sorting it.
        /// </summary>
        public SoftwarePackage[] fetchSoftwarePackages(ManagedObjectReference _this) {
            fetchSoftwarePackagesRequest inValue = new fetchSoftwarePackagesRequest();
            inValue._this = _this;
            fetchSoftwarePackagesResponse retVal = ((VimPortType)(this)).fetchSoftwarePackages(inValue);
            return retVal.returnval;
        }
        /// <summary>
        /// The DateTime is whatever the channel deserializes. No time zone conversion is applied
        /// here, so its Kind is as the serializer produced it.
        /// </summary>
        public System.DateTime installDate(ManagedObjectReference _this) {
            return base.Channel.installDate(_this);
        }
        /// <summary>
        /// Takes a virtual NIC device name and returns the IscsiStatus from the reply.
        /// QueryPnicStatus below does the same for a physical NIC name.
        /// </summary>
        public IscsiStatus QueryVnicStatus(ManagedObjectReference _this, string vnicDevice) {
            return base.Channel.QueryVnicStatus(_this, vnicDevice);
        }
        public IscsiStatus QueryPnicStatus(ManagedObjectReference _this, string pnicDevice) {
            return base.Channel.QueryPnicStatus(_this, pnicDevice);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryBoundVnicsResponse VimPortType.QueryBoundVnics(QueryBoundVnicsRequest request) {
            return base.Channel.QueryBoundVnics(request);
        }
        /// <summary>
        /// Packs the reference and the iSCSI HBA name into one request and returns the
        /// IscsiPortInfo array from returnval. QueryCandidateNics below uses exactly the same
        /// request and response shape.
        /// </summary>
        public IscsiPortInfo[] QueryBoundVnics(ManagedObjectReference _this, string iScsiHbaName) {
            QueryBoundVnicsRequest inValue = new QueryBoundVnicsRequest();
            inValue._this = _this;
            inValue.iScsiHbaName = iScsiHbaName;
            QueryBoundVnicsResponse retVal = ((VimPortType)(this)).QueryBoundVnics(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryCandidateNicsResponse VimPortType.QueryCandidateNics(QueryCandidateNicsRequest request) {
            return base.Channel.QueryCandidateNics(request);
        }
        public IscsiPortInfo[] QueryCandidateNics(ManagedObjectReference _this, string iScsiHbaName) {
            QueryCandidateNicsRequest inValue = new QueryCandidateNicsRequest();
            inValue._this = _this;
            inValue.iScsiHbaName = iScsiHbaName;
            QueryCandidateNicsResponse retVal = ((VimPortType)(this)).QueryCandidateNics(inValue);
            return retVal.returnval;
        }
        /// <summary>
        /// BindVnic and UnbindVnic take the same pair of HBA name and vnic device name. UnbindVnic
        /// adds a force flag, which is sent as given.
        /// </summary>
        public void BindVnic(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice) {
            base.Channel.BindVnic(_this, iScsiHbaName, vnicDevice);
        }
        public void UnbindVnic(ManagedObjectReference _this, string iScsiHbaName, string vnicDevice, bool force) {
            base.Channel.UnbindVnic(_this, iScsiHbaName, vnicDevice, force);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryMigrationDependenciesResponse VimPortType.QueryMigrationDependencies(QueryMigrationDependenciesRequest request) {
            return base.Channel.QueryMigrationDependencies(request);
        }
        /// <summary>
        /// Takes an array of physical NIC names but returns a single IscsiMigrationDependency from
        /// returnval, not one object per name, so one reply covers the whole array sent.
        /// </summary>
        public IscsiMigrationDependency QueryMigrationDependencies(ManagedObjectReference _this, string[] pnicDevice) {
            QueryMigrationDependenciesRequest inValue = new QueryMigrationDependenciesRequest();
            inValue._this = _this;
            inValue.pnicDevice = pnicDevice;
            QueryMigrationDependenciesResponse retVal = ((VimPortType)(this)).QueryMigrationDependencies(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryModulesResponse VimPortType.QueryModules(QueryModulesRequest request) {
            return base.Channel.QueryModules(request);
        }
        /// <summary>
        /// Returns the KernelModuleInfo array exactly as deserialized from returnval.
        /// </summary>
        public KernelModuleInfo[] QueryModules(ManagedObjectReference _this) {
            QueryModulesRequest inValue = new QueryModulesRequest();
            inValue._this = _this;
            QueryModulesResponse retVal = ((VimPortType)(this)).QueryModules(inValue);
            return retVal.returnval;
        }
        /// <summary>
        /// UpdateModuleOptionString and QueryConfiguredModuleOptionString both identify the module
        /// by a plain name string, and options is sent without any parsing on this side.
        /// </summary>
        public void UpdateModuleOptionString(ManagedObjectReference _this, string name, string options) {
            base.Channel.UpdateModuleOptionString(_this, name, options);
        }
        public string QueryConfiguredModuleOptionString(ManagedObjectReference _this, string name) {
            return base.Channel.QueryConfiguredModuleOptionString(_this, name);
        }
        /// <summary>
        /// CreateUser, UpdateUser and CreateGroup all take a HostAccountSpec, while the remove and
        /// group-membership calls take names as strings. Creating a user and then assigning it to a
        /// group are two separate round trips. If the second throws, the client does not undo the
        /// first, so the user stays in place.
        /// </summary>
        public void CreateUser(ManagedObjectReference _this, HostAccountSpec user) {
            base.Channel.CreateUser(_this, user);
        }
        public void UpdateUser(ManagedObjectReference _this, HostAccountSpec user) {
            base.Channel.UpdateUser(_this, user);
        }
        public void CreateGroup(ManagedObjectReference _this, HostAccountSpec group) {
            base.Channel.CreateGroup(_this, group);
        }
        public void RemoveUser(ManagedObjectReference _this, string userName) {
            base.Channel.RemoveUser(_this, userName);
        }
        public void RemoveGroup(ManagedObjectReference _this, string groupName) {
            base.Channel.RemoveGroup(_this, groupName);
        }
        /// <summary>
        /// Both AssignUserToGroup and UnassignUserFromGroup take the user first and the group
        /// second. Swapping the two strings still compiles, so callers must keep this order
        /// themselves.
        /// </summary>
        public void AssignUserToGroup(ManagedObjectReference _this, string user, string group) {
            base.Channel.AssignUserToGroup(_this, user, group);
        }
        public void UnassignUserFromGroup(ManagedObjectReference _this, string user, string group) {
            base.Channel.UnassignUserFromGroup(_this, user, group);
        }
        /// <summary>
        /// cfgBytes is a long byte count sent with no unit conversion. For example, a 256 MiB
        /// reservation is passed as 268435456 (256 × 1024 × 1024).
        /// </summary>
        public void ReconfigureServiceConsoleReservation(ManagedObjectReference _this, long cfgBytes) {
            base.Channel.ReconfigureServiceConsoleReservation(_this, cfgBytes);
        }
        public void ReconfigureVirtualMachineReservation(ManagedObjectReference _this, VirtualMachineMemoryReservationSpec spec) {
            base.Channel.ReconfigureVirtualMachineReservation(_this, spec);
        }
        /// <summary>
        /// Unlike the other Update* network calls here, this one returns a value: the
        /// HostNetworkConfigResult from the reply. changeMode is a plain string sent as given.
        /// </summary>
        public HostNetworkConfigResult UpdateNetworkConfig(ManagedObjectReference _this, HostNetworkConfig config, string changeMode) {
            return base.Channel.UpdateNetworkConfig(_this, config, changeMode);
        }
        public void UpdateDnsConfig(ManagedObjectReference _this, HostDnsConfig config) {
            base.Channel.UpdateDnsConfig(_this, config);
        }
        public void UpdateIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config) {
            base.Channel.UpdateIpRouteConfig(_this, config);
        }
        /// <summary>
        /// UpdateIpRouteConfig and UpdateConsoleIpRouteConfig take the same HostIpRouteConfig type
        /// but are separate channel operations. Calling the wrong one sends the config to a
        /// different operation with no compile-time error.
        /// </summary>
        public void UpdateConsoleIpRouteConfig(ManagedObjectReference _this, HostIpRouteConfig config) {
            base.Channel.UpdateConsoleIpRouteConfig(_this, config);
        }
        public void UpdateIpRouteTableConfig(ManagedObjectReference _this, HostIpRouteTableConfig config) {
            base.Channel.UpdateIpRouteTableConfig(_this, config);
        }
        /// <summary>
        /// Virtual switches are addressed by name. Add and Update take the name plus a
        /// HostVirtualSwitchSpec, and Remove takes the name alone.
        /// </summary>
        public void AddVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) {
            base.Channel.AddVirtualSwitch(_this, vswitchName, spec);
        }
        public void RemoveVirtualSwitch(ManagedObjectReference _this, string vswitchName) {
            base.Channel.RemoveVirtualSwitch(_this, vswitchName);
        }
        public void UpdateVirtualSwitch(ManagedObjectReference _this, string vswitchName, HostVirtualSwitchSpec spec) {
            base.Channel.UpdateVirtualSwitch(_this, vswitchName, spec);
        }
        /// <summary>
        /// AddPortGroup takes only the spec, while RemovePortGroup and UpdatePortGroup take the
        /// port group name as a separate pgName argument, so on those two the name that selects the
        /// group travels apart from the spec.
        /// </summary>
        public void AddPortGroup(ManagedObjectReference _this, HostPortGroupSpec portgrp) {
            base.Channel.AddPortGroup(_this, portgrp);
        }
        public void RemovePortGroup(ManagedObjectReference _this, string pgName) {
            base.Channel.RemovePortGroup(_this, pgName);
        }
        public void UpdatePortGroup(ManagedObjectReference _this, string pgName, HostPortGroupSpec portgrp) {
            base.Channel.UpdatePortGroup(_this, pgName, portgrp);
        }
        /// <summary>
        /// linkSpeed is a PhysicalNicLinkInfo object, not a number, and it is sent for the NIC
        /// named by device.
        /// </summary>
        public void UpdatePhysicalNicLinkSpeed(ManagedObjectReference _this, string device, PhysicalNicLinkInfo linkSpeed) {
            base.Channel.UpdatePhysicalNicLinkSpeed(_this, device, linkSpeed);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryNetworkHintResponse VimPortType.QueryNetworkHint(QueryNetworkHintRequest request) {
            return base.Channel.QueryNetworkHint(request);
        }
        /// <summary>
        /// Takes an array of device names and returns the PhysicalNicHintInfo array from returnval.
        /// Several names are sent in one round trip rather than one call per device.
        /// </summary>
        public PhysicalNicHintInfo[] QueryNetworkHint(ManagedObjectReference _this, string[] device) {
            QueryNetworkHintRequest inValue = new QueryNetworkHintRequest();
            inValue._this = _this;
            inValue.device = device;
            QueryNetworkHintResponse retVal = ((VimPortType)(this)).QueryNetworkHint(inValue);
            return retVal.returnval;
        }
        /// <summary>
        /// Returns the string from the service's reply. Nothing here stores it, so a caller that
        /// needs it later must keep it.
        /// </summary>
        public string AddVirtualNic(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic) {
            return base.Channel.AddVirtualNic(_this, portgroup, nic);
        }
        public void RemoveVirtualNic(ManagedObjectReference _this, string device) {
            base.Channel.RemoveVirtualNic(_this, device);
        }
        public void UpdateVirtualNic(ManagedObjectReference _this, string device, HostVirtualNicSpec nic) {
            base.Channel.UpdateVirtualNic(_this, device, nic);
        }
        /// <summary>
        /// Service console virtual NICs have their own Add, Remove, Update and Restart operations,
        /// separate from the ones above even though they take the same argument types.
        /// </summary>
        public string AddServiceConsoleVirtualNic(ManagedObjectReference _this, string portgroup, HostVirtualNicSpec nic) {
            return base.Channel.AddServiceConsoleVirtualNic(_this, portgroup, nic);
        }
        public void RemoveServiceConsoleVirtualNic(ManagedObjectReference _this, string device) {
            base.Channel.RemoveServiceConsoleVirtualNic(_this, device);
        }
        public void UpdateServiceConsoleVirtualNic(ManagedObjectReference _this, string device, HostVirtualNicSpec nic) {
            base.Channel.UpdateServiceConsoleVirtualNic(_this, device, nic);
        }
        public void RestartServiceConsoleVirtualNic(ManagedObjectReference _this, string device) {
            base.Channel.RestartServiceConsoleVirtualNic(_this, device);
        }
        public void RefreshNetworkSystem(ManagedObjectReference _this) {
            base.Channel.RefreshNetworkSystem(_this);
        }
        /// <summary>
        /// The NVDIMM _Task calls return the ManagedObjectReference from the reply as soon as it
        /// arrives. The client does not wait on or poll that reference, so any waiting is left to
        /// the caller.
        /// </summary>
        public ManagedObjectReference CreateNvdimmNamespace_Task(ManagedObjectReference _this, NvdimmNamespaceCreateSpec createSpec) {
            return base.Channel.CreateNvdimmNamespace_Task(_this, createSpec);
        }
        public ManagedObjectReference DeleteNvdimmNamespace_Task(ManagedObjectReference _this, NvdimmNamespaceDeleteSpec deleteSpec) {
            return base.Channel.DeleteNvdimmNamespace_Task(_this, deleteSpec);
        }
        /// <summary>
        /// Takes no spec, only the target reference.
        /// </summary>
        public ManagedObjectReference DeleteNvdimmBlockNamespaces_Task(ManagedObjectReference _this) {
            return base.Channel.DeleteNvdimmBlockNamespaces_Task(_this);
        }
        /// <summary>
        /// Wrapped form for a task-returning call, in which the response's returnval is itself a
        /// ManagedObjectReference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckHostPatch_TaskResponse VimPortType.CheckHostPatch_Task(CheckHostPatch_TaskRequest request) {
            return base.Channel.CheckHostPatch_Task(request);
        }
        /// <summary>
        /// metaUrls, bundleUrls and spec are assigned to the request in parameter order before it
        /// is sent. Array fields refer to the caller's arrays, so changing them before the call
        /// returns would change what is sent.
        /// </summary>
        public ManagedObjectReference CheckHostPatch_Task(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            CheckHostPatch_TaskRequest inValue = new CheckHostPatch_TaskRequest();
            inValue._this = _this;
            inValue.metaUrls = metaUrls;
            inValue.bundleUrls = bundleUrls;
            inValue.spec = spec;
            CheckHostPatch_TaskResponse retVal = ((VimPortType)(this)).CheckHostPatch_Task(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScanHostPatch_TaskResponse VimPortType.ScanHostPatch_Task(ScanHostPatch_TaskRequest request) {
            return base.Channel.ScanHostPatch_Task(request);
        }
        /// <summary>
        /// This form takes a HostPatchManagerLocator and an updateID array, while
        /// ScanHostPatchV2_Task below takes URL arrays and a spec. The two are distinct channel
        /// operations.
        /// </summary>
        public ManagedObjectReference ScanHostPatch_Task(ManagedObjectReference _this, HostPatchManagerLocator repository, string[] updateID) {
            ScanHostPatch_TaskRequest inValue = new ScanHostPatch_TaskRequest();
            inValue._this = _this;
            inValue.repository = repository;
            inValue.updateID = updateID;
            ScanHostPatch_TaskResponse retVal = ((VimPortType)(this)).ScanHostPatch_Task(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScanHostPatchV2_TaskResponse VimPortType.ScanHostPatchV2_Task(ScanHostPatchV2_TaskRequest request) {
            return base.Channel.ScanHostPatchV2_Task(request);
        }
        public ManagedObjectReference ScanHostPatchV2_Task(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            ScanHostPatchV2_TaskRequest inValue = new ScanHostPatchV2_TaskRequest();
            inValue._this = _this;
            inValue.metaUrls = metaUrls;
            inValue.bundleUrls = bundleUrls;
            inValue.spec = spec;
            ScanHostPatchV2_TaskResponse retVal = ((VimPortType)(this)).ScanHostPatchV2_Task(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        StageHostPatch_TaskResponse VimPortType.StageHostPatch_Task(StageHostPatch_TaskRequest request) {
            return base.Channel.StageHostPatch_Task(request);
        }
        /// <summary>
        /// Adds a vibUrls array to the metaUrls and bundleUrls pair. InstallHostPatchV2_Task below
        /// takes exactly the same four inputs and fills its request the same way.
        /// </summary>
        public ManagedObjectReference StageHostPatch_Task(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            StageHostPatch_TaskRequest inValue = new StageHostPatch_TaskRequest();
            inValue._this = _this;
            inValue.metaUrls = metaUrls;
            inValue.bundleUrls = bundleUrls;
            inValue.vibUrls = vibUrls;
            inValue.spec = spec;
            StageHostPatch_TaskResponse retVal = ((VimPortType)(this)).StageHostPatch_Task(inValue);
            return retVal.returnval;
        }
        /// <summary>
        /// Unlike the V2 form, this goes straight to the channel with a single updateID string and
        /// a force flag instead of building a request object.
        /// </summary>
        public ManagedObjectReference InstallHostPatch_Task(ManagedObjectReference _this, HostPatchManagerLocator repository, string updateID, bool force) {
            return base.Channel.InstallHostPatch_Task(_this, repository, updateID, force);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InstallHostPatchV2_TaskResponse VimPortType.InstallHostPatchV2_Task(InstallHostPatchV2_TaskRequest request) {
            return base.Channel.InstallHostPatchV2_Task(request);
        }
        public ManagedObjectReference InstallHostPatchV2_Task(ManagedObjectReference _this, string[] metaUrls, string[] bundleUrls, string[] vibUrls, HostPatchManagerPatchManagerOperationSpec spec) {
            InstallHostPatchV2_TaskRequest inValue = new InstallHostPatchV2_TaskRequest();
            inValue._this = _this;
            inValue.metaUrls = metaUrls;
            inValue.bundleUrls = bundleUrls;
            inValue.vibUrls = vibUrls;
            inValue.spec = spec;
            InstallHostPatchV2_TaskResponse retVal = ((VimPortType)(this)).InstallHostPatchV2_Task(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UninstallHostPatch_TaskResponse VimPortType.UninstallHostPatch_Task(UninstallHostPatch_TaskRequest request) {
            return base.Channel.UninstallHostPatch_Task(request);
        }
        /// <summary>
        /// Identifies what to remove by a bulletinIds array rather than by URLs, and returns the
        /// reference from returnval as the other patch calls do.
        /// </summary>
        public ManagedObjectReference UninstallHostPatch_Task(ManagedObjectReference _this, string[] bulletinIds, HostPatchManagerPatchManagerOperationSpec spec) {
            UninstallHostPatch_TaskRequest inValue = new UninstallHostPatch_TaskRequest();
            inValue._this = _this;
            inValue.bulletinIds = bulletinIds;
            inValue.spec = spec;
            UninstallHostPatch_TaskResponse retVal = ((VimPortType)(this)).UninstallHostPatch_Task(inValue);
            return retVal.returnval;
        }
        /// <summary>
        /// Goes straight to the channel and returns the reference from its reply.
        /// </summary>
        public ManagedObjectReference QueryHostPatch_Task(ManagedObjectReference _this, HostPatchManagerPatchManagerOperationSpec spec) {
            return base.Channel.QueryHostPatch_Task(_this, spec);
        }
        /// <summary>
        /// Forwards an operation that takes no argument besides the reference, so the server object
        /// acted on depends entirely on _this.
        /// </summary>
        public void Refresh(ManagedObjectReference _this) {
            base.Channel.Refresh(_this);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdatePassthruConfigResponse VimPortType.UpdatePassthruConfig(UpdatePassthruConfigRequest request) {
            return base.Channel.UpdatePassthruConfig(request);
        }
        /// <summary>
        /// Sends every HostPciPassthruConfig entry in one request and returns nothing to the
        /// caller.
        /// </summary>
        public void UpdatePassthruConfig(ManagedObjectReference _this, HostPciPassthruConfig[] config) {
            UpdatePassthruConfigRequest inValue = new UpdatePassthruConfigRequest();
            inValue._this = _this;
            inValue.config = config;
            UpdatePassthruConfigResponse retVal = ((VimPortType)(this)).UpdatePassthruConfig(inValue);
        }
        /// <summary>
        /// key is an int sent unchanged, and the client does not check it against any set of
        /// policies.
        /// </summary>
        public void ConfigurePowerPolicy(ManagedObjectReference _this, int key) {
            base.Channel.ConfigurePowerPolicy(_this, key);
        }
        /// <summary>
        /// UpdateServicePolicy, StartService, StopService, RestartService and UninstallService each
        /// name the service by a string id, and policy is also a plain string. A misspelt id or
        /// policy reaches the service as typed, and any rejection comes back as an exception.
        /// </summary>
        public void UpdateServicePolicy(ManagedObjectReference _this, string id, string policy) {
            base.Channel.UpdateServicePolicy(_this, id, policy);
        }
        public void StartService(ManagedObjectReference _this, string id) {
            base.Channel.StartService(_this, id);
        }
        public void StopService(ManagedObjectReference _this, string id) {
            base.Channel.StopService(_this, id);
        }
        public void RestartService(ManagedObjectReference _this, string id) {
            base.Channel.RestartService(_this, id);
        }
        public void UninstallService(ManagedObjectReference _this, string id) {
            base.Channel.UninstallService(_this, id);
        }
        public void RefreshServices(ManagedObjectReference _this) {
            base.Channel.RefreshServices(_this);
        }
        /// <summary>
        /// ReconfigureSnmpAgent sends a whole HostSnmpConfigSpec, while SendTestNotification takes
        /// nothing beyond the reference.
        /// </summary>
        public void ReconfigureSnmpAgent(ManagedObjectReference _this, HostSnmpConfigSpec spec) {
            base.Channel.ReconfigureSnmpAgent(_this, spec);
        }
        public void SendTestNotification(ManagedObjectReference _this) {
            base.Channel.SendTestNotification(_this);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveDiskPartitionInfoResponse VimPortType.RetrieveDiskPartitionInfo(RetrieveDiskPartitionInfoRequest request) {
            return base.Channel.RetrieveDiskPartitionInfo(request);
        }
        /// <summary>
        /// Takes an array of device paths and returns the HostDiskPartitionInfo array from
        /// returnval. For example, paths {p1, p2} travel in one request.
        /// </summary>
        public HostDiskPartitionInfo[] RetrieveDiskPartitionInfo(ManagedObjectReference _this, string[] devicePath) {
            RetrieveDiskPartitionInfoRequest inValue = new RetrieveDiskPartitionInfoRequest();
            inValue._this = _this;
            inValue.devicePath = devicePath;
            RetrieveDiskPartitionInfoResponse retVal = ((VimPortType)(this)).RetrieveDiskPartitionInfo(inValue);
            return retVal.returnval;
        }
        /// <summary>
        /// ComputeDiskPartitionInfo and ComputeDiskPartitionInfoForResize each return a
        /// HostDiskPartitionInfo from the reply. Writing partitions is the separate
        /// UpdateDiskPartitions call below, which takes a devicePath and a HostDiskPartitionSpec.
        /// </summary>
        public HostDiskPartitionInfo ComputeDiskPartitionInfo(ManagedObjectReference _this, string devicePath, HostDiskPartitionLayout layout, string partitionFormat) {
            return base.Channel.ComputeDiskPartitionInfo(_this, devicePath, layout, partitionFormat);
        }
        public HostDiskPartitionInfo ComputeDiskPartitionInfoForResize(ManagedObjectReference _this, HostScsiDiskPartition partition, HostDiskPartitionBlockRange blockRange, string partitionFormat) {
            return base.Channel.ComputeDiskPartitionInfoForResize(_this, partition, blockRange, partitionFormat);
        }
        public void UpdateDiskPartitions(ManagedObjectReference _this, string devicePath, HostDiskPartitionSpec spec) {
            base.Channel.UpdateDiskPartitions(_this, devicePath, spec);
        }
        /// <summary>
        /// Sends the HostVmfsSpec and returns the HostVmfsVolume object from the reply.
        /// </summary>
        public HostVmfsVolume FormatVmfs(ManagedObjectReference _this, HostVmfsSpec createSpec) {
            return base.Channel.FormatVmfs(_this, createSpec);
        }
        /// <summary>
        /// The single-volume mount and unmount calls take one vmfsUuid string and return nothing.
        /// The Ex_Task forms below take a uuid array and return a reference instead.
        /// </summary>
        public void MountVmfsVolume(ManagedObjectReference _this, string vmfsUuid) {
            base.Channel.MountVmfsVolume(_this, vmfsUuid);
        }
        public void UnmountVmfsVolume(ManagedObjectReference _this, string vmfsUuid) {
            base.Channel.UnmountVmfsVolume(_this, vmfsUuid);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UnmountVmfsVolumeEx_TaskResponse VimPortType.UnmountVmfsVolumeEx_Task(UnmountVmfsVolumeEx_TaskRequest request) {
            return base.Channel.UnmountVmfsVolumeEx_Task(request);
        }
        /// <summary>
        /// Same wrapped pattern: one request carries every uuid in the array, and the caller
        /// receives the reference from returnval.
        /// </summary>
        public ManagedObjectReference UnmountVmfsVolumeEx_Task(ManagedObjectReference _this, string[] vmfsUuid) {
            UnmountVmfsVolumeEx_TaskRequest inValue = new UnmountVmfsVolumeEx_TaskRequest();
            inValue._this = _this;
            inValue.vmfsUuid = vmfsUuid;
            UnmountVmfsVolumeEx_TaskResponse retVal = ((VimPortType)(this)).UnmountVmfsVolumeEx_Task(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MountVmfsVolumeEx_TaskResponse VimPortType.MountVmfsVolumeEx_Task(MountVmfsVolumeEx_TaskRequest request) {
            return base.Channel.MountVmfsVolumeEx_Task(request);
        }
        /// <summary>
        /// Mirrors UnmountVmfsVolumeEx_Task with the same uuid array input.
        /// </summary>
        public ManagedObjectReference MountVmfsVolumeEx_Task(ManagedObjectReference _this, string[] vmfsUuid) {
            MountVmfsVolumeEx_TaskRequest inValue = new MountVmfsVolumeEx_TaskRequest();
            inValue._this = _this;
            inValue.vmfsUuid = vmfsUuid;
            MountVmfsVolumeEx_TaskResponse retVal = ((VimPortType)(this)).MountVmfsVolumeEx_Task(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UnmapVmfsVolumeEx_TaskResponse VimPortType.UnmapVmfsVolumeEx_Task(UnmapVmfsVolumeEx_TaskRequest request) {
            return base.Channel.UnmapVmfsVolumeEx_Task(request);
        }
        /// <summary>
        /// Same request shape as the mount and unmount Ex_Task calls, but sent as its own channel
        /// operation.
        /// </summary>
        public ManagedObjectReference UnmapVmfsVolumeEx_Task(ManagedObjectReference _this, string[] vmfsUuid) {
            UnmapVmfsVolumeEx_TaskRequest inValue = new UnmapVmfsVolumeEx_TaskRequest();
            inValue._this = _this;
            inValue.vmfsUuid = vmfsUuid;
            UnmapVmfsVolumeEx_TaskResponse retVal = ((VimPortType)(this)).UnmapVmfsVolumeEx_Task(inValue);
            return retVal.returnval;
        }
        /// <summary>
        /// Takes one vmfsUuid string, like MountVmfsVolume.
        /// </summary>
        public void DeleteVmfsVolumeState(ManagedObjectReference _this, string vmfsUuid) {
            base.Channel.DeleteVmfsVolumeState(_this, vmfsUuid);
        }
        /// <summary>
        /// RescanVmfs takes nothing beyond the reference.
        /// </summary>
        public void RescanVmfs(ManagedObjectReference _this) {
            base.Channel.RescanVmfs(_this);
        }
        /// <summary>
        /// AttachVmfsExtent and ExpandVmfsExtent both take a volume path and a
        /// HostScsiDiskPartition extent. Their signatures are identical, so only the method name
        /// decides which channel operation runs.
        /// </summary>
        public void AttachVmfsExtent(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent) {
            base.Channel.AttachVmfsExtent(_this, vmfsPath, extent);
        }
        public void ExpandVmfsExtent(ManagedObjectReference _this, string vmfsPath, HostScsiDiskPartition extent) {
            base.Channel.ExpandVmfsExtent(_this, vmfsPath, extent);
        }
        /// <summary>
        /// UpgradeVmfs takes a volume path, while UpgradeVmLayout below takes only the reference.
        /// </summary>
        public void UpgradeVmfs(ManagedObjectReference _this, string vmfsPath) {
            base.Channel.UpgradeVmfs(_this, vmfsPath);
        }
        public void UpgradeVmLayout(ManagedObjectReference _this) {
            base.Channel.UpgradeVmLayout(_this);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryUnresolvedVmfsVolumeResponse VimPortType.QueryUnresolvedVmfsVolume(QueryUnresolvedVmfsVolumeRequest request) {
            return base.Channel.QueryUnresolvedVmfsVolume(request);
        }
        /// <summary>
        /// Returns the HostUnresolvedVmfsVolume array from returnval. Resolution specs built for
        /// these volumes go to one of the two Resolve calls below.
        /// </summary>
        public HostUnresolvedVmfsVolume[] QueryUnresolvedVmfsVolume(ManagedObjectReference _this) {
            QueryUnresolvedVmfsVolumeRequest inValue = new QueryUnresolvedVmfsVolumeRequest();
            inValue._this = _this;
            QueryUnresolvedVmfsVolumeResponse retVal = ((VimPortType)(this)).QueryUnresolvedVmfsVolume(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResolveMultipleUnresolvedVmfsVolumesResponse VimPortType.ResolveMultipleUnresolvedVmfsVolumes(ResolveMultipleUnresolvedVmfsVolumesRequest request) {
            return base.Channel.ResolveMultipleUnresolvedVmfsVolumes(request);
        }
        /// <summary>
        /// Synchronous form: the results array in returnval comes back in this reply.
        /// ResolveMultipleUnresolvedVmfsVolumesEx_Task below takes the same spec array but returns
        /// a reference instead of results.
        /// </summary>
        public HostUnresolvedVmfsResolutionResult[] ResolveMultipleUnresolvedVmfsVolumes(ManagedObjectReference _this, HostUnresolvedVmfsResolutionSpec[] resolutionSpec) {
            ResolveMultipleUnresolvedVmfsVolumesRequest inValue = new ResolveMultipleUnresolvedVmfsVolumesRequest();
            inValue._this = _this;
            inValue.resolutionSpec = resolutionSpec;
            ResolveMultipleUnresolvedVmfsVolumesResponse retVal = ((VimPortType)(this)).ResolveMultipleUnresolvedVmfsVolumes(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResolveMultipleUnresolvedVmfsVolumesEx_TaskResponse VimPortType.ResolveMultipleUnresolvedVmfsVolumesEx_Task(ResolveMultipleUnresolvedVmfsVolumesEx_TaskRequest request) {
            return base.Channel.ResolveMultipleUnresolvedVmfsVolumesEx_Task(request);
        }
        public ManagedObjectReference ResolveMultipleUnresolvedVmfsVolumesEx_Task(ManagedObjectReference _this, HostUnresolvedVmfsResolutionSpec[] resolutionSpec) {
            ResolveMultipleUnresolvedVmfsVolumesEx_TaskRequest inValue = new ResolveMultipleUnresolvedVmfsVolumesEx_TaskRequest();
            inValue._this = _this;
            inValue.resolutionSpec = resolutionSpec;
            ResolveMultipleUnresolvedVmfsVolumesEx_TaskResponse retVal = ((VimPortType)(this)).ResolveMultipleUnresolvedVmfsVolumesEx_Task(inValue);
            return retVal.returnval;
        }
        /// <summary>
        /// Takes one vmfsUuid string and returns nothing.
        /// </summary>
        public void UnmountForceMountedVmfsVolume(ManagedObjectReference _this, string vmfsUuid) {
            base.Channel.UnmountForceMountedVmfsVolume(_this, vmfsUuid);
        }
        /// <summary>
        /// RescanHba names one adapter by its device string, while RescanAllHba takes no adapter
        /// argument.
        /// </summary>
        public void RescanHba(ManagedObjectReference _this, string hbaDevice) {
            base.Channel.RescanHba(_this, hbaDevice);
        }
        public void RescanAllHba(ManagedObjectReference _this) {
            base.Channel.RescanAllHba(_this);
        }
        /// <summary>
        /// enabled is sent as given, so calling with the value already in effect still makes a full
        /// round trip.
        /// </summary>
        public void UpdateSoftwareInternetScsiEnabled(ManagedObjectReference _this, bool enabled) {
            base.Channel.UpdateSoftwareInternetScsiEnabled(_this, enabled);
        }
        /// <summary>
        /// All three iSCSI property updates name the adapter by iScsiHbaDevice, and each sends its
        /// properties object unchanged.
        /// </summary>
        public void UpdateInternetScsiDiscoveryProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaDiscoveryProperties discoveryProperties) {
            base.Channel.UpdateInternetScsiDiscoveryProperties(_this, iScsiHbaDevice, discoveryProperties);
        }
        /// <summary>
        /// The HostInternetScsiHbaTargetSet comes fourth here but third in
        /// UpdateInternetScsiDigestProperties below, so arguments must follow each signature's own
        /// order.
        /// </summary>
        public void UpdateInternetScsiAuthenticationProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaAuthenticationProperties authenticationProperties, HostInternetScsiHbaTargetSet targetSet) {
            base.Channel.UpdateInternetScsiAuthenticationProperties(_this, iScsiHbaDevice, authenticationProperties, targetSet);
        }
        /// <summary>
        /// Digest properties come last, after the target set. The channel receives all four
        /// arguments in exactly this order.
        /// </summary>
        public void UpdateInternetScsiDigestProperties(ManagedObjectReference _this, string iScsiHbaDevice, HostInternetScsiHbaTargetSet targetSet, HostInternetScsiHbaDigestProperties digestProperties) {
            base.Channel.UpdateInternetScsiDigestProperties(_this, iScsiHbaDevice, targetSet, digestProperties);
        }
    }
}
