/*
 * Forwards each service operation for tasks, user search, virtual apps, virtual disks, virtual
 * machines, fault tolerance, alarms, EVC and distributed switches to the typed WCF channel
 * inherited from ClientBase. Public methods take one of two shapes. Most pass their arguments
 * straight to base.Channel and return its result. The rest pack their arguments into a request
 * object, send it through an explicit VimPortType member that forwards it to the channel, and then
 * unwrap returnval from the response. None of these members keep state of their own; the inherited
 * channel is the only shared object, and no method depends on another having run first.
 */
namespace Vim25Api {
    public partial class VimPortTypeClient : System.ServiceModel.ClientBase<Vim25Api.VimPortType>, Vim25Api.VimPortType {
        /// <remarks/>
        public Vim25Api.TaskInfo[] ReadNextTasks(Vim25Api.ManagedObjectReference _this, int maxCount) {
            // A fresh request object is built on every call, so no request instance is shared
            // between calls or threads; the arguments are copied into its fields before anything
            // is sent.
            Vim25Api.ReadNextTasksRequest inValue = new Vim25Api.ReadNextTasksRequest();
            inValue._this = _this;
            // maxCount is copied unchanged with no range check, so zero or a negative count
            // reaches the service exactly as the caller gave it; for example, passing 5 puts 5 in
            // the request.
            inValue.maxCount = maxCount;
            // The cast to VimPortType is needed to reach the explicit interface member that
            // accepts the request object; calling it on the class type with inValue would not
            // compile, because no public overload takes a request. Exceptions raised by the
            // channel propagate to the caller uncaught.
            Vim25Api.ReadNextTasksResponse retVal = ((Vim25Api.VimPortType)(this)).ReadNextTasks(inValue);
            // The array is taken straight from the response's returnval with no null check, so the
            // caller receives exactly what the reply carried in that field.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Explicit interface implementation: it can only be called through a VimPortType
        /// reference. The EditorBrowsable Advanced attribute hides it from default editor listings
        /// so that callers use the flattened overload, which takes plain parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ReadPreviousTasksResponse Vim25Api.VimPortType.ReadPreviousTasks(Vim25Api.ReadPreviousTasksRequest request) {
            // Hands the request to the typed channel unchanged and returns the raw response
            // object. Logging or retry logic placed here would also cover the flattened overload,
            // which routes through this member.
            return base.Channel.ReadPreviousTasks(request);
        }
        
        /// <remarks/>
        public Vim25Api.TaskInfo[] ReadPreviousTasks(Vim25Api.ManagedObjectReference _this, int maxCount) {
            // Works the same way as ReadNextTasks: the object reference and count are packed into
            // a new request, and nothing is carried over from earlier calls.
            Vim25Api.ReadPreviousTasksRequest inValue = new Vim25Api.ReadPreviousTasksRequest();
            inValue._this = _this;
            // No range check is made here either; a maxCount of 0 is sent as 0.
            inValue.maxCount = maxCount;
            // The interface cast sends the call to the explicit member above, which is the only
            // path from this overload to the channel.
            Vim25Api.ReadPreviousTasksResponse retVal = ((Vim25Api.VimPortType)(this)).ReadPreviousTasks(inValue);
            // Returns the returnval array without copying or filtering it.
            return retVal.returnval;
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference CreateCollectorForTasks(Vim25Api.ManagedObjectReference _this, Vim25Api.TaskFilterSpec filter) {
            // The contract takes plain parameters for this operation, so no request wrapper is
            // built. The returned reference is whatever the service sends back, and nothing is
            // cached on the client.
            return base.Channel.CreateCollectorForTasks(_this, filter);
        }
        
        /// <remarks/>
        public Vim25Api.TaskInfo CreateTask(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference obj, string taskTypeId, string initiatedBy, bool cancelable, string parentTaskKey, string activationId) {
            // The seven arguments are passed in the order they were given, with no null checks.
            // Strings such as parentTaskKey or activationId go through as the caller supplied
            // them.
            return base.Channel.CreateTask(_this, obj, taskTypeId, initiatedBy, cancelable, parentTaskKey, activationId);
        }
        
        /// <summary>
        /// Explicit member for the wrapped RetrieveUserGroups contract; the flattened public
        /// overload below is the intended entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RetrieveUserGroupsResponse Vim25Api.VimPortType.RetrieveUserGroups(Vim25Api.RetrieveUserGroupsRequest request) {
            // Pure forwarding; the response returned here is unwrapped by the public overload.
            return base.Channel.RetrieveUserGroups(request);
        }

        /// <remarks/>
        public Vim25Api.UserSearchResult[] RetrieveUserGroups(Vim25Api.ManagedObjectReference _this, string domain, string searchStr, string belongsToGroup, string belongsToUser, bool exactMatch, bool findUsers, bool findGroups) {
            // A new request is built and filled field by field with all eight arguments before the
            // single channel call.
            Vim25Api.RetrieveUserGroupsRequest inValue = new Vim25Api.RetrieveUserGroupsRequest();
            inValue._this = _this;
            inValue.domain = domain;
            inValue.searchStr = searchStr;
            inValue.belongsToGroup = belongsToGroup;
            inValue.belongsToUser = belongsToUser;
            // The three flags are plain bool values, so at this layer false cannot be told apart
            // from "not given"; each flag is always assigned.
            inValue.exactMatch = exactMatch;
            inValue.findUsers = findUsers;
            inValue.findGroups = findGroups;
            // The interface cast routes through the explicit member, since the wrapped request
            // form is not reachable on the class type.
            Vim25Api.RetrieveUserGroupsResponse retVal = ((Vim25Api.VimPortType)(this)).RetrieveUserGroups(inValue);
            // The result array is handed back as received, with no filtering or sorting.
            return retVal.returnval;
        }
        
