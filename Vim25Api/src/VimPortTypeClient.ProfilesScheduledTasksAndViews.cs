#pragma warning disable 1591

namespace Vim25Api {
    #region "Data Declarations"
    #region "VimPortType"
    public partial class VimPortTypeClient : System.ServiceModel.ClientBase<VimPortType>, VimPortType
    {

        /// <summary>
        /// EditorBrowsableState.Advanced keeps this request-typed member out of default
        /// IntelliSense listings, so callers see the flattened QueryOptions overload. This explicit
        /// member is the one that actually puts the wrapped request on the channel and returns the
        /// whole response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryOptionsResponse VimPortType.QueryOptions(QueryOptionsRequest request)
        {
            // base.Channel is the VimPortType proxy held by ClientBase; the request object is
            // passed through unchanged and the full response, not just returnval, goes back to the
            // public overload.
            return base.Channel.QueryOptions(request);
        }

        /// <summary>
        /// Builds a QueryOptionsRequest from _this and name, sends it, and returns only the
        /// OptionValue array. Nothing checks name here, so a null or empty name reaches the service
        /// as given and the returned array is whatever the service sends back.
        /// </summary>
        public OptionValue[] QueryOptions(ManagedObjectReference _this, string name)
        {
            QueryOptionsRequest inValue = new QueryOptionsRequest();
            inValue._this = _this;
            inValue.name = name;
            // The cast to VimPortType is required because an explicitly implemented interface
            // member can only be called through the interface type. Without it the call resolves
            // against the class's public overloads and the request-typed argument would not
            // compile.
            return ((VimPortType)(this)).QueryOptions(inValue).returnval;
        }
        
        /// <summary>
        /// Explicit member paired with the two-argument UpdateOptions below; its response carries
        /// no value that the public overload uses.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateOptionsResponse VimPortType.UpdateOptions(UpdateOptionsRequest request)
        {
            return base.Channel.UpdateOptions(request);
        }
        
