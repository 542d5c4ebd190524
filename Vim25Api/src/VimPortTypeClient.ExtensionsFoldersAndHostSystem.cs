/*
 * Turns remote service operations into ordinary C# methods on a WCF client that derives from
 * ClientBase<VimPortType>. The operations cover network resource pools, extensions, datastore
 * files, folders, health update providers and filters, collectors, host systems, HttpNfcLease
 * calls and IO filters. Explicit VimPortType members take a request object and hand it unchanged
 * to base.Channel, the proxy that ClientBase builds for the endpoint. Public methods take one of
 * two routes. Some pack their arguments into a request object, call the explicit member through a
 * cast to VimPortType, and return the response's returnval. Others pass loose arguments straight
 * to base.Channel. None of these methods keeps state of its own between calls.
 */
namespace Vim25Api {
    using System.ServiceModel;
    
    
    public partial class VimPortTypeClient : System.ServiceModel.ClientBase<VimPortType>, VimPortType {
        
        #region VimPortType Members

        /// <summary>
        /// EditorBrowsable Advanced lets editors hide this member from default completion lists. As
        /// an explicit interface implementation, it can be called only through a VimPortType
        /// reference, which is how the public RemoveNetworkResourcePool reaches it. The call blocks
        /// until a reply arrives. A service fault or transport failure comes out of the channel as
        /// an exception, and nothing in this class catches it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RemoveNetworkResourcePoolResponse Vim25Api.VimPortType.RemoveNetworkResourcePool(Vim25Api.RemoveNetworkResourcePoolRequest request) {
            // The request is passed unchanged. The public wrapper has already filled its _this and
            // key fields.
            return base.Channel.RemoveNetworkResourcePool(request);
        }

