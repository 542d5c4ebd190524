namespace IXREVAN.VM.VirtualBox.Web.VBox61WebApi
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachineDebugger_getRegistersResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class IMachineDebugger_getRegistersResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Namespace="http://www.virtualbox.org/")]
        [System.Xml.Serialization.XmlElementAttribute("names", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] names;

        [System.ServiceModel.MessageBodyMemberAttribute(Order=1, Namespace="http://www.virtualbox.org/")]
        [System.Xml.Serialization.XmlElementAttribute("values", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] values;

        public IMachineDebugger_getRegistersResponse()
        {
        }

        public IMachineDebugger_getRegistersResponse(string[] names, string[] values)
        {
            this.names = names;
            this.values = values;
        }
    }
}
