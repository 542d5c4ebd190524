namespace Vim25Api
{
    using System.ComponentModel;
    using System.Diagnostics;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class VimPortTypeClient : System.ServiceModel.ClientBase<Vim25Api.VimPortType>, Vim25Api.VimPortType
    {
        public VimPortTypeClient()
        {
        }
        public VimPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        public VimPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        public VimPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        public VimPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.AddAuthorizationRoleResponse Vim25Api.VimPortType.AddAuthorizationRole(Vim25Api.AddAuthorizationRoleRequest request)
        {
            return base.Channel.AddAuthorizationRole(request);
        }
        public int AddAuthorizationRole(Vim25Api.ManagedObjectReference _this, string name, string[] privIds)
        {
            Vim25Api.AddAuthorizationRoleRequest inValue = new Vim25Api.AddAuthorizationRoleRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.privIds = privIds;
            Vim25Api.AddAuthorizationRoleResponse retVal = ((Vim25Api.VimPortType)(this)).AddAuthorizationRole(inValue);
            return retVal.returnval;
        }
        public void RemoveAuthorizationRole(Vim25Api.ManagedObjectReference _this, int roleId, bool failIfUsed)
        {
            base.Channel.RemoveAuthorizationRole(_this, roleId, failIfUsed);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.UpdateAuthorizationRoleResponse Vim25Api.VimPortType.UpdateAuthorizationRole(Vim25Api.UpdateAuthorizationRoleRequest request)
        {
            return base.Channel.UpdateAuthorizationRole(request);
        }
        public void UpdateAuthorizationRole(Vim25Api.ManagedObjectReference _this, int roleId, string newName, string[] privIds)
        {
            Vim25Api.UpdateAuthorizationRoleRequest inValue = new Vim25Api.UpdateAuthorizationRoleRequest();
            inValue._this = _this;
            inValue.roleId = roleId;
            inValue.newName = newName;
            inValue.privIds = privIds;
            Vim25Api.UpdateAuthorizationRoleResponse retVal = ((Vim25Api.VimPortType)(this)).UpdateAuthorizationRole(inValue);
        }
        public void MergePermissions(Vim25Api.ManagedObjectReference _this, int srcRoleId, int dstRoleId)
        {
            base.Channel.MergePermissions(_this, srcRoleId, dstRoleId);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RetrieveRolePermissionsResponse Vim25Api.VimPortType.RetrieveRolePermissions(Vim25Api.RetrieveRolePermissionsRequest request)
        {
            return base.Channel.RetrieveRolePermissions(request);
        }
        public Vim25Api.Permission[] RetrieveRolePermissions(Vim25Api.ManagedObjectReference _this, int roleId)
        {
            Vim25Api.RetrieveRolePermissionsRequest inValue = new Vim25Api.RetrieveRolePermissionsRequest();
            inValue._this = _this;
            inValue.roleId = roleId;
            Vim25Api.RetrieveRolePermissionsResponse retVal = ((Vim25Api.VimPortType)(this)).RetrieveRolePermissions(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RetrieveEntityPermissionsResponse Vim25Api.VimPortType.RetrieveEntityPermissions(Vim25Api.RetrieveEntityPermissionsRequest request)
        {
            return base.Channel.RetrieveEntityPermissions(request);
        }
        public Vim25Api.Permission[] RetrieveEntityPermissions(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity, bool inherited)
        {
            Vim25Api.RetrieveEntityPermissionsRequest inValue = new Vim25Api.RetrieveEntityPermissionsRequest();
            inValue._this = _this;
            inValue.entity = entity;
            inValue.inherited = inherited;
            Vim25Api.RetrieveEntityPermissionsResponse retVal = ((Vim25Api.VimPortType)(this)).RetrieveEntityPermissions(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RetrieveAllPermissionsResponse Vim25Api.VimPortType.RetrieveAllPermissions(Vim25Api.RetrieveAllPermissionsRequest request)
        {
            return base.Channel.RetrieveAllPermissions(request);
        }
        public Vim25Api.Permission[] RetrieveAllPermissions(Vim25Api.ManagedObjectReference _this)
        {
            Vim25Api.RetrieveAllPermissionsRequest inValue = new Vim25Api.RetrieveAllPermissionsRequest();
            inValue._this = _this;
            Vim25Api.RetrieveAllPermissionsResponse retVal = ((Vim25Api.VimPortType)(this)).RetrieveAllPermissions(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.SetEntityPermissionsResponse Vim25Api.VimPortType.SetEntityPermissions(Vim25Api.SetEntityPermissionsRequest request)
        {
            return base.Channel.SetEntityPermissions(request);
        }
        public void SetEntityPermissions(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity, Vim25Api.Permission[] permission)
        {
            Vim25Api.SetEntityPermissionsRequest inValue = new Vim25Api.SetEntityPermissionsRequest();
            inValue._this = _this;
            inValue.entity = entity;
            inValue.permission = permission;
            Vim25Api.SetEntityPermissionsResponse retVal = ((Vim25Api.VimPortType)(this)).SetEntityPermissions(inValue);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ResetEntityPermissionsResponse Vim25Api.VimPortType.ResetEntityPermissions(Vim25Api.ResetEntityPermissionsRequest request)
        {
            return base.Channel.ResetEntityPermissions(request);
        }
        public void ResetEntityPermissions(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity, Vim25Api.Permission[] permission)
        {
            Vim25Api.ResetEntityPermissionsRequest inValue = new Vim25Api.ResetEntityPermissionsRequest();
            inValue._this = _this;
            inValue.entity = entity;
            inValue.permission = permission;
            Vim25Api.ResetEntityPermissionsResponse retVal = ((Vim25Api.VimPortType)(this)).ResetEntityPermissions(inValue);
        }
        public void RemoveEntityPermission(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity, string user, bool isGroup)
        {
            base.Channel.RemoveEntityPermission(_this, entity, user, isGroup);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.HasPrivilegeOnEntityResponse Vim25Api.VimPortType.HasPrivilegeOnEntity(Vim25Api.HasPrivilegeOnEntityRequest request)
        {
            return base.Channel.HasPrivilegeOnEntity(request);
        }
        public bool[] HasPrivilegeOnEntity(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity, string sessionId, string[] privId)
        {
            Vim25Api.HasPrivilegeOnEntityRequest inValue = new Vim25Api.HasPrivilegeOnEntityRequest();
            inValue._this = _this;
            inValue.entity = entity;
            inValue.sessionId = sessionId;
            inValue.privId = privId;
            Vim25Api.HasPrivilegeOnEntityResponse retVal = ((Vim25Api.VimPortType)(this)).HasPrivilegeOnEntity(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.HasPrivilegeOnEntitiesResponse Vim25Api.VimPortType.HasPrivilegeOnEntities(Vim25Api.HasPrivilegeOnEntitiesRequest request)
        {
            return base.Channel.HasPrivilegeOnEntities(request);
        }
        public Vim25Api.EntityPrivilege[] HasPrivilegeOnEntities(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] entity, string sessionId, string[] privId)
        {
            Vim25Api.HasPrivilegeOnEntitiesRequest inValue = new Vim25Api.HasPrivilegeOnEntitiesRequest();
            inValue._this = _this;
            inValue.entity = entity;
            inValue.sessionId = sessionId;
            inValue.privId = privId;
            Vim25Api.HasPrivilegeOnEntitiesResponse retVal = ((Vim25Api.VimPortType)(this)).HasPrivilegeOnEntities(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.HasUserPrivilegeOnEntitiesResponse Vim25Api.VimPortType.HasUserPrivilegeOnEntities(Vim25Api.HasUserPrivilegeOnEntitiesRequest request)
        {
            return base.Channel.HasUserPrivilegeOnEntities(request);
        }
        public Vim25Api.EntityPrivilege[] HasUserPrivilegeOnEntities(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] entities, string userName, string[] privId)
        {
            Vim25Api.HasUserPrivilegeOnEntitiesRequest inValue = new Vim25Api.HasUserPrivilegeOnEntitiesRequest();
            inValue._this = _this;
            inValue.entities = entities;
            inValue.userName = userName;
            inValue.privId = privId;
            Vim25Api.HasUserPrivilegeOnEntitiesResponse retVal = ((Vim25Api.VimPortType)(this)).HasUserPrivilegeOnEntities(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.FetchUserPrivilegeOnEntitiesResponse Vim25Api.VimPortType.FetchUserPrivilegeOnEntities(Vim25Api.FetchUserPrivilegeOnEntitiesRequest request)
        {
            return base.Channel.FetchUserPrivilegeOnEntities(request);
        }
        public Vim25Api.UserPrivilegeResult[] FetchUserPrivilegeOnEntities(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] entities, string userName)
        {
            Vim25Api.FetchUserPrivilegeOnEntitiesRequest inValue = new Vim25Api.FetchUserPrivilegeOnEntitiesRequest();
            inValue._this = _this;
            inValue.entities = entities;
            inValue.userName = userName;
            Vim25Api.FetchUserPrivilegeOnEntitiesResponse retVal = ((Vim25Api.VimPortType)(this)).FetchUserPrivilegeOnEntities(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.CertMgrRefreshCACertificatesAndCRLs_TaskResponse Vim25Api.VimPortType.CertMgrRefreshCACertificatesAndCRLs_Task(Vim25Api.CertMgrRefreshCACertificatesAndCRLs_TaskRequest request)
        {
            return base.Channel.CertMgrRefreshCACertificatesAndCRLs_Task(request);
        }
        public Vim25Api.ManagedObjectReference CertMgrRefreshCACertificatesAndCRLs_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] host)
        {
            Vim25Api.CertMgrRefreshCACertificatesAndCRLs_TaskRequest inValue = new Vim25Api.CertMgrRefreshCACertificatesAndCRLs_TaskRequest();
            inValue._this = _this;
            inValue.host = host;
            Vim25Api.CertMgrRefreshCACertificatesAndCRLs_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).CertMgrRefreshCACertificatesAndCRLs_Task(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.CertMgrRefreshCertificates_TaskResponse Vim25Api.VimPortType.CertMgrRefreshCertificates_Task(Vim25Api.CertMgrRefreshCertificates_TaskRequest request)
        {
            return base.Channel.CertMgrRefreshCertificates_Task(request);
        }
        public Vim25Api.ManagedObjectReference CertMgrRefreshCertificates_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] host)
        {
            Vim25Api.CertMgrRefreshCertificates_TaskRequest inValue = new Vim25Api.CertMgrRefreshCertificates_TaskRequest();
            inValue._this = _this;
            inValue.host = host;
            Vim25Api.CertMgrRefreshCertificates_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).CertMgrRefreshCertificates_Task(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.CertMgrRevokeCertificates_TaskResponse Vim25Api.VimPortType.CertMgrRevokeCertificates_Task(Vim25Api.CertMgrRevokeCertificates_TaskRequest request)
        {
            return base.Channel.CertMgrRevokeCertificates_Task(request);
        }
        public Vim25Api.ManagedObjectReference CertMgrRevokeCertificates_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] host)
        {
            Vim25Api.CertMgrRevokeCertificates_TaskRequest inValue = new Vim25Api.CertMgrRevokeCertificates_TaskRequest();
            inValue._this = _this;
            inValue.host = host;
            Vim25Api.CertMgrRevokeCertificates_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).CertMgrRevokeCertificates_Task(inValue);
            return retVal.returnval;
        }
        public Vim25Api.ManagedObjectReference ReconfigureCluster_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ClusterConfigSpec spec, bool modify)
        {
            return base.Channel.ReconfigureCluster_Task(_this, spec, modify);
        }
        public void ApplyRecommendation(Vim25Api.ManagedObjectReference _this, string key)
        {
            base.Channel.ApplyRecommendation(_this, key);
        }
        public void CancelRecommendation(Vim25Api.ManagedObjectReference _this, string key)
        {
            base.Channel.CancelRecommendation(_this, key);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RecommendHostsForVmResponse Vim25Api.VimPortType.RecommendHostsForVm(Vim25Api.RecommendHostsForVmRequest request)
        {
            return base.Channel.RecommendHostsForVm(request);
        }
        public Vim25Api.ClusterHostRecommendation[] RecommendHostsForVm(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.ManagedObjectReference pool)
        {
            Vim25Api.RecommendHostsForVmRequest inValue = new Vim25Api.RecommendHostsForVmRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.pool = pool;
            Vim25Api.RecommendHostsForVmResponse retVal = ((Vim25Api.VimPortType)(this)).RecommendHostsForVm(inValue);
            return retVal.returnval;
        }
        public Vim25Api.ManagedObjectReference AddHost_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.HostConnectSpec spec, bool asConnected, Vim25Api.ManagedObjectReference resourcePool, string license)
        {
            return base.Channel.AddHost_Task(_this, spec, asConnected, resourcePool, license);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.MoveInto_TaskResponse Vim25Api.VimPortType.MoveInto_Task(Vim25Api.MoveInto_TaskRequest request)
        {
            return base.Channel.MoveInto_Task(request);
        }
        public Vim25Api.ManagedObjectReference MoveInto_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] host)
        {
            Vim25Api.MoveInto_TaskRequest inValue = new Vim25Api.MoveInto_TaskRequest();
            inValue._this = _this;
            inValue.host = host;
            Vim25Api.MoveInto_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).MoveInto_Task(inValue);
            return retVal.returnval;
        }
        public Vim25Api.ManagedObjectReference MoveHostInto_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host, Vim25Api.ManagedObjectReference resourcePool)
        {
            return base.Channel.MoveHostInto_Task(_this, host, resourcePool);
        }
        public void RefreshRecommendation(Vim25Api.ManagedObjectReference _this)
        {
            base.Channel.RefreshRecommendation(_this);
        }
        public Vim25Api.ManagedObjectReference EvcManager(Vim25Api.ManagedObjectReference _this)
        {
            return base.Channel.EvcManager(_this);
        }
        public Vim25Api.ClusterDasAdvancedRuntimeInfo RetrieveDasAdvancedRuntimeInfo(Vim25Api.ManagedObjectReference _this)
        {
            return base.Channel.RetrieveDasAdvancedRuntimeInfo(_this);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ClusterEnterMaintenanceModeResponse Vim25Api.VimPortType.ClusterEnterMaintenanceMode(Vim25Api.ClusterEnterMaintenanceModeRequest request)
        {
            return base.Channel.ClusterEnterMaintenanceMode(request);
        }
        public Vim25Api.ClusterEnterMaintenanceResult ClusterEnterMaintenanceMode(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] host, Vim25Api.OptionValue[] option)
        {
            Vim25Api.ClusterEnterMaintenanceModeRequest inValue = new Vim25Api.ClusterEnterMaintenanceModeRequest();
            inValue._this = _this;
            inValue.host = host;
            inValue.option = option;
            Vim25Api.ClusterEnterMaintenanceModeResponse retVal = ((Vim25Api.VimPortType)(this)).ClusterEnterMaintenanceMode(inValue);
            return retVal.returnval;
        }
        public Vim25Api.PlacementResult PlaceVm(Vim25Api.ManagedObjectReference _this, Vim25Api.PlacementSpec placementSpec)
        {
            return base.Channel.PlaceVm(_this, placementSpec);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.FindRulesForVmResponse Vim25Api.VimPortType.FindRulesForVm(Vim25Api.FindRulesForVmRequest request)
        {
            return base.Channel.FindRulesForVm(request);
        }
        public Vim25Api.ClusterRuleInfo[] FindRulesForVm(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm)
        {
            Vim25Api.FindRulesForVmRequest inValue = new Vim25Api.FindRulesForVmRequest();
            inValue._this = _this;
            inValue.vm = vm;
            Vim25Api.FindRulesForVmResponse retVal = ((Vim25Api.VimPortType)(this)).FindRulesForVm(inValue);
            return retVal.returnval;
        }
        public Vim25Api.ManagedObjectReference StampAllRulesWithUuid_Task(Vim25Api.ManagedObjectReference _this)
        {
            return base.Channel.StampAllRulesWithUuid_Task(_this);
        }
        public Vim25Api.ClusterResourceUsageSummary GetResourceUsage(Vim25Api.ManagedObjectReference _this)
        {
            return base.Channel.GetResourceUsage(_this);
        }
        public Vim25Api.ManagedObjectReference ReconfigureComputeResource_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ComputeResourceConfigSpec spec, bool modify)
        {
            return base.Channel.ReconfigureComputeResource_Task(_this, spec, modify);
        }
        public Vim25Api.CustomFieldDef AddCustomFieldDef(Vim25Api.ManagedObjectReference _this, string name, string moType, Vim25Api.PrivilegePolicyDef fieldDefPolicy, Vim25Api.PrivilegePolicyDef fieldPolicy)
        {
            return base.Channel.AddCustomFieldDef(_this, name, moType, fieldDefPolicy, fieldPolicy);
        }
        public void RemoveCustomFieldDef(Vim25Api.ManagedObjectReference _this, int key)
        {
            base.Channel.RemoveCustomFieldDef(_this, key);
        }
        public void RenameCustomFieldDef(Vim25Api.ManagedObjectReference _this, int key, string name)
        {
            base.Channel.RenameCustomFieldDef(_this, key, name);
        }
        public void SetField(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity, int key, string value)
        {
            base.Channel.SetField(_this, entity, key, value);
        }
        public bool DoesCustomizationSpecExist(Vim25Api.ManagedObjectReference _this, string name)
        {
            return base.Channel.DoesCustomizationSpecExist(_this, name);
        }
        public Vim25Api.CustomizationSpecItem GetCustomizationSpec(Vim25Api.ManagedObjectReference _this, string name)
        {
            return base.Channel.GetCustomizationSpec(_this, name);
        }
        public void CreateCustomizationSpec(Vim25Api.ManagedObjectReference _this, Vim25Api.CustomizationSpecItem item)
        {
            base.Channel.CreateCustomizationSpec(_this, item);
        }
        public void OverwriteCustomizationSpec(Vim25Api.ManagedObjectReference _this, Vim25Api.CustomizationSpecItem item)
        {
            base.Channel.OverwriteCustomizationSpec(_this, item);
        }
        public void DeleteCustomizationSpec(Vim25Api.ManagedObjectReference _this, string name)
        {
            base.Channel.DeleteCustomizationSpec(_this, name);
        }
        public void DuplicateCustomizationSpec(Vim25Api.ManagedObjectReference _this, string name, string newName)
        {
            base.Channel.DuplicateCustomizationSpec(_this, name, newName);
        }
        public void RenameCustomizationSpec(Vim25Api.ManagedObjectReference _this, string name, string newName)
        {
            base.Channel.RenameCustomizationSpec(_this, name, newName);
        }
        public string CustomizationSpecItemToXml(Vim25Api.ManagedObjectReference _this, Vim25Api.CustomizationSpecItem item)
        {
            return base.Channel.CustomizationSpecItemToXml(_this, item);
        }
        public Vim25Api.CustomizationSpecItem XmlToCustomizationSpecItem(Vim25Api.ManagedObjectReference _this, string specItemXml)
        {
            return base.Channel.XmlToCustomizationSpecItem(_this, specItemXml);
        }
        public void CheckCustomizationResources(Vim25Api.ManagedObjectReference _this, string guestOs)
        {
            base.Channel.CheckCustomizationResources(_this, guestOs);
        }
        public Vim25Api.HostConnectInfo QueryConnectionInfo(Vim25Api.ManagedObjectReference _this, string hostname, int port, string username, string password, string sslThumbprint)
        {
            return base.Channel.QueryConnectionInfo(_this, hostname, port, username, password, sslThumbprint);
        }
        public Vim25Api.HostConnectInfo QueryConnectionInfoViaSpec(Vim25Api.ManagedObjectReference _this, Vim25Api.HostConnectSpec spec)
        {
            return base.Channel.QueryConnectionInfoViaSpec(_this, spec);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.PowerOnMultiVM_TaskResponse Vim25Api.VimPortType.PowerOnMultiVM_Task(Vim25Api.PowerOnMultiVM_TaskRequest request)
        {
            return base.Channel.PowerOnMultiVM_Task(request);
        }
        public Vim25Api.ManagedObjectReference PowerOnMultiVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] vm, Vim25Api.OptionValue[] option)
        {
            Vim25Api.PowerOnMultiVM_TaskRequest inValue = new Vim25Api.PowerOnMultiVM_TaskRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.option = option;
            Vim25Api.PowerOnMultiVM_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).PowerOnMultiVM_Task(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.queryDatacenterConfigOptionDescriptorResponse Vim25Api.VimPortType.queryDatacenterConfigOptionDescriptor(Vim25Api.queryDatacenterConfigOptionDescriptorRequest request)
        {
            return base.Channel.queryDatacenterConfigOptionDescriptor(request);
        }
        public Vim25Api.VirtualMachineConfigOptionDescriptor[] queryDatacenterConfigOptionDescriptor(Vim25Api.ManagedObjectReference _this)
        {
            Vim25Api.queryDatacenterConfigOptionDescriptorRequest inValue = new Vim25Api.queryDatacenterConfigOptionDescriptorRequest();
            inValue._this = _this;
            Vim25Api.queryDatacenterConfigOptionDescriptorResponse retVal = ((Vim25Api.VimPortType)(this)).queryDatacenterConfigOptionDescriptor(inValue);
            return retVal.returnval;
        }
        public Vim25Api.ManagedObjectReference ReconfigureDatacenter_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.DatacenterConfigSpec spec, bool modify)
        {
            return base.Channel.ReconfigureDatacenter_Task(_this, spec, modify);
        }
        public void RefreshDatastore(Vim25Api.ManagedObjectReference _this)
        {
            base.Channel.RefreshDatastore(_this);
        }
        public void RefreshDatastoreStorageInfo(Vim25Api.ManagedObjectReference _this)
        {
            base.Channel.RefreshDatastoreStorageInfo(_this);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.UpdateVirtualMachineFiles_TaskResponse Vim25Api.VimPortType.UpdateVirtualMachineFiles_Task(Vim25Api.UpdateVirtualMachineFiles_TaskRequest request)
        {
            return base.Channel.UpdateVirtualMachineFiles_Task(request);
        }
        public Vim25Api.ManagedObjectReference UpdateVirtualMachineFiles_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.DatastoreMountPathDatastorePair[] mountPathDatastoreMapping)
        {
            Vim25Api.UpdateVirtualMachineFiles_TaskRequest inValue = new Vim25Api.UpdateVirtualMachineFiles_TaskRequest();
            inValue._this = _this;
            inValue.mountPathDatastoreMapping = mountPathDatastoreMapping;
            Vim25Api.UpdateVirtualMachineFiles_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).UpdateVirtualMachineFiles_Task(inValue);
            return retVal.returnval;
        }
        public void RenameDatastore(Vim25Api.ManagedObjectReference _this, string newName)
        {
            base.Channel.RenameDatastore(_this, newName);
        }
        public void DestroyDatastore(Vim25Api.ManagedObjectReference _this)
        {
            base.Channel.DestroyDatastore(_this);
        }
        public Vim25Api.StoragePlacementResult DatastoreEnterMaintenanceMode(Vim25Api.ManagedObjectReference _this)
        {
            return base.Channel.DatastoreEnterMaintenanceMode(_this);
        }
        public Vim25Api.ManagedObjectReference DatastoreExitMaintenanceMode_Task(Vim25Api.ManagedObjectReference _this)
        {
            return base.Channel.DatastoreExitMaintenanceMode_Task(_this);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.UpdateVVolVirtualMachineFiles_TaskResponse Vim25Api.VimPortType.UpdateVVolVirtualMachineFiles_Task(Vim25Api.UpdateVVolVirtualMachineFiles_TaskRequest request)
        {
            return base.Channel.UpdateVVolVirtualMachineFiles_Task(request);
        }
        public Vim25Api.ManagedObjectReference UpdateVVolVirtualMachineFiles_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.DatastoreVVolContainerFailoverPair[] failoverPair)
        {
            Vim25Api.UpdateVVolVirtualMachineFiles_TaskRequest inValue = new Vim25Api.UpdateVVolVirtualMachineFiles_TaskRequest();
            inValue._this = _this;
            inValue.failoverPair = failoverPair;
            Vim25Api.UpdateVVolVirtualMachineFiles_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).UpdateVVolVirtualMachineFiles_Task(inValue);
            return retVal.returnval;
        }
        public string CreateDirectory(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore, string displayName, string policy)
        {
            return base.Channel.CreateDirectory(_this, datastore, displayName, policy);
        }
        public void DeleteDirectory(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datacenter, string datastorePath)
        {
            base.Channel.DeleteDirectory(_this, datacenter, datastorePath);
        }
        public string ConvertNamespacePathToUuidPath(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datacenter, string namespaceUrl)
        {
            return base.Channel.ConvertNamespacePathToUuidPath(_this, datacenter, namespaceUrl);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryDescriptionsResponse Vim25Api.VimPortType.QueryDescriptions(Vim25Api.QueryDescriptionsRequest request)
        {
            return base.Channel.QueryDescriptions(request);
        }
        public Vim25Api.DiagnosticManagerLogDescriptor[] QueryDescriptions(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host)
        {
            Vim25Api.QueryDescriptionsRequest inValue = new Vim25Api.QueryDescriptionsRequest();
            inValue._this = _this;
            inValue.host = host;
            Vim25Api.QueryDescriptionsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryDescriptions(inValue);
            return retVal.returnval;
        }
        public Vim25Api.DiagnosticManagerLogHeader BrowseDiagnosticLog(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host, string key, int start, int lines)
        {
            return base.Channel.BrowseDiagnosticLog(_this, host, key, start, lines);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.GenerateLogBundles_TaskResponse Vim25Api.VimPortType.GenerateLogBundles_Task(Vim25Api.GenerateLogBundles_TaskRequest request)
        {
            return base.Channel.GenerateLogBundles_Task(request);
        }
        public Vim25Api.ManagedObjectReference GenerateLogBundles_Task(Vim25Api.ManagedObjectReference _this, bool includeDefault, Vim25Api.ManagedObjectReference[] host)
        {
            Vim25Api.GenerateLogBundles_TaskRequest inValue = new Vim25Api.GenerateLogBundles_TaskRequest();
            inValue._this = _this;
            inValue.includeDefault = includeDefault;
            inValue.host = host;
            Vim25Api.GenerateLogBundles_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).GenerateLogBundles_Task(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.FetchDVPortKeysResponse Vim25Api.VimPortType.FetchDVPortKeys(Vim25Api.FetchDVPortKeysRequest request)
        {
            return base.Channel.FetchDVPortKeys(request);
        }
        public string[] FetchDVPortKeys(Vim25Api.ManagedObjectReference _this, Vim25Api.DistributedVirtualSwitchPortCriteria criteria)
        {
            Vim25Api.FetchDVPortKeysRequest inValue = new Vim25Api.FetchDVPortKeysRequest();
            inValue._this = _this;
            inValue.criteria = criteria;
            Vim25Api.FetchDVPortKeysResponse retVal = ((Vim25Api.VimPortType)(this)).FetchDVPortKeys(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.FetchDVPortsResponse Vim25Api.VimPortType.FetchDVPorts(Vim25Api.FetchDVPortsRequest request)
        {
            return base.Channel.FetchDVPorts(request);
        }
        public Vim25Api.DistributedVirtualPort[] FetchDVPorts(Vim25Api.ManagedObjectReference _this, Vim25Api.DistributedVirtualSwitchPortCriteria criteria)
        {
            Vim25Api.FetchDVPortsRequest inValue = new Vim25Api.FetchDVPortsRequest();
            inValue._this = _this;
            inValue.criteria = criteria;
            Vim25Api.FetchDVPortsResponse retVal = ((Vim25Api.VimPortType)(this)).FetchDVPorts(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryUsedVlanIdInDvsResponse Vim25Api.VimPortType.QueryUsedVlanIdInDvs(Vim25Api.QueryUsedVlanIdInDvsRequest request)
        {
            return base.Channel.QueryUsedVlanIdInDvs(request);
        }
        public int[] QueryUsedVlanIdInDvs(Vim25Api.ManagedObjectReference _this)
        {
            Vim25Api.QueryUsedVlanIdInDvsRequest inValue = new Vim25Api.QueryUsedVlanIdInDvsRequest();
            inValue._this = _this;
            Vim25Api.QueryUsedVlanIdInDvsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryUsedVlanIdInDvs(inValue);
            return retVal.returnval;
        }
        public Vim25Api.ManagedObjectReference ReconfigureDvs_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.DVSConfigSpec spec)
        {
            return base.Channel.ReconfigureDvs_Task(_this, spec);
        }
        public Vim25Api.ManagedObjectReference PerformDvsProductSpecOperation_Task(Vim25Api.ManagedObjectReference _this, string operation, Vim25Api.DistributedVirtualSwitchProductSpec productSpec)
        {
            return base.Channel.PerformDvsProductSpecOperation_Task(_this, operation, productSpec);
        }
        public Vim25Api.ManagedObjectReference MergeDvs_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference dvs)
        {
            return base.Channel.MergeDvs_Task(_this, dvs);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.AddDVPortgroup_TaskResponse Vim25Api.VimPortType.AddDVPortgroup_Task(Vim25Api.AddDVPortgroup_TaskRequest request)
        {
            return base.Channel.AddDVPortgroup_Task(request);
        }
        public Vim25Api.ManagedObjectReference AddDVPortgroup_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.DVPortgroupConfigSpec[] spec)
        {
            Vim25Api.AddDVPortgroup_TaskRequest inValue = new Vim25Api.AddDVPortgroup_TaskRequest();
            inValue._this = _this;
            inValue.spec = spec;
            Vim25Api.AddDVPortgroup_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).AddDVPortgroup_Task(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.MoveDVPort_TaskResponse Vim25Api.VimPortType.MoveDVPort_Task(Vim25Api.MoveDVPort_TaskRequest request)
        {
            return base.Channel.MoveDVPort_Task(request);
        }
        public Vim25Api.ManagedObjectReference MoveDVPort_Task(Vim25Api.ManagedObjectReference _this, string[] portKey, string destinationPortgroupKey)
        {
            Vim25Api.MoveDVPort_TaskRequest inValue = new Vim25Api.MoveDVPort_TaskRequest();
            inValue._this = _this;
            inValue.portKey = portKey;
            inValue.destinationPortgroupKey = destinationPortgroupKey;
            Vim25Api.MoveDVPort_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).MoveDVPort_Task(inValue);
            return retVal.returnval;
        }
        public void UpdateDvsCapability(Vim25Api.ManagedObjectReference _this, Vim25Api.DVSCapability capability)
        {
            base.Channel.UpdateDvsCapability(_this, capability);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ReconfigureDVPort_TaskResponse Vim25Api.VimPortType.ReconfigureDVPort_Task(Vim25Api.ReconfigureDVPort_TaskRequest request)
        {
            return base.Channel.ReconfigureDVPort_Task(request);
        }
        public Vim25Api.ManagedObjectReference ReconfigureDVPort_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.DVPortConfigSpec[] port)
        {
            Vim25Api.ReconfigureDVPort_TaskRequest inValue = new Vim25Api.ReconfigureDVPort_TaskRequest();
            inValue._this = _this;
            inValue.port = port;
            Vim25Api.ReconfigureDVPort_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).ReconfigureDVPort_Task(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RefreshDVPortStateResponse Vim25Api.VimPortType.RefreshDVPortState(Vim25Api.RefreshDVPortStateRequest request)
        {
            return base.Channel.RefreshDVPortState(request);
        }
        public void RefreshDVPortState(Vim25Api.ManagedObjectReference _this, string[] portKeys)
        {
            Vim25Api.RefreshDVPortStateRequest inValue = new Vim25Api.RefreshDVPortStateRequest();
            inValue._this = _this;
            inValue.portKeys = portKeys;
            Vim25Api.RefreshDVPortStateResponse retVal = ((Vim25Api.VimPortType)(this)).RefreshDVPortState(inValue);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RectifyDvsHost_TaskResponse Vim25Api.VimPortType.RectifyDvsHost_Task(Vim25Api.RectifyDvsHost_TaskRequest request)
        {
            return base.Channel.RectifyDvsHost_Task(request);
        }
        public Vim25Api.ManagedObjectReference RectifyDvsHost_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] hosts)
        {
            Vim25Api.RectifyDvsHost_TaskRequest inValue = new Vim25Api.RectifyDvsHost_TaskRequest();
            inValue._this = _this;
            inValue.hosts = hosts;
            Vim25Api.RectifyDvsHost_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).RectifyDvsHost_Task(inValue);
            return retVal.returnval;
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.UpdateNetworkResourcePoolResponse Vim25Api.VimPortType.UpdateNetworkResourcePool(Vim25Api.UpdateNetworkResourcePoolRequest request)
        {
            return base.Channel.UpdateNetworkResourcePool(request);
        }
        public void UpdateNetworkResourcePool(Vim25Api.ManagedObjectReference _this, Vim25Api.DVSNetworkResourcePoolConfigSpec[] configSpec)
        {
            Vim25Api.UpdateNetworkResourcePoolRequest inValue = new Vim25Api.UpdateNetworkResourcePoolRequest();
            inValue._this = _this;
            inValue.configSpec = configSpec;
            Vim25Api.UpdateNetworkResourcePoolResponse retVal = ((Vim25Api.VimPortType)(this)).UpdateNetworkResourcePool(inValue);
        }
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.AddNetworkResourcePoolResponse Vim25Api.VimPortType.AddNetworkResourcePool(Vim25Api.AddNetworkResourcePoolRequest request)
        {
            return base.Channel.AddNetworkResourcePool(request);
        }
    }
}
