namespace IXREVAN.VM.VirtualBox.Web.VBox61WebApi {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IAppliance_addPasswords", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class IAppliance_addPasswordsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("identifiers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] identifiers;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("passwords", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] passwords;
        
        public IAppliance_addPasswordsRequest() {
        }
        
        public IAppliance_addPasswordsRequest(string _this, string[] identifiers, string[] passwords) {
            this._this = _this;
            this.identifiers = identifiers;
            this.passwords = passwords;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IVirtualSystemDescription_getDescriptionResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class IVirtualSystemDescription_getDescriptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("types", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VBox61WebApi.VirtualSystemDescriptionType[] types;
        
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
        
        public IVirtualSystemDescription_getDescriptionResponse() {
        }
        
        public IVirtualSystemDescription_getDescriptionResponse(VBox61WebApi.VirtualSystemDescriptionType[] types, string[] refs, string[] OVFValues, string[] VBoxValues, string[] extraConfigValues) {
            this.types = types;
            this.refs = refs;
            this.OVFValues = OVFValues;
            this.VBoxValues = VBoxValues;
            this.extraConfigValues = extraConfigValues;
        }
    }
}
