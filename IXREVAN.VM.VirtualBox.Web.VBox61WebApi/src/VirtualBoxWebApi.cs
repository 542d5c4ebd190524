namespace VBox61WebApi {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMediumFormat_describeFileExtensionsResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMediumFormat_describeFileExtensionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("extensions", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] extensions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("types", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VBox61WebApi.DeviceType[] types;
        
        public IMediumFormat_describeFileExtensionsResponse() {
        }
        
        public IMediumFormat_describeFileExtensionsResponse(string[] extensions, VBox61WebApi.DeviceType[] types) {
            this.extensions = extensions;
            this.types = types;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMediumFormat_describePropertiesResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMediumFormat_describePropertiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("names", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] names;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("descriptions", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] descriptions;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("types", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VBox61WebApi.DataType[] types;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("flags", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint[] flags;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("defaults", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] defaults;
        
        public IMediumFormat_describePropertiesResponse() {
        }
        
        public IMediumFormat_describePropertiesResponse(string[] names, string[] descriptions, VBox61WebApi.DataType[] types, uint[] flags, string[] defaults) {
            this.names = names;
            this.descriptions = descriptions;
            this.types = types;
            this.flags = flags;
            this.defaults = defaults;
        }
    }
}
