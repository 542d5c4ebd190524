namespace Vim25Api
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    /// <summary>
    /// The vSphere web service port: the operations the library calls, each sent as a
    /// document/literal SOAP 1.1 request whose body element is the operation name in "urn:vim25".
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:vim25", ConfigurationName="Vim25Api.VimPortType")]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Vim25Api.MethodFault))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Vim25Api.DynamicData))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Vim25Api.VirtualMachineToolsStatus))]
    [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Vim25Api.VirtualMachinePowerState))]
    public interface VimPortType
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.ServiceContent RetrieveServiceContent(Vim25Api.ManagedObjectReference _this);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidLogin), Action="urn:vim25/6.7", Name="InvalidLoginFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.UserSession Login(Vim25Api.ManagedObjectReference _this, string userName, string password, string locale);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        void Logout(Vim25Api.ManagedObjectReference _this);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        Vim25Api.CreateContainerViewResponse CreateContainerView(Vim25Api.CreateContainerViewRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        void DestroyView(Vim25Api.ManagedObjectReference _this);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidProperty), Action="urn:vim25/6.7", Name="InvalidPropertyFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Vim25Api.MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Vim25Api.DynamicData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Vim25Api.VirtualMachineToolsStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Vim25Api.VirtualMachinePowerState))]
        Vim25Api.RetrievePropertiesExResponse RetrievePropertiesEx(Vim25Api.RetrievePropertiesExRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidProperty), Action="urn:vim25/6.7", Name="InvalidPropertyFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Vim25Api.MethodFault))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Vim25Api.DynamicData))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Vim25Api.VirtualMachineToolsStatus))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(Vim25Api.VirtualMachinePowerState))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.RetrieveResult ContinueRetrievePropertiesEx(Vim25Api.ManagedObjectReference _this, string token);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        void CancelTask(Vim25Api.ManagedObjectReference _this);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidName), Action="urn:vim25/6.7", Name="InvalidNameFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.SnapshotFault), Action="urn:vim25/6.7", Name="SnapshotFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.ManagedObjectReference CreateSnapshot_Task(Vim25Api.ManagedObjectReference _this, string name, string description, bool memory, bool quiesce);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.SnapshotFault), Action="urn:vim25/6.7", Name="SnapshotFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.ManagedObjectReference RevertToCurrentSnapshot_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host, bool suppressPowerOn);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.SnapshotFault), Action="urn:vim25/6.7", Name="SnapshotFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.ManagedObjectReference RemoveAllSnapshots_Task(Vim25Api.ManagedObjectReference _this, bool consolidate);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.FileFault), Action="urn:vim25/6.7", Name="FileFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.ManagedObjectReference PowerOnVM_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.ManagedObjectReference PowerOffVM_Task(Vim25Api.ManagedObjectReference _this);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.ManagedObjectReference SuspendVM_Task(Vim25Api.ManagedObjectReference _this);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.ManagedObjectReference ResetVM_Task(Vim25Api.ManagedObjectReference _this);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.ToolsUnavailable), Action="urn:vim25/6.7", Name="ToolsUnavailableFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        void ShutdownGuest(Vim25Api.ManagedObjectReference _this);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.ToolsUnavailable), Action="urn:vim25/6.7", Name="ToolsUnavailableFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        void RebootGuest(Vim25Api.ManagedObjectReference _this);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.ManagedObjectReference RevertToSnapshot_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference host, bool suppressPowerOn);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.ManagedObjectReference RemoveSnapshot_Task(Vim25Api.ManagedObjectReference _this, bool removeChildren, bool consolidate);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.GuestOperationsFault), Action="urn:vim25/6.7", Name="GuestOperationsFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.FileFault), Action="urn:vim25/6.7", Name="FileFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        string CreateTemporaryDirectoryInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string prefix, string suffix, string directoryPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.GuestOperationsFault), Action="urn:vim25/6.7", Name="GuestOperationsFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.FileFault), Action="urn:vim25/6.7", Name="FileFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        void MakeDirectoryInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string directoryPath, bool createParentDirectories);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.GuestOperationsFault), Action="urn:vim25/6.7", Name="GuestOperationsFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.FileFault), Action="urn:vim25/6.7", Name="FileFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        void DeleteDirectoryInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string directoryPath, bool recursive);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.GuestOperationsFault), Action="urn:vim25/6.7", Name="GuestOperationsFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.FileFault), Action="urn:vim25/6.7", Name="FileFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        void DeleteFileInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string filePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.GuestOperationsFault), Action="urn:vim25/6.7", Name="GuestOperationsFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.FileFault), Action="urn:vim25/6.7", Name="FileFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.GuestListFileInfo ListFilesInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string filePath, int index, int maxResults, string matchPattern);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.GuestOperationsFault), Action="urn:vim25/6.7", Name="GuestOperationsFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.FileFault), Action="urn:vim25/6.7", Name="FileFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        Vim25Api.FileTransferInformation InitiateFileTransferFromGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string guestFilePath);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.GuestOperationsFault), Action="urn:vim25/6.7", Name="GuestOperationsFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.FileFault), Action="urn:vim25/6.7", Name="FileFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        string InitiateFileTransferToGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, string guestFilePath, Vim25Api.GuestFileAttributes fileAttributes, long fileSize, bool overwrite);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.GuestOperationsFault), Action="urn:vim25/6.7", Name="GuestOperationsFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.FileFault), Action="urn:vim25/6.7", Name="FileFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="returnval")]
        long StartProgramInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, Vim25Api.GuestProgramSpec spec);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.GuestOperationsFault), Action="urn:vim25/6.7", Name="GuestOperationsFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        Vim25Api.ListProcessesInGuestResponse ListProcessesInGuest(Vim25Api.ListProcessesInGuestRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:vim25/6.7", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.GuestOperationsFault), Action="urn:vim25/6.7", Name="GuestOperationsFaultFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.InvalidState), Action="urn:vim25/6.7", Name="InvalidStateFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.TaskInProgress), Action="urn:vim25/6.7", Name="TaskInProgressFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(Vim25Api.RuntimeFault), Action="urn:vim25/6.7", Name="RuntimeFaultFault")]
        void TerminateProcessInGuest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, long pid);
    }
}
