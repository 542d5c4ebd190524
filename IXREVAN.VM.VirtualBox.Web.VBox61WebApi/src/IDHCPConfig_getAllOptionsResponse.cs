namespace VBox61WebApi
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;


    [DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="IDHCPConfig_getAllOptionsResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class IDHCPConfig_getAllOptionsResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("options", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DHCPOption[] options;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("encodings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DHCPOptionEncoding[] encodings;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("returnval", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] returnval;
        
        public IDHCPConfig_getAllOptionsResponse()
        {
        }
        
        public IDHCPConfig_getAllOptionsResponse(DHCPOption[] options, DHCPOptionEncoding[] encodings, string[] returnval)
        {
            this.options = options;
            this.encodings = encodings;
            this.returnval = returnval;
        }
    }
}
