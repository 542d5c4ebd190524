namespace Vim25Api
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using Vim25Api;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetrievePropertiesEx", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public class RetrievePropertiesExRequest
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public ManagedObjectReference _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("specSet")]
        public Vim25Api.PropertyFilterSpec[] specSet;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=2)]
        public Vim25Api.RetrieveOptions options;
        
        public RetrievePropertiesExRequest()
        {
        }
        
        public RetrievePropertiesExRequest(ManagedObjectReference _this, Vim25Api.PropertyFilterSpec[] specSet, Vim25Api.RetrieveOptions options)
        {
            this._this = _this;
            this.specSet = specSet;
            this.options = options;
        }
    }
}
