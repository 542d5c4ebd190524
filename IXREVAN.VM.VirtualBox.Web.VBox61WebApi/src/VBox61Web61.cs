namespace IXREVAN.VM.VirtualBox.Web.VBox61WebApi {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.ServiceModel;

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="IPerformanceCollector_getMetrics", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class IPerformanceCollector_getMetricsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string _this;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [XmlElementAttribute("metricNames", Form=XmlSchemaForm.Unqualified)]
        public string[] metricNames;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [XmlElementAttribute("objects", Form=XmlSchemaForm.Unqualified)]
        public string[] objects;
        
        public IPerformanceCollector_getMetricsRequest() {
        }
        
        public IPerformanceCollector_getMetricsRequest(string _this, string[] metricNames, string[] objects) {
            this._this = _this;
            this.metricNames = metricNames;
            this.objects = objects;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="IPerformanceCollector_setupMetrics", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class IPerformanceCollector_setupMetricsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string _this;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [XmlElementAttribute("metricNames", Form=XmlSchemaForm.Unqualified)]
        public string[] metricNames;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [XmlElementAttribute("objects", Form=XmlSchemaForm.Unqualified)]
        public string[] objects;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public uint period;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=4)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public uint count;
        
        public IPerformanceCollector_setupMetricsRequest() {
        }
        
        public IPerformanceCollector_setupMetricsRequest(string _this, string[] metricNames, string[] objects, uint period, uint count) {
            this._this = _this;
            this.metricNames = metricNames;
            this.objects = objects;
            this.period = period;
            this.count = count;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="IPerformanceCollector_enableMetrics", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class IPerformanceCollector_enableMetricsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string _this;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [XmlElementAttribute("metricNames", Form=XmlSchemaForm.Unqualified)]
        public string[] metricNames;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [XmlElementAttribute("objects", Form=XmlSchemaForm.Unqualified)]
        public string[] objects;
        
        public IPerformanceCollector_enableMetricsRequest() {
        }
        
        public IPerformanceCollector_enableMetricsRequest(string _this, string[] metricNames, string[] objects) {
            this._this = _this;
            this.metricNames = metricNames;
            this.objects = objects;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="IPerformanceCollector_disableMetrics", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class IPerformanceCollector_disableMetricsRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string _this;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [XmlElementAttribute("metricNames", Form=XmlSchemaForm.Unqualified)]
        public string[] metricNames;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [XmlElementAttribute("objects", Form=XmlSchemaForm.Unqualified)]
        public string[] objects;
        
        public IPerformanceCollector_disableMetricsRequest() {
        }
        
        public IPerformanceCollector_disableMetricsRequest(string _this, string[] metricNames, string[] objects) {
            this._this = _this;
            this.metricNames = metricNames;
            this.objects = objects;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="IPerformanceCollector_queryMetricsData", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class IPerformanceCollector_queryMetricsDataRequest {
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [XmlElementAttribute(Form=XmlSchemaForm.Unqualified)]
        public string _this;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [XmlElementAttribute("metricNames", Form=XmlSchemaForm.Unqualified)]
        public string[] metricNames;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [XmlElementAttribute("objects", Form=XmlSchemaForm.Unqualified)]
        public string[] objects;
        
        public IPerformanceCollector_queryMetricsDataRequest() {
        }
        
        public IPerformanceCollector_queryMetricsDataRequest(string _this, string[] metricNames, string[] objects) {
            this._this = _this;
            this.metricNames = metricNames;
            this.objects = objects;
        }
    }
    
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="IPerformanceCollector_queryMetricsDataResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public class IPerformanceCollector_queryMetricsDataResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [XmlElementAttribute("returnMetricNames", Form=XmlSchemaForm.Unqualified)]
        public string[] returnMetricNames;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [XmlElementAttribute("returnObjects", Form=XmlSchemaForm.Unqualified)]
        public string[] returnObjects;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [XmlElementAttribute("returnUnits", Form=XmlSchemaForm.Unqualified)]
        public string[] returnUnits;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [XmlElementAttribute("returnScales", Form=XmlSchemaForm.Unqualified)]
        public uint[] returnScales;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=4)]
        [XmlElementAttribute("returnSequenceNumbers", Form=XmlSchemaForm.Unqualified)]
        public uint[] returnSequenceNumbers;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=5)]
        [XmlElementAttribute("returnDataIndices", Form=XmlSchemaForm.Unqualified)]
        public uint[] returnDataIndices;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=6)]
        [XmlElementAttribute("returnDataLengths", Form=XmlSchemaForm.Unqualified)]
        public uint[] returnDataLengths;
        
        [MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=7)]
        [XmlElementAttribute("returnval", Form=XmlSchemaForm.Unqualified)]
        public int[] returnval;
        
        public IPerformanceCollector_queryMetricsDataResponse() {
        }
        
        public IPerformanceCollector_queryMetricsDataResponse(string[] returnMetricNames, string[] returnObjects, string[] returnUnits, uint[] returnScales, uint[] returnSequenceNumbers, uint[] returnDataIndices, uint[] returnDataLengths, int[] returnval) {
            this.returnMetricNames = returnMetricNames;
            this.returnObjects = returnObjects;
            this.returnUnits = returnUnits;
            this.returnScales = returnScales;
            this.returnSequenceNumbers = returnSequenceNumbers;
            this.returnDataIndices = returnDataIndices;
            this.returnDataLengths = returnDataLengths;
            this.returnval = returnval;
        }
    }
}
