using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Vim25Api
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryUnmonitoredHosts", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class QueryUnmonitoredHostsRequest
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public Vim25Api.ManagedObjectReference _this;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=1)]
        public string providerId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=2)]
        public Vim25Api.ManagedObjectReference cluster;
        
        /// <remarks/>
        public QueryUnmonitoredHostsRequest()
        {
        }
        
        /// <remarks/>
        public QueryUnmonitoredHostsRequest(Vim25Api.ManagedObjectReference _this, string providerId, Vim25Api.ManagedObjectReference cluster)
        {
            this._this = _this;
            this.providerId = providerId;
            this.cluster = cluster;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostHealthUpdates", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class PostHealthUpdatesRequest
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public Vim25Api.ManagedObjectReference _this;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=1)]
        public string providerId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("updates")]
        public Vim25Api.HealthUpdate[] updates;
        
        /// <remarks/>
        public PostHealthUpdatesRequest()
        {
        }
        
        /// <remarks/>
        public PostHealthUpdatesRequest(Vim25Api.ManagedObjectReference _this, string providerId, Vim25Api.HealthUpdate[] updates)
        {
            this._this = _this;
            this.providerId = providerId;
            this.updates = updates;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFilter", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class AddFilterRequest
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public Vim25Api.ManagedObjectReference _this;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=1)]
        public string providerId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=2)]
        public string filterName;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("infoIds")]
        public string[] infoIds;
        
        /// <remarks/>
        public AddFilterRequest()
        {
        }
        
        /// <remarks/>
        public AddFilterRequest(Vim25Api.ManagedObjectReference _this, string providerId, string filterName, string[] infoIds)
        {
            this._this = _this;
            this.providerId = providerId;
            this.filterName = filterName;
            this.infoIds = infoIds;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFilterEntities", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class AddFilterEntitiesRequest
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public Vim25Api.ManagedObjectReference _this;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=1)]
        public string filterId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("entities")]
        public Vim25Api.ManagedObjectReference[] entities;
        
        /// <remarks/>
        public AddFilterEntitiesRequest()
        {
        }
        
        /// <remarks/>
        public AddFilterEntitiesRequest(Vim25Api.ManagedObjectReference _this, string filterId, Vim25Api.ManagedObjectReference[] entities)
        {
            this._this = _this;
            this.filterId = filterId;
            this.entities = entities;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFilterEntities", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class RemoveFilterEntitiesRequest
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public Vim25Api.ManagedObjectReference _this;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=1)]
        public string filterId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("entities")]
        public Vim25Api.ManagedObjectReference[] entities;
        
        /// <remarks/>
        public RemoveFilterEntitiesRequest()
        {
        }
        
        /// <remarks/>
        public RemoveFilterEntitiesRequest(Vim25Api.ManagedObjectReference _this, string filterId, Vim25Api.ManagedObjectReference[] entities)
        {
            this._this = _this;
            this.filterId = filterId;
            this.entities = entities;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HttpNfcLeaseSetManifestChecksumType", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class HttpNfcLeaseSetManifestChecksumTypeRequest
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public Vim25Api.ManagedObjectReference _this;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("deviceUrlsToChecksumTypes")]
        public Vim25Api.KeyValue[] deviceUrlsToChecksumTypes;
        
        /// <remarks/>
        public HttpNfcLeaseSetManifestChecksumTypeRequest()
        {
        }
        
        /// <remarks/>
        public HttpNfcLeaseSetManifestChecksumTypeRequest(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyValue[] deviceUrlsToChecksumTypes)
        {
            this._this = _this;
            this.deviceUrlsToChecksumTypes = deviceUrlsToChecksumTypes;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="HttpNfcLeasePullFromUrls_Task", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class HttpNfcLeasePullFromUrls_TaskRequest
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public Vim25Api.ManagedObjectReference _this;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute("files")]
        public Vim25Api.HttpNfcLeaseSourceFile[] files;
        
        /// <remarks/>
        public HttpNfcLeasePullFromUrls_TaskRequest()
        {
        }
        
        /// <remarks/>
        public HttpNfcLeasePullFromUrls_TaskRequest(Vim25Api.ManagedObjectReference _this, Vim25Api.HttpNfcLeaseSourceFile[] files)
        {
            this._this = _this;
            this.files = files;
        }
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryDisksUsingFilter", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class QueryDisksUsingFilterRequest
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public Vim25Api.ManagedObjectReference _this;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=1)]
        public string filterId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=2)]
        public Vim25Api.ManagedObjectReference compRes;
        
        /// <remarks/>
        public QueryDisksUsingFilterRequest()
        {
        }
        
        /// <remarks/>
        public QueryDisksUsingFilterRequest(Vim25Api.ManagedObjectReference _this, string filterId, Vim25Api.ManagedObjectReference compRes)
        {
            this._this = _this;
            this.filterId = filterId;
            this.compRes = compRes;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryIPAllocations", WrapperNamespace="urn:vim25", IsWrapped=true)]
    public partial class QueryIPAllocationsRequest
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=0)]
        public Vim25Api.ManagedObjectReference _this;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=1)]
        public Vim25Api.ManagedObjectReference dc;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=2)]
        public int poolId;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="urn:vim25", Order=3)]
        public string extensionKey;
        
        /// <remarks/>
        public QueryIPAllocationsRequest()
        {
        }
        
        /// <remarks/>
        public QueryIPAllocationsRequest(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference dc, int poolId, string extensionKey)
        {
            this._this = _this;
            this.dc = dc;
            this.poolId = poolId;
            this.extensionKey = extensionKey;
        }
    }
}
