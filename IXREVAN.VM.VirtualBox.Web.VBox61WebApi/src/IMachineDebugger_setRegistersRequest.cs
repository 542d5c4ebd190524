namespace IXREVAN.VM.VirtualBox.Web.VBox61WebApi
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachineDebugger_setRegisters", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class IMachineDebugger_setRegistersRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Order=0, Namespace="http://www.virtualbox.org/")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;

        [System.ServiceModel.MessageBodyMemberAttribute(Order=1, Namespace="http://www.virtualbox.org/")]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint cpuId;

        [System.ServiceModel.MessageBodyMemberAttribute(Order=2, Namespace="http://www.virtualbox.org/")]
        [System.Xml.Serialization.XmlElementAttribute("names", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] names;

        [System.ServiceModel.MessageBodyMemberAttribute(Order=3, Namespace="http://www.virtualbox.org/")]
        [System.Xml.Serialization.XmlElementAttribute("values", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] values;

        public IMachineDebugger_setRegistersRequest()
        {
        }

        public IMachineDebugger_setRegistersRequest(string _this, uint cpuId, string[] names, string[] values)
        {
            this._this = _this;
            this.cpuId = cpuId;
            this.names = names;
            this.values = values;
        }
    }
}
