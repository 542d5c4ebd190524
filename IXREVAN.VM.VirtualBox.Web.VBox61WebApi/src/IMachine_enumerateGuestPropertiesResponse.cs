#pragma warning disable 1591

namespace IXREVAN.VM.VirtualBox.Web.VBox61WebApi {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_enumerateGuestPropertiesResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_enumerateGuestPropertiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("names", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] names;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("values", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] values;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("timestamps", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long[] timestamps;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("flags", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] flags;
        
        public IMachine_enumerateGuestPropertiesResponse() {
        }
        
        public IMachine_enumerateGuestPropertiesResponse(string[] names, string[] values, long[] timestamps, string[] flags) {
            this.names = names;
            this.values = values;
            this.timestamps = timestamps;
            this.flags = flags;
        }
    }
}