        /// <summary>
        /// The public DvsReconfigureVmVnicNetworkResourcePool_Task reaches this member and reads
        /// returnval from the response it returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.DvsReconfigureVmVnicNetworkResourcePool_TaskResponse Vim25Api.VimPortType.DvsReconfigureVmVnicNetworkResourcePool_Task(Vim25Api.DvsReconfigureVmVnicNetworkResourcePool_TaskRequest request) {
            return base.Channel.DvsReconfigureVmVnicNetworkResourcePool_Task(request);
        }

        /// <summary>
        /// Only the public UpdateDVSHealthCheckConfig_Task, through its interface cast, calls this
        /// member; the response goes back whole for that wrapper to unwrap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.UpdateDVSHealthCheckConfig_TaskResponse Vim25Api.VimPortType.UpdateDVSHealthCheckConfig_Task(Vim25Api.UpdateDVSHealthCheckConfig_TaskRequest request) {
            return base.Channel.UpdateDVSHealthCheckConfig_Task(request);
        }

        /// <summary>
        /// This request holds only _this, so the public wrapper can build it from a single argument
        /// before calling here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryConfigOptionDescriptorResponse Vim25Api.VimPortType.QueryConfigOptionDescriptor(Vim25Api.QueryConfigOptionDescriptorRequest request) {
            return base.Channel.QueryConfigOptionDescriptor(request);
        }

        /// <summary>
        /// QueryManagedBy's response carries an array of references, which the public method of the
        /// same name lifts out of returnval.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryManagedByResponse Vim25Api.VimPortType.QueryManagedBy(Vim25Api.QueryManagedByRequest request) {
            return base.Channel.QueryManagedBy(request);
        }

        /// <summary>
        /// The request carries the extensionKeys array exactly as the caller built it; no filtering
        /// happens on the client side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryExtensionIpAllocationUsageResponse Vim25Api.VimPortType.QueryExtensionIpAllocationUsage(Vim25Api.QueryExtensionIpAllocationUsageRequest request) {
            return base.Channel.QueryExtensionIpAllocationUsage(request);
        }

        /// <summary>
        /// The list array inside the request is serialized during this call, so once the call
        /// returns the caller can change or reuse the array without affecting what was sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.MoveIntoFolder_TaskResponse Vim25Api.VimPortType.MoveIntoFolder_Task(Vim25Api.MoveIntoFolder_TaskRequest request) {
            return base.Channel.MoveIntoFolder_Task(request);
        }

        /// <summary>
        /// From here on, the public RegisterHealthUpdateProvider returns a string, and the later
        /// health calls take a providerId string. The client never stores that string, so callers
        /// must keep it themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RegisterHealthUpdateProviderResponse Vim25Api.VimPortType.RegisterHealthUpdateProvider(Vim25Api.RegisterHealthUpdateProviderRequest request) {
            return base.Channel.RegisterHealthUpdateProvider(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryProviderListResponse Vim25Api.VimPortType.QueryProviderList(Vim25Api.QueryProviderListRequest request) {
            return base.Channel.QueryProviderList(request);
        }

        /// <summary>
        /// The response holds the info array for one provider; the public wrapper returns it
        /// without inspecting its contents.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryHealthUpdateInfosResponse Vim25Api.VimPortType.QueryHealthUpdateInfos(Vim25Api.QueryHealthUpdateInfosRequest request) {
            return base.Channel.QueryHealthUpdateInfos(request);
        }

        /// <summary>
        /// AddMonitoredEntities and RemoveMonitoredEntities have matching request shapes; their
        /// responses are dropped by the public wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.AddMonitoredEntitiesResponse Vim25Api.VimPortType.AddMonitoredEntities(Vim25Api.AddMonitoredEntitiesRequest request) {
            return base.Channel.AddMonitoredEntities(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RemoveMonitoredEntitiesResponse Vim25Api.VimPortType.RemoveMonitoredEntities(Vim25Api.RemoveMonitoredEntitiesRequest request) {
            return base.Channel.RemoveMonitoredEntities(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryMonitoredEntitiesResponse Vim25Api.VimPortType.QueryMonitoredEntities(Vim25Api.QueryMonitoredEntitiesRequest request) {
            return base.Channel.QueryMonitoredEntities(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryUnmonitoredHostsResponse Vim25Api.VimPortType.QueryUnmonitoredHosts(Vim25Api.QueryUnmonitoredHostsRequest request) {
            return base.Channel.QueryUnmonitoredHosts(request);
        }

        /// <summary>
        /// PostHealthUpdates sends every element of the updates array in one request rather than
        /// one call per update.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.PostHealthUpdatesResponse Vim25Api.VimPortType.PostHealthUpdates(Vim25Api.PostHealthUpdatesRequest request) {
            return base.Channel.PostHealthUpdates(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryHealthUpdatesResponse Vim25Api.VimPortType.QueryHealthUpdates(Vim25Api.QueryHealthUpdatesRequest request) {
            return base.Channel.QueryHealthUpdates(request);
        }

        /// <summary>
        /// The public AddFilter returns a string, while QueryFilterInfoIds, QueryFilterEntities,
        /// AddFilterEntities and RemoveFilterEntities each take a filterId string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.AddFilterResponse Vim25Api.VimPortType.AddFilter(Vim25Api.AddFilterRequest request) {
            return base.Channel.AddFilter(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryFilterListResponse Vim25Api.VimPortType.QueryFilterList(Vim25Api.QueryFilterListRequest request) {
            return base.Channel.QueryFilterList(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryFilterInfoIdsResponse Vim25Api.VimPortType.QueryFilterInfoIds(Vim25Api.QueryFilterInfoIdsRequest request) {
            return base.Channel.QueryFilterInfoIds(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryFilterEntitiesResponse Vim25Api.VimPortType.QueryFilterEntities(Vim25Api.QueryFilterEntitiesRequest request) {
            return base.Channel.QueryFilterEntities(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.AddFilterEntitiesResponse Vim25Api.VimPortType.AddFilterEntities(Vim25Api.AddFilterEntitiesRequest request) {
            return base.Channel.AddFilterEntities(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RemoveFilterEntitiesResponse Vim25Api.VimPortType.RemoveFilterEntities(Vim25Api.RemoveFilterEntitiesRequest request) {
            return base.Channel.RemoveFilterEntities(request);
        }

        /// <summary>
        /// The HttpNfcLease members here serve the public wrappers further down, which pass only
        /// the lease reference or a lease reference plus one array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.HttpNfcLeaseGetManifestResponse Vim25Api.VimPortType.HttpNfcLeaseGetManifest(Vim25Api.HttpNfcLeaseGetManifestRequest request) {
            return base.Channel.HttpNfcLeaseGetManifest(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.HttpNfcLeaseSetManifestChecksumTypeResponse Vim25Api.VimPortType.HttpNfcLeaseSetManifestChecksumType(Vim25Api.HttpNfcLeaseSetManifestChecksumTypeRequest request) {
            return base.Channel.HttpNfcLeaseSetManifestChecksumType(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.HttpNfcLeasePullFromUrls_TaskResponse Vim25Api.VimPortType.HttpNfcLeasePullFromUrls_Task(Vim25Api.HttpNfcLeasePullFromUrls_TaskRequest request) {
            return base.Channel.HttpNfcLeasePullFromUrls_Task(request);
        }

        /// <summary>
        /// The IO filter query members forward compRes and filterId inside their requests. The
        /// public wrappers return the array from returnval.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryIoFilterInfoResponse Vim25Api.VimPortType.QueryIoFilterInfo(Vim25Api.QueryIoFilterInfoRequest request) {
            return base.Channel.QueryIoFilterInfo(request);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryDisksUsingFilterResponse Vim25Api.VimPortType.QueryDisksUsingFilter(Vim25Api.QueryDisksUsingFilterRequest request) {
            return base.Channel.QueryDisksUsingFilter(request);
        }
        #endregion
        
        /// <summary>
        /// Builds the request, then calls through the VimPortType cast. Without the cast,
        /// AddNetworkResourcePool(inValue) would bind to this class's public overloads, and none of
        /// them takes a request object. In this class, every method that builds a request has an
        /// array parameter or an array result, and every direct channel call has neither. The
        /// response is ignored because the method returns void.
        /// </summary>
        public void AddNetworkResourcePool(Vim25Api.ManagedObjectReference _this, Vim25Api.DVSNetworkResourcePoolConfigSpec[] configSpec) {
            Vim25Api.AddNetworkResourcePoolRequest inValue = new Vim25Api.AddNetworkResourcePoolRequest();
            inValue._this = _this;
            // The array reference is stored, not copied. Its contents are read when the request is
            // serialized inside the call that follows.
            inValue.configSpec = configSpec;
            ((Vim25Api.VimPortType)(this)).AddNetworkResourcePool(inValue);
        }
        
        /// <summary>
        /// Uses the same route as AddNetworkResourcePool. The key array becomes the request's key
        /// field, and the void return discards the response.
        /// </summary>
        public void RemoveNetworkResourcePool(Vim25Api.ManagedObjectReference _this, string[] key) {
            Vim25Api.RemoveNetworkResourcePoolRequest inValue = new Vim25Api.RemoveNetworkResourcePoolRequest();
            inValue._this = _this;
            inValue.key = key;
            ((Vim25Api.VimPortType)(this)).RemoveNetworkResourcePool(inValue);
        }
        
        /// <summary>
        /// Returns the reference taken from the response's returnval. If the reply leaves returnval
        /// unset, the caller receives null.
        /// </summary>
        public Vim25Api.ManagedObjectReference DvsReconfigureVmVnicNetworkResourcePool_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.DvsVmVnicResourcePoolConfigSpec[] configSpec) {
            Vim25Api.DvsReconfigureVmVnicNetworkResourcePool_TaskRequest inValue = new Vim25Api.DvsReconfigureVmVnicNetworkResourcePool_TaskRequest();
            inValue._this = _this;
            inValue.configSpec = configSpec;
            // The cast routes to the explicit member, which forwards the request to base.Channel.
            Vim25Api.DvsReconfigureVmVnicNetworkResourcePool_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).DvsReconfigureVmVnicNetworkResourcePool_Task(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Builds no request object, because the contract offers this operation with loose
        /// parameters. The reference and the bool go straight to the channel, and nothing comes
        /// back.
        /// </summary>
        public void EnableNetworkResourceManagement(Vim25Api.ManagedObjectReference _this, bool enable) {
            base.Channel.EnableNetworkResourceManagement(_this, enable);
        }
        
        /// <summary>
        /// Passes entityBackup unchanged and returns the channel's reference directly, unlike the
        /// wrapper-based methods that read returnval.
        /// </summary>
        public Vim25Api.ManagedObjectReference DVSRollback_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.EntityBackupConfig entityBackup) {
            return base.Channel.DVSRollback_Task(_this, entityBackup);
        }
        
        /// <summary>
        /// The spec object is forwarded as given, so any later change the caller makes to it does
        /// not reach the call that has already been sent.
        /// </summary>
        public Vim25Api.ManagedObjectReference CreateDVPortgroup_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.DVPortgroupConfigSpec spec) {
            return base.Channel.CreateDVPortgroup_Task(_this, spec);
        }
        
        /// <summary>
        /// Suppose healthCheckConfig holds two entries. The same two-element array becomes the
        /// request's healthCheckConfig, the explicit member sends it, and the caller gets the
        /// reference from returnval.
        /// </summary>
        public Vim25Api.ManagedObjectReference UpdateDVSHealthCheckConfig_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.DVSHealthCheckConfig[] healthCheckConfig) {
            Vim25Api.UpdateDVSHealthCheckConfig_TaskRequest inValue = new Vim25Api.UpdateDVSHealthCheckConfig_TaskRequest();
            inValue._this = _this;
            inValue.healthCheckConfig = healthCheckConfig;
            Vim25Api.UpdateDVSHealthCheckConfig_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).UpdateDVSHealthCheckConfig_Task(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// portgroupKey is passed through untouched, and the reference comes straight from the
        /// channel.
        /// </summary>
        public Vim25Api.ManagedObjectReference LookupDvPortGroup(Vim25Api.ManagedObjectReference _this, string portgroupKey) {
            return base.Channel.LookupDvPortGroup(_this, portgroupKey);
        }
        
        /// <summary>
        /// Needs only _this, so the request gets a single field. The descriptor array in returnval
        /// is returned exactly as received.
        /// </summary>
        public Vim25Api.VirtualMachineConfigOptionDescriptor[] QueryConfigOptionDescriptor(Vim25Api.ManagedObjectReference _this) {
            Vim25Api.QueryConfigOptionDescriptorRequest inValue = new Vim25Api.QueryConfigOptionDescriptorRequest();
            inValue._this = _this;
            Vim25Api.QueryConfigOptionDescriptorResponse retVal = ((Vim25Api.VimPortType)(this)).QueryConfigOptionDescriptor(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// QueryConfigOption, QueryConfigOptionEx, QueryConfigTarget and QueryTargetCapabilities
        /// call the channel directly and return its result as is. The host argument is a second
        /// reference sent alongside _this.
        /// </summary>
        public Vim25Api.VirtualMachineConfigOption QueryConfigOption(Vim25Api.ManagedObjectReference _this, string key, Vim25Api.ManagedObjectReference host) {
            return base.Channel.QueryConfigOption(_this, key, host);
        }
        
        public Vim25Api.VirtualMachineConfigOption QueryConfigOptionEx(Vim25Api.ManagedObjectReference _this, Vim25Api.EnvironmentBrowserConfigOptionQuerySpec spec) {
            return base.Channel.QueryConfigOptionEx(_this, spec);
        }
        
        public Vim25Api.ConfigTarget QueryConfigTarget(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host) {
            return base.Channel.QueryConfigTarget(_this, host);
        }
        
        public Vim25Api.HostCapability QueryTargetCapabilities(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host) {
            return base.Channel.QueryTargetCapabilities(_this, host);
        }
        
        /// <summary>
        /// Keeps the lowercase spelling of the channel operation. The key and value strings are
        /// sent without any client-side handling.
        /// </summary>
        public void setCustomValue(Vim25Api.ManagedObjectReference _this, string key, string value) {
            base.Channel.setCustomValue(_this, key, value);
        }
        
        /// <summary>
        /// The extension methods that follow address the object in _this and identify extensions by
        /// an extensionKey string or an Extension object. Because nothing is cached, a
        /// FindExtension after RegisterExtension makes a fresh channel call.
        /// </summary>
        public void UnregisterExtension(Vim25Api.ManagedObjectReference _this, string extensionKey) {
            base.Channel.UnregisterExtension(_this, extensionKey);
        }
        
        public Vim25Api.Extension FindExtension(Vim25Api.ManagedObjectReference _this, string extensionKey) {
            return base.Channel.FindExtension(_this, extensionKey);
        }
        
        public void RegisterExtension(Vim25Api.ManagedObjectReference _this, Vim25Api.Extension extension) {
            base.Channel.RegisterExtension(_this, extension);
        }
        
        public void UpdateExtension(Vim25Api.ManagedObjectReference _this, Vim25Api.Extension extension) {
            base.Channel.UpdateExtension(_this, extension);
        }
        
        /// <summary>
        /// GetPublicKey takes only _this, while SetPublicKey also takes an extensionKey. The two
        /// calls therefore do not address the same set of arguments.
        /// </summary>
        public string GetPublicKey(Vim25Api.ManagedObjectReference _this) {
            return base.Channel.GetPublicKey(_this);
        }
        
        public void SetPublicKey(Vim25Api.ManagedObjectReference _this, string extensionKey, string publicKey) {
            base.Channel.SetPublicKey(_this, extensionKey, publicKey);
        }
        
        /// <summary>
        /// certificatePem is sent as a string; no parsing of the PEM text happens here.
        /// </summary>
        public void SetExtensionCertificate(Vim25Api.ManagedObjectReference _this, string extensionKey, string certificatePem) {
            base.Channel.SetExtensionCertificate(_this, extensionKey, certificatePem);
        }
        
        /// <summary>
        /// Packs extensionKey into the request and returns the array of references from returnval.
        /// </summary>
        public Vim25Api.ManagedObjectReference[] QueryManagedBy(Vim25Api.ManagedObjectReference _this, string extensionKey) {
            Vim25Api.QueryManagedByRequest inValue = new Vim25Api.QueryManagedByRequest();
            inValue._this = _this;
            inValue.extensionKey = extensionKey;
            Vim25Api.QueryManagedByResponse retVal = ((Vim25Api.VimPortType)(this)).QueryManagedBy(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// The request carries the same extensionKeys array instance, and the usage array from
        /// returnval is handed back unchanged.
        /// </summary>
        public Vim25Api.ExtensionManagerIpAllocationUsage[] QueryExtensionIpAllocationUsage(Vim25Api.ManagedObjectReference _this, string[] extensionKeys) {
            Vim25Api.QueryExtensionIpAllocationUsageRequest inValue = new Vim25Api.QueryExtensionIpAllocationUsageRequest();
            inValue._this = _this;
            inValue.extensionKeys = extensionKeys;
            Vim25Api.QueryExtensionIpAllocationUsageResponse retVal = ((Vim25Api.VimPortType)(this)).QueryExtensionIpAllocationUsage(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// MoveDatastoreFile_Task and CopyDatastoreFile_Task share a signature. The source and
        /// destination names each come with their own datacenter reference, and force is forwarded
        /// as given. Each returns the channel's reference without a wrapper.
        /// </summary>
        public Vim25Api.ManagedObjectReference MoveDatastoreFile_Task(Vim25Api.ManagedObjectReference _this, string sourceName, Vim25Api.ManagedObjectReference sourceDatacenter, string destinationName, Vim25Api.ManagedObjectReference destinationDatacenter, bool force) {
            return base.Channel.MoveDatastoreFile_Task(_this, sourceName, sourceDatacenter, destinationName, destinationDatacenter, force);
        }
        
        public Vim25Api.ManagedObjectReference CopyDatastoreFile_Task(Vim25Api.ManagedObjectReference _this, string sourceName, Vim25Api.ManagedObjectReference sourceDatacenter, string destinationName, Vim25Api.ManagedObjectReference destinationDatacenter, bool force) {
            return base.Channel.CopyDatastoreFile_Task(_this, sourceName, sourceDatacenter, destinationName, destinationDatacenter, force);
        }
        
        /// <summary>
        /// The name is paired with a datacenter reference, as in the move and copy calls, and only
        /// one reference comes back.
        /// </summary>
        public Vim25Api.ManagedObjectReference DeleteDatastoreFile_Task(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter) {
            return base.Channel.DeleteDatastoreFile_Task(_this, name, datacenter);
        }
        
        /// <summary>
        /// createParentDirectories is sent as a plain bool. Since the method returns nothing, a
        /// failure shows up only as an exception from the channel.
        /// </summary>
        public void MakeDirectory(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter, bool createParentDirectories) {
            base.Channel.MakeDirectory(_this, name, datacenter, createParentDirectories);
        }
        
        /// <summary>
        /// The owner string travels with name and datacenter in one direct call; no result is
        /// returned.
        /// </summary>
        public void ChangeOwner(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter, string owner) {
            base.Channel.ChangeOwner(_this, name, datacenter, owner);
        }
        
        /// <summary>
        /// CreateFolder, CreateCluster, CreateClusterEx, CreateDatacenter and CreateStoragePod each
        /// take a name and return the channel's reference directly.
        /// </summary>
        public Vim25Api.ManagedObjectReference CreateFolder(Vim25Api.ManagedObjectReference _this, string name) {
            return base.Channel.CreateFolder(_this, name);
        }
        
        /// <summary>
        /// Among the folder methods, this is the one with an array parameter, and it goes through a
        /// wrapper request. For a list of three references, the request's list holds those same
        /// three, and the caller gets the reference from returnval.
        /// </summary>
        public Vim25Api.ManagedObjectReference MoveIntoFolder_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] list) {
            Vim25Api.MoveIntoFolder_TaskRequest inValue = new Vim25Api.MoveIntoFolder_TaskRequest();
            inValue._this = _this;
            inValue.list = list;
            Vim25Api.MoveIntoFolder_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).MoveIntoFolder_Task(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// config, pool and host are forwarded as given. pool and host are references separate from
        /// the folder in _this.
        /// </summary>
        public Vim25Api.ManagedObjectReference CreateVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.VirtualMachineConfigSpec config, Vim25Api.ManagedObjectReference pool, Vim25Api.ManagedObjectReference host) {
            return base.Channel.CreateVM_Task(_this, config, pool, host);
        }
        
        /// <summary>
        /// Sends path, name, the asTemplate flag, pool and host in one direct call and returns the
        /// channel's reference.
        /// </summary>
        public Vim25Api.ManagedObjectReference RegisterVM_Task(Vim25Api.ManagedObjectReference _this, string path, string name, bool asTemplate, Vim25Api.ManagedObjectReference pool, Vim25Api.ManagedObjectReference host) {
            return base.Channel.RegisterVM_Task(_this, path, name, asTemplate, pool, host);
        }
        
        public Vim25Api.ManagedObjectReference CreateCluster(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ClusterConfigSpec spec) {
            return base.Channel.CreateCluster(_this, name, spec);
        }
        
        public Vim25Api.ManagedObjectReference CreateClusterEx(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ClusterConfigSpecEx spec) {
            return base.Channel.CreateClusterEx(_this, name, spec);
        }
        
        /// <summary>
        /// The license string travels alongside the connect and compute resource specs, and
        /// addConnected is forwarded unchanged.
        /// </summary>
        public Vim25Api.ManagedObjectReference AddStandaloneHost_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.HostConnectSpec spec, Vim25Api.ComputeResourceConfigSpec compResSpec, bool addConnected, string license) {
            return base.Channel.AddStandaloneHost_Task(_this, spec, compResSpec, addConnected, license);
        }
        
        public Vim25Api.ManagedObjectReference CreateDatacenter(Vim25Api.ManagedObjectReference _this, string name) {
            return base.Channel.CreateDatacenter(_this, name);
        }
        
        /// <summary>
        /// Takes only _this. The returned reference comes straight from the channel.
        /// </summary>
        public Vim25Api.ManagedObjectReference UnregisterAndDestroy_Task(Vim25Api.ManagedObjectReference _this) {
            return base.Channel.UnregisterAndDestroy_Task(_this);
        }
        
        /// <summary>
        /// The spec is forwarded as is, and the reference is returned without unwrapping.
        /// </summary>
        public Vim25Api.ManagedObjectReference CreateDVS_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.DVSCreateSpec spec) {
            return base.Channel.CreateDVS_Task(_this, spec);
        }
        
        public Vim25Api.ManagedObjectReference CreateStoragePod(Vim25Api.ManagedObjectReference _this, string name) {
            return base.Channel.CreateStoragePod(_this, name);
        }
        
        /// <summary>
        /// Fills three request fields and returns returnval as a string. That string has the same
        /// type as the providerId arguments of the health methods below, and nothing here keeps it.
        /// </summary>
        public string RegisterHealthUpdateProvider(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.HealthUpdateInfo[] healthUpdateInfo) {
            Vim25Api.RegisterHealthUpdateProviderRequest inValue = new Vim25Api.RegisterHealthUpdateProviderRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.healthUpdateInfo = healthUpdateInfo;
            Vim25Api.RegisterHealthUpdateProviderResponse retVal = ((Vim25Api.VimPortType)(this)).RegisterHealthUpdateProvider(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// A direct call with no array, so no request object is built, and nothing is returned.
        /// </summary>
        public void UnregisterHealthUpdateProvider(Vim25Api.ManagedObjectReference _this, string providerId) {
            base.Channel.UnregisterHealthUpdateProvider(_this, providerId);
        }
        
        /// <summary>
        /// Builds a request containing only _this and returns the string array found in returnval.
        /// </summary>
        public string[] QueryProviderList(Vim25Api.ManagedObjectReference _this) {
            Vim25Api.QueryProviderListRequest inValue = new Vim25Api.QueryProviderListRequest();
            inValue._this = _this;
            Vim25Api.QueryProviderListResponse retVal = ((Vim25Api.VimPortType)(this)).QueryProviderList(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// HasProvider and QueryProviderName go straight to the channel. Their results are not
        /// cached, so each call asks again.
        /// </summary>
        public bool HasProvider(Vim25Api.ManagedObjectReference _this, string id) {
            return base.Channel.HasProvider(_this, id);
        }
        
        public string QueryProviderName(Vim25Api.ManagedObjectReference _this, string id) {
            return base.Channel.QueryProviderName(_this, id);
        }
        
        /// <summary>
        /// Sends providerId in the request and returns the info array from returnval as received.
        /// </summary>
        public Vim25Api.HealthUpdateInfo[] QueryHealthUpdateInfos(Vim25Api.ManagedObjectReference _this, string providerId) {
            Vim25Api.QueryHealthUpdateInfosRequest inValue = new Vim25Api.QueryHealthUpdateInfosRequest();
            inValue._this = _this;
            inValue.providerId = providerId;
            Vim25Api.QueryHealthUpdateInfosResponse retVal = ((Vim25Api.VimPortType)(this)).QueryHealthUpdateInfos(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Sends providerId and the entities array together in one request. The response carries
        /// nothing back because the method returns void.
        /// </summary>
        public void AddMonitoredEntities(Vim25Api.ManagedObjectReference _this, string providerId, Vim25Api.ManagedObjectReference[] entities) {
            Vim25Api.AddMonitoredEntitiesRequest inValue = new Vim25Api.AddMonitoredEntitiesRequest();
            inValue._this = _this;
            inValue.providerId = providerId;
            inValue.entities = entities;
            ((Vim25Api.VimPortType)(this)).AddMonitoredEntities(inValue);
        }
        
        /// <summary>
        /// Mirrors AddMonitoredEntities with the same fields. A caller adding and then removing the
        /// same array sends two separate requests.
        /// </summary>
        public void RemoveMonitoredEntities(Vim25Api.ManagedObjectReference _this, string providerId, Vim25Api.ManagedObjectReference[] entities) {
            Vim25Api.RemoveMonitoredEntitiesRequest inValue = new Vim25Api.RemoveMonitoredEntitiesRequest();
            inValue._this = _this;
            inValue.providerId = providerId;
            inValue.entities = entities;
            ((Vim25Api.VimPortType)(this)).RemoveMonitoredEntities(inValue);
        }
        
        /// <summary>
        /// Returns the reference array from returnval for the given providerId.
        /// </summary>
        public Vim25Api.ManagedObjectReference[] QueryMonitoredEntities(Vim25Api.ManagedObjectReference _this, string providerId) {
            Vim25Api.QueryMonitoredEntitiesRequest inValue = new Vim25Api.QueryMonitoredEntitiesRequest();
            inValue._this = _this;
            inValue.providerId = providerId;
            Vim25Api.QueryMonitoredEntitiesResponse retVal = ((Vim25Api.VimPortType)(this)).QueryMonitoredEntities(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Checks a single entity directly through the channel; the bool comes back unaltered.
        /// </summary>
        public bool HasMonitoredEntity(Vim25Api.ManagedObjectReference _this, string providerId, Vim25Api.ManagedObjectReference entity) {
            return base.Channel.HasMonitoredEntity(_this, providerId, entity);
        }
        
        /// <summary>
        /// cluster is a third reference besides _this. The request carries providerId and cluster,
        /// and the array in returnval is returned.
        /// </summary>
        public Vim25Api.ManagedObjectReference[] QueryUnmonitoredHosts(Vim25Api.ManagedObjectReference _this, string providerId, Vim25Api.ManagedObjectReference cluster) {
            Vim25Api.QueryUnmonitoredHostsRequest inValue = new Vim25Api.QueryUnmonitoredHostsRequest();
            inValue._this = _this;
            inValue.providerId = providerId;
            inValue.cluster = cluster;
            Vim25Api.QueryUnmonitoredHostsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryUnmonitoredHosts(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// The updates array is sent whole in one request. Since nothing is returned, failures
        /// surface only as exceptions.
        /// </summary>
        public void PostHealthUpdates(Vim25Api.ManagedObjectReference _this, string providerId, Vim25Api.HealthUpdate[] updates) {
            Vim25Api.PostHealthUpdatesRequest inValue = new Vim25Api.PostHealthUpdatesRequest();
            inValue._this = _this;
            inValue.providerId = providerId;
            inValue.updates = updates;
            ((Vim25Api.VimPortType)(this)).PostHealthUpdates(inValue);
        }
        
        /// <summary>
        /// Returns the HealthUpdate array from returnval for one providerId.
        /// </summary>
        public Vim25Api.HealthUpdate[] QueryHealthUpdates(Vim25Api.ManagedObjectReference _this, string providerId) {
            Vim25Api.QueryHealthUpdatesRequest inValue = new Vim25Api.QueryHealthUpdatesRequest();
            inValue._this = _this;
            inValue.providerId = providerId;
            Vim25Api.QueryHealthUpdatesResponse retVal = ((Vim25Api.VimPortType)(this)).QueryHealthUpdates(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// infoIds is the only array argument; providerId and filterName are plain strings. The
        /// string in returnval has the same type as the filterId parameters of the filter methods
        /// that follow.
        /// </summary>
        public string AddFilter(Vim25Api.ManagedObjectReference _this, string providerId, string filterName, string[] infoIds) {
            Vim25Api.AddFilterRequest inValue = new Vim25Api.AddFilterRequest();
            inValue._this = _this;
            inValue.providerId = providerId;
            inValue.filterName = filterName;
            inValue.infoIds = infoIds;
            Vim25Api.AddFilterResponse retVal = ((Vim25Api.VimPortType)(this)).AddFilter(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Lists filters for a provider; the string array from returnval is returned unchanged.
        /// </summary>
        public string[] QueryFilterList(Vim25Api.ManagedObjectReference _this, string providerId) {
            Vim25Api.QueryFilterListRequest inValue = new Vim25Api.QueryFilterListRequest();
            inValue._this = _this;
            inValue.providerId = providerId;
            Vim25Api.QueryFilterListResponse retVal = ((Vim25Api.VimPortType)(this)).QueryFilterList(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// A direct call: one filterId in, one string out, with no wrapper.
        /// </summary>
        public string QueryFilterName(Vim25Api.ManagedObjectReference _this, string filterId) {
            return base.Channel.QueryFilterName(_this, filterId);
        }
        
        /// <summary>
        /// Wraps filterId in a request and returns the string array from returnval.
        /// </summary>
        public string[] QueryFilterInfoIds(Vim25Api.ManagedObjectReference _this, string filterId) {
            Vim25Api.QueryFilterInfoIdsRequest inValue = new Vim25Api.QueryFilterInfoIdsRequest();
            inValue._this = _this;
            inValue.filterId = filterId;
            Vim25Api.QueryFilterInfoIdsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryFilterInfoIds(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Returns the reference array that returnval holds for the given filterId.
        /// </summary>
        public Vim25Api.ManagedObjectReference[] QueryFilterEntities(Vim25Api.ManagedObjectReference _this, string filterId) {
            Vim25Api.QueryFilterEntitiesRequest inValue = new Vim25Api.QueryFilterEntitiesRequest();
            inValue._this = _this;
            inValue.filterId = filterId;
            Vim25Api.QueryFilterEntitiesResponse retVal = ((Vim25Api.VimPortType)(this)).QueryFilterEntities(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// AddFilterEntities and RemoveFilterEntities both send filterId plus an entities array and
        /// drop the response.
        /// </summary>
        public void AddFilterEntities(Vim25Api.ManagedObjectReference _this, string filterId, Vim25Api.ManagedObjectReference[] entities) {
            Vim25Api.AddFilterEntitiesRequest inValue = new Vim25Api.AddFilterEntitiesRequest();
            inValue._this = _this;
            inValue.filterId = filterId;
            inValue.entities = entities;
            ((Vim25Api.VimPortType)(this)).AddFilterEntities(inValue);
        }
        
        public void RemoveFilterEntities(Vim25Api.ManagedObjectReference _this, string filterId, Vim25Api.ManagedObjectReference[] entities) {
            Vim25Api.RemoveFilterEntitiesRequest inValue = new Vim25Api.RemoveFilterEntitiesRequest();
            inValue._this = _this;
            inValue.filterId = filterId;
            inValue.entities = entities;
            ((Vim25Api.VimPortType)(this)).RemoveFilterEntities(inValue);
        }
        
        /// <summary>
        /// Takes filterId directly. The client does not track filters, so later calls using the
        /// same filterId are still sent to the service.
        /// </summary>
        public void RemoveFilter(Vim25Api.ManagedObjectReference _this, string filterId) {
            base.Channel.RemoveFilter(_this, filterId);
        }
        
        /// <summary>
        /// maxCount goes to the channel as is; this method applies no range check of its own.
        /// </summary>
        public void SetCollectorPageSize(Vim25Api.ManagedObjectReference _this, int maxCount) {
            base.Channel.SetCollectorPageSize(_this, maxCount);
        }
        
        /// <summary>
        /// RewindCollector, ResetCollector and DestroyCollector each take only _this and return
        /// nothing. The client tracks no collector state, so it does not block calls on _this after
        /// DestroyCollector.
        /// </summary>
        public void RewindCollector(Vim25Api.ManagedObjectReference _this) {
            base.Channel.RewindCollector(_this);
        }
        
        public void ResetCollector(Vim25Api.ManagedObjectReference _this) {
            base.Channel.ResetCollector(_this);
        }
        
        public void DestroyCollector(Vim25Api.ManagedObjectReference _this) {
            base.Channel.DestroyCollector(_this);
        }
        
        /// <summary>
        /// The host system methods from here address the host through _this and pass any other
        /// arguments straight to the channel.
        /// </summary>
        public Vim25Api.HostTpmAttestationReport QueryTpmAttestationReport(Vim25Api.ManagedObjectReference _this) {
            return base.Channel.QueryTpmAttestationReport(_this);
        }
        
        public Vim25Api.HostConnectInfo QueryHostConnectionInfo(Vim25Api.ManagedObjectReference _this) {
            return base.Channel.QueryHostConnectionInfo(_this);
        }
        
        public void UpdateSystemResources(Vim25Api.ManagedObjectReference _this, Vim25Api.HostSystemResourceInfo resourceInfo) {
            base.Channel.UpdateSystemResources(_this, resourceInfo);
        }
        
        public void UpdateSystemSwapConfiguration(Vim25Api.ManagedObjectReference _this, Vim25Api.HostSystemSwapConfiguration sysSwapConfig) {
            base.Channel.UpdateSystemSwapConfiguration(_this, sysSwapConfig);
        }
        
        /// <summary>
        /// cnxSpec and reconnectSpec are sent together, and the reference is returned directly.
        /// </summary>
        public Vim25Api.ManagedObjectReference ReconnectHost_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.HostConnectSpec cnxSpec, Vim25Api.HostSystemReconnectSpec reconnectSpec) {
            return base.Channel.ReconnectHost_Task(_this, cnxSpec, reconnectSpec);
        }
        
        public Vim25Api.ManagedObjectReference DisconnectHost_Task(Vim25Api.ManagedObjectReference _this) {
            return base.Channel.DisconnectHost_Task(_this);
        }
        
        /// <summary>
        /// timeout is an int forwarded unchanged. The client adds no waiting of its own and returns
        /// as soon as the channel hands back the reference.
        /// </summary>
        public Vim25Api.ManagedObjectReference EnterMaintenanceMode_Task(Vim25Api.ManagedObjectReference _this, int timeout, bool evacuatePoweredOffVms, Vim25Api.HostMaintenanceSpec maintenanceSpec) {
            return base.Channel.EnterMaintenanceMode_Task(_this, timeout, evacuatePoweredOffVms, maintenanceSpec);
        }
        
        public Vim25Api.ManagedObjectReference ExitMaintenanceMode_Task(Vim25Api.ManagedObjectReference _this, int timeout) {
            return base.Channel.ExitMaintenanceMode_Task(_this, timeout);
        }
        
        /// <summary>
        /// RebootHost_Task and ShutdownHost_Task share the same shape: a force flag in, a reference
        /// out.
        /// </summary>
        public Vim25Api.ManagedObjectReference RebootHost_Task(Vim25Api.ManagedObjectReference _this, bool force) {
            return base.Channel.RebootHost_Task(_this, force);
        }
        
        public Vim25Api.ManagedObjectReference ShutdownHost_Task(Vim25Api.ManagedObjectReference _this, bool force) {
            return base.Channel.ShutdownHost_Task(_this, force);
        }
        
        /// <summary>
        /// timeoutSec and evacuatePoweredOffVms go through unchanged, with no conversion of the
        /// timeout value here.
        /// </summary>
        public Vim25Api.ManagedObjectReference PowerDownHostToStandBy_Task(Vim25Api.ManagedObjectReference _this, int timeoutSec, bool evacuatePoweredOffVms) {
            return base.Channel.PowerDownHostToStandBy_Task(_this, timeoutSec, evacuatePoweredOffVms);
        }
        
        public Vim25Api.ManagedObjectReference PowerUpHostFromStandBy_Task(Vim25Api.ManagedObjectReference _this, int timeoutSec) {
            return base.Channel.PowerUpHostFromStandBy_Task(_this, timeoutSec);
        }
        
        /// <summary>
        /// memorySize is a long, while videoRamSize and numVcpus are ints. The long result from the
        /// channel is returned without conversion.
        /// </summary>
        public long QueryMemoryOverhead(Vim25Api.ManagedObjectReference _this, long memorySize, int videoRamSize, int numVcpus) {
            return base.Channel.QueryMemoryOverhead(_this, memorySize, videoRamSize, numVcpus);
        }
        
        /// <summary>
        /// Sends a whole VirtualMachineConfigInfo instead of separate sizes and returns the
        /// channel's long value.
        /// </summary>
        public long QueryMemoryOverheadEx(Vim25Api.ManagedObjectReference _this, Vim25Api.VirtualMachineConfigInfo vmConfigInfo) {
            return base.Channel.QueryMemoryOverheadEx(_this, vmConfigInfo);
        }
        
        public Vim25Api.ManagedObjectReference ReconfigureHostForDAS_Task(Vim25Api.ManagedObjectReference _this) {
            return base.Channel.ReconfigureHostForDAS_Task(_this);
        }
        
        /// <summary>
        /// flagInfo is forwarded directly, and the method returns nothing.
        /// </summary>
        public void UpdateFlags(Vim25Api.ManagedObjectReference _this, Vim25Api.HostFlagInfo flagInfo) {
            base.Channel.UpdateFlags(_this, flagInfo);
        }
        
        /// <summary>
        /// EnterLockdownMode and ExitLockdownMode each take only _this. The client keeps no record
        /// of which one was called last.
        /// </summary>
        public void EnterLockdownMode(Vim25Api.ManagedObjectReference _this) {
            base.Channel.EnterLockdownMode(_this);
        }
        
        public void ExitLockdownMode(Vim25Api.ManagedObjectReference _this) {
            base.Channel.ExitLockdownMode(_this);
        }
        
        /// <summary>
        /// Returns the ticket object from the channel; nothing here stores it.
        /// </summary>
        public Vim25Api.HostServiceTicket AcquireCimServicesTicket(Vim25Api.ManagedObjectReference _this) {
            return base.Channel.AcquireCimServicesTicket(_this);
        }
        
        public void UpdateIpmi(Vim25Api.ManagedObjectReference _this, Vim25Api.HostIpmiInfo ipmiInfo) {
            base.Channel.UpdateIpmi(_this, ipmiInfo);
        }
        
        /// <summary>
        /// The long result comes back from the channel unchanged.
        /// </summary>
        public long RetrieveHardwareUptime(Vim25Api.ManagedObjectReference _this) {
            return base.Channel.RetrieveHardwareUptime(_this);
        }
        
        /// <summary>
        /// PrepareCrypto, EnableCrypto and ConfigureCryptoKey each send their arguments directly
        /// and return nothing.
        /// </summary>
        public void PrepareCrypto(Vim25Api.ManagedObjectReference _this) {
            base.Channel.PrepareCrypto(_this);
        }
        
        public void EnableCrypto(Vim25Api.ManagedObjectReference _this, Vim25Api.CryptoKeyPlain keyPlain) {
            base.Channel.EnableCrypto(_this, keyPlain);
        }
        
        public void ConfigureCryptoKey(Vim25Api.ManagedObjectReference _this, Vim25Api.CryptoKeyId keyId) {
            base.Channel.ConfigureCryptoKey(_this, keyId);
        }
        
        /// <summary>
        /// Builds a request with only _this and returns the manifest entry array from returnval.
        /// </summary>
        public Vim25Api.HttpNfcLeaseManifestEntry[] HttpNfcLeaseGetManifest(Vim25Api.ManagedObjectReference _this) {
            Vim25Api.HttpNfcLeaseGetManifestRequest inValue = new Vim25Api.HttpNfcLeaseGetManifestRequest();
            inValue._this = _this;
            Vim25Api.HttpNfcLeaseGetManifestResponse retVal = ((Vim25Api.VimPortType)(this)).HttpNfcLeaseGetManifest(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Sends the KeyValue array through a request object; the response is dropped because the
        /// method returns void.
        /// </summary>
        public void HttpNfcLeaseSetManifestChecksumType(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyValue[] deviceUrlsToChecksumTypes) {
            Vim25Api.HttpNfcLeaseSetManifestChecksumTypeRequest inValue = new Vim25Api.HttpNfcLeaseSetManifestChecksumTypeRequest();
            inValue._this = _this;
            inValue.deviceUrlsToChecksumTypes = deviceUrlsToChecksumTypes;
            ((Vim25Api.VimPortType)(this)).HttpNfcLeaseSetManifestChecksumType(inValue);
        }
        
        /// <summary>
        /// HttpNfcLeaseComplete, HttpNfcLeaseAbort and HttpNfcLeaseProgress call the channel
        /// directly. The percent value passes through with no bounds check in this method.
        /// </summary>
        public void HttpNfcLeaseComplete(Vim25Api.ManagedObjectReference _this) {
            base.Channel.HttpNfcLeaseComplete(_this);
        }
        
        public void HttpNfcLeaseAbort(Vim25Api.ManagedObjectReference _this, Vim25Api.LocalizedMethodFault fault) {
            base.Channel.HttpNfcLeaseAbort(_this, fault);
        }
        
        public void HttpNfcLeaseProgress(Vim25Api.ManagedObjectReference _this, int percent) {
            base.Channel.HttpNfcLeaseProgress(_this, percent);
        }
        
        /// <summary>
        /// Wraps the files array in a request and returns the reference from returnval.
        /// </summary>
        public Vim25Api.ManagedObjectReference HttpNfcLeasePullFromUrls_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.HttpNfcLeaseSourceFile[] files) {
            Vim25Api.HttpNfcLeasePullFromUrls_TaskRequest inValue = new Vim25Api.HttpNfcLeasePullFromUrls_TaskRequest();
            inValue._this = _this;
            inValue.files = files;
            Vim25Api.HttpNfcLeasePullFromUrls_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).HttpNfcLeasePullFromUrls_Task(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// InstallIoFilter_Task and UpgradeIoFilter_Task both take vibUrl, but in different
        /// positions: it is second in Install and last in Upgrade. Check the argument order when
        /// switching between them.
        /// </summary>
        public Vim25Api.ManagedObjectReference InstallIoFilter_Task(Vim25Api.ManagedObjectReference _this, string vibUrl, Vim25Api.ManagedObjectReference compRes) {
            return base.Channel.InstallIoFilter_Task(_this, vibUrl, compRes);
        }
        
        /// <summary>
        /// filterId and compRes go straight to the channel, and the reference comes back directly.
        /// </summary>
        public Vim25Api.ManagedObjectReference UninstallIoFilter_Task(Vim25Api.ManagedObjectReference _this, string filterId, Vim25Api.ManagedObjectReference compRes) {
            return base.Channel.UninstallIoFilter_Task(_this, filterId, compRes);
        }
        
        public Vim25Api.ManagedObjectReference UpgradeIoFilter_Task(Vim25Api.ManagedObjectReference _this, string filterId, Vim25Api.ManagedObjectReference compRes, string vibUrl) {
            return base.Channel.UpgradeIoFilter_Task(_this, filterId, compRes, vibUrl);
        }
        
        /// <summary>
        /// Returns the issue result object from the channel without changing it.
        /// </summary>
        public Vim25Api.IoFilterQueryIssueResult QueryIoFilterIssues(Vim25Api.ManagedObjectReference _this, string filterId, Vim25Api.ManagedObjectReference compRes) {
            return base.Channel.QueryIoFilterIssues(_this, filterId, compRes);
        }
        
        /// <summary>
        /// Wraps compRes in the request and returns the ClusterIoFilterInfo array from returnval.
        /// </summary>
        public Vim25Api.ClusterIoFilterInfo[] QueryIoFilterInfo(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference compRes) {
            Vim25Api.QueryIoFilterInfoRequest inValue = new Vim25Api.QueryIoFilterInfoRequest();
            inValue._this = _this;
            inValue.compRes = compRes;
            Vim25Api.QueryIoFilterInfoResponse retVal = ((Vim25Api.VimPortType)(this)).QueryIoFilterInfo(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// The host and cluster variants have the same shape and differ only in which reference
        /// follows filterId.
        /// </summary>
        public Vim25Api.ManagedObjectReference ResolveInstallationErrorsOnHost_Task(Vim25Api.ManagedObjectReference _this, string filterId, Vim25Api.ManagedObjectReference host) {
            return base.Channel.ResolveInstallationErrorsOnHost_Task(_this, filterId, host);
        }
        
        public Vim25Api.ManagedObjectReference ResolveInstallationErrorsOnCluster_Task(Vim25Api.ManagedObjectReference _this, string filterId, Vim25Api.ManagedObjectReference cluster) {
            return base.Channel.ResolveInstallationErrorsOnCluster_Task(_this, filterId, cluster);
        }
        
        /// <summary>
        /// Puts both filterId and compRes into the request and returns the VirtualDiskId array from
        /// returnval exactly as received.
        /// </summary>
        public Vim25Api.VirtualDiskId[] QueryDisksUsingFilter(Vim25Api.ManagedObjectReference _this, string filterId, Vim25Api.ManagedObjectReference compRes) {
            Vim25Api.QueryDisksUsingFilterRequest inValue = new Vim25Api.QueryDisksUsingFilterRequest();
            inValue._this = _this;
            inValue.filterId = filterId;
            inValue.compRes = compRes;
            Vim25Api.QueryDisksUsingFilterResponse retVal = ((Vim25Api.VimPortType)(this)).QueryDisksUsingFilter(inValue);
            return retVal.returnval;
        }
    }
}
