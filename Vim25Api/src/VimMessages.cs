namespace Vim25Api
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrievePropertiesExResponse", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class RetrievePropertiesExResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public Vim25Api.RetrieveResult returnval;
        
        public RetrievePropertiesExResponse()
        {
        }
        
        public RetrievePropertiesExResponse(Vim25Api.RetrieveResult returnval)
        {
            this.returnval = returnval;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateContainerView", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class CreateContainerViewRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public Vim25Api.ManagedObjectReference _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=1)]
        public Vim25Api.ManagedObjectReference container;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("type")]
        public string[] type;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=3)]
        public bool recursive;
        
        public CreateContainerViewRequest()
        {
        }
        
        public CreateContainerViewRequest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference container, string[] type, bool recursive)
        {
            this._this = _this;
            this.container = container;
            this.type = type;
            this.recursive = recursive;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateContainerViewResponse", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class CreateContainerViewResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public Vim25Api.ManagedObjectReference returnval;
        
        public CreateContainerViewResponse()
        {
        }
        
        public CreateContainerViewResponse(Vim25Api.ManagedObjectReference returnval)
        {
            this.returnval = returnval;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListProcessesInGuest", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class ListProcessesInGuestRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public Vim25Api.ManagedObjectReference _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=1)]
        public Vim25Api.ManagedObjectReference vm;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=2)]
        public Vim25Api.GuestAuthentication auth;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("pids")]
        public long[] pids;
        
        public ListProcessesInGuestRequest()
        {
        }
        
        public ListProcessesInGuestRequest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference vm, Vim25Api.GuestAuthentication auth, long[] pids)
        {
            this._this = _this;
            this.vm = vm;
            this.auth = auth;
            this.pids = pids;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListProcessesInGuestResponse", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class ListProcessesInGuestResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("returnval")]
        public Vim25Api.GuestProcessInfo[] returnval;
        
        public ListProcessesInGuestResponse()
        {
        }
        
        public ListProcessesInGuestResponse(Vim25Api.GuestProcessInfo[] returnval)
        {
            this.returnval = returnval;
        }
    }
}
