namespace Vim25Api {
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
        public partial class VimPortTypeClient : System.ServiceModel.ClientBase<Vim25Api.VimPortType>, Vim25Api.VimPortType {
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.QueryIpPoolsResponse Vim25Api.VimPortType.QueryIpPools(Vim25Api.QueryIpPoolsRequest request) {
                return base.Channel.QueryIpPools(request);
            }
            public Vim25Api.IpPool[] QueryIpPools(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference dc) {
                Vim25Api.QueryIpPoolsRequest inValue = new Vim25Api.QueryIpPoolsRequest();
                inValue._this = _this;
                inValue.dc = dc;
                Vim25Api.QueryIpPoolsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryIpPools(inValue);
                return retVal.returnval;
            }
            public int CreateIpPool(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference dc, Vim25Api.IpPool pool) {
                return base.Channel.CreateIpPool(_this, dc, pool);
            }
            public void UpdateIpPool(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference dc, Vim25Api.IpPool pool) {
                base.Channel.UpdateIpPool(_this, dc, pool);
            }
            public void DestroyIpPool(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference dc, int id, bool force) {
                base.Channel.DestroyIpPool(_this, dc, id, force);
            }
            public string AllocateIpv4Address(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference dc, int poolId, string allocationId) {
                return base.Channel.AllocateIpv4Address(_this, dc, poolId, allocationId);
            }
            public string AllocateIpv6Address(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference dc, int poolId, string allocationId) {
                return base.Channel.AllocateIpv6Address(_this, dc, poolId, allocationId);
            }
            public void ReleaseIpAllocation(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference dc, int poolId, string allocationId) {
                base.Channel.ReleaseIpAllocation(_this, dc, poolId, allocationId);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.QueryIPAllocationsResponse Vim25Api.VimPortType.QueryIPAllocations(Vim25Api.QueryIPAllocationsRequest request) {
                return base.Channel.QueryIPAllocations(request);
            }
            public Vim25Api.IpPoolManagerIpAllocation[] QueryIPAllocations(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference dc, int poolId, string extensionKey) {
                Vim25Api.QueryIPAllocationsRequest inValue = new Vim25Api.QueryIPAllocationsRequest();
                inValue._this = _this;
                inValue.dc = dc;
                inValue.poolId = poolId;
                inValue.extensionKey = extensionKey;
                Vim25Api.QueryIPAllocationsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryIPAllocations(inValue);
                return retVal.returnval;
            }
            public Vim25Api.LicenseManagerLicenseInfo UpdateAssignedLicense(Vim25Api.ManagedObjectReference _this, string entity, string licenseKey, string entityDisplayName) {
                return base.Channel.UpdateAssignedLicense(_this, entity, licenseKey, entityDisplayName);
            }
            public void RemoveAssignedLicense(Vim25Api.ManagedObjectReference _this, string entityId) {
                base.Channel.RemoveAssignedLicense(_this, entityId);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.QueryAssignedLicensesResponse Vim25Api.VimPortType.QueryAssignedLicenses(Vim25Api.QueryAssignedLicensesRequest request) {
                return base.Channel.QueryAssignedLicenses(request);
            }
            public Vim25Api.LicenseAssignmentManagerLicenseAssignment[] QueryAssignedLicenses(Vim25Api.ManagedObjectReference _this, string entityId) {
                Vim25Api.QueryAssignedLicensesRequest inValue = new Vim25Api.QueryAssignedLicensesRequest();
                inValue._this = _this;
                inValue.entityId = entityId;
                Vim25Api.QueryAssignedLicensesResponse retVal = ((Vim25Api.VimPortType)(this)).QueryAssignedLicenses(inValue);
                return retVal.returnval;
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.QuerySupportedFeaturesResponse Vim25Api.VimPortType.QuerySupportedFeatures(Vim25Api.QuerySupportedFeaturesRequest request) {
                return base.Channel.QuerySupportedFeatures(request);
            }
            public Vim25Api.LicenseFeatureInfo[] QuerySupportedFeatures(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host) {
                Vim25Api.QuerySupportedFeaturesRequest inValue = new Vim25Api.QuerySupportedFeaturesRequest();
                inValue._this = _this;
                inValue.host = host;
                Vim25Api.QuerySupportedFeaturesResponse retVal = ((Vim25Api.VimPortType)(this)).QuerySupportedFeatures(inValue);
                return retVal.returnval;
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.QueryLicenseSourceAvailabilityResponse Vim25Api.VimPortType.QueryLicenseSourceAvailability(Vim25Api.QueryLicenseSourceAvailabilityRequest request) {
                return base.Channel.QueryLicenseSourceAvailability(request);
            }
            public Vim25Api.LicenseAvailabilityInfo[] QueryLicenseSourceAvailability(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host) {
                Vim25Api.QueryLicenseSourceAvailabilityRequest inValue = new Vim25Api.QueryLicenseSourceAvailabilityRequest();
                inValue._this = _this;
                inValue.host = host;
                Vim25Api.QueryLicenseSourceAvailabilityResponse retVal = ((Vim25Api.VimPortType)(this)).QueryLicenseSourceAvailability(inValue);
                return retVal.returnval;
            }
            public Vim25Api.LicenseUsageInfo QueryLicenseUsage(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host) {
                return base.Channel.QueryLicenseUsage(_this, host);
            }
            public void SetLicenseEdition(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host, string featureKey) {
                base.Channel.SetLicenseEdition(_this, host, featureKey);
            }
            public bool CheckLicenseFeature(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host, string featureKey) {
                return base.Channel.CheckLicenseFeature(_this, host, featureKey);
            }
            public bool EnableFeature(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host, string featureKey) {
                return base.Channel.EnableFeature(_this, host, featureKey);
            }
            public bool DisableFeature(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host, string featureKey) {
                return base.Channel.DisableFeature(_this, host, featureKey);
            }
            public void ConfigureLicenseSource(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host, Vim25Api.LicenseSource licenseSource) {
                base.Channel.ConfigureLicenseSource(_this, host, licenseSource);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.UpdateLicenseResponse Vim25Api.VimPortType.UpdateLicense(Vim25Api.UpdateLicenseRequest request) {
                return base.Channel.UpdateLicense(request);
            }
            public Vim25Api.LicenseManagerLicenseInfo UpdateLicense(Vim25Api.ManagedObjectReference _this, string licenseKey, Vim25Api.KeyValue[] labels) {
                Vim25Api.UpdateLicenseRequest inValue = new Vim25Api.UpdateLicenseRequest();
                inValue._this = _this;
                inValue.licenseKey = licenseKey;
                inValue.labels = labels;
                Vim25Api.UpdateLicenseResponse retVal = ((Vim25Api.VimPortType)(this)).UpdateLicense(inValue);
                return retVal.returnval;
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.AddLicenseResponse Vim25Api.VimPortType.AddLicense(Vim25Api.AddLicenseRequest request) {
                return base.Channel.AddLicense(request);
            }
            public Vim25Api.LicenseManagerLicenseInfo AddLicense(Vim25Api.ManagedObjectReference _this, string licenseKey, Vim25Api.KeyValue[] labels) {
                Vim25Api.AddLicenseRequest inValue = new Vim25Api.AddLicenseRequest();
                inValue._this = _this;
                inValue.licenseKey = licenseKey;
                inValue.labels = labels;
                Vim25Api.AddLicenseResponse retVal = ((Vim25Api.VimPortType)(this)).AddLicense(inValue);
                return retVal.returnval;
            }
            public void RemoveLicense(Vim25Api.ManagedObjectReference _this, string licenseKey) {
                base.Channel.RemoveLicense(_this, licenseKey);
            }
            public Vim25Api.LicenseManagerLicenseInfo DecodeLicense(Vim25Api.ManagedObjectReference _this, string licenseKey) {
                return base.Channel.DecodeLicense(_this, licenseKey);
            }
            public void UpdateLicenseLabel(Vim25Api.ManagedObjectReference _this, string licenseKey, string labelKey, string labelValue) {
                base.Channel.UpdateLicenseLabel(_this, licenseKey, labelKey, labelValue);
            }
            public void RemoveLicenseLabel(Vim25Api.ManagedObjectReference _this, string licenseKey, string labelKey) {
                base.Channel.RemoveLicenseLabel(_this, licenseKey, labelKey);
            }
            public void Reload(Vim25Api.ManagedObjectReference _this) {
                base.Channel.Reload(_this);
            }
            public Vim25Api.ManagedObjectReference Rename_Task(Vim25Api.ManagedObjectReference _this, string newName) {
                return base.Channel.Rename_Task(_this, newName);
            }
            public Vim25Api.ManagedObjectReference Destroy_Task(Vim25Api.ManagedObjectReference _this) {
                return base.Channel.Destroy_Task(_this);
            }
            public void DestroyNetwork(Vim25Api.ManagedObjectReference _this) {
                base.Channel.DestroyNetwork(_this);
            }
            public long LookupVmOverheadMemory(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.ManagedObjectReference host) {
                return base.Channel.LookupVmOverheadMemory(_this, vm, host);
            }
            public Vim25Api.OvfValidateHostResult ValidateHost(Vim25Api.ManagedObjectReference _this, string ovfDescriptor, Vim25Api.ManagedObjectReference host, Vim25Api.OvfValidateHostParams vhp) {
                return base.Channel.ValidateHost(_this, ovfDescriptor, host, vhp);
            }
            public Vim25Api.OvfParseDescriptorResult ParseDescriptor(Vim25Api.ManagedObjectReference _this, string ovfDescriptor, Vim25Api.OvfParseDescriptorParams pdp) {
                return base.Channel.ParseDescriptor(_this, ovfDescriptor, pdp);
            }
            public Vim25Api.OvfCreateImportSpecResult CreateImportSpec(Vim25Api.ManagedObjectReference _this, string ovfDescriptor, Vim25Api.ManagedObjectReference resourcePool, Vim25Api.ManagedObjectReference datastore, Vim25Api.OvfCreateImportSpecParams cisp) {
                return base.Channel.CreateImportSpec(_this, ovfDescriptor, resourcePool, datastore, cisp);
            }
            public Vim25Api.OvfCreateDescriptorResult CreateDescriptor(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference obj, Vim25Api.OvfCreateDescriptorParams cdp) {
                return base.Channel.CreateDescriptor(_this, obj, cdp);
            }
            public Vim25Api.PerfProviderSummary QueryPerfProviderSummary(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity) {
                return base.Channel.QueryPerfProviderSummary(_this, entity);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.QueryAvailablePerfMetricResponse Vim25Api.VimPortType.QueryAvailablePerfMetric(Vim25Api.QueryAvailablePerfMetricRequest request) {
                return base.Channel.QueryAvailablePerfMetric(request);
            }
            public Vim25Api.PerfMetricId[] QueryAvailablePerfMetric(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity, System.DateTime beginTime, System.DateTime endTime, int intervalId) {
                Vim25Api.QueryAvailablePerfMetricRequest inValue = new Vim25Api.QueryAvailablePerfMetricRequest();
                inValue._this = _this;
                inValue.entity = entity;
                inValue.beginTime = beginTime;
                inValue.endTime = endTime;
                inValue.intervalId = intervalId;
                Vim25Api.QueryAvailablePerfMetricResponse retVal = ((Vim25Api.VimPortType)(this)).QueryAvailablePerfMetric(inValue);
                return retVal.returnval;
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.QueryPerfCounterResponse Vim25Api.VimPortType.QueryPerfCounter(Vim25Api.QueryPerfCounterRequest request) {
                return base.Channel.QueryPerfCounter(request);
            }
            public Vim25Api.PerfCounterInfo[] QueryPerfCounter(Vim25Api.ManagedObjectReference _this, int[] counterId) {
                Vim25Api.QueryPerfCounterRequest inValue = new Vim25Api.QueryPerfCounterRequest();
                inValue._this = _this;
                inValue.counterId = counterId;
                Vim25Api.QueryPerfCounterResponse retVal = ((Vim25Api.VimPortType)(this)).QueryPerfCounter(inValue);
                return retVal.returnval;
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.QueryPerfCounterByLevelResponse Vim25Api.VimPortType.QueryPerfCounterByLevel(Vim25Api.QueryPerfCounterByLevelRequest request) {
                return base.Channel.QueryPerfCounterByLevel(request);
            }
            public Vim25Api.PerfCounterInfo[] QueryPerfCounterByLevel(Vim25Api.ManagedObjectReference _this, int level) {
                Vim25Api.QueryPerfCounterByLevelRequest inValue = new Vim25Api.QueryPerfCounterByLevelRequest();
                inValue._this = _this;
                inValue.level = level;
                Vim25Api.QueryPerfCounterByLevelResponse retVal = ((Vim25Api.VimPortType)(this)).QueryPerfCounterByLevel(inValue);
                return retVal.returnval;
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.QueryPerfResponse Vim25Api.VimPortType.QueryPerf(Vim25Api.QueryPerfRequest request) {
                return base.Channel.QueryPerf(request);
            }
            public Vim25Api.PerfEntityMetricBase[] QueryPerf(Vim25Api.ManagedObjectReference _this, Vim25Api.PerfQuerySpec[] querySpec) {
                Vim25Api.QueryPerfRequest inValue = new Vim25Api.QueryPerfRequest();
                inValue._this = _this;
                inValue.querySpec = querySpec;
                Vim25Api.QueryPerfResponse retVal = ((Vim25Api.VimPortType)(this)).QueryPerf(inValue);
                return retVal.returnval;
            }
            public Vim25Api.PerfCompositeMetric QueryPerfComposite(Vim25Api.ManagedObjectReference _this, Vim25Api.PerfQuerySpec querySpec) {
                return base.Channel.QueryPerfComposite(_this, querySpec);
            }
            public void CreatePerfInterval(Vim25Api.ManagedObjectReference _this, Vim25Api.PerfInterval intervalId) {
                base.Channel.CreatePerfInterval(_this, intervalId);
            }
            public void RemovePerfInterval(Vim25Api.ManagedObjectReference _this, int samplePeriod) {
                base.Channel.RemovePerfInterval(_this, samplePeriod);
            }
            public void UpdatePerfInterval(Vim25Api.ManagedObjectReference _this, Vim25Api.PerfInterval interval) {
                base.Channel.UpdatePerfInterval(_this, interval);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.UpdateCounterLevelMappingResponse Vim25Api.VimPortType.UpdateCounterLevelMapping(Vim25Api.UpdateCounterLevelMappingRequest request) {
                return base.Channel.UpdateCounterLevelMapping(request);
            }
            public void UpdateCounterLevelMapping(Vim25Api.ManagedObjectReference _this, Vim25Api.PerformanceManagerCounterLevelMapping[] counterLevelMap) {
                Vim25Api.UpdateCounterLevelMappingRequest inValue = new Vim25Api.UpdateCounterLevelMappingRequest();
                inValue._this = _this;
                inValue.counterLevelMap = counterLevelMap;
                Vim25Api.UpdateCounterLevelMappingResponse retVal = ((Vim25Api.VimPortType)(this)).UpdateCounterLevelMapping(inValue);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.ResetCounterLevelMappingResponse Vim25Api.VimPortType.ResetCounterLevelMapping(Vim25Api.ResetCounterLevelMappingRequest request) {
                return base.Channel.ResetCounterLevelMapping(request);
            }
            public void ResetCounterLevelMapping(Vim25Api.ManagedObjectReference _this, int[] counters) {
                Vim25Api.ResetCounterLevelMappingRequest inValue = new Vim25Api.ResetCounterLevelMappingRequest();
                inValue._this = _this;
                inValue.counters = counters;
                Vim25Api.ResetCounterLevelMappingResponse retVal = ((Vim25Api.VimPortType)(this)).ResetCounterLevelMapping(inValue);
            }
            public Vim25Api.DatabaseSizeEstimate EstimateDatabaseSize(Vim25Api.ManagedObjectReference _this, Vim25Api.DatabaseSizeParam dbSizeParam) {
                return base.Channel.EstimateDatabaseSize(_this, dbSizeParam);
            }
            public void UpdateConfig(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ResourceConfigSpec config) {
                base.Channel.UpdateConfig(_this, name, config);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.MoveIntoResourcePoolResponse Vim25Api.VimPortType.MoveIntoResourcePool(Vim25Api.MoveIntoResourcePoolRequest request) {
                return base.Channel.MoveIntoResourcePool(request);
            }
            public void MoveIntoResourcePool(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] list) {
                Vim25Api.MoveIntoResourcePoolRequest inValue = new Vim25Api.MoveIntoResourcePoolRequest();
                inValue._this = _this;
                inValue.list = list;
                Vim25Api.MoveIntoResourcePoolResponse retVal = ((Vim25Api.VimPortType)(this)).MoveIntoResourcePool(inValue);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.UpdateChildResourceConfigurationResponse Vim25Api.VimPortType.UpdateChildResourceConfiguration(Vim25Api.UpdateChildResourceConfigurationRequest request) {
                return base.Channel.UpdateChildResourceConfiguration(request);
            }
            public void UpdateChildResourceConfiguration(Vim25Api.ManagedObjectReference _this, Vim25Api.ResourceConfigSpec[] spec) {
                Vim25Api.UpdateChildResourceConfigurationRequest inValue = new Vim25Api.UpdateChildResourceConfigurationRequest();
                inValue._this = _this;
                inValue.spec = spec;
                Vim25Api.UpdateChildResourceConfigurationResponse retVal = ((Vim25Api.VimPortType)(this)).UpdateChildResourceConfiguration(inValue);
            }
            public Vim25Api.ManagedObjectReference CreateResourcePool(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ResourceConfigSpec spec) {
                return base.Channel.CreateResourcePool(_this, name, spec);
            }
            public void DestroyChildren(Vim25Api.ManagedObjectReference _this) {
                base.Channel.DestroyChildren(_this);
            }
            public Vim25Api.ManagedObjectReference CreateVApp(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ResourceConfigSpec resSpec, Vim25Api.VAppConfigSpec configSpec, Vim25Api.ManagedObjectReference vmFolder) {
                return base.Channel.CreateVApp(_this, name, resSpec, configSpec, vmFolder);
            }
            public Vim25Api.ManagedObjectReference CreateChildVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.VirtualMachineConfigSpec config, Vim25Api.ManagedObjectReference host) {
                return base.Channel.CreateChildVM_Task(_this, config, host);
            }
            public Vim25Api.ManagedObjectReference RegisterChildVM_Task(Vim25Api.ManagedObjectReference _this, string path, string name, Vim25Api.ManagedObjectReference host) {
                return base.Channel.RegisterChildVM_Task(_this, path, name, host);
            }
            public Vim25Api.ManagedObjectReference ImportVApp(Vim25Api.ManagedObjectReference _this, Vim25Api.ImportSpec spec, Vim25Api.ManagedObjectReference folder, Vim25Api.ManagedObjectReference host) {
                return base.Channel.ImportVApp(_this, spec, folder, host);
            }
            public Vim25Api.ResourceConfigOption QueryResourceConfigOption(Vim25Api.ManagedObjectReference _this) {
                return base.Channel.QueryResourceConfigOption(_this);
            }
            public void RefreshRuntime(Vim25Api.ManagedObjectReference _this) {
                base.Channel.RefreshRuntime(_this);
            }
            public Vim25Api.ManagedObjectReference FindByUuid(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid) {
                return base.Channel.FindByUuid(_this, datacenter, uuid, vmSearch, instanceUuid);
            }
            public Vim25Api.ManagedObjectReference FindByDatastorePath(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datacenter, string path) {
                return base.Channel.FindByDatastorePath(_this, datacenter, path);
            }
            public Vim25Api.ManagedObjectReference FindByDnsName(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datacenter, string dnsName, bool vmSearch) {
                return base.Channel.FindByDnsName(_this, datacenter, dnsName, vmSearch);
            }
            public Vim25Api.ManagedObjectReference FindByIp(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datacenter, string ip, bool vmSearch) {
                return base.Channel.FindByIp(_this, datacenter, ip, vmSearch);
            }
            public Vim25Api.ManagedObjectReference FindByInventoryPath(Vim25Api.ManagedObjectReference _this, string inventoryPath) {
                return base.Channel.FindByInventoryPath(_this, inventoryPath);
            }
            public Vim25Api.ManagedObjectReference FindChild(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity, string name) {
                return base.Channel.FindChild(_this, entity, name);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.FindAllByUuidResponse Vim25Api.VimPortType.FindAllByUuid(Vim25Api.FindAllByUuidRequest request) {
                return base.Channel.FindAllByUuid(request);
            }
            public Vim25Api.ManagedObjectReference[] FindAllByUuid(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datacenter, string uuid, bool vmSearch, bool instanceUuid) {
                Vim25Api.FindAllByUuidRequest inValue = new Vim25Api.FindAllByUuidRequest();
                inValue._this = _this;
                inValue.datacenter = datacenter;
                inValue.uuid = uuid;
                inValue.vmSearch = vmSearch;
                inValue.instanceUuid = instanceUuid;
                Vim25Api.FindAllByUuidResponse retVal = ((Vim25Api.VimPortType)(this)).FindAllByUuid(inValue);
                return retVal.returnval;
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.FindAllByDnsNameResponse Vim25Api.VimPortType.FindAllByDnsName(Vim25Api.FindAllByDnsNameRequest request) {
                return base.Channel.FindAllByDnsName(request);
            }
            public Vim25Api.ManagedObjectReference[] FindAllByDnsName(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datacenter, string dnsName, bool vmSearch) {
                Vim25Api.FindAllByDnsNameRequest inValue = new Vim25Api.FindAllByDnsNameRequest();
                inValue._this = _this;
                inValue.datacenter = datacenter;
                inValue.dnsName = dnsName;
                inValue.vmSearch = vmSearch;
                Vim25Api.FindAllByDnsNameResponse retVal = ((Vim25Api.VimPortType)(this)).FindAllByDnsName(inValue);
                return retVal.returnval;
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.FindAllByIpResponse Vim25Api.VimPortType.FindAllByIp(Vim25Api.FindAllByIpRequest request) {
                return base.Channel.FindAllByIp(request);
            }
            public Vim25Api.ManagedObjectReference[] FindAllByIp(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datacenter, string ip, bool vmSearch) {
                Vim25Api.FindAllByIpRequest inValue = new Vim25Api.FindAllByIpRequest();
                inValue._this = _this;
                inValue.datacenter = datacenter;
                inValue.ip = ip;
                inValue.vmSearch = vmSearch;
                Vim25Api.FindAllByIpResponse retVal = ((Vim25Api.VimPortType)(this)).FindAllByIp(inValue);
                return retVal.returnval;
            }
            public System.DateTime CurrentTime(Vim25Api.ManagedObjectReference _this) {
                return base.Channel.CurrentTime(_this);
            }
            public Vim25Api.ServiceContent RetrieveServiceContent(Vim25Api.ManagedObjectReference _this) {
                return base.Channel.RetrieveServiceContent(_this);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.ValidateMigrationResponse Vim25Api.VimPortType.ValidateMigration(Vim25Api.ValidateMigrationRequest request) {
                return base.Channel.ValidateMigration(request);
            }
            public Vim25Api.Event[] ValidateMigration(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] vm, Vim25Api.VirtualMachinePowerState state, string[] testType, Vim25Api.ManagedObjectReference pool, Vim25Api.ManagedObjectReference host) {
                Vim25Api.ValidateMigrationRequest inValue = new Vim25Api.ValidateMigrationRequest();
                inValue._this = _this;
                inValue.vm = vm;
                inValue.state = state;
                inValue.testType = testType;
                inValue.pool = pool;
                inValue.host = host;
                Vim25Api.ValidateMigrationResponse retVal = ((Vim25Api.VimPortType)(this)).ValidateMigration(inValue);
                return retVal.returnval;
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.QueryVMotionCompatibilityResponse Vim25Api.VimPortType.QueryVMotionCompatibility(Vim25Api.QueryVMotionCompatibilityRequest request) {
                return base.Channel.QueryVMotionCompatibility(request);
            }
            public Vim25Api.HostVMotionCompatibility[] QueryVMotionCompatibility(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.ManagedObjectReference[] host, string[] compatibility) {
                Vim25Api.QueryVMotionCompatibilityRequest inValue = new Vim25Api.QueryVMotionCompatibilityRequest();
                inValue._this = _this;
                inValue.vm = vm;
                inValue.host = host;
                inValue.compatibility = compatibility;
                Vim25Api.QueryVMotionCompatibilityResponse retVal = ((Vim25Api.VimPortType)(this)).QueryVMotionCompatibility(inValue);
                return retVal.returnval;
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.RetrieveProductComponentsResponse Vim25Api.VimPortType.RetrieveProductComponents(Vim25Api.RetrieveProductComponentsRequest request) {
                return base.Channel.RetrieveProductComponents(request);
            }
            public Vim25Api.ProductComponentInfo[] RetrieveProductComponents(Vim25Api.ManagedObjectReference _this) {
                Vim25Api.RetrieveProductComponentsRequest inValue = new Vim25Api.RetrieveProductComponentsRequest();
                inValue._this = _this;
                Vim25Api.RetrieveProductComponentsResponse retVal = ((Vim25Api.VimPortType)(this)).RetrieveProductComponents(inValue);
                return retVal.returnval;
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.QueryServiceListResponse Vim25Api.VimPortType.QueryServiceList(Vim25Api.QueryServiceListRequest request) {
                return base.Channel.QueryServiceList(request);
            }
            public Vim25Api.ServiceManagerServiceInfo[] QueryServiceList(Vim25Api.ManagedObjectReference _this, string serviceName, string[] location) {
                Vim25Api.QueryServiceListRequest inValue = new Vim25Api.QueryServiceListRequest();
                inValue._this = _this;
                inValue.serviceName = serviceName;
                inValue.location = location;
                Vim25Api.QueryServiceListResponse retVal = ((Vim25Api.VimPortType)(this)).QueryServiceList(inValue);
                return retVal.returnval;
            }
            public void UpdateServiceMessage(Vim25Api.ManagedObjectReference _this, string message) {
                base.Channel.UpdateServiceMessage(_this, message);
            }
            public Vim25Api.UserSession LoginByToken(Vim25Api.ManagedObjectReference _this, string locale) {
                return base.Channel.LoginByToken(_this, locale);
            }
            public Vim25Api.UserSession Login(Vim25Api.ManagedObjectReference _this, string userName, string password, string locale) {
                return base.Channel.Login(_this, userName, password, locale);
            }
            public Vim25Api.UserSession LoginBySSPI(Vim25Api.ManagedObjectReference _this, string base64Token, string locale) {
                return base.Channel.LoginBySSPI(_this, base64Token, locale);
            }
            public void Logout(Vim25Api.ManagedObjectReference _this) {
                base.Channel.Logout(_this);
            }
            public Vim25Api.SessionManagerLocalTicket AcquireLocalTicket(Vim25Api.ManagedObjectReference _this, string userName) {
                return base.Channel.AcquireLocalTicket(_this, userName);
            }
            public Vim25Api.SessionManagerGenericServiceTicket AcquireGenericServiceTicket(Vim25Api.ManagedObjectReference _this, Vim25Api.SessionManagerServiceRequestSpec spec) {
                return base.Channel.AcquireGenericServiceTicket(_this, spec);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.TerminateSessionResponse Vim25Api.VimPortType.TerminateSession(Vim25Api.TerminateSessionRequest request) {
                return base.Channel.TerminateSession(request);
            }
            public void TerminateSession(Vim25Api.ManagedObjectReference _this, string[] sessionId) {
                Vim25Api.TerminateSessionRequest inValue = new Vim25Api.TerminateSessionRequest();
                inValue._this = _this;
                inValue.sessionId = sessionId;
                Vim25Api.TerminateSessionResponse retVal = ((Vim25Api.VimPortType)(this)).TerminateSession(inValue);
            }
            public void SetLocale(Vim25Api.ManagedObjectReference _this, string locale) {
                base.Channel.SetLocale(_this, locale);
            }
            public Vim25Api.UserSession LoginExtensionBySubjectName(Vim25Api.ManagedObjectReference _this, string extensionKey, string locale) {
                return base.Channel.LoginExtensionBySubjectName(_this, extensionKey, locale);
            }
            public Vim25Api.UserSession LoginExtensionByCertificate(Vim25Api.ManagedObjectReference _this, string extensionKey, string locale) {
                return base.Channel.LoginExtensionByCertificate(_this, extensionKey, locale);
            }
            public Vim25Api.UserSession ImpersonateUser(Vim25Api.ManagedObjectReference _this, string userName, string locale) {
                return base.Channel.ImpersonateUser(_this, userName, locale);
            }
            public bool SessionIsActive(Vim25Api.ManagedObjectReference _this, string sessionID, string userName) {
                return base.Channel.SessionIsActive(_this, sessionID, userName);
            }
            public string AcquireCloneTicket(Vim25Api.ManagedObjectReference _this) {
                return base.Channel.AcquireCloneTicket(_this);
            }
            public Vim25Api.UserSession CloneSession(Vim25Api.ManagedObjectReference _this, string cloneTicket) {
                return base.Channel.CloneSession(_this, cloneTicket);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.ExecuteSimpleCommandResponse Vim25Api.VimPortType.ExecuteSimpleCommand(Vim25Api.ExecuteSimpleCommandRequest request) {
                return base.Channel.ExecuteSimpleCommand(request);
            }
            public string ExecuteSimpleCommand(Vim25Api.ManagedObjectReference _this, string[] arguments) {
                Vim25Api.ExecuteSimpleCommandRequest inValue = new Vim25Api.ExecuteSimpleCommandRequest();
                inValue._this = _this;
                inValue.arguments = arguments;
                Vim25Api.ExecuteSimpleCommandResponse retVal = ((Vim25Api.VimPortType)(this)).ExecuteSimpleCommand(inValue);
                return retVal.returnval;
            }
            public Vim25Api.ManagedObjectReference ConfigureDatastoreIORM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore, Vim25Api.StorageIORMConfigSpec spec) {
                return base.Channel.ConfigureDatastoreIORM_Task(_this, datastore, spec);
            }
            public Vim25Api.StorageIORMConfigOption QueryIORMConfigOption(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host) {
                return base.Channel.QueryIORMConfigOption(_this, host);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.QueryDatastorePerformanceSummaryResponse Vim25Api.VimPortType.QueryDatastorePerformanceSummary(Vim25Api.QueryDatastorePerformanceSummaryRequest request) {
                return base.Channel.QueryDatastorePerformanceSummary(request);
            }
            public Vim25Api.StoragePerformanceSummary[] QueryDatastorePerformanceSummary(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore) {
                Vim25Api.QueryDatastorePerformanceSummaryRequest inValue = new Vim25Api.QueryDatastorePerformanceSummaryRequest();
                inValue._this = _this;
                inValue.datastore = datastore;
                Vim25Api.QueryDatastorePerformanceSummaryResponse retVal = ((Vim25Api.VimPortType)(this)).QueryDatastorePerformanceSummary(inValue);
                return retVal.returnval;
            }
            public Vim25Api.ManagedObjectReference ApplyStorageDrsRecommendationToPod_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference pod, string key) {
                return base.Channel.ApplyStorageDrsRecommendationToPod_Task(_this, pod, key);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.ApplyStorageDrsRecommendation_TaskResponse Vim25Api.VimPortType.ApplyStorageDrsRecommendation_Task(Vim25Api.ApplyStorageDrsRecommendation_TaskRequest request) {
                return base.Channel.ApplyStorageDrsRecommendation_Task(request);
            }
            public Vim25Api.ManagedObjectReference ApplyStorageDrsRecommendation_Task(Vim25Api.ManagedObjectReference _this, string[] key) {
                Vim25Api.ApplyStorageDrsRecommendation_TaskRequest inValue = new Vim25Api.ApplyStorageDrsRecommendation_TaskRequest();
                inValue._this = _this;
                inValue.key = key;
                Vim25Api.ApplyStorageDrsRecommendation_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).ApplyStorageDrsRecommendation_Task(inValue);
                return retVal.returnval;
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.CancelStorageDrsRecommendationResponse Vim25Api.VimPortType.CancelStorageDrsRecommendation(Vim25Api.CancelStorageDrsRecommendationRequest request) {
                return base.Channel.CancelStorageDrsRecommendation(request);
            }
            public void CancelStorageDrsRecommendation(Vim25Api.ManagedObjectReference _this, string[] key) {
                Vim25Api.CancelStorageDrsRecommendationRequest inValue = new Vim25Api.CancelStorageDrsRecommendationRequest();
                inValue._this = _this;
                inValue.key = key;
                Vim25Api.CancelStorageDrsRecommendationResponse retVal = ((Vim25Api.VimPortType)(this)).CancelStorageDrsRecommendation(inValue);
            }
            public void RefreshStorageDrsRecommendation(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference pod) {
                base.Channel.RefreshStorageDrsRecommendation(_this, pod);
            }
            public Vim25Api.ManagedObjectReference RefreshStorageDrsRecommendationsForPod_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference pod) {
                return base.Channel.RefreshStorageDrsRecommendationsForPod_Task(_this, pod);
            }
            public Vim25Api.ManagedObjectReference ConfigureStorageDrsForPod_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference pod, Vim25Api.StorageDrsConfigSpec spec, bool modify) {
                return base.Channel.ConfigureStorageDrsForPod_Task(_this, pod, spec, modify);
            }
            public Vim25Api.LocalizedMethodFault ValidateStoragePodConfig(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference pod, Vim25Api.StorageDrsConfigSpec spec) {
                return base.Channel.ValidateStoragePodConfig(_this, pod, spec);
            }
            public Vim25Api.StoragePlacementResult RecommendDatastores(Vim25Api.ManagedObjectReference _this, Vim25Api.StoragePlacementSpec storageSpec) {
                return base.Channel.RecommendDatastores(_this, storageSpec);
            }
            public void CancelTask(Vim25Api.ManagedObjectReference _this) {
                base.Channel.CancelTask(_this);
            }
            public void UpdateProgress(Vim25Api.ManagedObjectReference _this, int percentDone) {
                base.Channel.UpdateProgress(_this, percentDone);
            }
            public void SetTaskState(Vim25Api.ManagedObjectReference _this, Vim25Api.TaskInfoState state, object result, Vim25Api.LocalizedMethodFault fault) {
                base.Channel.SetTaskState(_this, state, result, fault);
            }
            public void SetTaskDescription(Vim25Api.ManagedObjectReference _this, Vim25Api.LocalizableMessage description) {
                base.Channel.SetTaskDescription(_this, description);
            }
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            Vim25Api.ReadNextTasksResponse Vim25Api.VimPortType.ReadNextTasks(Vim25Api.ReadNextTasksRequest request) {
                return base.Channel.ReadNextTasks(request);
            }
        }
}
