namespace IXREVAN.VM.VirtualBox.Web.VBox61WebApi
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;



    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="IVFSExplorer_entryListResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class IVFSExplorer_entryListResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("names", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] names;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("types", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint[] types;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("sizes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long[] sizes;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("modes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint[] modes;
        
        public IVFSExplorer_entryListResponse() {
        }
        
        public IVFSExplorer_entryListResponse(string[] names, uint[] types, long[] sizes, uint[] modes) {
            this.names = names;
            this.types = types;
            this.sizes = sizes;
            this.modes = modes;
        }
    }
}
