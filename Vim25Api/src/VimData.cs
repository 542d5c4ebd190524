namespace Vim25Api
{
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ManagedObjectReference
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public enum TaskInfoState
    {
        /// <remarks/>
        queued,
        
        /// <remarks/>
        running,
        
        /// <remarks/>
        success,
        
        /// <remarks/>
        error,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public enum VirtualMachinePowerState
    {
        /// <remarks/>
        poweredOff,
        
        /// <remarks/>
        poweredOn,
        
        /// <remarks/>
        suspended,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public enum VirtualMachineToolsStatus
    {
        /// <remarks/>
        toolsNotInstalled,
        
        /// <remarks/>
        toolsNotRunning,
        
        /// <remarks/>
        toolsOld,
        
        /// <remarks/>
        toolsOk,
    }
    

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceContent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(UserSession))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelectionSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PropertySpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PropertyFilterSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetrieveOptions))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MissingProperty))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ObjectContent))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetrieveResult))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizedMethodFault))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineSnapshotInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineSnapshotTree))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestAuthentication))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestFileAttributes))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FileTransferInformation))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestFileInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestListFileInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestProgramSpec))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestProcessInfo))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class DynamicData
    {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ServiceContent : DynamicData
    {
        /// <remarks/>
        public ManagedObjectReference rootFolder;
        
        /// <remarks/>
        public ManagedObjectReference propertyCollector;
        
        /// <remarks/>
        public ManagedObjectReference viewManager;
        
        /// <remarks/>
        public ManagedObjectReference sessionManager;
        
        /// <remarks/>
        public ManagedObjectReference guestOperationsManager;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class UserSession : DynamicData
    {
        /// <remarks/>
        public string key;
        
        /// <remarks/>
        public System.DateTime lastActiveTime;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TraversalSpec))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class SelectionSpec : DynamicData
    {
        /// <remarks/>
        public string name;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class TraversalSpec : SelectionSpec
    {
        /// <remarks/>
        public string type;
        
        /// <remarks/>
        public string path;
        
        /// <remarks/>
        public bool skip;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("selectSet")]
        public SelectionSpec[] selectSet;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class PropertySpec : DynamicData
    {
        /// <remarks/>
        public string type;
        
        /// <remarks/>
        public bool all;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pathSet")]
        public string[] pathSet;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ObjectSpec : DynamicData
    {
        /// <remarks/>
        public ManagedObjectReference obj;
        
        /// <remarks/>
        public bool skip;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("selectSet")]
        public SelectionSpec[] selectSet;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class PropertyFilterSpec : DynamicData
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("propSet")]
        public PropertySpec[] propSet;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("objectSet")]
        public ObjectSpec[] objectSet;
        
        /// <remarks/>
        public bool reportMissingObjectsInResults;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RetrieveOptions : DynamicData
    {
        /// <remarks/>
        public int maxObjects;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachineToolsStatus))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VirtualMachinePowerState))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class DynamicProperty
    {
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public object val;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class MissingProperty : DynamicData
    {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class ObjectContent : DynamicData
    {
        /// <remarks/>
        public ManagedObjectReference obj;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("propSet")]
        public DynamicProperty[] propSet;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class RetrieveResult : DynamicData
    {
        /// <remarks/>
        public string token;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("objects")]
        public ObjectContent[] objects;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class LocalizedMethodFault : DynamicData
    {
        /// <remarks/>
        public MethodFault fault;
        
        /// <remarks/>
        public string localizedMessage;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class TaskInfo : DynamicData
    {
        /// <remarks/>
        public ManagedObjectReference task;
        
        /// <remarks/>
        public ManagedObjectReference entity;
        
        /// <remarks/>
        public TaskInfoState state;
        
        /// <remarks/>
        public bool cancelled;
        
        /// <remarks/>
        public bool cancelable;
        
        /// <remarks/>
        public LocalizedMethodFault error;
        
        /// <remarks/>
        public object result;
        
        /// <remarks/>
        public int progress;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VirtualMachineSnapshotInfo : DynamicData
    {
        /// <remarks/>
        public ManagedObjectReference currentSnapshot;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rootSnapshotList")]
        public VirtualMachineSnapshotTree[] rootSnapshotList;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class VirtualMachineSnapshotTree : DynamicData
    {
        /// <remarks/>
        public ManagedObjectReference snapshot;
        
        /// <remarks/>
        public string name;
        
        /// <remarks/>
        public string description;
        
        /// <remarks/>
        public long id;
        
        /// <remarks/>
        public VirtualMachinePowerState state;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("childSnapshotList")]
        public VirtualMachineSnapshotTree[] childSnapshotList;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(NamePasswordAuthentication))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class GuestAuthentication : DynamicData
    {
        /// <remarks/>
        public bool interactiveSession;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class NamePasswordAuthentication : GuestAuthentication
    {
        /// <remarks/>
        public string username;
        
        /// <remarks/>
        public string password;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GuestWindowsFileAttributes))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class GuestFileAttributes : DynamicData
    {
        /// <remarks/>
        public System.DateTime modificationTime;
        
        /// <remarks/>
        public System.DateTime accessTime;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class GuestWindowsFileAttributes : GuestFileAttributes
    {
        /// <remarks/>
        public System.DateTime createTime;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class FileTransferInformation : DynamicData
    {
        /// <remarks/>
        public string url;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class GuestFileInfo : DynamicData
    {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class GuestListFileInfo : DynamicData
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("files")]
        public GuestFileInfo[] files;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class GuestProgramSpec : DynamicData
    {
        /// <remarks/>
        public string programPath;
        
        /// <remarks/>
        public string arguments;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    public partial class GuestProcessInfo : DynamicData
    {
        /// <remarks/>
        public System.DateTime endTime;
        
        /// <remarks/>
        public int exitCode;
    }
    
}
