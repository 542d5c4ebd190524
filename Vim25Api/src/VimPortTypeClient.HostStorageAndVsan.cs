namespace Vim25Api
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class VimPortTypeClient : System.ServiceModel.ClientBase<VimPortType>, VimPortType
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.UpdateInternetScsiAdvancedOptionsResponse Vim25Api.VimPortType.UpdateInternetScsiAdvancedOptions(Vim25Api.UpdateInternetScsiAdvancedOptionsRequest request)
        {
            return base.Channel.UpdateInternetScsiAdvancedOptions(request);
        }

        public void UpdateInternetScsiAdvancedOptions(Vim25Api.ManagedObjectReference _this, string iScsiHbaDevice, Vim25Api.HostInternetScsiHbaTargetSet targetSet, Vim25Api.HostInternetScsiHbaParamValue[] options)
        {
            Vim25Api.UpdateInternetScsiAdvancedOptionsRequest inValue = new Vim25Api.UpdateInternetScsiAdvancedOptionsRequest();
            inValue._this = _this;
            inValue.iScsiHbaDevice = iScsiHbaDevice;
            inValue.targetSet = targetSet;
            inValue.options = options;
            Vim25Api.UpdateInternetScsiAdvancedOptionsResponse retVal = ((Vim25Api.VimPortType)(this)).UpdateInternetScsiAdvancedOptions(inValue);
        }

        public void UpdateInternetScsiIPProperties(Vim25Api.ManagedObjectReference _this, string iScsiHbaDevice, Vim25Api.HostInternetScsiHbaIPProperties ipProperties)
        {
            base.Channel.UpdateInternetScsiIPProperties(_this, iScsiHbaDevice, ipProperties);
        }

        public void UpdateInternetScsiName(Vim25Api.ManagedObjectReference _this, string iScsiHbaDevice, string iScsiName)
        {
            base.Channel.UpdateInternetScsiName(_this, iScsiHbaDevice, iScsiName);
        }

        public void UpdateInternetScsiAlias(Vim25Api.ManagedObjectReference _this, string iScsiHbaDevice, string iScsiAlias)
        {
            base.Channel.UpdateInternetScsiAlias(_this, iScsiHbaDevice, iScsiAlias);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.AddInternetScsiSendTargetsResponse Vim25Api.VimPortType.AddInternetScsiSendTargets(Vim25Api.AddInternetScsiSendTargetsRequest request)
        {
            return base.Channel.AddInternetScsiSendTargets(request);
        }

        public void AddInternetScsiSendTargets(Vim25Api.ManagedObjectReference _this, string iScsiHbaDevice, Vim25Api.HostInternetScsiHbaSendTarget[] targets)
        {
            Vim25Api.AddInternetScsiSendTargetsRequest inValue = new Vim25Api.AddInternetScsiSendTargetsRequest();
            inValue._this = _this;
            inValue.iScsiHbaDevice = iScsiHbaDevice;
            inValue.targets = targets;
            Vim25Api.AddInternetScsiSendTargetsResponse retVal = ((Vim25Api.VimPortType)(this)).AddInternetScsiSendTargets(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RemoveInternetScsiSendTargetsResponse Vim25Api.VimPortType.RemoveInternetScsiSendTargets(Vim25Api.RemoveInternetScsiSendTargetsRequest request)
        {
            return base.Channel.RemoveInternetScsiSendTargets(request);
        }

        public void RemoveInternetScsiSendTargets(Vim25Api.ManagedObjectReference _this, string iScsiHbaDevice, Vim25Api.HostInternetScsiHbaSendTarget[] targets)
        {
            Vim25Api.RemoveInternetScsiSendTargetsRequest inValue = new Vim25Api.RemoveInternetScsiSendTargetsRequest();
            inValue._this = _this;
            inValue.iScsiHbaDevice = iScsiHbaDevice;
            inValue.targets = targets;
            Vim25Api.RemoveInternetScsiSendTargetsResponse retVal = ((Vim25Api.VimPortType)(this)).RemoveInternetScsiSendTargets(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.AddInternetScsiStaticTargetsResponse Vim25Api.VimPortType.AddInternetScsiStaticTargets(Vim25Api.AddInternetScsiStaticTargetsRequest request)
        {
            return base.Channel.AddInternetScsiStaticTargets(request);
        }

        public void AddInternetScsiStaticTargets(Vim25Api.ManagedObjectReference _this, string iScsiHbaDevice, Vim25Api.HostInternetScsiHbaStaticTarget[] targets)
        {
            Vim25Api.AddInternetScsiStaticTargetsRequest inValue = new Vim25Api.AddInternetScsiStaticTargetsRequest();
            inValue._this = _this;
            inValue.iScsiHbaDevice = iScsiHbaDevice;
            inValue.targets = targets;
            Vim25Api.AddInternetScsiStaticTargetsResponse retVal = ((Vim25Api.VimPortType)(this)).AddInternetScsiStaticTargets(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RemoveInternetScsiStaticTargetsResponse Vim25Api.VimPortType.RemoveInternetScsiStaticTargets(Vim25Api.RemoveInternetScsiStaticTargetsRequest request)
        {
            return base.Channel.RemoveInternetScsiStaticTargets(request);
        }

        public void RemoveInternetScsiStaticTargets(Vim25Api.ManagedObjectReference _this, string iScsiHbaDevice, Vim25Api.HostInternetScsiHbaStaticTarget[] targets)
        {
            Vim25Api.RemoveInternetScsiStaticTargetsRequest inValue = new Vim25Api.RemoveInternetScsiStaticTargetsRequest();
            inValue._this = _this;
            inValue.iScsiHbaDevice = iScsiHbaDevice;
            inValue.targets = targets;
            Vim25Api.RemoveInternetScsiStaticTargetsResponse retVal = ((Vim25Api.VimPortType)(this)).RemoveInternetScsiStaticTargets(inValue);
        }

        public void EnableMultipathPath(Vim25Api.ManagedObjectReference _this, string pathName)
        {
            base.Channel.EnableMultipathPath(_this, pathName);
        }

        public void DisableMultipathPath(Vim25Api.ManagedObjectReference _this, string pathName)
        {
            base.Channel.DisableMultipathPath(_this, pathName);
        }

        public void SetMultipathLunPolicy(Vim25Api.ManagedObjectReference _this, string lunId, Vim25Api.HostMultipathInfoLogicalUnitPolicy policy)
        {
            base.Channel.SetMultipathLunPolicy(_this, lunId, policy);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryPathSelectionPolicyOptionsResponse Vim25Api.VimPortType.QueryPathSelectionPolicyOptions(Vim25Api.QueryPathSelectionPolicyOptionsRequest request)
        {
            return base.Channel.QueryPathSelectionPolicyOptions(request);
        }

        public Vim25Api.HostPathSelectionPolicyOption[] QueryPathSelectionPolicyOptions(Vim25Api.ManagedObjectReference _this)
        {
            Vim25Api.QueryPathSelectionPolicyOptionsRequest inValue = new Vim25Api.QueryPathSelectionPolicyOptionsRequest();
            inValue._this = _this;
            Vim25Api.QueryPathSelectionPolicyOptionsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryPathSelectionPolicyOptions(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryStorageArrayTypePolicyOptionsResponse Vim25Api.VimPortType.QueryStorageArrayTypePolicyOptions(Vim25Api.QueryStorageArrayTypePolicyOptionsRequest request)
        {
            return base.Channel.QueryStorageArrayTypePolicyOptions(request);
        }

        public Vim25Api.HostStorageArrayTypePolicyOption[] QueryStorageArrayTypePolicyOptions(Vim25Api.ManagedObjectReference _this)
        {
            Vim25Api.QueryStorageArrayTypePolicyOptionsRequest inValue = new Vim25Api.QueryStorageArrayTypePolicyOptionsRequest();
            inValue._this = _this;
            Vim25Api.QueryStorageArrayTypePolicyOptionsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryStorageArrayTypePolicyOptions(inValue);
            return retVal.returnval;
        }

        public void UpdateScsiLunDisplayName(Vim25Api.ManagedObjectReference _this, string lunUuid, string displayName)
        {
            base.Channel.UpdateScsiLunDisplayName(_this, lunUuid, displayName);
        }

        public void DetachScsiLun(Vim25Api.ManagedObjectReference _this, string lunUuid)
        {
            base.Channel.DetachScsiLun(_this, lunUuid);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.DetachScsiLunEx_TaskResponse Vim25Api.VimPortType.DetachScsiLunEx_Task(Vim25Api.DetachScsiLunEx_TaskRequest request)
        {
            return base.Channel.DetachScsiLunEx_Task(request);
        }

        public Vim25Api.ManagedObjectReference DetachScsiLunEx_Task(Vim25Api.ManagedObjectReference _this, string[] lunUuid)
        {
            Vim25Api.DetachScsiLunEx_TaskRequest inValue = new Vim25Api.DetachScsiLunEx_TaskRequest();
            inValue._this = _this;
            inValue.lunUuid = lunUuid;
            Vim25Api.DetachScsiLunEx_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).DetachScsiLunEx_Task(inValue);
            return retVal.returnval;
        }

        public void DeleteScsiLunState(Vim25Api.ManagedObjectReference _this, string lunCanonicalName)
        {
            base.Channel.DeleteScsiLunState(_this, lunCanonicalName);
        }

        public void AttachScsiLun(Vim25Api.ManagedObjectReference _this, string lunUuid)
        {
            base.Channel.AttachScsiLun(_this, lunUuid);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.AttachScsiLunEx_TaskResponse Vim25Api.VimPortType.AttachScsiLunEx_Task(Vim25Api.AttachScsiLunEx_TaskRequest request)
        {
            return base.Channel.AttachScsiLunEx_Task(request);
        }

        public Vim25Api.ManagedObjectReference AttachScsiLunEx_Task(Vim25Api.ManagedObjectReference _this, string[] lunUuid)
        {
            Vim25Api.AttachScsiLunEx_TaskRequest inValue = new Vim25Api.AttachScsiLunEx_TaskRequest();
            inValue._this = _this;
            inValue.lunUuid = lunUuid;
            Vim25Api.AttachScsiLunEx_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).AttachScsiLunEx_Task(inValue);
            return retVal.returnval;
        }

        public void RefreshStorageSystem(Vim25Api.ManagedObjectReference _this)
        {
            base.Channel.RefreshStorageSystem(_this);
        }

        public void DiscoverFcoeHbas(Vim25Api.ManagedObjectReference _this, Vim25Api.FcoeConfigFcoeSpecification fcoeSpec)
        {
            base.Channel.DiscoverFcoeHbas(_this, fcoeSpec);
        }

        public void MarkForRemoval(Vim25Api.ManagedObjectReference _this, string hbaName, bool remove)
        {
            base.Channel.MarkForRemoval(_this, hbaName, remove);
        }

        public Vim25Api.HostVffsVolume FormatVffs(Vim25Api.ManagedObjectReference _this, Vim25Api.HostVffsSpec createSpec)
        {
            return base.Channel.FormatVffs(_this, createSpec);
        }

        public void ExtendVffs(Vim25Api.ManagedObjectReference _this, string vffsPath, string devicePath, Vim25Api.HostDiskPartitionSpec spec)
        {
            base.Channel.ExtendVffs(_this, vffsPath, devicePath, spec);
        }

        public void DestroyVffs(Vim25Api.ManagedObjectReference _this, string vffsPath)
        {
            base.Channel.DestroyVffs(_this, vffsPath);
        }

        public void MountVffsVolume(Vim25Api.ManagedObjectReference _this, string vffsUuid)
        {
            base.Channel.MountVffsVolume(_this, vffsUuid);
        }

        public void UnmountVffsVolume(Vim25Api.ManagedObjectReference _this, string vffsUuid)
        {
            base.Channel.UnmountVffsVolume(_this, vffsUuid);
        }

        public void DeleteVffsVolumeState(Vim25Api.ManagedObjectReference _this, string vffsUuid)
        {
            base.Channel.DeleteVffsVolumeState(_this, vffsUuid);
        }

        public void RescanVffs(Vim25Api.ManagedObjectReference _this)
        {
            base.Channel.RescanVffs(_this);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryAvailableSsdsResponse Vim25Api.VimPortType.QueryAvailableSsds(Vim25Api.QueryAvailableSsdsRequest request)
        {
            return base.Channel.QueryAvailableSsds(request);
        }

        public Vim25Api.HostScsiDisk[] QueryAvailableSsds(Vim25Api.ManagedObjectReference _this, string vffsPath)
        {
            Vim25Api.QueryAvailableSsdsRequest inValue = new Vim25Api.QueryAvailableSsdsRequest();
            inValue._this = _this;
            inValue.vffsPath = vffsPath;
            Vim25Api.QueryAvailableSsdsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryAvailableSsds(inValue);
            return retVal.returnval;
        }

        public void SetNFSUser(Vim25Api.ManagedObjectReference _this, string user, string password)
        {
            base.Channel.SetNFSUser(_this, user, password);
        }

        public void ChangeNFSUserPassword(Vim25Api.ManagedObjectReference _this, string password)
        {
            base.Channel.ChangeNFSUserPassword(_this, password);
        }

        public Vim25Api.HostNasVolumeUserInfo QueryNFSUser(Vim25Api.ManagedObjectReference _this)
        {
            return base.Channel.QueryNFSUser(_this);
        }

        public void ClearNFSUser(Vim25Api.ManagedObjectReference _this)
        {
            base.Channel.ClearNFSUser(_this);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.TurnDiskLocatorLedOn_TaskResponse Vim25Api.VimPortType.TurnDiskLocatorLedOn_Task(Vim25Api.TurnDiskLocatorLedOn_TaskRequest request)
        {
            return base.Channel.TurnDiskLocatorLedOn_Task(request);
        }

        public Vim25Api.ManagedObjectReference TurnDiskLocatorLedOn_Task(Vim25Api.ManagedObjectReference _this, string[] scsiDiskUuids)
        {
            Vim25Api.TurnDiskLocatorLedOn_TaskRequest inValue = new Vim25Api.TurnDiskLocatorLedOn_TaskRequest();
            inValue._this = _this;
            inValue.scsiDiskUuids = scsiDiskUuids;
            Vim25Api.TurnDiskLocatorLedOn_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).TurnDiskLocatorLedOn_Task(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.TurnDiskLocatorLedOff_TaskResponse Vim25Api.VimPortType.TurnDiskLocatorLedOff_Task(Vim25Api.TurnDiskLocatorLedOff_TaskRequest request)
        {
            return base.Channel.TurnDiskLocatorLedOff_Task(request);
        }

        public Vim25Api.ManagedObjectReference TurnDiskLocatorLedOff_Task(Vim25Api.ManagedObjectReference _this, string[] scsiDiskUuids)
        {
            Vim25Api.TurnDiskLocatorLedOff_TaskRequest inValue = new Vim25Api.TurnDiskLocatorLedOff_TaskRequest();
            inValue._this = _this;
            inValue.scsiDiskUuids = scsiDiskUuids;
            Vim25Api.TurnDiskLocatorLedOff_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).TurnDiskLocatorLedOff_Task(inValue);
            return retVal.returnval;
        }

        public Vim25Api.ManagedObjectReference MarkAsSsd_Task(Vim25Api.ManagedObjectReference _this, string scsiDiskUuid)
        {
            return base.Channel.MarkAsSsd_Task(_this, scsiDiskUuid);
        }

        public Vim25Api.ManagedObjectReference MarkAsNonSsd_Task(Vim25Api.ManagedObjectReference _this, string scsiDiskUuid)
        {
            return base.Channel.MarkAsNonSsd_Task(_this, scsiDiskUuid);
        }

        public Vim25Api.ManagedObjectReference MarkAsLocal_Task(Vim25Api.ManagedObjectReference _this, string scsiDiskUuid)
        {
            return base.Channel.MarkAsLocal_Task(_this, scsiDiskUuid);
        }

        public Vim25Api.ManagedObjectReference MarkAsNonLocal_Task(Vim25Api.ManagedObjectReference _this, string scsiDiskUuid)
        {
            return base.Channel.MarkAsNonLocal_Task(_this, scsiDiskUuid);
        }

        public void UpdateVmfsUnmapPriority(Vim25Api.ManagedObjectReference _this, string vmfsUuid, string unmapPriority)
        {
            base.Channel.UpdateVmfsUnmapPriority(_this, vmfsUuid, unmapPriority);
        }

        public void UpdateVmfsUnmapBandwidth(Vim25Api.ManagedObjectReference _this, string vmfsUuid, Vim25Api.VmfsUnmapBandwidthSpec unmapBandwidthSpec)
        {
            base.Channel.UpdateVmfsUnmapBandwidth(_this, vmfsUuid, unmapBandwidthSpec);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryVmfsConfigOptionResponse Vim25Api.VimPortType.QueryVmfsConfigOption(Vim25Api.QueryVmfsConfigOptionRequest request)
        {
            return base.Channel.QueryVmfsConfigOption(request);
        }

        public Vim25Api.VmfsConfigOption[] QueryVmfsConfigOption(Vim25Api.ManagedObjectReference _this)
        {
            Vim25Api.QueryVmfsConfigOptionRequest inValue = new Vim25Api.QueryVmfsConfigOptionRequest();
            inValue._this = _this;
            Vim25Api.QueryVmfsConfigOptionResponse retVal = ((Vim25Api.VimPortType)(this)).QueryVmfsConfigOption(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ConfigureVFlashResourceEx_TaskResponse Vim25Api.VimPortType.ConfigureVFlashResourceEx_Task(Vim25Api.ConfigureVFlashResourceEx_TaskRequest request)
        {
            return base.Channel.ConfigureVFlashResourceEx_Task(request);
        }

        public Vim25Api.ManagedObjectReference ConfigureVFlashResourceEx_Task(Vim25Api.ManagedObjectReference _this, string[] devicePath)
        {
            Vim25Api.ConfigureVFlashResourceEx_TaskRequest inValue = new Vim25Api.ConfigureVFlashResourceEx_TaskRequest();
            inValue._this = _this;
            inValue.devicePath = devicePath;
            Vim25Api.ConfigureVFlashResourceEx_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).ConfigureVFlashResourceEx_Task(inValue);
            return retVal.returnval;
        }

        public void HostConfigureVFlashResource(Vim25Api.ManagedObjectReference _this, Vim25Api.HostVFlashManagerVFlashResourceConfigSpec spec)
        {
            base.Channel.HostConfigureVFlashResource(_this, spec);
        }

        public void HostRemoveVFlashResource(Vim25Api.ManagedObjectReference _this)
        {
            base.Channel.HostRemoveVFlashResource(_this);
        }

        public void HostConfigVFlashCache(Vim25Api.ManagedObjectReference _this, Vim25Api.HostVFlashManagerVFlashCacheConfigSpec spec)
        {
            base.Channel.HostConfigVFlashCache(_this, spec);
        }

        public Vim25Api.VirtualDiskVFlashCacheConfigInfo HostGetVFlashModuleDefaultConfig(Vim25Api.ManagedObjectReference _this, string vFlashModule)
        {
            return base.Channel.HostGetVFlashModuleDefaultConfig(_this, vFlashModule);
        }

        public void UpdateIpConfig(Vim25Api.ManagedObjectReference _this, Vim25Api.HostIpConfig ipConfig)
        {
            base.Channel.UpdateIpConfig(_this, ipConfig);
        }

        public void SelectVnic(Vim25Api.ManagedObjectReference _this, string device)
        {
            base.Channel.SelectVnic(_this, device);
        }

        public void DeselectVnic(Vim25Api.ManagedObjectReference _this)
        {
            base.Channel.DeselectVnic(_this);
        }

        public Vim25Api.VirtualNicManagerNetConfig QueryNetConfig(Vim25Api.ManagedObjectReference _this, string nicType)
        {
            return base.Channel.QueryNetConfig(_this, nicType);
        }

        public void SelectVnicForNicType(Vim25Api.ManagedObjectReference _this, string nicType, string device)
        {
            base.Channel.SelectVnicForNicType(_this, nicType, device);
        }

        public void DeselectVnicForNicType(Vim25Api.ManagedObjectReference _this, string nicType, string device)
        {
            base.Channel.DeselectVnicForNicType(_this, nicType, device);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryCmmdsResponse Vim25Api.VimPortType.QueryCmmds(Vim25Api.QueryCmmdsRequest request)
        {
            return base.Channel.QueryCmmds(request);
        }

        public string QueryCmmds(Vim25Api.ManagedObjectReference _this, Vim25Api.HostVsanInternalSystemCmmdsQuery[] queries)
        {
            Vim25Api.QueryCmmdsRequest inValue = new Vim25Api.QueryCmmdsRequest();
            inValue._this = _this;
            inValue.queries = queries;
            Vim25Api.QueryCmmdsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryCmmds(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryPhysicalVsanDisksResponse Vim25Api.VimPortType.QueryPhysicalVsanDisks(Vim25Api.QueryPhysicalVsanDisksRequest request)
        {
            return base.Channel.QueryPhysicalVsanDisks(request);
        }

        public string QueryPhysicalVsanDisks(Vim25Api.ManagedObjectReference _this, string[] props)
        {
            Vim25Api.QueryPhysicalVsanDisksRequest inValue = new Vim25Api.QueryPhysicalVsanDisksRequest();
            inValue._this = _this;
            inValue.props = props;
            Vim25Api.QueryPhysicalVsanDisksResponse retVal = ((Vim25Api.VimPortType)(this)).QueryPhysicalVsanDisks(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryVsanObjectsResponse Vim25Api.VimPortType.QueryVsanObjects(Vim25Api.QueryVsanObjectsRequest request)
        {
            return base.Channel.QueryVsanObjects(request);
        }

        public string QueryVsanObjects(Vim25Api.ManagedObjectReference _this, string[] uuids)
        {
            Vim25Api.QueryVsanObjectsRequest inValue = new Vim25Api.QueryVsanObjectsRequest();
            inValue._this = _this;
            inValue.uuids = uuids;
            Vim25Api.QueryVsanObjectsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryVsanObjects(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryObjectsOnPhysicalVsanDiskResponse Vim25Api.VimPortType.QueryObjectsOnPhysicalVsanDisk(Vim25Api.QueryObjectsOnPhysicalVsanDiskRequest request)
        {
            return base.Channel.QueryObjectsOnPhysicalVsanDisk(request);
        }

        public string QueryObjectsOnPhysicalVsanDisk(Vim25Api.ManagedObjectReference _this, string[] disks)
        {
            Vim25Api.QueryObjectsOnPhysicalVsanDiskRequest inValue = new Vim25Api.QueryObjectsOnPhysicalVsanDiskRequest();
            inValue._this = _this;
            inValue.disks = disks;
            Vim25Api.QueryObjectsOnPhysicalVsanDiskResponse retVal = ((Vim25Api.VimPortType)(this)).QueryObjectsOnPhysicalVsanDisk(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.AbdicateDomOwnershipResponse Vim25Api.VimPortType.AbdicateDomOwnership(Vim25Api.AbdicateDomOwnershipRequest request)
        {
            return base.Channel.AbdicateDomOwnership(request);
        }

        public string[] AbdicateDomOwnership(Vim25Api.ManagedObjectReference _this, string[] uuids)
        {
            Vim25Api.AbdicateDomOwnershipRequest inValue = new Vim25Api.AbdicateDomOwnershipRequest();
            inValue._this = _this;
            inValue.uuids = uuids;
            Vim25Api.AbdicateDomOwnershipResponse retVal = ((Vim25Api.VimPortType)(this)).AbdicateDomOwnership(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryVsanStatisticsResponse Vim25Api.VimPortType.QueryVsanStatistics(Vim25Api.QueryVsanStatisticsRequest request)
        {
            return base.Channel.QueryVsanStatistics(request);
        }

        public string QueryVsanStatistics(Vim25Api.ManagedObjectReference _this, string[] labels)
        {
            Vim25Api.QueryVsanStatisticsRequest inValue = new Vim25Api.QueryVsanStatisticsRequest();
            inValue._this = _this;
            inValue.labels = labels;
            Vim25Api.QueryVsanStatisticsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryVsanStatistics(inValue);
            return retVal.returnval;
        }

        public void ReconfigureDomObject(Vim25Api.ManagedObjectReference _this, string uuid, string policy)
        {
            base.Channel.ReconfigureDomObject(_this, uuid, policy);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QuerySyncingVsanObjectsResponse Vim25Api.VimPortType.QuerySyncingVsanObjects(Vim25Api.QuerySyncingVsanObjectsRequest request)
        {
            return base.Channel.QuerySyncingVsanObjects(request);
        }

        public string QuerySyncingVsanObjects(Vim25Api.ManagedObjectReference _this, string[] uuids)
        {
            Vim25Api.QuerySyncingVsanObjectsRequest inValue = new Vim25Api.QuerySyncingVsanObjectsRequest();
            inValue._this = _this;
            inValue.uuids = uuids;
            Vim25Api.QuerySyncingVsanObjectsResponse retVal = ((Vim25Api.VimPortType)(this)).QuerySyncingVsanObjects(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RunVsanPhysicalDiskDiagnosticsResponse Vim25Api.VimPortType.RunVsanPhysicalDiskDiagnostics(Vim25Api.RunVsanPhysicalDiskDiagnosticsRequest request)
        {
            return base.Channel.RunVsanPhysicalDiskDiagnostics(request);
        }

        public Vim25Api.HostVsanInternalSystemVsanPhysicalDiskDiagnosticsResult[] RunVsanPhysicalDiskDiagnostics(Vim25Api.ManagedObjectReference _this, string[] disks)
        {
            Vim25Api.RunVsanPhysicalDiskDiagnosticsRequest inValue = new Vim25Api.RunVsanPhysicalDiskDiagnosticsRequest();
            inValue._this = _this;
            inValue.disks = disks;
            Vim25Api.RunVsanPhysicalDiskDiagnosticsResponse retVal = ((Vim25Api.VimPortType)(this)).RunVsanPhysicalDiskDiagnostics(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.GetVsanObjExtAttrsResponse Vim25Api.VimPortType.GetVsanObjExtAttrs(Vim25Api.GetVsanObjExtAttrsRequest request)
        {
            return base.Channel.GetVsanObjExtAttrs(request);
        }

        public string GetVsanObjExtAttrs(Vim25Api.ManagedObjectReference _this, string[] uuids)
        {
            Vim25Api.GetVsanObjExtAttrsRequest inValue = new Vim25Api.GetVsanObjExtAttrsRequest();
            inValue._this = _this;
            inValue.uuids = uuids;
            Vim25Api.GetVsanObjExtAttrsResponse retVal = ((Vim25Api.VimPortType)(this)).GetVsanObjExtAttrs(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ReconfigurationSatisfiableResponse Vim25Api.VimPortType.ReconfigurationSatisfiable(Vim25Api.ReconfigurationSatisfiableRequest request)
        {
            return base.Channel.ReconfigurationSatisfiable(request);
        }

        public Vim25Api.VsanPolicySatisfiability[] ReconfigurationSatisfiable(Vim25Api.ManagedObjectReference _this, Vim25Api.VsanPolicyChangeBatch[] pcbs, bool ignoreSatisfiability)
        {
            Vim25Api.ReconfigurationSatisfiableRequest inValue = new Vim25Api.ReconfigurationSatisfiableRequest();
            inValue._this = _this;
            inValue.pcbs = pcbs;
            inValue.ignoreSatisfiability = ignoreSatisfiability;
            Vim25Api.ReconfigurationSatisfiableResponse retVal = ((Vim25Api.VimPortType)(this)).ReconfigurationSatisfiable(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.CanProvisionObjectsResponse Vim25Api.VimPortType.CanProvisionObjects(Vim25Api.CanProvisionObjectsRequest request)
        {
            return base.Channel.CanProvisionObjects(request);
        }

        public Vim25Api.VsanPolicySatisfiability[] CanProvisionObjects(Vim25Api.ManagedObjectReference _this, Vim25Api.VsanNewPolicyBatch[] npbs, bool ignoreSatisfiability)
        {
            Vim25Api.CanProvisionObjectsRequest inValue = new Vim25Api.CanProvisionObjectsRequest();
            inValue._this = _this;
            inValue.npbs = npbs;
            inValue.ignoreSatisfiability = ignoreSatisfiability;
            Vim25Api.CanProvisionObjectsResponse retVal = ((Vim25Api.VimPortType)(this)).CanProvisionObjects(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.DeleteVsanObjectsResponse Vim25Api.VimPortType.DeleteVsanObjects(Vim25Api.DeleteVsanObjectsRequest request)
        {
            return base.Channel.DeleteVsanObjects(request);
        }

        public Vim25Api.HostVsanInternalSystemDeleteVsanObjectsResult[] DeleteVsanObjects(Vim25Api.ManagedObjectReference _this, string[] uuids, bool force)
        {
            Vim25Api.DeleteVsanObjectsRequest inValue = new Vim25Api.DeleteVsanObjectsRequest();
            inValue._this = _this;
            inValue.uuids = uuids;
            inValue.force = force;
            Vim25Api.DeleteVsanObjectsResponse retVal = ((Vim25Api.VimPortType)(this)).DeleteVsanObjects(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.UpgradeVsanObjectsResponse Vim25Api.VimPortType.UpgradeVsanObjects(Vim25Api.UpgradeVsanObjectsRequest request)
        {
            return base.Channel.UpgradeVsanObjects(request);
        }

        public Vim25Api.HostVsanInternalSystemVsanObjectOperationResult[] UpgradeVsanObjects(Vim25Api.ManagedObjectReference _this, string[] uuids, int newVersion)
        {
            Vim25Api.UpgradeVsanObjectsRequest inValue = new Vim25Api.UpgradeVsanObjectsRequest();
            inValue._this = _this;
            inValue.uuids = uuids;
            inValue.newVersion = newVersion;
            Vim25Api.UpgradeVsanObjectsResponse retVal = ((Vim25Api.VimPortType)(this)).UpgradeVsanObjects(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryVsanObjectUuidsByFilterResponse Vim25Api.VimPortType.QueryVsanObjectUuidsByFilter(Vim25Api.QueryVsanObjectUuidsByFilterRequest request)
        {
            return base.Channel.QueryVsanObjectUuidsByFilter(request);
        }

        public string[] QueryVsanObjectUuidsByFilter(Vim25Api.ManagedObjectReference _this, string[] uuids, int limit, int version)
        {
            Vim25Api.QueryVsanObjectUuidsByFilterRequest inValue = new Vim25Api.QueryVsanObjectUuidsByFilterRequest();
            inValue._this = _this;
            inValue.uuids = uuids;
            inValue.limit = limit;
            inValue.version = version;
            Vim25Api.QueryVsanObjectUuidsByFilterResponse retVal = ((Vim25Api.VimPortType)(this)).QueryVsanObjectUuidsByFilter(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryDisksForVsanResponse Vim25Api.VimPortType.QueryDisksForVsan(Vim25Api.QueryDisksForVsanRequest request)
        {
            return base.Channel.QueryDisksForVsan(request);
        }

        public Vim25Api.VsanHostDiskResult[] QueryDisksForVsan(Vim25Api.ManagedObjectReference _this, string[] canonicalName)
        {
            Vim25Api.QueryDisksForVsanRequest inValue = new Vim25Api.QueryDisksForVsanRequest();
            inValue._this = _this;
            inValue.canonicalName = canonicalName;
            Vim25Api.QueryDisksForVsanResponse retVal = ((Vim25Api.VimPortType)(this)).QueryDisksForVsan(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.AddDisks_TaskResponse Vim25Api.VimPortType.AddDisks_Task(Vim25Api.AddDisks_TaskRequest request)
        {
            return base.Channel.AddDisks_Task(request);
        }

        public Vim25Api.ManagedObjectReference AddDisks_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.HostScsiDisk[] disk)
        {
            Vim25Api.AddDisks_TaskRequest inValue = new Vim25Api.AddDisks_TaskRequest();
            inValue._this = _this;
            inValue.disk = disk;
            Vim25Api.AddDisks_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).AddDisks_Task(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.InitializeDisks_TaskResponse Vim25Api.VimPortType.InitializeDisks_Task(Vim25Api.InitializeDisks_TaskRequest request)
        {
            return base.Channel.InitializeDisks_Task(request);
        }

        public Vim25Api.ManagedObjectReference InitializeDisks_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.VsanHostDiskMapping[] mapping)
        {
            Vim25Api.InitializeDisks_TaskRequest inValue = new Vim25Api.InitializeDisks_TaskRequest();
            inValue._this = _this;
            inValue.mapping = mapping;
            Vim25Api.InitializeDisks_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).InitializeDisks_Task(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RemoveDisk_TaskResponse Vim25Api.VimPortType.RemoveDisk_Task(Vim25Api.RemoveDisk_TaskRequest request)
        {
            return base.Channel.RemoveDisk_Task(request);
        }

        public Vim25Api.ManagedObjectReference RemoveDisk_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.HostScsiDisk[] disk, Vim25Api.HostMaintenanceSpec maintenanceSpec, int timeout)
        {
            Vim25Api.RemoveDisk_TaskRequest inValue = new Vim25Api.RemoveDisk_TaskRequest();
            inValue._this = _this;
            inValue.disk = disk;
            inValue.maintenanceSpec = maintenanceSpec;
            inValue.timeout = timeout;
            Vim25Api.RemoveDisk_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).RemoveDisk_Task(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RemoveDiskMapping_TaskResponse Vim25Api.VimPortType.RemoveDiskMapping_Task(Vim25Api.RemoveDiskMapping_TaskRequest request)
        {
            return base.Channel.RemoveDiskMapping_Task(request);
        }

        public Vim25Api.ManagedObjectReference RemoveDiskMapping_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.VsanHostDiskMapping[] mapping, Vim25Api.HostMaintenanceSpec maintenanceSpec, int timeout)
        {
            Vim25Api.RemoveDiskMapping_TaskRequest inValue = new Vim25Api.RemoveDiskMapping_TaskRequest();
            inValue._this = _this;
            inValue.mapping = mapping;
            inValue.maintenanceSpec = maintenanceSpec;
            inValue.timeout = timeout;
            Vim25Api.RemoveDiskMapping_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).RemoveDiskMapping_Task(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.UnmountDiskMapping_TaskResponse Vim25Api.VimPortType.UnmountDiskMapping_Task(Vim25Api.UnmountDiskMapping_TaskRequest request)
        {
            return base.Channel.UnmountDiskMapping_Task(request);
        }

        public Vim25Api.ManagedObjectReference UnmountDiskMapping_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.VsanHostDiskMapping[] mapping)
        {
            Vim25Api.UnmountDiskMapping_TaskRequest inValue = new Vim25Api.UnmountDiskMapping_TaskRequest();
            inValue._this = _this;
            inValue.mapping = mapping;
            Vim25Api.UnmountDiskMapping_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).UnmountDiskMapping_Task(inValue);
            return retVal.returnval;
        }

        public Vim25Api.ManagedObjectReference UpdateVsan_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.VsanHostConfigInfo config)
        {
            return base.Channel.UpdateVsan_Task(_this, config);
        }

        public Vim25Api.VsanHostClusterStatus QueryHostStatus(Vim25Api.ManagedObjectReference _this)
        {
            return base.Channel.QueryHostStatus(_this);
        }

        public Vim25Api.ManagedObjectReference EvacuateVsanNode_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.HostMaintenanceSpec maintenanceSpec, int timeout)
        {
            return base.Channel.EvacuateVsanNode_Task(_this, maintenanceSpec, timeout);
        }

        public Vim25Api.ManagedObjectReference RecommissionVsanNode_Task(Vim25Api.ManagedObjectReference _this)
        {
            return base.Channel.RecommissionVsanNode_Task(_this);
        }
    }
}
