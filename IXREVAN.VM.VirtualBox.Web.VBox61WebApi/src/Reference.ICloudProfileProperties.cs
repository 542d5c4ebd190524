namespace IXREVAN.VM.VirtualBox.Web.VBox61WebApi {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ICloudProfile_getPropertiesResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class ICloudProfile_getPropertiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("returnNames", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] returnNames;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("returnval", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] returnval;
        
        public ICloudProfile_getPropertiesResponse() {
        }
        
        public ICloudProfile_getPropertiesResponse(string[] returnNames, string[] returnval) {
            this.returnNames = returnNames;
            this.returnval = returnval;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ICloudProfile_setProperties", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class ICloudProfile_setPropertiesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("names", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] names;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("values", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] values;
        
        public ICloudProfile_setPropertiesRequest() {
        }
        
        public ICloudProfile_setPropertiesRequest(string _this, string[] names, string[] values) {
            this._this = _this;
            this.names = names;
            this.values = values;
        }
    }
}
