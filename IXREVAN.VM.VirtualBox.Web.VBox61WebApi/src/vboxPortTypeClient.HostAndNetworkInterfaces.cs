namespace VBox61WebApi {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getMediumTypeResponse vboxPortType.IHostNetworkInterface_getMediumType(IHostNetworkInterface_getMediumTypeRequest request) {
            return base.Channel.IHostNetworkInterface_getMediumType(request);
        }
        
        public HostNetworkInterfaceMediumType IHostNetworkInterface_getMediumType(string _this) {
            IHostNetworkInterface_getMediumTypeRequest inValue = new IHostNetworkInterface_getMediumTypeRequest();
            inValue._this = _this;
            IHostNetworkInterface_getMediumTypeResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getMediumType(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getStatusResponse vboxPortType.IHostNetworkInterface_getStatus(IHostNetworkInterface_getStatusRequest request) {
            return base.Channel.IHostNetworkInterface_getStatus(request);
        }
        
        public HostNetworkInterfaceStatus IHostNetworkInterface_getStatus(string _this) {
            IHostNetworkInterface_getStatusRequest inValue = new IHostNetworkInterface_getStatusRequest();
            inValue._this = _this;
            IHostNetworkInterface_getStatusResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getStatus(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getInterfaceTypeResponse vboxPortType.IHostNetworkInterface_getInterfaceType(IHostNetworkInterface_getInterfaceTypeRequest request) {
            return base.Channel.IHostNetworkInterface_getInterfaceType(request);
        }
        
        public HostNetworkInterfaceType IHostNetworkInterface_getInterfaceType(string _this) {
            IHostNetworkInterface_getInterfaceTypeRequest inValue = new IHostNetworkInterface_getInterfaceTypeRequest();
            inValue._this = _this;
            IHostNetworkInterface_getInterfaceTypeResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getInterfaceType(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_getWirelessResponse vboxPortType.IHostNetworkInterface_getWireless(IHostNetworkInterface_getWirelessRequest request) {
            return base.Channel.IHostNetworkInterface_getWireless(request);
        }
        
        public bool IHostNetworkInterface_getWireless(string _this) {
            IHostNetworkInterface_getWirelessRequest inValue = new IHostNetworkInterface_getWirelessRequest();
            inValue._this = _this;
            IHostNetworkInterface_getWirelessResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_getWireless(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_enableStaticIPConfigResponse vboxPortType.IHostNetworkInterface_enableStaticIPConfig(IHostNetworkInterface_enableStaticIPConfigRequest request) {
            return base.Channel.IHostNetworkInterface_enableStaticIPConfig(request);
        }
        
        public void IHostNetworkInterface_enableStaticIPConfig(string _this, string IPAddress, string networkMask) {
            IHostNetworkInterface_enableStaticIPConfigRequest inValue = new IHostNetworkInterface_enableStaticIPConfigRequest();
            inValue._this = _this;
            inValue.IPAddress = IPAddress;
            inValue.networkMask = networkMask;
            IHostNetworkInterface_enableStaticIPConfigResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_enableStaticIPConfig(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_enableStaticIPConfigV6Response vboxPortType.IHostNetworkInterface_enableStaticIPConfigV6(IHostNetworkInterface_enableStaticIPConfigV6Request request) {
            return base.Channel.IHostNetworkInterface_enableStaticIPConfigV6(request);
        }
        
        public void IHostNetworkInterface_enableStaticIPConfigV6(string _this, string IPV6Address, uint IPV6NetworkMaskPrefixLength) {
            IHostNetworkInterface_enableStaticIPConfigV6Request inValue = new IHostNetworkInterface_enableStaticIPConfigV6Request();
            inValue._this = _this;
            inValue.IPV6Address = IPV6Address;
            inValue.IPV6NetworkMaskPrefixLength = IPV6NetworkMaskPrefixLength;
            IHostNetworkInterface_enableStaticIPConfigV6Response retVal = ((vboxPortType)(this)).IHostNetworkInterface_enableStaticIPConfigV6(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_enableDynamicIPConfigResponse vboxPortType.IHostNetworkInterface_enableDynamicIPConfig(IHostNetworkInterface_enableDynamicIPConfigRequest request) {
            return base.Channel.IHostNetworkInterface_enableDynamicIPConfig(request);
        }
        
        public void IHostNetworkInterface_enableDynamicIPConfig(string _this) {
            IHostNetworkInterface_enableDynamicIPConfigRequest inValue = new IHostNetworkInterface_enableDynamicIPConfigRequest();
            inValue._this = _this;
            IHostNetworkInterface_enableDynamicIPConfigResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_enableDynamicIPConfig(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostNetworkInterface_DHCPRediscoverResponse vboxPortType.IHostNetworkInterface_DHCPRediscover(IHostNetworkInterface_DHCPRediscoverRequest request) {
            return base.Channel.IHostNetworkInterface_DHCPRediscover(request);
        }
        
        public void IHostNetworkInterface_DHCPRediscover(string _this) {
            IHostNetworkInterface_DHCPRediscoverRequest inValue = new IHostNetworkInterface_DHCPRediscoverRequest();
            inValue._this = _this;
            IHostNetworkInterface_DHCPRediscoverResponse retVal = ((vboxPortType)(this)).IHostNetworkInterface_DHCPRediscover(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostVideoInputDevice_getNameResponse vboxPortType.IHostVideoInputDevice_getName(IHostVideoInputDevice_getNameRequest request) {
            return base.Channel.IHostVideoInputDevice_getName(request);
        }
        
        public string IHostVideoInputDevice_getName(string _this) {
            IHostVideoInputDevice_getNameRequest inValue = new IHostVideoInputDevice_getNameRequest();
            inValue._this = _this;
            IHostVideoInputDevice_getNameResponse retVal = ((vboxPortType)(this)).IHostVideoInputDevice_getName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostVideoInputDevice_getPathResponse vboxPortType.IHostVideoInputDevice_getPath(IHostVideoInputDevice_getPathRequest request) {
            return base.Channel.IHostVideoInputDevice_getPath(request);
        }
        
        public string IHostVideoInputDevice_getPath(string _this) {
            IHostVideoInputDevice_getPathRequest inValue = new IHostVideoInputDevice_getPathRequest();
            inValue._this = _this;
            IHostVideoInputDevice_getPathResponse retVal = ((vboxPortType)(this)).IHostVideoInputDevice_getPath(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostVideoInputDevice_getAliasResponse vboxPortType.IHostVideoInputDevice_getAlias(IHostVideoInputDevice_getAliasRequest request) {
            return base.Channel.IHostVideoInputDevice_getAlias(request);
        }
        
        public string IHostVideoInputDevice_getAlias(string _this) {
            IHostVideoInputDevice_getAliasRequest inValue = new IHostVideoInputDevice_getAliasRequest();
            inValue._this = _this;
            IHostVideoInputDevice_getAliasResponse retVal = ((vboxPortType)(this)).IHostVideoInputDevice_getAlias(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getDVDDrivesResponse vboxPortType.IHost_getDVDDrives(IHost_getDVDDrivesRequest request) {
            return base.Channel.IHost_getDVDDrives(request);
        }
        
        public string[] IHost_getDVDDrives(string _this) {
            IHost_getDVDDrivesRequest inValue = new IHost_getDVDDrivesRequest();
            inValue._this = _this;
            IHost_getDVDDrivesResponse retVal = ((vboxPortType)(this)).IHost_getDVDDrives(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getFloppyDrivesResponse vboxPortType.IHost_getFloppyDrives(IHost_getFloppyDrivesRequest request) {
            return base.Channel.IHost_getFloppyDrives(request);
        }
        
        public string[] IHost_getFloppyDrives(string _this) {
            IHost_getFloppyDrivesRequest inValue = new IHost_getFloppyDrivesRequest();
            inValue._this = _this;
            IHost_getFloppyDrivesResponse retVal = ((vboxPortType)(this)).IHost_getFloppyDrives(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getUSBDevicesResponse vboxPortType.IHost_getUSBDevices(IHost_getUSBDevicesRequest request) {
            return base.Channel.IHost_getUSBDevices(request);
        }
        
        public string[] IHost_getUSBDevices(string _this) {
            IHost_getUSBDevicesRequest inValue = new IHost_getUSBDevicesRequest();
            inValue._this = _this;
            IHost_getUSBDevicesResponse retVal = ((vboxPortType)(this)).IHost_getUSBDevices(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getUSBDeviceFiltersResponse vboxPortType.IHost_getUSBDeviceFilters(IHost_getUSBDeviceFiltersRequest request) {
            return base.Channel.IHost_getUSBDeviceFilters(request);
        }
        
        public string[] IHost_getUSBDeviceFilters(string _this) {
            IHost_getUSBDeviceFiltersRequest inValue = new IHost_getUSBDeviceFiltersRequest();
            inValue._this = _this;
            IHost_getUSBDeviceFiltersResponse retVal = ((vboxPortType)(this)).IHost_getUSBDeviceFilters(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getNetworkInterfacesResponse vboxPortType.IHost_getNetworkInterfaces(IHost_getNetworkInterfacesRequest request) {
            return base.Channel.IHost_getNetworkInterfaces(request);
        }
        
        public string[] IHost_getNetworkInterfaces(string _this) {
            IHost_getNetworkInterfacesRequest inValue = new IHost_getNetworkInterfacesRequest();
            inValue._this = _this;
            IHost_getNetworkInterfacesResponse retVal = ((vboxPortType)(this)).IHost_getNetworkInterfaces(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getNameServersResponse vboxPortType.IHost_getNameServers(IHost_getNameServersRequest request) {
            return base.Channel.IHost_getNameServers(request);
        }
        
        public string[] IHost_getNameServers(string _this) {
            IHost_getNameServersRequest inValue = new IHost_getNameServersRequest();
            inValue._this = _this;
            IHost_getNameServersResponse retVal = ((vboxPortType)(this)).IHost_getNameServers(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getDomainNameResponse vboxPortType.IHost_getDomainName(IHost_getDomainNameRequest request) {
            return base.Channel.IHost_getDomainName(request);
        }
        
        public string IHost_getDomainName(string _this) {
            IHost_getDomainNameRequest inValue = new IHost_getDomainNameRequest();
            inValue._this = _this;
            IHost_getDomainNameResponse retVal = ((vboxPortType)(this)).IHost_getDomainName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getSearchStringsResponse vboxPortType.IHost_getSearchStrings(IHost_getSearchStringsRequest request) {
            return base.Channel.IHost_getSearchStrings(request);
        }
        
        public string[] IHost_getSearchStrings(string _this) {
            IHost_getSearchStringsRequest inValue = new IHost_getSearchStringsRequest();
            inValue._this = _this;
            IHost_getSearchStringsResponse retVal = ((vboxPortType)(this)).IHost_getSearchStrings(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getProcessorCountResponse vboxPortType.IHost_getProcessorCount(IHost_getProcessorCountRequest request) {
            return base.Channel.IHost_getProcessorCount(request);
        }
        
        public uint IHost_getProcessorCount(string _this) {
            IHost_getProcessorCountRequest inValue = new IHost_getProcessorCountRequest();
            inValue._this = _this;
            IHost_getProcessorCountResponse retVal = ((vboxPortType)(this)).IHost_getProcessorCount(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getProcessorOnlineCountResponse vboxPortType.IHost_getProcessorOnlineCount(IHost_getProcessorOnlineCountRequest request) {
            return base.Channel.IHost_getProcessorOnlineCount(request);
        }
        
        public uint IHost_getProcessorOnlineCount(string _this) {
            IHost_getProcessorOnlineCountRequest inValue = new IHost_getProcessorOnlineCountRequest();
            inValue._this = _this;
            IHost_getProcessorOnlineCountResponse retVal = ((vboxPortType)(this)).IHost_getProcessorOnlineCount(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getProcessorCoreCountResponse vboxPortType.IHost_getProcessorCoreCount(IHost_getProcessorCoreCountRequest request) {
            return base.Channel.IHost_getProcessorCoreCount(request);
        }
        
        public uint IHost_getProcessorCoreCount(string _this) {
            IHost_getProcessorCoreCountRequest inValue = new IHost_getProcessorCoreCountRequest();
            inValue._this = _this;
            IHost_getProcessorCoreCountResponse retVal = ((vboxPortType)(this)).IHost_getProcessorCoreCount(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getProcessorOnlineCoreCountResponse vboxPortType.IHost_getProcessorOnlineCoreCount(IHost_getProcessorOnlineCoreCountRequest request) {
            return base.Channel.IHost_getProcessorOnlineCoreCount(request);
        }
        
        public uint IHost_getProcessorOnlineCoreCount(string _this) {
            IHost_getProcessorOnlineCoreCountRequest inValue = new IHost_getProcessorOnlineCoreCountRequest();
            inValue._this = _this;
            IHost_getProcessorOnlineCoreCountResponse retVal = ((vboxPortType)(this)).IHost_getProcessorOnlineCoreCount(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getMemorySizeResponse vboxPortType.IHost_getMemorySize(IHost_getMemorySizeRequest request) {
            return base.Channel.IHost_getMemorySize(request);
        }
        
        public uint IHost_getMemorySize(string _this) {
            IHost_getMemorySizeRequest inValue = new IHost_getMemorySizeRequest();
            inValue._this = _this;
            IHost_getMemorySizeResponse retVal = ((vboxPortType)(this)).IHost_getMemorySize(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getMemoryAvailableResponse vboxPortType.IHost_getMemoryAvailable(IHost_getMemoryAvailableRequest request) {
            return base.Channel.IHost_getMemoryAvailable(request);
        }
        
        public uint IHost_getMemoryAvailable(string _this) {
            IHost_getMemoryAvailableRequest inValue = new IHost_getMemoryAvailableRequest();
            inValue._this = _this;
            IHost_getMemoryAvailableResponse retVal = ((vboxPortType)(this)).IHost_getMemoryAvailable(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getOperatingSystemResponse vboxPortType.IHost_getOperatingSystem(IHost_getOperatingSystemRequest request) {
            return base.Channel.IHost_getOperatingSystem(request);
        }
        
        public string IHost_getOperatingSystem(string _this) {
            IHost_getOperatingSystemRequest inValue = new IHost_getOperatingSystemRequest();
            inValue._this = _this;
            IHost_getOperatingSystemResponse retVal = ((vboxPortType)(this)).IHost_getOperatingSystem(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getOSVersionResponse vboxPortType.IHost_getOSVersion(IHost_getOSVersionRequest request) {
            return base.Channel.IHost_getOSVersion(request);
        }
        
        public string IHost_getOSVersion(string _this) {
            IHost_getOSVersionRequest inValue = new IHost_getOSVersionRequest();
            inValue._this = _this;
            IHost_getOSVersionResponse retVal = ((vboxPortType)(this)).IHost_getOSVersion(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getUTCTimeResponse vboxPortType.IHost_getUTCTime(IHost_getUTCTimeRequest request) {
            return base.Channel.IHost_getUTCTime(request);
        }
        
        public long IHost_getUTCTime(string _this) {
            IHost_getUTCTimeRequest inValue = new IHost_getUTCTimeRequest();
            inValue._this = _this;
            IHost_getUTCTimeResponse retVal = ((vboxPortType)(this)).IHost_getUTCTime(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getAcceleration3DAvailableResponse vboxPortType.IHost_getAcceleration3DAvailable(IHost_getAcceleration3DAvailableRequest request) {
            return base.Channel.IHost_getAcceleration3DAvailable(request);
        }
        
        public bool IHost_getAcceleration3DAvailable(string _this) {
            IHost_getAcceleration3DAvailableRequest inValue = new IHost_getAcceleration3DAvailableRequest();
            inValue._this = _this;
            IHost_getAcceleration3DAvailableResponse retVal = ((vboxPortType)(this)).IHost_getAcceleration3DAvailable(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getVideoInputDevicesResponse vboxPortType.IHost_getVideoInputDevices(IHost_getVideoInputDevicesRequest request) {
            return base.Channel.IHost_getVideoInputDevices(request);
        }
        
        public string[] IHost_getVideoInputDevices(string _this) {
            IHost_getVideoInputDevicesRequest inValue = new IHost_getVideoInputDevicesRequest();
            inValue._this = _this;
            IHost_getVideoInputDevicesResponse retVal = ((vboxPortType)(this)).IHost_getVideoInputDevices(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getUpdateResponse vboxPortType.IHost_getUpdate(IHost_getUpdateRequest request) {
            return base.Channel.IHost_getUpdate(request);
        }
        
        public string IHost_getUpdate(string _this) {
            IHost_getUpdateRequest inValue = new IHost_getUpdateRequest();
            inValue._this = _this;
            IHost_getUpdateResponse retVal = ((vboxPortType)(this)).IHost_getUpdate(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getProcessorSpeedResponse vboxPortType.IHost_getProcessorSpeed(IHost_getProcessorSpeedRequest request) {
            return base.Channel.IHost_getProcessorSpeed(request);
        }
        
        public uint IHost_getProcessorSpeed(string _this, uint cpuId) {
            IHost_getProcessorSpeedRequest inValue = new IHost_getProcessorSpeedRequest();
            inValue._this = _this;
            inValue.cpuId = cpuId;
            IHost_getProcessorSpeedResponse retVal = ((vboxPortType)(this)).IHost_getProcessorSpeed(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getProcessorFeatureResponse vboxPortType.IHost_getProcessorFeature(IHost_getProcessorFeatureRequest request) {
            return base.Channel.IHost_getProcessorFeature(request);
        }
        
        public bool IHost_getProcessorFeature(string _this, ProcessorFeature feature) {
            IHost_getProcessorFeatureRequest inValue = new IHost_getProcessorFeatureRequest();
            inValue._this = _this;
            inValue.feature = feature;
            IHost_getProcessorFeatureResponse retVal = ((vboxPortType)(this)).IHost_getProcessorFeature(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getProcessorDescriptionResponse vboxPortType.IHost_getProcessorDescription(IHost_getProcessorDescriptionRequest request) {
            return base.Channel.IHost_getProcessorDescription(request);
        }
        
        public string IHost_getProcessorDescription(string _this, uint cpuId) {
            IHost_getProcessorDescriptionRequest inValue = new IHost_getProcessorDescriptionRequest();
            inValue._this = _this;
            inValue.cpuId = cpuId;
            IHost_getProcessorDescriptionResponse retVal = ((vboxPortType)(this)).IHost_getProcessorDescription(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_getProcessorCPUIDLeafResponse vboxPortType.IHost_getProcessorCPUIDLeaf(IHost_getProcessorCPUIDLeafRequest request) {
            return base.Channel.IHost_getProcessorCPUIDLeaf(request);
        }
        
        public uint IHost_getProcessorCPUIDLeaf(string _this, uint cpuId, uint leaf, uint subLeaf, out uint valEbx, out uint valEcx, out uint valEdx) {
            IHost_getProcessorCPUIDLeafRequest inValue = new IHost_getProcessorCPUIDLeafRequest();
            inValue._this = _this;
            inValue.cpuId = cpuId;
            inValue.leaf = leaf;
            inValue.subLeaf = subLeaf;
            IHost_getProcessorCPUIDLeafResponse retVal = ((vboxPortType)(this)).IHost_getProcessorCPUIDLeaf(inValue);
            valEbx = retVal.valEbx;
            valEcx = retVal.valEcx;
            valEdx = retVal.valEdx;
            return retVal.valEax;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_createHostOnlyNetworkInterfaceResponse vboxPortType.IHost_createHostOnlyNetworkInterface(IHost_createHostOnlyNetworkInterfaceRequest request) {
            return base.Channel.IHost_createHostOnlyNetworkInterface(request);
        }

        public string IHost_createHostOnlyNetworkInterface(string _this, out string returnval) {
            IHost_createHostOnlyNetworkInterfaceRequest inValue = new IHost_createHostOnlyNetworkInterfaceRequest();
            inValue._this = _this;
            IHost_createHostOnlyNetworkInterfaceResponse retVal = ((vboxPortType)(this)).IHost_createHostOnlyNetworkInterface(inValue);
            returnval = retVal.returnval;
            return retVal.hostInterface;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_removeHostOnlyNetworkInterfaceResponse vboxPortType.IHost_removeHostOnlyNetworkInterface(IHost_removeHostOnlyNetworkInterfaceRequest request) {
            return base.Channel.IHost_removeHostOnlyNetworkInterface(request);
        }
        
        public string IHost_removeHostOnlyNetworkInterface(string _this, string id) {
            IHost_removeHostOnlyNetworkInterfaceRequest inValue = new IHost_removeHostOnlyNetworkInterfaceRequest();
            inValue._this = _this;
            inValue.id = id;
            IHost_removeHostOnlyNetworkInterfaceResponse retVal = ((vboxPortType)(this)).IHost_removeHostOnlyNetworkInterface(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_createUSBDeviceFilterResponse vboxPortType.IHost_createUSBDeviceFilter(IHost_createUSBDeviceFilterRequest request) {
            return base.Channel.IHost_createUSBDeviceFilter(request);
        }
        
        public string IHost_createUSBDeviceFilter(string _this, string name) {
            IHost_createUSBDeviceFilterRequest inValue = new IHost_createUSBDeviceFilterRequest();
            inValue._this = _this;
            inValue.name = name;
            IHost_createUSBDeviceFilterResponse retVal = ((vboxPortType)(this)).IHost_createUSBDeviceFilter(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_insertUSBDeviceFilterResponse vboxPortType.IHost_insertUSBDeviceFilter(IHost_insertUSBDeviceFilterRequest request) {
            return base.Channel.IHost_insertUSBDeviceFilter(request);
        }
        
        public void IHost_insertUSBDeviceFilter(string _this, uint position, string filter) {
            IHost_insertUSBDeviceFilterRequest inValue = new IHost_insertUSBDeviceFilterRequest();
            inValue._this = _this;
            inValue.position = position;
            inValue.filter = filter;
            IHost_insertUSBDeviceFilterResponse retVal = ((vboxPortType)(this)).IHost_insertUSBDeviceFilter(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_removeUSBDeviceFilterResponse vboxPortType.IHost_removeUSBDeviceFilter(IHost_removeUSBDeviceFilterRequest request) {
            return base.Channel.IHost_removeUSBDeviceFilter(request);
        }
        
        public void IHost_removeUSBDeviceFilter(string _this, uint position) {
            IHost_removeUSBDeviceFilterRequest inValue = new IHost_removeUSBDeviceFilterRequest();
            inValue._this = _this;
            inValue.position = position;
            IHost_removeUSBDeviceFilterResponse retVal = ((vboxPortType)(this)).IHost_removeUSBDeviceFilter(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_findHostDVDDriveResponse vboxPortType.IHost_findHostDVDDrive(IHost_findHostDVDDriveRequest request) {
            return base.Channel.IHost_findHostDVDDrive(request);
        }
        
        public string IHost_findHostDVDDrive(string _this, string name) {
            IHost_findHostDVDDriveRequest inValue = new IHost_findHostDVDDriveRequest();
            inValue._this = _this;
            inValue.name = name;
            IHost_findHostDVDDriveResponse retVal = ((vboxPortType)(this)).IHost_findHostDVDDrive(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_findHostFloppyDriveResponse vboxPortType.IHost_findHostFloppyDrive(IHost_findHostFloppyDriveRequest request) {
            return base.Channel.IHost_findHostFloppyDrive(request);
        }
        
        public string IHost_findHostFloppyDrive(string _this, string name) {
            IHost_findHostFloppyDriveRequest inValue = new IHost_findHostFloppyDriveRequest();
            inValue._this = _this;
            inValue.name = name;
            IHost_findHostFloppyDriveResponse retVal = ((vboxPortType)(this)).IHost_findHostFloppyDrive(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_findHostNetworkInterfaceByNameResponse vboxPortType.IHost_findHostNetworkInterfaceByName(IHost_findHostNetworkInterfaceByNameRequest request) {
            return base.Channel.IHost_findHostNetworkInterfaceByName(request);
        }
        
        public string IHost_findHostNetworkInterfaceByName(string _this, string name) {
            IHost_findHostNetworkInterfaceByNameRequest inValue = new IHost_findHostNetworkInterfaceByNameRequest();
            inValue._this = _this;
            inValue.name = name;
            IHost_findHostNetworkInterfaceByNameResponse retVal = ((vboxPortType)(this)).IHost_findHostNetworkInterfaceByName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_findHostNetworkInterfaceByIdResponse vboxPortType.IHost_findHostNetworkInterfaceById(IHost_findHostNetworkInterfaceByIdRequest request) {
            return base.Channel.IHost_findHostNetworkInterfaceById(request);
        }
        
        public string IHost_findHostNetworkInterfaceById(string _this, string id) {
            IHost_findHostNetworkInterfaceByIdRequest inValue = new IHost_findHostNetworkInterfaceByIdRequest();
            inValue._this = _this;
            inValue.id = id;
            IHost_findHostNetworkInterfaceByIdResponse retVal = ((vboxPortType)(this)).IHost_findHostNetworkInterfaceById(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_findHostNetworkInterfacesOfTypeResponse vboxPortType.IHost_findHostNetworkInterfacesOfType(IHost_findHostNetworkInterfacesOfTypeRequest request) {
            return base.Channel.IHost_findHostNetworkInterfacesOfType(request);
        }
        
        public string[] IHost_findHostNetworkInterfacesOfType(string _this, HostNetworkInterfaceType type) {
            IHost_findHostNetworkInterfacesOfTypeRequest inValue = new IHost_findHostNetworkInterfacesOfTypeRequest();
            inValue._this = _this;
            inValue.type = type;
            IHost_findHostNetworkInterfacesOfTypeResponse retVal = ((vboxPortType)(this)).IHost_findHostNetworkInterfacesOfType(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_findUSBDeviceByIdResponse vboxPortType.IHost_findUSBDeviceById(IHost_findUSBDeviceByIdRequest request) {
            return base.Channel.IHost_findUSBDeviceById(request);
        }
        
        public string IHost_findUSBDeviceById(string _this, string id) {
            IHost_findUSBDeviceByIdRequest inValue = new IHost_findUSBDeviceByIdRequest();
            inValue._this = _this;
            inValue.id = id;
            IHost_findUSBDeviceByIdResponse retVal = ((vboxPortType)(this)).IHost_findUSBDeviceById(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_findUSBDeviceByAddressResponse vboxPortType.IHost_findUSBDeviceByAddress(IHost_findUSBDeviceByAddressRequest request) {
            return base.Channel.IHost_findUSBDeviceByAddress(request);
        }
        
        public string IHost_findUSBDeviceByAddress(string _this, string name) {
            IHost_findUSBDeviceByAddressRequest inValue = new IHost_findUSBDeviceByAddressRequest();
            inValue._this = _this;
            inValue.name = name;
            IHost_findUSBDeviceByAddressResponse retVal = ((vboxPortType)(this)).IHost_findUSBDeviceByAddress(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_generateMACAddressResponse vboxPortType.IHost_generateMACAddress(IHost_generateMACAddressRequest request) {
            return base.Channel.IHost_generateMACAddress(request);
        }
        
        public string IHost_generateMACAddress(string _this) {
            IHost_generateMACAddressRequest inValue = new IHost_generateMACAddressRequest();
            inValue._this = _this;
            IHost_generateMACAddressResponse retVal = ((vboxPortType)(this)).IHost_generateMACAddress(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_addUSBDeviceSourceResponse vboxPortType.IHost_addUSBDeviceSource(IHost_addUSBDeviceSourceRequest request) {
            return base.Channel.IHost_addUSBDeviceSource(request);
        }
        
        public void IHost_addUSBDeviceSource(string _this, string backend, string id, string address, string[] propertyNames, string[] propertyValues) {
            IHost_addUSBDeviceSourceRequest inValue = new IHost_addUSBDeviceSourceRequest();
            inValue._this = _this;
            inValue.backend = backend;
            inValue.id = id;
            inValue.address = address;
            inValue.propertyNames = propertyNames;
            inValue.propertyValues = propertyValues;
            IHost_addUSBDeviceSourceResponse retVal = ((vboxPortType)(this)).IHost_addUSBDeviceSource(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHost_removeUSBDeviceSourceResponse vboxPortType.IHost_removeUSBDeviceSource(IHost_removeUSBDeviceSourceRequest request) {
            return base.Channel.IHost_removeUSBDeviceSource(request);
        }
    }
}
