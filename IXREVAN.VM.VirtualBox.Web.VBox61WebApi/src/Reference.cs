namespace VBox61WebApi {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGuestSession_fsObjMoveArray", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IGuestSession_fsObjMoveArrayRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("source", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] source;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string destination;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("flags", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VBox61WebApi.FsObjMoveFlag[] flags;
        
        public IGuestSession_fsObjMoveArrayRequest() {
        }
        
        public IGuestSession_fsObjMoveArrayRequest(string _this, string[] source, string destination, VBox61WebApi.FsObjMoveFlag[] flags) {
            this._this = _this;
            this.source = source;
            this.destination = destination;
            this.flags = flags;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGuestSession_fsObjCopyArray", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IGuestSession_fsObjCopyArrayRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("source", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] source;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string destination;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("flags", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VBox61WebApi.FileCopyFlag[] flags;
        
        public IGuestSession_fsObjCopyArrayRequest() {
        }
        
        public IGuestSession_fsObjCopyArrayRequest(string _this, string[] source, string destination, VBox61WebApi.FileCopyFlag[] flags) {
            this._this = _this;
            this.source = source;
            this.destination = destination;
            this.flags = flags;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGuestSession_processCreate", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IGuestSession_processCreateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string executable;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("arguments", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] arguments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("environmentChanges", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] environmentChanges;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("flags", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VBox61WebApi.ProcessCreateFlag[] flags;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint timeoutMS;
        
        public IGuestSession_processCreateRequest() {
        }
        
        public IGuestSession_processCreateRequest(string _this, string executable, string[] arguments, string[] environmentChanges, VBox61WebApi.ProcessCreateFlag[] flags, uint timeoutMS) {
            this._this = _this;
            this.executable = executable;
            this.arguments = arguments;
            this.environmentChanges = environmentChanges;
            this.flags = flags;
            this.timeoutMS = timeoutMS;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGuestSession_processCreateEx", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IGuestSession_processCreateExRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string executable;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("arguments", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] arguments;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("environmentChanges", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] environmentChanges;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("flags", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VBox61WebApi.ProcessCreateFlag[] flags;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint timeoutMS;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VBox61WebApi.ProcessPriority priority;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute("affinity", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int[] affinity;
        
        public IGuestSession_processCreateExRequest() {
        }
        
        public IGuestSession_processCreateExRequest(string _this, string executable, string[] arguments, string[] environmentChanges, VBox61WebApi.ProcessCreateFlag[] flags, uint timeoutMS, VBox61WebApi.ProcessPriority priority, int[] affinity) {
            this._this = _this;
            this.executable = executable;
            this.arguments = arguments;
            this.environmentChanges = environmentChanges;
            this.flags = flags;
            this.timeoutMS = timeoutMS;
            this.priority = priority;
            this.affinity = affinity;
        }
    }
}
