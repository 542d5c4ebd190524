namespace IXREVAN.VM.VirtualBox.Web.VBox61WebApi {
    using System.Xml.Serialization;
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IVirtualSystemDescription_getDescriptionByTypeResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IVirtualSystemDescription_getDescriptionByTypeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("types", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VirtualSystemDescriptionType[] types;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("refs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] refs;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("OVFValues", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] OVFValues;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("VBoxValues", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] VBoxValues;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("extraConfigValues", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] extraConfigValues;
        
        public IVirtualSystemDescription_getDescriptionByTypeResponse() {
        }
        
        public IVirtualSystemDescription_getDescriptionByTypeResponse(VirtualSystemDescriptionType[] types, string[] refs, string[] OVFValues, string[] VBoxValues, string[] extraConfigValues) {
            this.types = types;
            this.refs = refs;
            this.OVFValues = OVFValues;
            this.VBoxValues = VBoxValues;
            this.extraConfigValues = extraConfigValues;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IVirtualSystemDescription_setFinalValues", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IVirtualSystemDescription_setFinalValuesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("enabled", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool[] enabled;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("VBoxValues", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] VBoxValues;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("extraConfigValues", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] extraConfigValues;
        
        public IVirtualSystemDescription_setFinalValuesRequest() {
        }
        
        public IVirtualSystemDescription_setFinalValuesRequest(string _this, bool[] enabled, string[] VBoxValues, string[] extraConfigValues) {
            this._this = _this;
            this.enabled = enabled;
            this.VBoxValues = VBoxValues;
            this.extraConfigValues = extraConfigValues;
        }
    }
}
