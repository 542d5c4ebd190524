using System.ServiceModel;
using System.Xml.Serialization;
                
namespace IXREVAN.VM.VirtualBox.Web.VBox61WebApi
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="INetworkAdapter_getPropertiesResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class INetworkAdapter_getPropertiesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("returnNames", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] returnNames;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("returnval", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] returnval;
        
        public INetworkAdapter_getPropertiesResponse() {
        }
        
        public INetworkAdapter_getPropertiesResponse(string[] returnNames, string[] returnval) {
            this.returnNames = returnNames;
            this.returnval = returnval;
        }
    }
}