        /// <remarks/>
        public void UpdateVAppConfig(Vim25Api.ManagedObjectReference _this, Vim25Api.VAppConfigSpec spec) {
            // No value is returned. Completion is signalled only by the call returning without an
            // exception from the channel.
            base.Channel.UpdateVAppConfig(_this, spec);
        }
        
        /// <summary>
        /// Explicit member for the wrapped UpdateLinkedChildren contract, reached from the public
        /// overload through an interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.UpdateLinkedChildrenResponse Vim25Api.VimPortType.UpdateLinkedChildren(Vim25Api.UpdateLinkedChildrenRequest request) {
            // The response is returned to the caller of this member; the public overload ignores
            // it.
            return base.Channel.UpdateLinkedChildren(request);
        }
        
        /// <remarks/>
        public void UpdateLinkedChildren(Vim25Api.ManagedObjectReference _this, Vim25Api.VirtualAppLinkInfo[] addChangeSet, Vim25Api.ManagedObjectReference[] removeSet) {
            // The request wrapper is built even though the operation has no result for the caller,
            // because the contract only accepts the wrapped form.
            Vim25Api.UpdateLinkedChildrenRequest inValue = new Vim25Api.UpdateLinkedChildrenRequest();
            inValue._this = _this;
            inValue.addChangeSet = addChangeSet;
            // Either array may be null or empty; neither is checked here. After this assignment
            // the request goes out through the interface cast, and its response is discarded.
            inValue.removeSet = removeSet;
            ((Vim25Api.VimPortType)(this)).UpdateLinkedChildren(inValue);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference CloneVApp_Task(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference target, Vim25Api.VAppCloneSpec spec) {
            // Passes the four arguments in the contract's order: source, name, target, spec. The
            // returned reference comes from the service, and this client does not wait for any
            // work it represents.
            return base.Channel.CloneVApp_Task(_this, name, target, spec);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference ExportVApp(Vim25Api.ManagedObjectReference _this) {
            // A single-argument pass-through that returns the service's reference unchanged.
            return base.Channel.ExportVApp(_this);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference PowerOnVApp_Task(Vim25Api.ManagedObjectReference _this) {
            // The returned reference comes straight from the channel; this method does not wait
            // for the operation to finish.
            return base.Channel.PowerOnVApp_Task(_this);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference PowerOffVApp_Task(Vim25Api.ManagedObjectReference _this, bool force) {
            // The force flag is sent as given, and nothing about it is decided on the client side.
            return base.Channel.PowerOffVApp_Task(_this, force);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference SuspendVApp_Task(Vim25Api.ManagedObjectReference _this) {
            // Returns the reference sent back by the service, with no state kept locally.
            return base.Channel.SuspendVApp_Task(_this);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference unregisterVApp_Task(Vim25Api.ManagedObjectReference _this) {
            // The lower-case method name matches the contract member it calls, so renaming one
            // side alone would break the call.
            return base.Channel.unregisterVApp_Task(_this);
        }

        /// <remarks/>
        public Vim25Api.ManagedObjectReference CreateVirtualDisk_Task(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter, Vim25Api.VirtualDiskSpec spec) {
            // Like the other disk operations here, the disk is named by a string together with a
            // datacenter reference. Neither is checked before sending.
            return base.Channel.CreateVirtualDisk_Task(_this, name, datacenter, spec);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference DeleteVirtualDisk_Task(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter) {
            // The name and datacenter are forwarded unchanged; a null datacenter is passed on as
            // given.
            return base.Channel.DeleteVirtualDisk_Task(_this, name, datacenter);
        }
        
        /// <summary>
        /// Explicit member for the wrapped MoveVirtualDisk_Task contract; it forwards the request
        /// without inspecting it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.MoveVirtualDisk_TaskResponse Vim25Api.VimPortType.MoveVirtualDisk_Task(Vim25Api.MoveVirtualDisk_TaskRequest request) {
            // The response returned here is unwrapped by the public overload below.
            return base.Channel.MoveVirtualDisk_Task(request);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference MoveVirtualDisk_Task(Vim25Api.ManagedObjectReference _this, string sourceName, Vim25Api.ManagedObjectReference sourceDatacenter, string destName, Vim25Api.ManagedObjectReference destDatacenter, bool force, Vim25Api.VirtualMachineProfileSpec[] profile) {
            // The move uses the wrapped form, so all seven arguments, including the optional
            // profile array, are copied into a fresh request.
            Vim25Api.MoveVirtualDisk_TaskRequest inValue = new Vim25Api.MoveVirtualDisk_TaskRequest();
            inValue._this = _this;
            inValue.sourceName = sourceName;
            inValue.sourceDatacenter = sourceDatacenter;
            inValue.destName = destName;
            inValue.destDatacenter = destDatacenter;
            inValue.force = force;
            // profile may be null or empty; it is stored in the request as given.
            inValue.profile = profile;
            // The interface cast is the only way from this overload to the explicit member and
            // then to the channel.
            Vim25Api.MoveVirtualDisk_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).MoveVirtualDisk_Task(inValue);
            // Unwraps the single reference from returnval.
            return retVal.returnval;
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference CopyVirtualDisk_Task(Vim25Api.ManagedObjectReference _this, string sourceName, Vim25Api.ManagedObjectReference sourceDatacenter, string destName, Vim25Api.ManagedObjectReference destDatacenter, Vim25Api.VirtualDiskSpec destSpec, bool force) {
            // Note the argument order differs from MoveVirtualDisk_Task: destSpec comes before
            // force here. Swapping them at a call site would not compile, since the types differ.
            return base.Channel.CopyVirtualDisk_Task(_this, sourceName, sourceDatacenter, destName, destDatacenter, destSpec, force);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference ExtendVirtualDisk_Task(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter, long newCapacityKb, bool eagerZero) {
            // newCapacityKb is a long, so a value beyond int range, such as 3,000,000,000, passes
            // through without overflow; eagerZero is sent as given.
            return base.Channel.ExtendVirtualDisk_Task(_this, name, datacenter, newCapacityKb, eagerZero);
        }
        
        /// <remarks/>
        public int QueryVirtualDiskFragmentation(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter) {
            // Returns the int result from the channel directly, with no wrapper object involved.
            return base.Channel.QueryVirtualDiskFragmentation(_this, name, datacenter);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference DefragmentVirtualDisk_Task(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter) {
            // Same name-and-datacenter pattern as the other disk operations, returning the
            // service's reference.
            return base.Channel.DefragmentVirtualDisk_Task(_this, name, datacenter);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference ShrinkVirtualDisk_Task(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter, bool copy) {
            // The copy flag is forwarded unchanged.
            return base.Channel.ShrinkVirtualDisk_Task(_this, name, datacenter, copy);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference InflateVirtualDisk_Task(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter) {
            // A plain pass-through of name and datacenter.
            return base.Channel.InflateVirtualDisk_Task(_this, name, datacenter);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference EagerZeroVirtualDisk_Task(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter) {
            // Returns whatever reference the channel call yields.
            return base.Channel.EagerZeroVirtualDisk_Task(_this, name, datacenter);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference ZeroFillVirtualDisk_Task(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter) {
            // Forwards without validation, as the neighbouring disk calls do.
            return base.Channel.ZeroFillVirtualDisk_Task(_this, name, datacenter);
        }
        
        /// <remarks/>
        public void SetVirtualDiskUuid(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter, string uuid) {
            // uuid is passed as a raw string, with no format check on the client.
            base.Channel.SetVirtualDiskUuid(_this, name, datacenter, uuid);
        }
        
        /// <remarks/>
        public string QueryVirtualDiskUuid(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter) {
            // Returns the string exactly as received from the channel.
            return base.Channel.QueryVirtualDiskUuid(_this, name, datacenter);
        }
        
        /// <remarks/>
        public Vim25Api.HostDiskDimensionsChs QueryVirtualDiskGeometry(Vim25Api.ManagedObjectReference _this, string name, Vim25Api.ManagedObjectReference datacenter) {
            // Returns the geometry object from the channel unchanged.
            return base.Channel.QueryVirtualDiskGeometry(_this, name, datacenter);
        }
        
        /// <remarks/>
        public void ImportUnmanagedSnapshot(Vim25Api.ManagedObjectReference _this, string vdisk, Vim25Api.ManagedObjectReference datacenter, string vvolId) {
            // All four arguments pass through unchanged; vvolId is not validated.
            base.Channel.ImportUnmanagedSnapshot(_this, vdisk, datacenter, vvolId);
        }
        
        /// <remarks/>
        public void ReleaseManagedSnapshot(Vim25Api.ManagedObjectReference _this, string vdisk, Vim25Api.ManagedObjectReference datacenter) {
            // No result is returned; failures surface as exceptions from the channel.
            base.Channel.ReleaseManagedSnapshot(_this, vdisk, datacenter);
        }
        
        /// <remarks/>
        public void RefreshStorageInfo(Vim25Api.ManagedObjectReference _this) {
            // Takes only the target reference and returns nothing.
            base.Channel.RefreshStorageInfo(_this);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference CreateSnapshot_Task(Vim25Api.ManagedObjectReference _this, string name, string description, bool memory, bool quiesce) {
            // This form takes a plain bool for quiescing, whereas CreateSnapshotEx_Task below
            // takes a spec object instead; both return the service's reference.
            return base.Channel.CreateSnapshot_Task(_this, name, description, memory, quiesce);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference CreateSnapshotEx_Task(Vim25Api.ManagedObjectReference _this, string name, string description, bool memory, Vim25Api.VirtualMachineGuestQuiesceSpec quiesceSpec) {
            // quiesceSpec may be null; it is forwarded without a check.
            return base.Channel.CreateSnapshotEx_Task(_this, name, description, memory, quiesceSpec);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference RevertToCurrentSnapshot_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host, bool suppressPowerOn) {
            // host and suppressPowerOn are forwarded as given, so a null host reaches the service
            // unchanged.
            return base.Channel.RevertToCurrentSnapshot_Task(_this, host, suppressPowerOn);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference RemoveAllSnapshots_Task(Vim25Api.ManagedObjectReference _this, bool consolidate) {
            // The consolidate flag is passed through unchanged.
            return base.Channel.RemoveAllSnapshots_Task(_this, consolidate);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference ConsolidateVMDisks_Task(Vim25Api.ManagedObjectReference _this) {
            // A single-reference pass-through.
            return base.Channel.ConsolidateVMDisks_Task(_this);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference EstimateStorageForConsolidateSnapshots_Task(Vim25Api.ManagedObjectReference _this) {
            // Returns the reference from the channel with no local processing.
            return base.Channel.EstimateStorageForConsolidateSnapshots_Task(_this);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference ReconfigVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.VirtualMachineConfigSpec spec) {
            // The configuration spec object is sent as is; nothing in it is inspected here.
            return base.Channel.ReconfigVM_Task(_this, spec);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference UpgradeVM_Task(Vim25Api.ManagedObjectReference _this, string version) {
            // version is a free string with no client-side check.
            return base.Channel.UpgradeVM_Task(_this, version);
        }

        /// <remarks/>
        public string ExtractOvfEnvironment(Vim25Api.ManagedObjectReference _this) {
            // Returns the string result directly from the channel.
            return base.Channel.ExtractOvfEnvironment(_this);
        }

        /// <remarks/>
        public Vim25Api.ManagedObjectReference PowerOnVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host) {
            // host is passed through unchanged, even when null.
            return base.Channel.PowerOnVM_Task(_this, host);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference PowerOffVM_Task(Vim25Api.ManagedObjectReference _this) {
            // Returns the channel's reference; this method does not wait for any work it names.
            return base.Channel.PowerOffVM_Task(_this);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference SuspendVM_Task(Vim25Api.ManagedObjectReference _this) {
            // A single-reference pass-through.
            return base.Channel.SuspendVM_Task(_this);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference ResetVM_Task(Vim25Api.ManagedObjectReference _this) {
            // Same shape as the other power operations in this file.
            return base.Channel.ResetVM_Task(_this);
        }
        
        /// <remarks/>
        public void ShutdownGuest(Vim25Api.ManagedObjectReference _this) {
            // Void call; an exception from the channel is the only failure signal.
            base.Channel.ShutdownGuest(_this);
        }
        
        /// <remarks/>
        public void RebootGuest(Vim25Api.ManagedObjectReference _this) {
            // Void pass-through with no result to inspect.
            base.Channel.RebootGuest(_this);
        }
        
        /// <remarks/>
        public void StandbyGuest(Vim25Api.ManagedObjectReference _this) {
            // Void pass-through, as with the other guest calls above.
            base.Channel.StandbyGuest(_this);
        }
        
        /// <remarks/>
        public void AnswerVM(Vim25Api.ManagedObjectReference _this, string questionId, string answerChoice) {
            // Both identifiers are strings sent as given; pairing the answer with the right
            // question is left to the caller.
            base.Channel.AnswerVM(_this, questionId, answerChoice);
        }

        /// <remarks/>
        public Vim25Api.ManagedObjectReference CustomizeVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.CustomizationSpec spec) {
            // The customization spec is forwarded unchanged and the service's reference is
            // returned.
            return base.Channel.CustomizeVM_Task(_this, spec);
        }
        
        /// <remarks/>
        public void CheckCustomizationSpec(Vim25Api.ManagedObjectReference _this, Vim25Api.CustomizationSpec spec) {
            // Void call. A check that fails can only show up as an exception from the channel,
            // because nothing is returned.
            base.Channel.CheckCustomizationSpec(_this, spec);
        }

        /// <remarks/>
        public Vim25Api.ManagedObjectReference MigrateVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference pool, Vim25Api.ManagedObjectReference host, Vim25Api.VirtualMachineMovePriority priority, Vim25Api.VirtualMachinePowerState state) {
            // Both enum arguments, priority and state, are sent as the caller set them, and pool
            // and host may each be null.
            return base.Channel.MigrateVM_Task(_this, pool, host, priority, state);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference RelocateVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.VirtualMachineRelocateSpec spec, Vim25Api.VirtualMachineMovePriority priority) {
            // The spec and priority are forwarded without inspection.
            return base.Channel.RelocateVM_Task(_this, spec, priority);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference CloneVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference folder, string name, Vim25Api.VirtualMachineCloneSpec spec) {
            // The argument order is folder, then name, then spec, which differs from
            // CloneVApp_Task.
            return base.Channel.CloneVM_Task(_this, folder, name, spec);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference InstantClone_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.VirtualMachineInstantCloneSpec spec) {
            // A single spec object is forwarded, and the reference is returned as received.
            return base.Channel.InstantClone_Task(_this, spec);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference ExportVm(Vim25Api.ManagedObjectReference _this) {
            // A plain pass-through of the machine reference.
            return base.Channel.ExportVm(_this);
        }

        /// <remarks/>
        public void MarkAsTemplate(Vim25Api.ManagedObjectReference _this) {
            // Void; the target reference is the only argument.
            base.Channel.MarkAsTemplate(_this);
        }
        
        /// <remarks/>
        public void MarkAsVirtualMachine(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference pool, Vim25Api.ManagedObjectReference host) {
            // pool and host are forwarded unchanged, and either may be null.
            base.Channel.MarkAsVirtualMachine(_this, pool, host);
        }
        
        /// <remarks/>
        public void UnregisterVM(Vim25Api.ManagedObjectReference _this) {
            // Void pass-through with no result.
            base.Channel.UnregisterVM(_this);
        }
        
        /// <remarks/>
        public void ResetGuestInformation(Vim25Api.ManagedObjectReference _this) {
            // Void pass-through with no result.
            base.Channel.ResetGuestInformation(_this);
        }

        /// <remarks/>
        public void MountToolsInstaller(Vim25Api.ManagedObjectReference _this) {
            // A plain forwarding call that returns nothing.
            base.Channel.MountToolsInstaller(_this);
        }
        
        /// <remarks/>
        public void UnmountToolsInstaller(Vim25Api.ManagedObjectReference _this) {
            // A plain forwarding call that returns nothing.
            base.Channel.UnmountToolsInstaller(_this);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference UpgradeTools_Task(Vim25Api.ManagedObjectReference _this, string installerOptions) {
            // installerOptions is a free string forwarded unchanged.
            return base.Channel.UpgradeTools_Task(_this, installerOptions);
        }

        /// <remarks/>
        public Vim25Api.VirtualMachineMksTicket AcquireMksTicket(Vim25Api.ManagedObjectReference _this) {
            // Returns the object produced by the channel call without inspecting it.
            return base.Channel.AcquireMksTicket(_this);
        }
        
        /// <remarks/>
        public Vim25Api.VirtualMachineTicket AcquireTicket(Vim25Api.ManagedObjectReference _this, string ticketType) {
            // ticketType is a string sent as given, with no check against known values.
            return base.Channel.AcquireTicket(_this, ticketType);
        }
        
        /// <remarks/>
        public void SetScreenResolution(Vim25Api.ManagedObjectReference _this, int width, int height) {
            // width and height are plain ints with no range check, so zero or negative sizes reach
            // the service as given.
            base.Channel.SetScreenResolution(_this, width, height);
        }
        
        /// <remarks/>
        public void DefragmentAllDisks(Vim25Api.ManagedObjectReference _this) {
            // Void pass-through.
            base.Channel.DefragmentAllDisks(_this);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference CreateSecondaryVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host) {
            // host is forwarded unchanged.
            return base.Channel.CreateSecondaryVM_Task(_this, host);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference CreateSecondaryVMEx_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host, Vim25Api.FaultToleranceConfigSpec spec) {
            // The spec object is forwarded together with host, without inspection.
            return base.Channel.CreateSecondaryVMEx_Task(_this, host, spec);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference TurnOffFaultToleranceForVM_Task(Vim25Api.ManagedObjectReference _this) {
            // A single-reference pass-through.
            return base.Channel.TurnOffFaultToleranceForVM_Task(_this);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference MakePrimaryVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm) {
            // The two references are passed in order: the target first, then vm.
            return base.Channel.MakePrimaryVM_Task(_this, vm);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference TerminateFaultTolerantVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm) {
            // Same two-reference shape as MakePrimaryVM_Task.
            return base.Channel.TerminateFaultTolerantVM_Task(_this, vm);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference DisableSecondaryVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm) {
            // Forwards both references unchanged.
            return base.Channel.DisableSecondaryVM_Task(_this, vm);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference EnableSecondaryVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.ManagedObjectReference host) {
            // Three references are forwarded in order; host may be null.
            return base.Channel.EnableSecondaryVM_Task(_this, vm, host);
        }
        
        /// <summary>
        /// Explicit member for the wrapped SetDisplayTopology contract, reached from the public
        /// overload through the interface cast.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.SetDisplayTopologyResponse Vim25Api.VimPortType.SetDisplayTopology(Vim25Api.SetDisplayTopologyRequest request) {
            // Returns the response to the caller of this member; the public overload drops it.
            return base.Channel.SetDisplayTopology(request);
        }
        
        /// <remarks/>
        public void SetDisplayTopology(Vim25Api.ManagedObjectReference _this, Vim25Api.VirtualMachineDisplayTopology[] displays) {
            // A fresh request is built even though the public overload returns nothing, because
            // the contract only takes the wrapped form.
            Vim25Api.SetDisplayTopologyRequest inValue = new Vim25Api.SetDisplayTopologyRequest();
            inValue._this = _this;
            // displays may be null or empty and is not checked. After this, the request is sent
            // through the interface cast and the response is ignored.
            inValue.displays = displays;
            ((Vim25Api.VimPortType)(this)).SetDisplayTopology(inValue);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference StartRecording_Task(Vim25Api.ManagedObjectReference _this, string name, string description) {
            // name and description are forwarded as given.
            return base.Channel.StartRecording_Task(_this, name, description);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference StopRecording_Task(Vim25Api.ManagedObjectReference _this) {
            // A single-reference pass-through.
            return base.Channel.StopRecording_Task(_this);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference StartReplaying_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference replaySnapshot) {
            // replaySnapshot is forwarded unchanged.
            return base.Channel.StartReplaying_Task(_this, replaySnapshot);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference StopReplaying_Task(Vim25Api.ManagedObjectReference _this) {
            // A single-reference pass-through.
            return base.Channel.StopReplaying_Task(_this);
        }
        
        /// <summary>
        /// Explicit member for the wrapped PromoteDisks_Task contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.PromoteDisks_TaskResponse Vim25Api.VimPortType.PromoteDisks_Task(Vim25Api.PromoteDisks_TaskRequest request) {
            // The request goes to the channel unchanged.
            return base.Channel.PromoteDisks_Task(request);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference PromoteDisks_Task(Vim25Api.ManagedObjectReference _this, bool unlink, Vim25Api.VirtualDisk[] disks) {
            // Builds the wrapped request from the three arguments.
            Vim25Api.PromoteDisks_TaskRequest inValue = new Vim25Api.PromoteDisks_TaskRequest();
            inValue._this = _this;
            inValue.unlink = unlink;
            // disks may be null or empty and is stored as given.
            inValue.disks = disks;
            // The interface cast reaches the explicit member above, which then calls the channel.
            Vim25Api.PromoteDisks_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).PromoteDisks_Task(inValue);
            // Unwraps the single reference from returnval.
            return retVal.returnval;
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference CreateScreenshot_Task(Vim25Api.ManagedObjectReference _this) {
            // A single-reference pass-through.
            return base.Channel.CreateScreenshot_Task(_this);
        }
        
        /// <remarks/>
        public int PutUsbScanCodes(Vim25Api.ManagedObjectReference _this, Vim25Api.UsbScanCodeSpec spec) {
            // Returns the int result from the channel directly.
            return base.Channel.PutUsbScanCodes(_this, spec);
        }
        
        /// <remarks/>
        public Vim25Api.DiskChangeInfo QueryChangedDiskAreas(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference snapshot, int deviceKey, long startOffset, string changeId) {
            // deviceKey is an int and startOffset a long, so offsets beyond int range pass through
            // unchanged; changeId is sent as given.
            return base.Channel.QueryChangedDiskAreas(_this, snapshot, deviceKey, startOffset, changeId);
        }
        
        /// <summary>
        /// Even with a single argument, this operation goes through a request/response pair,
        /// because the contract declares it in the wrapped form.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryUnownedFilesResponse Vim25Api.VimPortType.QueryUnownedFiles(Vim25Api.QueryUnownedFilesRequest request) {
            // Forwards the request and returns the raw response.
            return base.Channel.QueryUnownedFiles(request);
        }
        
        /// <remarks/>
        public string[] QueryUnownedFiles(Vim25Api.ManagedObjectReference _this) {
            // The request carries only the target reference.
            Vim25Api.QueryUnownedFilesRequest inValue = new Vim25Api.QueryUnownedFilesRequest();
            inValue._this = _this;
            // The interface cast reaches the explicit member that accepts the wrapped request.
            Vim25Api.QueryUnownedFilesResponse retVal = ((Vim25Api.VimPortType)(this)).QueryUnownedFiles(inValue);
            // The string array is returned as received.
            return retVal.returnval;
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference reloadVirtualMachineFromPath_Task(Vim25Api.ManagedObjectReference _this, string configurationPath) {
            // configurationPath is a string forwarded with no path check on the client.
            return base.Channel.reloadVirtualMachineFromPath_Task(_this, configurationPath);
        }
        
        /// <summary>
        /// Explicit member for the wrapped QueryFaultToleranceCompatibility contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryFaultToleranceCompatibilityResponse Vim25Api.VimPortType.QueryFaultToleranceCompatibility(Vim25Api.QueryFaultToleranceCompatibilityRequest request) {
            // Pure forwarding of request and response.
            return base.Channel.QueryFaultToleranceCompatibility(request);
        }
        
        /// <remarks/>
        public Vim25Api.LocalizedMethodFault[] QueryFaultToleranceCompatibility(Vim25Api.ManagedObjectReference _this) {
            // Like QueryUnownedFiles, a one-argument call that still needs the wrapped request.
            Vim25Api.QueryFaultToleranceCompatibilityRequest inValue = new Vim25Api.QueryFaultToleranceCompatibilityRequest();
            inValue._this = _this;
            // The interface cast routes the request through the explicit member.
            Vim25Api.QueryFaultToleranceCompatibilityResponse retVal = ((Vim25Api.VimPortType)(this)).QueryFaultToleranceCompatibility(inValue);
            // Returns the fault array from returnval unchanged.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Explicit member for the Ex form, which differs from the one above only by the
        /// forLegacyFt flag in its request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryFaultToleranceCompatibilityExResponse Vim25Api.VimPortType.QueryFaultToleranceCompatibilityEx(Vim25Api.QueryFaultToleranceCompatibilityExRequest request) {
            // Forwards the request unchanged.
            return base.Channel.QueryFaultToleranceCompatibilityEx(request);
        }
        
        /// <remarks/>
        public Vim25Api.LocalizedMethodFault[] QueryFaultToleranceCompatibilityEx(Vim25Api.ManagedObjectReference _this, bool forLegacyFt) {
            // Builds the request for the Ex form of the compatibility query.
            Vim25Api.QueryFaultToleranceCompatibilityExRequest inValue = new Vim25Api.QueryFaultToleranceCompatibilityExRequest();
            inValue._this = _this;
            // The flag is always assigned; as a bool it has no unset value.
            inValue.forLegacyFt = forLegacyFt;
            // The interface cast reaches the explicit Ex member.
            Vim25Api.QueryFaultToleranceCompatibilityExResponse retVal = ((Vim25Api.VimPortType)(this)).QueryFaultToleranceCompatibilityEx(inValue);
            // Returns returnval without copying it.
            return retVal.returnval;
        }
        
        /// <remarks/>
        public void TerminateVM(Vim25Api.ManagedObjectReference _this) {
            // Void pass-through.
            base.Channel.TerminateVM(_this);
        }
        
        /// <remarks/>
        public void SendNMI(Vim25Api.ManagedObjectReference _this) {
            // Void pass-through.
            base.Channel.SendNMI(_this);
        }

        /// <remarks/>
        public Vim25Api.ManagedObjectReference AttachDisk_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID diskId, Vim25Api.ManagedObjectReference datastore, int controllerKey, int unitNumber) {
            // controllerKey and unitNumber are plain ints forwarded without range checks.
            return base.Channel.AttachDisk_Task(_this, diskId, datastore, controllerKey, unitNumber);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference DetachDisk_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID diskId) {
            // diskId is forwarded unchanged.
            return base.Channel.DetachDisk_Task(_this, diskId);
        }
        
        /// <summary>
        /// Explicit member for the wrapped ApplyEvcModeVM_Task contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ApplyEvcModeVM_TaskResponse Vim25Api.VimPortType.ApplyEvcModeVM_Task(Vim25Api.ApplyEvcModeVM_TaskRequest request) {
            // Forwards the request unchanged.
            return base.Channel.ApplyEvcModeVM_Task(request);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference ApplyEvcModeVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.HostFeatureMask[] mask, bool completeMasks) {
            // Packs the mask array and flag into a new request.
            Vim25Api.ApplyEvcModeVM_TaskRequest inValue = new Vim25Api.ApplyEvcModeVM_TaskRequest();
            inValue._this = _this;
            // mask may be null or empty and is stored as given.
            inValue.mask = mask;
            inValue.completeMasks = completeMasks;
            // The interface cast reaches the explicit member above.
            Vim25Api.ApplyEvcModeVM_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).ApplyEvcModeVM_Task(inValue);
            // Unwraps the reference from returnval.
            return retVal.returnval;
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference CryptoUnlock_Task(Vim25Api.ManagedObjectReference _this) {
            // A single-reference pass-through.
            return base.Channel.CryptoUnlock_Task(_this);
        }
        
        /// <remarks/>
        public Vim25Api.VsanUpgradeSystemPreflightCheckResult PerformVsanUpgradePreflightCheck(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference cluster, bool downgradeFormat) {
            // cluster and downgradeFormat are forwarded unchanged.
            return base.Channel.PerformVsanUpgradePreflightCheck(_this, cluster, downgradeFormat);
        }
        
        /// <remarks/>
        public Vim25Api.VsanUpgradeSystemUpgradeStatus QueryVsanUpgradeStatus(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference cluster) {
            // Returns the status object from the channel as received.
            return base.Channel.QueryVsanUpgradeStatus(_this, cluster);
        }
        
        /// <summary>
        /// Explicit member for the wrapped PerformVsanUpgrade_Task contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.PerformVsanUpgrade_TaskResponse Vim25Api.VimPortType.PerformVsanUpgrade_Task(Vim25Api.PerformVsanUpgrade_TaskRequest request) {
            // Forwards the request unchanged.
            return base.Channel.PerformVsanUpgrade_Task(request);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference PerformVsanUpgrade_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference cluster, bool performObjectUpgrade, bool downgradeFormat, bool allowReducedRedundancy, Vim25Api.ManagedObjectReference[] excludeHosts) {
            // Six arguments are copied into a fresh request before sending.
            Vim25Api.PerformVsanUpgrade_TaskRequest inValue = new Vim25Api.PerformVsanUpgrade_TaskRequest();
            inValue._this = _this;
            inValue.cluster = cluster;
            inValue.performObjectUpgrade = performObjectUpgrade;
            inValue.downgradeFormat = downgradeFormat;
            inValue.allowReducedRedundancy = allowReducedRedundancy;
            // excludeHosts may be null or empty; it is not checked.
            inValue.excludeHosts = excludeHosts;
            // The interface cast reaches the explicit member.
            Vim25Api.PerformVsanUpgrade_TaskResponse retVal = ((Vim25Api.VimPortType)(this)).PerformVsanUpgrade_Task(inValue);
            // Returns the single reference from returnval.
            return retVal.returnval;
        }

        /// <remarks/>
        public void RemoveAlarm(Vim25Api.ManagedObjectReference _this) {
            // Void pass-through.
            base.Channel.RemoveAlarm(_this);
        }
        
        /// <remarks/>
        public void ReconfigureAlarm(Vim25Api.ManagedObjectReference _this, Vim25Api.AlarmSpec spec) {
            // The spec is forwarded without inspection.
            base.Channel.ReconfigureAlarm(_this, spec);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference CreateAlarm(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity, Vim25Api.AlarmSpec spec) {
            // Returns the reference produced by the service.
            return base.Channel.CreateAlarm(_this, entity, spec);
        }
        
        /// <summary>
        /// Explicit member for the wrapped GetAlarm contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.GetAlarmResponse Vim25Api.VimPortType.GetAlarm(Vim25Api.GetAlarmRequest request) {
            // Forwards the request unchanged.
            return base.Channel.GetAlarm(request);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference[] GetAlarm(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity) {
            // Builds the request from the target and entity references.
            Vim25Api.GetAlarmRequest inValue = new Vim25Api.GetAlarmRequest();
            inValue._this = _this;
            // entity is stored as given, and null is not rejected.
            inValue.entity = entity;
            // The interface cast routes the request through the explicit member.
            Vim25Api.GetAlarmResponse retVal = ((Vim25Api.VimPortType)(this)).GetAlarm(inValue);
            // Returns the reference array as received.
            return retVal.returnval;
        }
        
        /// <remarks/>
        public bool AreAlarmActionsEnabled(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity) {
            // Returns the bool result from the channel directly.
            return base.Channel.AreAlarmActionsEnabled(_this, entity);
        }
        
        /// <remarks/>
        public void EnableAlarmActions(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity, bool enabled) {
            // The enabled flag is forwarded unchanged.
            base.Channel.EnableAlarmActions(_this, entity, enabled);
        }
        
        /// <summary>
        /// Explicit member for the wrapped GetAlarmState contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.GetAlarmStateResponse Vim25Api.VimPortType.GetAlarmState(Vim25Api.GetAlarmStateRequest request) {
            // Forwards the request unchanged.
            return base.Channel.GetAlarmState(request);
        }
        
        /// <remarks/>
        public Vim25Api.AlarmState[] GetAlarmState(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity) {
            // Same packing as GetAlarm: the target and entity go into a new request.
            Vim25Api.GetAlarmStateRequest inValue = new Vim25Api.GetAlarmStateRequest();
            inValue._this = _this;
            inValue.entity = entity;
            // The interface cast routes the request through the explicit member.
            Vim25Api.GetAlarmStateResponse retVal = ((Vim25Api.VimPortType)(this)).GetAlarmState(inValue);
            // Returns the state array from returnval.
            return retVal.returnval;
        }
        
        /// <remarks/>
        public void AcknowledgeAlarm(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference alarm, Vim25Api.ManagedObjectReference entity) {
            // The references are passed in the order target, alarm, entity.
            base.Channel.AcknowledgeAlarm(_this, alarm, entity);
        }
        
        /// <remarks/>
        public void ClearTriggeredAlarms(Vim25Api.ManagedObjectReference _this, Vim25Api.AlarmFilterSpec filter) {
            // The filter is forwarded without inspection.
            base.Channel.ClearTriggeredAlarms(_this, filter);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference ConfigureEvcMode_Task(Vim25Api.ManagedObjectReference _this, string evcModeKey) {
            // evcModeKey is sent as a raw string.
            return base.Channel.ConfigureEvcMode_Task(_this, evcModeKey);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference DisableEvcMode_Task(Vim25Api.ManagedObjectReference _this) {
            // A single-reference pass-through.
            return base.Channel.DisableEvcMode_Task(_this);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference CheckConfigureEvcMode_Task(Vim25Api.ManagedObjectReference _this, string evcModeKey) {
            // Same arguments as ConfigureEvcMode_Task, sent to a different operation.
            return base.Channel.CheckConfigureEvcMode_Task(_this, evcModeKey);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference CheckAddHostEvc_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.HostConnectSpec cnxSpec) {
            // cnxSpec is forwarded unchanged.
            return base.Channel.CheckAddHostEvc_Task(_this, cnxSpec);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference ReconfigureDVPortgroup_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.DVPortgroupConfigSpec spec) {
            // The spec is forwarded unchanged.
            return base.Channel.ReconfigureDVPortgroup_Task(_this, spec);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference DVPortgroupRollback_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.EntityBackupConfig entityBackup) {
            // entityBackup is forwarded without inspection.
            return base.Channel.DVPortgroupRollback_Task(_this, entityBackup);
        }
        
        /// <summary>
        /// Explicit member for the wrapped QueryAvailableDvsSpec contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryAvailableDvsSpecResponse Vim25Api.VimPortType.QueryAvailableDvsSpec(Vim25Api.QueryAvailableDvsSpecRequest request) {
            // Forwards the request unchanged.
            return base.Channel.QueryAvailableDvsSpec(request);
        }
        
        /// <remarks/>
        public Vim25Api.DistributedVirtualSwitchProductSpec[] QueryAvailableDvsSpec(Vim25Api.ManagedObjectReference _this, bool recommended) {
            // Builds the request from the target and the recommended flag.
            Vim25Api.QueryAvailableDvsSpecRequest inValue = new Vim25Api.QueryAvailableDvsSpecRequest();
            inValue._this = _this;
            inValue.recommended = recommended;
            // The interface cast reaches the explicit member.
            Vim25Api.QueryAvailableDvsSpecResponse retVal = ((Vim25Api.VimPortType)(this)).QueryAvailableDvsSpec(inValue);
            // Returns the spec array as received.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Explicit member for the wrapped QueryCompatibleHostForNewDvs contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryCompatibleHostForNewDvsResponse Vim25Api.VimPortType.QueryCompatibleHostForNewDvs(Vim25Api.QueryCompatibleHostForNewDvsRequest request) {
            // Forwards the request unchanged.
            return base.Channel.QueryCompatibleHostForNewDvs(request);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference[] QueryCompatibleHostForNewDvs(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference container, bool recursive, Vim25Api.DistributedVirtualSwitchProductSpec switchProductSpec) {
            // Four arguments go into a new request; switchProductSpec may be null.
            Vim25Api.QueryCompatibleHostForNewDvsRequest inValue = new Vim25Api.QueryCompatibleHostForNewDvsRequest();
            inValue._this = _this;
            inValue.container = container;
            inValue.recursive = recursive;
            inValue.switchProductSpec = switchProductSpec;
            // The interface cast reaches the explicit member.
            Vim25Api.QueryCompatibleHostForNewDvsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryCompatibleHostForNewDvs(inValue);
            // Returns the host reference array from returnval.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Explicit member for the existing-switch variant; it takes a switch reference where the
        /// new-switch variant takes a product spec.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryCompatibleHostForExistingDvsResponse Vim25Api.VimPortType.QueryCompatibleHostForExistingDvs(Vim25Api.QueryCompatibleHostForExistingDvsRequest request) {
            // Forwards the request unchanged.
            return base.Channel.QueryCompatibleHostForExistingDvs(request);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference[] QueryCompatibleHostForExistingDvs(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference container, bool recursive, Vim25Api.ManagedObjectReference dvs) {
            // Same packing as the new-switch query, except that dvs replaces switchProductSpec.
            Vim25Api.QueryCompatibleHostForExistingDvsRequest inValue = new Vim25Api.QueryCompatibleHostForExistingDvsRequest();
            inValue._this = _this;
            inValue.container = container;
            inValue.recursive = recursive;
            inValue.dvs = dvs;
            // The interface cast reaches the explicit member.
            Vim25Api.QueryCompatibleHostForExistingDvsResponse retVal = ((Vim25Api.VimPortType)(this)).QueryCompatibleHostForExistingDvs(inValue);
            // Returns the host reference array from returnval.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Explicit member for the wrapped QueryDvsCompatibleHostSpec contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryDvsCompatibleHostSpecResponse Vim25Api.VimPortType.QueryDvsCompatibleHostSpec(Vim25Api.QueryDvsCompatibleHostSpecRequest request) {
            // Forwards the request unchanged.
            return base.Channel.QueryDvsCompatibleHostSpec(request);
        }
        
        /// <remarks/>
        public Vim25Api.DistributedVirtualSwitchHostProductSpec[] QueryDvsCompatibleHostSpec(Vim25Api.ManagedObjectReference _this, Vim25Api.DistributedVirtualSwitchProductSpec switchProductSpec) {
            // Builds the request from the target and the product spec.
            Vim25Api.QueryDvsCompatibleHostSpecRequest inValue = new Vim25Api.QueryDvsCompatibleHostSpecRequest();
            inValue._this = _this;
            inValue.switchProductSpec = switchProductSpec;
            // The interface cast reaches the explicit member.
            Vim25Api.QueryDvsCompatibleHostSpecResponse retVal = ((Vim25Api.VimPortType)(this)).QueryDvsCompatibleHostSpec(inValue);
            // Returns the host spec array as received.
            return retVal.returnval;
        }
        
        /// <remarks/>
        public Vim25Api.DVSFeatureCapability QueryDvsFeatureCapability(Vim25Api.ManagedObjectReference _this, Vim25Api.DistributedVirtualSwitchProductSpec switchProductSpec) {
            // A plain pass-through returning the capability object.
            return base.Channel.QueryDvsFeatureCapability(_this, switchProductSpec);
        }
        
        /// <remarks/>
        public Vim25Api.ManagedObjectReference QueryDvsByUuid(Vim25Api.ManagedObjectReference _this, string uuid) {
            // uuid is a raw string forwarded without a format check.
            return base.Channel.QueryDvsByUuid(_this, uuid);
        }
        
        /// <remarks/>
        public Vim25Api.DVSManagerDvsConfigTarget QueryDvsConfigTarget(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host, Vim25Api.ManagedObjectReference dvs) {
            // Both references are forwarded unchanged, and either may be null.
            return base.Channel.QueryDvsConfigTarget(_this, host, dvs);
        }
        
        /// <summary>
        /// Explicit member for the wrapped QueryDvsCheckCompatibility contract; it can only be
        /// reached through a VimPortType reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryDvsCheckCompatibilityResponse Vim25Api.VimPortType.QueryDvsCheckCompatibility(Vim25Api.QueryDvsCheckCompatibilityRequest request) {
            // Forwards the request to the channel and returns the raw response.
            return base.Channel.QueryDvsCheckCompatibility(request);
        }
    }
}