        /// <summary>
        /// Packs changedValue into an UpdateOptionsRequest and drops the response because the
        /// method is void, so success shows only as the absence of an exception. A null or empty
        /// changedValue array is forwarded without a check.
        /// </summary>
        public void UpdateOptions(ManagedObjectReference _this, OptionValue[] changedValue)
        {
            UpdateOptionsRequest inValue = new UpdateOptionsRequest();
            inValue._this = _this;
            inValue.changedValue = changedValue;
            ((VimPortType)(this)).UpdateOptions(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckCompliance_TaskResponse VimPortType.CheckCompliance_Task(CheckCompliance_TaskRequest request)
        {
            return base.Channel.CheckCompliance_Task(request);
        }
        
        /// <summary>
        /// Fills profile and entity arrays on the request and returns the ManagedObjectReference
        /// found in returnval. It does not return a compliance result; QueryComplianceStatus, with
        /// the same three inputs, is the call whose returnval is ComplianceResult[].
        /// </summary>
        public Vim25Api.ManagedObjectReference CheckCompliance_Task(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity)
        {
            CheckCompliance_TaskRequest inValue = new CheckCompliance_TaskRequest();
            inValue._this = _this;
            // profile and entity travel as two independent arrays; nothing here compares their
            // lengths or pairs their elements, so any matching between them happens on the service
            // side.
            inValue.profile = profile;
            inValue.entity = entity;
            return ((VimPortType)(this)).CheckCompliance_Task(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryComplianceStatusResponse VimPortType.QueryComplianceStatus(QueryComplianceStatusRequest request)
        {
            return base.Channel.QueryComplianceStatus(request);
        }
        
        /// <summary>
        /// Same request layout as CheckCompliance_Task (_this, profile, entity), but the answer
        /// comes back directly in returnval as a ComplianceResult array.
        /// </summary>
        public ComplianceResult[] QueryComplianceStatus(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity)
        {
            QueryComplianceStatusRequest inValue = new QueryComplianceStatusRequest();
            inValue._this = _this;
            inValue.profile = profile;
            inValue.entity = entity;
            return ((VimPortType)(this)).QueryComplianceStatus(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ClearComplianceStatusResponse VimPortType.ClearComplianceStatus(ClearComplianceStatusRequest request)
        {
            return base.Channel.ClearComplianceStatus(request);
        }
        
        /// <summary>
        /// Uses the same three fields as QueryComplianceStatus, but the response is discarded
        /// because the method returns nothing.
        /// </summary>
        public void ClearComplianceStatus(ManagedObjectReference _this, ManagedObjectReference[] profile, ManagedObjectReference[] entity)
        {
            ClearComplianceStatusRequest inValue = new ClearComplianceStatusRequest();
            inValue._this = _this;
            inValue.profile = profile;
            inValue.entity = entity;
            ((VimPortType)(this)).ClearComplianceStatus(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryExpressionMetadataResponse VimPortType.QueryExpressionMetadata(QueryExpressionMetadataRequest request)
        {
            return base.Channel.QueryExpressionMetadata(request);
        }
        
        /// <summary>
        /// Sends a list of expression names plus a single profile reference and returns the
        /// ProfileExpressionMetadata array from returnval. expressionName may hold any number of
        /// names, including none; no filtering happens locally.
        /// </summary>
        public ProfileExpressionMetadata[] QueryExpressionMetadata(ManagedObjectReference _this, string[] expressionName, ManagedObjectReference profile)
        {
            QueryExpressionMetadataRequest inValue = new QueryExpressionMetadataRequest();
            inValue._this = _this;
            inValue.expressionName = expressionName;
            inValue.profile = profile;
            return ((VimPortType)(this)).QueryExpressionMetadata(inValue).returnval;
        }
        
        /// <summary>
        /// The channel signature takes the reference itself, so there is no request wrapper and no
        /// explicit member. The ProfileDescription is returned exactly as the channel produces it.
        /// </summary>
        public ProfileDescription RetrieveDescription(ManagedObjectReference _this)
        {
            return base.Channel.RetrieveDescription(_this);
        }
        
        /// <summary>
        /// Direct void forward; any failure comes back as an exception from the channel call, and
        /// nothing here changes local state.
        /// </summary>
        public void DestroyProfile(ManagedObjectReference _this)
        {
            base.Channel.DestroyProfile(_this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AssociateProfileResponse VimPortType.AssociateProfile(AssociateProfileRequest request)
        {
            return base.Channel.AssociateProfile(request);
        }
        
        /// <summary>
        /// Wraps the entity array with _this in an AssociateProfileRequest. DissociateProfile below
        /// uses an identical field layout, so the two are easy to confuse when editing.
        /// </summary>
        public void AssociateProfile(ManagedObjectReference _this, ManagedObjectReference[] entity)
        {
            AssociateProfileRequest inValue = new AssociateProfileRequest();
            inValue._this = _this;
            inValue.entity = entity;
            ((VimPortType)(this)).AssociateProfile(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DissociateProfileResponse VimPortType.DissociateProfile(DissociateProfileRequest request)
        {
            return base.Channel.DissociateProfile(request);
        }
        
        /// <summary>
        /// Mirror of AssociateProfile: the same _this and entity fields go into a
        /// DissociateProfileRequest, and the response is discarded.
        /// </summary>
        public void DissociateProfile(ManagedObjectReference _this, ManagedObjectReference[] entity)
        {
            DissociateProfileRequest inValue = new DissociateProfileRequest();
            inValue._this = _this;
            inValue.entity = entity;
            ((VimPortType)(this)).DissociateProfile(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckProfileCompliance_TaskResponse VimPortType.CheckProfileCompliance_Task(CheckProfileCompliance_TaskRequest request)
        {
            return base.Channel.CheckProfileCompliance_Task(request);
        }
        
        /// <summary>
        /// Unlike CheckCompliance_Task, there is no profile array here; only _this and the entity
        /// array are sent, and the ManagedObjectReference is taken from returnval.
        /// </summary>
        public Vim25Api.ManagedObjectReference CheckProfileCompliance_Task(ManagedObjectReference _this, ManagedObjectReference[] entity)
        {
            CheckProfileCompliance_TaskRequest inValue = new CheckProfileCompliance_TaskRequest();
            inValue._this = _this;
            inValue.entity = entity;
            return ((VimPortType)(this)).CheckProfileCompliance_Task(inValue).returnval;
        }
        
        /// <summary>
        /// Returns the string the channel yields, unwrapped; any parsing of that text is left to
        /// the caller.
        /// </summary>
        public string ExportProfile(ManagedObjectReference _this)
        {
            return base.Channel.ExportProfile(_this);
        }
        
        /// <summary>
        /// Passes createSpec straight to the channel and returns the ManagedObjectReference it
        /// answers with; no request wrapper is built.
        /// </summary>
        public Vim25Api.ManagedObjectReference CreateProfile(ManagedObjectReference _this, ProfileCreateSpec createSpec)
        {
            return base.Channel.CreateProfile(_this, createSpec);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryPolicyMetadataResponse VimPortType.QueryPolicyMetadata(QueryPolicyMetadataRequest request)
        {
            return base.Channel.QueryPolicyMetadata(request);
        }
        
        /// <summary>
        /// Same shape as QueryExpressionMetadata: an array of policy names plus one profile
        /// reference, returning the ProfilePolicyMetadata array from returnval.
        /// </summary>
        public ProfilePolicyMetadata[] QueryPolicyMetadata(ManagedObjectReference _this, string[] policyName, ManagedObjectReference profile)
        {
            QueryPolicyMetadataRequest inValue = new QueryPolicyMetadataRequest();
            inValue._this = _this;
            inValue.policyName = policyName;
            inValue.profile = profile;
            return ((VimPortType)(this)).QueryPolicyMetadata(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        FindAssociatedProfileResponse VimPortType.FindAssociatedProfile(FindAssociatedProfileRequest request)
        {
            return base.Channel.FindAssociatedProfile(request);
        }
        
        /// <summary>
        /// One entity in, an array of ManagedObjectReference out. That is the reverse of
        /// AssociateProfile, which takes many entities and returns nothing.
        /// </summary>
        public ManagedObjectReference[] FindAssociatedProfile(ManagedObjectReference _this, ManagedObjectReference entity)
        {
            FindAssociatedProfileRequest inValue = new FindAssociatedProfileRequest();
            inValue._this = _this;
            inValue.entity = entity;
            return ((VimPortType)(this)).FindAssociatedProfile(inValue).returnval;
        }
        
        /// <summary>
        /// Direct forward of the ClusterProfileConfigSpec; the call returns nothing, so a failure
        /// shows only as an exception.
        /// </summary>
        public void UpdateClusterProfile(ManagedObjectReference _this, ClusterProfileConfigSpec config)
        {
            base.Channel.UpdateClusterProfile(_this, config);
        }
        
        /// <summary>
        /// Takes only the target reference, so it is forwarded with no other input.
        /// </summary>
        public void HostProfileResetValidationState(ManagedObjectReference _this)
        {
            base.Channel.HostProfileResetValidationState(_this);
        }
        
        /// <summary>
        /// Direct forward; host is passed as given and is not compared with any earlier reference.
        /// </summary>
        public void UpdateReferenceHost(ManagedObjectReference _this, ManagedObjectReference host)
        {
            base.Channel.UpdateReferenceHost(_this, host);
        }
        
        /// <summary>
        /// Direct forward of the HostProfileConfigSpec, with the same void pattern as
        /// UpdateClusterProfile.
        /// </summary>
        public void UpdateHostProfile(ManagedObjectReference _this, HostProfileConfigSpec config)
        {
            base.Channel.UpdateHostProfile(_this, config);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ExecuteHostProfileResponse VimPortType.ExecuteHostProfile(ExecuteHostProfileRequest request)
        {
            return base.Channel.ExecuteHostProfile(request);
        }
        
        /// <summary>
        /// Packs host and the deferredParam array, which is forwarded even when null or empty, and
        /// returns the ProfileExecuteResult from returnval rather than a ManagedObjectReference.
        /// </summary>
        public Vim25Api.ProfileExecuteResult ExecuteHostProfile(ManagedObjectReference _this, ManagedObjectReference host, ProfileDeferredPolicyOptionParameter[] deferredParam)
        {
            ExecuteHostProfileRequest inValue = new ExecuteHostProfileRequest();
            inValue._this = _this;
            inValue.host = host;
            inValue.deferredParam = deferredParam;
            return ((VimPortType)(this)).ExecuteHostProfile(inValue).returnval;
        }
        
        /// <summary>
        /// This and the specification methods that follow all call the channel with flattened
        /// arguments, so none of them builds a request object.
        /// </summary>
        public void UpdateHostSpecification(ManagedObjectReference _this, ManagedObjectReference host, HostSpecification hostSpec)
        {
            base.Channel.UpdateHostSpecification(_this, host, hostSpec);
        }
        
        /// <summary>
        /// Same pattern as UpdateHostSpecification, but it carries a HostSubSpecification instead
        /// of a full HostSpecification.
        /// </summary>
        public void UpdateHostSubSpecification(ManagedObjectReference _this, ManagedObjectReference host, HostSubSpecification hostSubSpec)
        {
            base.Channel.UpdateHostSubSpecification(_this, host, hostSubSpec);
        }
        
        /// <summary>
        /// fromHost is a plain bool and is always sent, so false is an explicit value rather than
        /// an omitted one.
        /// </summary>
        public HostSpecification RetrieveHostSpecification(ManagedObjectReference _this, ManagedObjectReference host, bool fromHost)
        {
            return base.Channel.RetrieveHostSpecification(_this, host, fromHost);
        }
        
        /// <summary>
        /// subSpecName goes as a raw string with no check for null or empty.
        /// </summary>
        public void DeleteHostSubSpecification(ManagedObjectReference _this, ManagedObjectReference host, string subSpecName)
        {
            base.Channel.DeleteHostSubSpecification(_this, host, subSpecName);
        }
        
        /// <summary>
        /// Deletes with only _this and host; it is the counterpart to DeleteHostSubSpecification
        /// without a name.
        /// </summary>
        public void DeleteHostSpecification(ManagedObjectReference _this, ManagedObjectReference host)
        {
            base.Channel.DeleteHostSpecification(_this, host);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        HostSpecGetUpdatedHostsResponse VimPortType.HostSpecGetUpdatedHosts(HostSpecGetUpdatedHostsRequest request)
        {
            return base.Channel.HostSpecGetUpdatedHosts(request);
        }
        
        /// <summary>
        /// startChangeID and endChangeID stay as strings; nothing here parses them or checks that
        /// start precedes end, and the host array returned in returnval is passed back unchanged.
        /// </summary>
        public ManagedObjectReference[] HostSpecGetUpdatedHosts(ManagedObjectReference _this, string startChangeID, string endChangeID)
        {
            HostSpecGetUpdatedHostsRequest inValue = new HostSpecGetUpdatedHostsRequest();
            inValue._this = _this;
            inValue.startChangeID = startChangeID;
            inValue.endChangeID = endChangeID;
            return ((VimPortType)(this)).HostSpecGetUpdatedHosts(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ApplyHostConfig_TaskResponse VimPortType.ApplyHostConfig_Task(ApplyHostConfig_TaskRequest request)
        {
            return base.Channel.ApplyHostConfig_Task(request);
        }
        
        /// <summary>
        /// Four fields go into the request: _this, host, configSpec and the userInput array. Only
        /// the ManagedObjectReference in returnval is returned to the caller.
        /// </summary>
        public Vim25Api.ManagedObjectReference ApplyHostConfig_Task(ManagedObjectReference _this, ManagedObjectReference host, HostConfigSpec configSpec, ProfileDeferredPolicyOptionParameter[] userInput)
        {
            ApplyHostConfig_TaskRequest inValue = new ApplyHostConfig_TaskRequest();
            inValue._this = _this;
            inValue.host = host;
            inValue.configSpec = configSpec;
            inValue.userInput = userInput;
            return ((VimPortType)(this)).ApplyHostConfig_Task(inValue).returnval;
        }
        
        /// <summary>
        /// Takes configSpec before host, which is the reverse of ApplyHostConfig_Task's order, and
        /// returns the HostProfileManagerConfigTaskList directly.
        /// </summary>
        public HostProfileManagerConfigTaskList GenerateConfigTaskList(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host)
        {
            return base.Channel.GenerateConfigTaskList(_this, configSpec, host);
        }
        
        /// <summary>
        /// Same arguments and order as GenerateConfigTaskList, but the channel answers with a
        /// ManagedObjectReference instead of the task list object.
        /// </summary>
        public Vim25Api.ManagedObjectReference GenerateHostProfileTaskList_Task(ManagedObjectReference _this, HostConfigSpec configSpec, ManagedObjectReference host)
        {
            return base.Channel.GenerateHostProfileTaskList_Task(_this, configSpec, host);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryHostProfileMetadataResponse VimPortType.QueryHostProfileMetadata(QueryHostProfileMetadataRequest request)
        {
            return base.Channel.QueryHostProfileMetadata(request);
        }
        
        /// <summary>
        /// Same shape as the other metadata queries: a name array plus one profile reference,
        /// returning ProfileMetadata[] from returnval.
        /// </summary>
        public ProfileMetadata[] QueryHostProfileMetadata(ManagedObjectReference _this, string[] profileName, ManagedObjectReference profile)
        {
            QueryHostProfileMetadataRequest inValue = new QueryHostProfileMetadataRequest();
            inValue._this = _this;
            inValue.profileName = profileName;
            inValue.profile = profile;
            return ((VimPortType)(this)).QueryHostProfileMetadata(inValue).returnval;
        }
        
        /// <summary>
        /// Direct forward that returns the ProfileProfileStructure for the given profile reference.
        /// </summary>
        public ProfileProfileStructure QueryProfileStructure(ManagedObjectReference _this, ManagedObjectReference profile)
        {
            return base.Channel.QueryProfileStructure(_this, profile);
        }
        
        /// <summary>
        /// Forwards the two type strings and the profile reference unchanged and returns the
        /// ApplyProfile the channel yields.
        /// </summary>
        public ApplyProfile CreateDefaultProfile(ManagedObjectReference _this, string profileType, string profileTypeName, ManagedObjectReference profile)
        {
            return base.Channel.CreateDefaultProfile(_this, profileType, profileTypeName, profile);
        }
        
        /// <summary>
        /// Direct forward; the returned reference is handed back as is.
        /// </summary>
        public ManagedObjectReference UpdateAnswerFile_Task(ManagedObjectReference _this, ManagedObjectReference host, AnswerFileCreateSpec configSpec)
        {
            return base.Channel.UpdateAnswerFile_Task(_this, host, configSpec);
        }
        
        /// <summary>
        /// Returns the AnswerFile for a single host, with no local caching between calls.
        /// </summary>
        public AnswerFile RetrieveAnswerFile(ManagedObjectReference _this, ManagedObjectReference host)
        {
            return base.Channel.RetrieveAnswerFile(_this, host);
        }
        
        /// <summary>
        /// Same as RetrieveAnswerFile, but it also sends a HostApplyProfile.
        /// </summary>
        public AnswerFile RetrieveAnswerFileForProfile(ManagedObjectReference _this, ManagedObjectReference host, HostApplyProfile applyProfile)
        {
            return base.Channel.RetrieveAnswerFileForProfile(_this, host, applyProfile);
        }
        
        /// <summary>
        /// Direct forward that returns the channel's ManagedObjectReference.
        /// </summary>
        public ManagedObjectReference ExportAnswerFile_Task(ManagedObjectReference _this, ManagedObjectReference host)
        {
            return base.Channel.ExportAnswerFile_Task(_this, host);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckAnswerFileStatus_TaskResponse VimPortType.CheckAnswerFileStatus_Task(CheckAnswerFileStatus_TaskRequest request)
        {
            return base.Channel.CheckAnswerFileStatus_Task(request);
        }
        
        /// <summary>
        /// Unlike the single-host answer file calls, this one takes a host array and wraps it in a
        /// request object.
        /// </summary>
        public Vim25Api.ManagedObjectReference CheckAnswerFileStatus_Task(ManagedObjectReference _this, ManagedObjectReference[] host)
        {
            CheckAnswerFileStatus_TaskRequest inValue = new CheckAnswerFileStatus_TaskRequest();
            inValue._this = _this;
            inValue.host = host;
            return ((VimPortType)(this)).CheckAnswerFileStatus_Task(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        QueryAnswerFileStatusResponse VimPortType.QueryAnswerFileStatus(QueryAnswerFileStatusRequest request)
        {
            return base.Channel.QueryAnswerFileStatus(request);
        }
        
        /// <summary>
        /// Same request fields as CheckAnswerFileStatus_Task, but the AnswerFileStatusResult array
        /// comes back directly in returnval.
        /// </summary>
        public AnswerFileStatusResult[] QueryAnswerFileStatus(ManagedObjectReference _this, ManagedObjectReference[] host)
        {
            QueryAnswerFileStatusRequest inValue = new QueryAnswerFileStatusRequest();
            inValue._this = _this;
            inValue.host = host;
            return ((VimPortType)(this)).QueryAnswerFileStatus(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateHostCustomizations_TaskResponse VimPortType.UpdateHostCustomizations_Task(UpdateHostCustomizations_TaskRequest request)
        {
            return base.Channel.UpdateHostCustomizations_Task(request);
        }
        
        /// <summary>
        /// Wraps the HostProfileManagerHostToConfigSpecMap array and returns only the reference in
        /// returnval.
        /// </summary>
        public Vim25Api.ManagedObjectReference UpdateHostCustomizations_Task(ManagedObjectReference _this, HostProfileManagerHostToConfigSpecMap[] hostToConfigSpecMap)
        {
            UpdateHostCustomizations_TaskRequest inValue = new UpdateHostCustomizations_TaskRequest();
            inValue._this = _this;
            inValue.hostToConfigSpecMap = hostToConfigSpecMap;
            return ((VimPortType)(this)).UpdateHostCustomizations_Task(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveHostCustomizationsResponse VimPortType.RetrieveHostCustomizations(RetrieveHostCustomizationsRequest request)
        {
            return base.Channel.RetrieveHostCustomizations(request);
        }
        
        /// <summary>
        /// Note the field is named hosts (plural) here, unlike host in the answer file requests;
        /// the StructuredCustomizations array is read from returnval.
        /// </summary>
        public StructuredCustomizations[] RetrieveHostCustomizations(ManagedObjectReference _this, ManagedObjectReference[] hosts)
        {
            RetrieveHostCustomizationsRequest inValue = new RetrieveHostCustomizationsRequest();
            inValue._this = _this;
            inValue.hosts = hosts;
            return ((VimPortType)(this)).RetrieveHostCustomizations(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveHostCustomizationsForProfileResponse VimPortType.RetrieveHostCustomizationsForProfile(RetrieveHostCustomizationsForProfileRequest request)
        {
            return base.Channel.RetrieveHostCustomizationsForProfile(request);
        }
        
        /// <summary>
        /// Adds an applyProfile field to the RetrieveHostCustomizations request layout; hosts is
        /// still sent as an array.
        /// </summary>
        public StructuredCustomizations[] RetrieveHostCustomizationsForProfile(ManagedObjectReference _this, ManagedObjectReference[] hosts, HostApplyProfile applyProfile)
        {
            RetrieveHostCustomizationsForProfileRequest inValue = new RetrieveHostCustomizationsForProfileRequest();
            inValue._this = _this;
            inValue.hosts = hosts;
            inValue.applyProfile = applyProfile;
            return ((VimPortType)(this)).RetrieveHostCustomizationsForProfile(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GenerateHostConfigTaskSpec_TaskResponse VimPortType.GenerateHostConfigTaskSpec_Task(GenerateHostConfigTaskSpec_TaskRequest request)
        {
            return base.Channel.GenerateHostConfigTaskSpec_Task(request);
        }
        
        /// <summary>
        /// hostsInfo is a StructuredCustomizations array, the same type that the two
        /// RetrieveHostCustomizations calls return.
        /// </summary>
        public Vim25Api.ManagedObjectReference GenerateHostConfigTaskSpec_Task(ManagedObjectReference _this, StructuredCustomizations[] hostsInfo)
        {
            GenerateHostConfigTaskSpec_TaskRequest inValue = new GenerateHostConfigTaskSpec_TaskRequest();
            inValue._this = _this;
            inValue.hostsInfo = hostsInfo;
            return ((VimPortType)(this)).GenerateHostConfigTaskSpec_Task(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ApplyEntitiesConfig_TaskResponse VimPortType.ApplyEntitiesConfig_Task(ApplyEntitiesConfig_TaskRequest request)
        {
            return base.Channel.ApplyEntitiesConfig_Task(request);
        }
        
        /// <summary>
        /// Sends the applyConfigSpecs array and returns the reference in returnval.
        /// </summary>
        public Vim25Api.ManagedObjectReference ApplyEntitiesConfig_Task(ManagedObjectReference _this, ApplyHostProfileConfigurationSpec[] applyConfigSpecs)
        {
            ApplyEntitiesConfig_TaskRequest inValue = new ApplyEntitiesConfig_TaskRequest();
            inValue._this = _this;
            inValue.applyConfigSpecs = applyConfigSpecs;
            return ((VimPortType)(this)).ApplyEntitiesConfig_Task(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ValidateHostProfileComposition_TaskResponse VimPortType.ValidateHostProfileComposition_Task(ValidateHostProfileComposition_TaskRequest request)
        {
            return base.Channel.ValidateHostProfileComposition_Task(request);
        }
        
        /// <summary>
        /// Packs eight fields. The replacement profile goes into a field named toReplaceWith, while
        /// CompositeHostProfile_Task's request uses toBeReplacedWith, so keep each assignment
        /// matched to its own request type. errorOnly is a bool and is always sent.
        /// </summary>
        public Vim25Api.ManagedObjectReference ValidateHostProfileComposition_Task(ManagedObjectReference _this, ManagedObjectReference source, ManagedObjectReference[] targets, HostApplyProfile toBeMerged, HostApplyProfile toReplaceWith, HostApplyProfile toBeDeleted, HostApplyProfile enableStatusToBeCopied, bool errorOnly)
        {
            ValidateHostProfileComposition_TaskRequest inValue = new ValidateHostProfileComposition_TaskRequest();
            inValue._this = _this;
            inValue.source = source;
            inValue.targets = targets;
            inValue.toBeMerged = toBeMerged;
            inValue.toReplaceWith = toReplaceWith;
            inValue.toBeDeleted = toBeDeleted;
            inValue.enableStatusToBeCopied = enableStatusToBeCopied;
            inValue.errorOnly = errorOnly;
            return ((VimPortType)(this)).ValidateHostProfileComposition_Task(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CompositeHostProfile_TaskResponse VimPortType.CompositeHostProfile_Task(CompositeHostProfile_TaskRequest request)
        {
            return base.Channel.CompositeHostProfile_Task(request);
        }
        
        /// <summary>
        /// Takes the same profile-composition inputs as ValidateHostProfileComposition_Task, minus
        /// errorOnly, and writes them into a CompositeHostProfile_TaskRequest.
        /// </summary>
        public Vim25Api.ManagedObjectReference CompositeHostProfile_Task(ManagedObjectReference _this, ManagedObjectReference source, ManagedObjectReference[] targets, HostApplyProfile toBeMerged, HostApplyProfile toBeReplacedWith, HostApplyProfile toBeDeleted, HostApplyProfile enableStatusToBeCopied)
        {
            CompositeHostProfile_TaskRequest inValue = new CompositeHostProfile_TaskRequest();
            inValue._this = _this;
            inValue.source = source;
            inValue.targets = targets;
            inValue.toBeMerged = toBeMerged;
            inValue.toBeReplacedWith = toBeReplacedWith;
            inValue.toBeDeleted = toBeDeleted;
            inValue.enableStatusToBeCopied = enableStatusToBeCopied;
            return ((VimPortType)(this)).CompositeHostProfile_Task(inValue).returnval;
        }

        /// <summary>
        /// The scheduled-task calls from here to CreateScheduledTask forward their flattened
        /// arguments to the channel without wrappers.
        /// </summary>
        public void RemoveScheduledTask(ManagedObjectReference _this)
        {
            base.Channel.RemoveScheduledTask(_this);
        }
        
        /// <summary>
        /// The ScheduledTaskSpec is passed as given; nothing here merges it with any existing
        /// setting.
        /// </summary>
        public void ReconfigureScheduledTask(ManagedObjectReference _this, ScheduledTaskSpec spec)
        {
            base.Channel.ReconfigureScheduledTask(_this, spec);
        }
        
        public void RunScheduledTask(ManagedObjectReference _this)
        {
            base.Channel.RunScheduledTask(_this);
        }
        
        /// <summary>
        /// entity and spec are forwarded unchanged, and the channel's ManagedObjectReference is
        /// returned as is.
        /// </summary>
        public Vim25Api.ManagedObjectReference CreateScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity, ScheduledTaskSpec spec)
        {
            return base.Channel.CreateScheduledTask(_this, entity, spec);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveEntityScheduledTaskResponse VimPortType.RetrieveEntityScheduledTask(RetrieveEntityScheduledTaskRequest request)
        {
            return base.Channel.RetrieveEntityScheduledTask(request);
        }
        
        /// <summary>
        /// Single entity in, array of references out through returnval; an empty or null array is
        /// returned unchanged.
        /// </summary>
        public ManagedObjectReference[] RetrieveEntityScheduledTask(ManagedObjectReference _this, ManagedObjectReference entity)
        {
            RetrieveEntityScheduledTaskRequest inValue = new RetrieveEntityScheduledTaskRequest();
            inValue._this = _this;
            inValue.entity = entity;
            return ((VimPortType)(this)).RetrieveEntityScheduledTask(inValue).returnval;
        }
        
        /// <summary>
        /// Same arguments as CreateScheduledTask, but the target parameter is obj rather than
        /// entity.
        /// </summary>
        public Vim25Api.ManagedObjectReference CreateObjectScheduledTask(ManagedObjectReference _this, ManagedObjectReference obj, ScheduledTaskSpec spec)
        {
            return base.Channel.CreateObjectScheduledTask(_this, obj, spec);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetrieveObjectScheduledTaskResponse VimPortType.RetrieveObjectScheduledTask(RetrieveObjectScheduledTaskRequest request)
        {
            return base.Channel.RetrieveObjectScheduledTask(request);
        }
        
        /// <summary>
        /// Counterpart to RetrieveEntityScheduledTask, with obj as the request field.
        /// </summary>
        public ManagedObjectReference[] RetrieveObjectScheduledTask(ManagedObjectReference _this, ManagedObjectReference obj)
        {
            RetrieveObjectScheduledTaskRequest inValue = new RetrieveObjectScheduledTaskRequest();
            inValue._this = _this;
            inValue.obj = obj;
            return ((VimPortType)(this)).RetrieveObjectScheduledTask(inValue).returnval;
        }

        /// <summary>
        /// The Vcha-named methods up to initiateFailover_Task keep their lower-case names and pass
        /// each argument straight to the channel.
        /// </summary>
        public Vim25Api.ManagedObjectReference prepareVcha_Task(ManagedObjectReference _this, VchaClusterNetworkSpec networkSpec)
        {
            return base.Channel.prepareVcha_Task(_this, networkSpec);
        }
        
        public Vim25Api.ManagedObjectReference deployVcha_Task(ManagedObjectReference _this, VchaClusterDeploymentSpec deploymentSpec)
        {
            return base.Channel.deployVcha_Task(_this, deploymentSpec);
        }
        
        public Vim25Api.ManagedObjectReference configureVcha_Task(ManagedObjectReference _this, VchaClusterConfigSpec configSpec)
        {
            return base.Channel.configureVcha_Task(_this, configSpec);
        }
        
        /// <summary>
        /// Sends passiveDeploymentSpec and sourceVcSpec in that order, matching the channel
        /// method's parameter order.
        /// </summary>
        public Vim25Api.ManagedObjectReference createPassiveNode_Task(ManagedObjectReference _this, PassiveNodeDeploymentSpec passiveDeploymentSpec, SourceNodeSpec sourceVcSpec)
        {
            return base.Channel.createPassiveNode_Task(_this, passiveDeploymentSpec, sourceVcSpec);
        }
        
        /// <summary>
        /// Same argument layout as createPassiveNode_Task, but the first spec is a
        /// NodeDeploymentSpec.
        /// </summary>
        public Vim25Api.ManagedObjectReference createWitnessNode_Task(ManagedObjectReference _this, NodeDeploymentSpec witnessDeploymentSpec, SourceNodeSpec sourceVcSpec)
        {
            return base.Channel.createWitnessNode_Task(_this, witnessDeploymentSpec, sourceVcSpec);
        }
        
        public Vim25Api.VchaClusterConfigInfo getVchaConfig(ManagedObjectReference _this)
        {
            return base.Channel.getVchaConfig(_this);
        }
        
        public Vim25Api.ManagedObjectReference destroyVcha_Task(ManagedObjectReference _this)
        {
            return base.Channel.destroyVcha_Task(_this);
        }
        
        /// <summary>
        /// mode is a raw string with no local check against allowed values.
        /// </summary>
        public Vim25Api.ManagedObjectReference setClusterMode_Task(ManagedObjectReference _this, string mode)
        {
            return base.Channel.setClusterMode_Task(_this, mode);
        }
        
        public string getClusterMode(ManagedObjectReference _this)
        {
            return base.Channel.getClusterMode(_this);
        }
        
        public Vim25Api.VchaClusterHealth GetVchaClusterHealth(ManagedObjectReference _this)
        {
            return base.Channel.GetVchaClusterHealth(_this);
        }
        
        /// <summary>
        /// planned is a bool that is always sent, so false is passed explicitly.
        /// </summary>
        public Vim25Api.ManagedObjectReference initiateFailover_Task(ManagedObjectReference _this, bool planned)
        {
            return base.Channel.initiateFailover_Task(_this, planned);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OpenInventoryViewFolderResponse VimPortType.OpenInventoryViewFolder(OpenInventoryViewFolderRequest request)
        {
            return base.Channel.OpenInventoryViewFolder(request);
        }
        
        /// <summary>
        /// Wraps the entity array, then returns the reference array from returnval.
        /// </summary>
        public ManagedObjectReference[] OpenInventoryViewFolder(ManagedObjectReference _this, ManagedObjectReference[] entity)
        {
            OpenInventoryViewFolderRequest inValue = new OpenInventoryViewFolderRequest();
            inValue._this = _this;
            inValue.entity = entity;
            return ((VimPortType)(this)).OpenInventoryViewFolder(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CloseInventoryViewFolderResponse VimPortType.CloseInventoryViewFolder(CloseInventoryViewFolderRequest request)
        {
            return base.Channel.CloseInventoryViewFolder(request);
        }
        
        /// <summary>
        /// Same request and return shape as OpenInventoryViewFolder.
        /// </summary>
        public ManagedObjectReference[] CloseInventoryViewFolder(ManagedObjectReference _this, ManagedObjectReference[] entity)
        {
            CloseInventoryViewFolderRequest inValue = new CloseInventoryViewFolderRequest();
            inValue._this = _this;
            inValue.entity = entity;
            return ((VimPortType)(this)).CloseInventoryViewFolder(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ModifyListViewResponse VimPortType.ModifyListView(ModifyListViewRequest request)
        {
            return base.Channel.ModifyListView(request);
        }
        
        /// <summary>
        /// Both add and remove go into one request, so a single call can carry both lists; the
        /// resulting reference array comes from returnval.
        /// </summary>
        public ManagedObjectReference[] ModifyListView(ManagedObjectReference _this, ManagedObjectReference[] add, ManagedObjectReference[] remove)
        {
            ModifyListViewRequest inValue = new ModifyListViewRequest();
            inValue._this = _this;
            inValue.add = add;
            inValue.remove = remove;
            return ((VimPortType)(this)).ModifyListView(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ResetListViewResponse VimPortType.ResetListView(ResetListViewRequest request)
        {
            return base.Channel.ResetListView(request);
        }
        
        /// <summary>
        /// Sends the obj array and returns the reference array from returnval.
        /// </summary>
        public ManagedObjectReference[] ResetListView(ManagedObjectReference _this, ManagedObjectReference[] obj)
        {
            ResetListViewRequest inValue = new ResetListViewRequest();
            inValue._this = _this;
            inValue.obj = obj;
            return ((VimPortType)(this)).ResetListView(inValue).returnval;
        }
        
        /// <summary>
        /// Unlike ResetListView, which takes an obj array, this takes another view reference and
        /// returns nothing.
        /// </summary>
        public void ResetListViewFromView(ManagedObjectReference _this, ManagedObjectReference view)
        {
            base.Channel.ResetListViewFromView(_this, view);
        }
        
        public void DestroyView(ManagedObjectReference _this)
        {
            base.Channel.DestroyView(_this);
        }
        
        /// <summary>
        /// Takes only _this and returns the new reference from the channel.
        /// </summary>
        public Vim25Api.ManagedObjectReference CreateInventoryView(ManagedObjectReference _this)
        {
            return base.Channel.CreateInventoryView(_this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateContainerViewResponse VimPortType.CreateContainerView(CreateContainerViewRequest request)
        {
            return base.Channel.CreateContainerView(request);
        }
        
        /// <summary>
        /// type is a string array and recursive is a bool that is always sent, for example type
        /// {"A"} with recursive false. All four fields are written into the request and only
        /// returnval comes back.
        /// </summary>
        public ManagedObjectReference CreateContainerView(ManagedObjectReference _this, ManagedObjectReference container, string[] type, bool recursive)
        {
            CreateContainerViewRequest inValue = new CreateContainerViewRequest();
            inValue._this = _this;
            inValue.container = container;
            inValue.type = type;
            inValue.recursive = recursive;
            return ((VimPortType)(this)).CreateContainerView(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateListViewResponse VimPortType.CreateListView(CreateListViewRequest request)
        {
            return base.Channel.CreateListView(request);
        }
        
        /// <summary>
        /// Builds the request from the obj array; CreateListViewFromView below takes a view
        /// reference instead and skips the wrapper.
        /// </summary>
        public Vim25Api.ManagedObjectReference CreateListView(ManagedObjectReference _this, ManagedObjectReference[] obj)
        {
            CreateListViewRequest inValue = new CreateListViewRequest();
            inValue._this = _this;
            inValue.obj = obj;
            return ((VimPortType)(this)).CreateListView(inValue).returnval;
        }
        
        public Vim25Api.ManagedObjectReference CreateListViewFromView(ManagedObjectReference _this, ManagedObjectReference view)
        {
            return base.Channel.CreateListViewFromView(_this, view);
        }

        /// <summary>
        /// host and suppressPowerOn are forwarded directly; suppressPowerOn is always sent as a
        /// concrete bool.
        /// </summary>
        public Vim25Api.ManagedObjectReference RevertToSnapshot_Task(ManagedObjectReference _this, ManagedObjectReference host, bool suppressPowerOn)
        {
            return base.Channel.RevertToSnapshot_Task(_this, host, suppressPowerOn);
        }
        
        /// <summary>
        /// Both flags are plain bools, so every call states removeChildren and consolidate
        /// explicitly.
        /// </summary>
        public Vim25Api.ManagedObjectReference RemoveSnapshot_Task(ManagedObjectReference _this, bool removeChildren, bool consolidate)
        {
            return base.Channel.RemoveSnapshot_Task(_this, removeChildren, consolidate);
        }
        
        /// <summary>
        /// name and description are sent as given, with no trimming or null check.
        /// </summary>
        public void RenameSnapshot(ManagedObjectReference _this, string name, string description)
        {
            base.Channel.RenameSnapshot(_this, name, description);
        }
        
        public Vim25Api.ManagedObjectReference ExportSnapshot(ManagedObjectReference _this)
        {
            return base.Channel.ExportSnapshot(_this);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckCompatibility_TaskResponse VimPortType.CheckCompatibility_Task(CheckCompatibility_TaskRequest request)
        {
            return base.Channel.CheckCompatibility_Task(request);
        }
        
        /// <summary>
        /// Packs vm, host, pool and the testType array and returns the reference from returnval.
        /// </summary>
        public Vim25Api.ManagedObjectReference CheckCompatibility_Task(ManagedObjectReference _this, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, string[] testType)
        {
            CheckCompatibility_TaskRequest inValue = new CheckCompatibility_TaskRequest();
            inValue._this = _this;
            inValue.vm = vm;
            inValue.host = host;
            inValue.pool = pool;
            inValue.testType = testType;
            return ((VimPortType)(this)).CheckCompatibility_Task(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckVmConfig_TaskResponse VimPortType.CheckVmConfig_Task(CheckVmConfig_TaskRequest request)
        {
            return base.Channel.CheckVmConfig_Task(request);
        }
        
        /// <summary>
        /// Same fields as CheckCompatibility_Task plus a VirtualMachineConfigSpec, which is
        /// assigned first.
        /// </summary>
        public Vim25Api.ManagedObjectReference CheckVmConfig_Task(ManagedObjectReference _this, VirtualMachineConfigSpec spec, ManagedObjectReference vm, ManagedObjectReference host, ManagedObjectReference pool, string[] testType)
        {
            CheckVmConfig_TaskRequest inValue = new CheckVmConfig_TaskRequest();
            inValue._this = _this;
            inValue.spec = spec;
            inValue.vm = vm;
            inValue.host = host;
            inValue.pool = pool;
            inValue.testType = testType;
            return ((VimPortType)(this)).CheckVmConfig_Task(inValue).returnval;
        }
    }
    #endregion
#endregion
}
#pragma warning restore 1591
