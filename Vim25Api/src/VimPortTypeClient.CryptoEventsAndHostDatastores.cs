/*
 * Wraps remote operations of a SOAP service client as ordinary C# methods, each taking the target
 * object's ManagedObjectReference as _this plus the operation's own arguments. Calls take one of
 * two paths: some methods hand their arguments straight to base.Channel, while others pack the
 * arguments into a generated request object, send it through an explicit VimPortType member that
 * forwards to base.Channel, and unwrap returnval from the response. None of these members keeps
 * state; what they share is the channel that ClientBase manages. Nothing here validates arguments,
 * retries or catches faults, so channel exceptions reach the caller unchanged.
 */
namespace Vim25Api {
    public partial class VimPortTypeClient : System.ServiceModel.ClientBase<VimPortType>, VimPortType {
        /// <summary>
        /// Builds a QueryDvsCheckCompatibilityRequest from its four arguments and sends it through
        /// the request-taking VimPortType overload. The public method returns only the result array
        /// and never the response wrapper. hostFilterSpec is assigned as given, so a null or empty
        /// array is sent without any check here.
        /// </summary>
        public Vim25Api.DistributedVirtualSwitchManagerCompatibilityResult[] QueryDvsCheckCompatibility(Vim25Api.ManagedObjectReference _this, Vim25Api.DistributedVirtualSwitchManagerHostContainer hostContainer, Vim25Api.DistributedVirtualSwitchManagerDvsProductSpec dvsProductSpec, Vim25Api.DistributedVirtualSwitchManagerHostDvsFilterSpec[] hostFilterSpec) {
            Vim25Api.QueryDvsCheckCompatibilityRequest inValue = new Vim25Api.QueryDvsCheckCompatibilityRequest();
            inValue._this = _this;
            inValue.hostContainer = hostContainer;
            inValue.dvsProductSpec = dvsProductSpec;
            inValue.hostFilterSpec = hostFilterSpec;
            // If the channel returned a null response, reading returnval would throw a
            // NullReferenceException. Because nothing here catches exceptions, that would surface
            // at this line rather than inside the channel.
            return ((Vim25Api.VimPortType)(this)).QueryDvsCheckCompatibility(inValue).returnval;
        }

        /// <summary>
        /// EditorBrowsableState.Advanced only hides this member from IntelliSense in its default
        /// view and does not change runtime behaviour. The member satisfies VimPortType and passes
        /// the request object on to base.Channel without changing it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RectifyDvsOnHost_TaskResponse Vim25Api.VimPortType.RectifyDvsOnHost_Task(Vim25Api.RectifyDvsOnHost_TaskRequest request) {
            // base.Channel is the proxy that ClientBase creates for VimPortType. This synchronous
            // call serializes the request, sends it, and blocks until a response or a fault comes
            // back.
            return base.Channel.RectifyDvsOnHost_Task(request);
        }
        
        /// <summary>
        /// Copies _this and hosts into a new request and returns the ManagedObjectReference carried
        /// in returnval. The method returns as soon as that reference arrives, and nothing in this
        /// class waits on or polls the object it names.
        /// </summary>
        public Vim25Api.ManagedObjectReference RectifyDvsOnHost_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] hosts) {
            Vim25Api.RectifyDvsOnHost_TaskRequest inValue = new Vim25Api.RectifyDvsOnHost_TaskRequest();
            inValue._this = _this;
            inValue.hosts = hosts;
            // The cast to VimPortType is how the wrapper reaches the explicit implementation
            // above. An explicit interface member can't be reached through the class type, so
            // without the cast the call would not bind to the request-taking overload.
            return ((Vim25Api.VimPortType)(this)).RectifyDvsOnHost_Task(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.DVSManagerExportEntity_TaskResponse Vim25Api.VimPortType.DVSManagerExportEntity_Task(Vim25Api.DVSManagerExportEntity_TaskRequest request) {
            return base.Channel.DVSManagerExportEntity_Task(request);
        }
        
        /// <summary>
        /// Follows the same request-wrapping path as RectifyDvsOnHost_Task, with selectionSet
        /// carried in the request. A null or empty selection array reaches the server exactly as
        /// given.
        /// </summary>
        public Vim25Api.ManagedObjectReference DVSManagerExportEntity_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.SelectionSet[] selectionSet) {
            Vim25Api.DVSManagerExportEntity_TaskRequest inValue = new Vim25Api.DVSManagerExportEntity_TaskRequest();
            inValue._this = _this;
            inValue.selectionSet = selectionSet;
            return ((Vim25Api.VimPortType)(this)).DVSManagerExportEntity_Task(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.DVSManagerImportEntity_TaskResponse Vim25Api.VimPortType.DVSManagerImportEntity_Task(Vim25Api.DVSManagerImportEntity_TaskRequest request) {
            return base.Channel.DVSManagerImportEntity_Task(request);
        }
        
        /// <summary>
        /// importType is a free-form string. Any value is forwarded, and whether it is accepted is
        /// decided remotely, not here.
        /// </summary>
        public Vim25Api.ManagedObjectReference DVSManagerImportEntity_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.EntityBackupConfig[] entityBackup, string importType) {
            Vim25Api.DVSManagerImportEntity_TaskRequest inValue = new Vim25Api.DVSManagerImportEntity_TaskRequest();
            inValue._this = _this;
            inValue.entityBackup = entityBackup;
            inValue.importType = importType;
            return ((Vim25Api.VimPortType)(this)).DVSManagerImportEntity_Task(inValue).returnval;
        }
        
        /// <summary>
        /// Unlike the wrappers around it, this method skips the request object and passes its three
        /// arguments straight to the channel, because that VimPortType member takes them as
        /// separate parameters. The returned reference is passed back unchanged.
        /// </summary>
        public Vim25Api.ManagedObjectReference DVSManagerLookupDvPortGroup(Vim25Api.ManagedObjectReference _this, string switchUuid, string portgroupKey) {
            return base.Channel.DVSManagerLookupDvPortGroup(_this, switchUuid, portgroupKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.UpdateDVSLacpGroupConfig_TaskResponse Vim25Api.VimPortType.UpdateDVSLacpGroupConfig_Task(Vim25Api.UpdateDVSLacpGroupConfig_TaskRequest request) {
            return base.Channel.UpdateDVSLacpGroupConfig_Task(request);
        }
        
        /// <summary>
        /// lacpGroupSpec goes into the request unchanged. The method returns once the server's
        /// reference arrives, without waiting on it.
        /// </summary>
        public Vim25Api.ManagedObjectReference UpdateDVSLacpGroupConfig_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.VMwareDvsLacpGroupSpec[] lacpGroupSpec) {
            Vim25Api.UpdateDVSLacpGroupConfig_TaskRequest inValue = new Vim25Api.UpdateDVSLacpGroupConfig_TaskRequest();
            inValue._this = _this;
            inValue.lacpGroupSpec = lacpGroupSpec;
            return ((Vim25Api.VimPortType)(this)).UpdateDVSLacpGroupConfig_Task(inValue).returnval;
        }
        
        /// <summary>
        /// The single-key form calls the channel directly and returns nothing, so a failure can
        /// reach the caller only as an exception. AddKeys below instead returns the CryptoKeyResult
        /// array from its response for the caller to inspect.
        /// </summary>
        public void AddKey(Vim25Api.ManagedObjectReference _this, Vim25Api.CryptoKeyPlain key) {
            base.Channel.AddKey(_this, key);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.AddKeysResponse Vim25Api.VimPortType.AddKeys(Vim25Api.AddKeysRequest request) {
            return base.Channel.AddKeys(request);
        }
        
        /// <summary>
        /// The keys array is placed in the request as is. The returned array is whatever returnval
        /// holds, so its length and order come from the response and are not checked against keys
        /// here.
        /// </summary>
        public Vim25Api.CryptoKeyResult[] AddKeys(Vim25Api.ManagedObjectReference _this, Vim25Api.CryptoKeyPlain[] keys) {
            Vim25Api.AddKeysRequest inValue = new Vim25Api.AddKeysRequest();
            inValue._this = _this;
            inValue.keys = keys;
            return ((Vim25Api.VimPortType)(this)).AddKeys(inValue).returnval;
        }
        
        /// <summary>
        /// force is forwarded as given, and its effect is decided remotely. Like AddKey, this void
        /// form reports failure only through an exception from the channel.
        /// </summary>
        public void RemoveKey(Vim25Api.ManagedObjectReference _this, Vim25Api.CryptoKeyId key, bool force) {
            base.Channel.RemoveKey(_this, key, force);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RemoveKeysResponse Vim25Api.VimPortType.RemoveKeys(Vim25Api.RemoveKeysRequest request) {
            return base.Channel.RemoveKeys(request);
        }
        
        /// <summary>
        /// Mirrors AddKeys: keys and force go into one request, and the CryptoKeyResult array from
        /// the response is returned without any local filtering.
        /// </summary>
        public Vim25Api.CryptoKeyResult[] RemoveKeys(Vim25Api.ManagedObjectReference _this, Vim25Api.CryptoKeyId[] keys, bool force) {
            Vim25Api.RemoveKeysRequest inValue = new Vim25Api.RemoveKeysRequest();
            inValue._this = _this;
            inValue.keys = keys;
            inValue.force = force;
            return ((Vim25Api.VimPortType)(this)).RemoveKeys(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ListKeysResponse Vim25Api.VimPortType.ListKeys(Vim25Api.ListKeysRequest request) {
            return base.Channel.ListKeys(request);
        }
        
        /// <summary>
        /// limit is sent without a range check, so zero or negative values reach the server
        /// unchanged. The length of the returned array is not compared with limit here.
        /// </summary>
        public Vim25Api.CryptoKeyId[] ListKeys(Vim25Api.ManagedObjectReference _this, int limit) {
            Vim25Api.ListKeysRequest inValue = new Vim25Api.ListKeysRequest();
            inValue._this = _this;
            inValue.limit = limit;
            return ((Vim25Api.VimPortType)(this)).ListKeys(inValue).returnval;
        }
        
        /// <summary>
        /// Each host-preparation call below is a single channel call. This class keeps no record of
        /// which ones have run, so a caller that needs Prepare before Enable must order the calls
        /// itself.
        /// </summary>
        public void CryptoManagerHostPrepare(Vim25Api.ManagedObjectReference _this) {
            base.Channel.CryptoManagerHostPrepare(_this);
        }
        
        public void CryptoManagerHostEnable(Vim25Api.ManagedObjectReference _this, Vim25Api.CryptoKeyPlain initialKey) {
            base.Channel.CryptoManagerHostEnable(_this, initialKey);
        }
        
        /// <summary>
        /// Although its name ends in _Task like the request-wrapping methods, this one calls the
        /// channel with separate arguments. It returns the reference from the channel directly.
        /// </summary>
        public Vim25Api.ManagedObjectReference ChangeKey_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.CryptoKeyPlain newKey) {
            return base.Channel.ChangeKey_Task(_this, newKey);
        }
        
        /// <summary>
        /// Registering, updating and removing KMIP servers each pass straight through. No local
        /// list of servers is kept, so reading the current set back needs a remote call such as
        /// ListKmipServers.
        /// </summary>
        public void RegisterKmipServer(Vim25Api.ManagedObjectReference _this, Vim25Api.KmipServerSpec server) {
            base.Channel.RegisterKmipServer(_this, server);
        }
        
        public void MarkDefault(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyProviderId clusterId) {
            base.Channel.MarkDefault(_this, clusterId);
        }
        
        public void UpdateKmipServer(Vim25Api.ManagedObjectReference _this, Vim25Api.KmipServerSpec server) {
            base.Channel.UpdateKmipServer(_this, server);
        }
        
        public void RemoveKmipServer(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyProviderId clusterId, string serverName) {
            base.Channel.RemoveKmipServer(_this, clusterId, serverName);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ListKmipServersResponse Vim25Api.VimPortType.ListKmipServers(Vim25Api.ListKmipServersRequest request) {
            return base.Channel.ListKmipServers(request);
        }
        
        /// <summary>
        /// Follows the ListKeys pattern: limit is forwarded unchecked, and the KmipClusterInfo
        /// array is taken from the response's returnval.
        /// </summary>
        public Vim25Api.KmipClusterInfo[] ListKmipServers(Vim25Api.ManagedObjectReference _this, int limit) {
            Vim25Api.ListKmipServersRequest inValue = new Vim25Api.ListKmipServersRequest();
            inValue._this = _this;
            inValue.limit = limit;
            return ((Vim25Api.VimPortType)(this)).ListKmipServers(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RetrieveKmipServersStatus_TaskResponse Vim25Api.VimPortType.RetrieveKmipServersStatus_Task(Vim25Api.RetrieveKmipServersStatus_TaskRequest request) {
            return base.Channel.RetrieveKmipServersStatus_Task(request);
        }
        
        /// <summary>
        /// clusters has the same element type that ListKmipServers returns, so that result can be
        /// passed in directly. The array is forwarded without inspection, and the method returns
        /// the reference the server sends back.
        /// </summary>
        public Vim25Api.ManagedObjectReference RetrieveKmipServersStatus_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.KmipClusterInfo[] clusters) {
            Vim25Api.RetrieveKmipServersStatus_TaskRequest inValue = new Vim25Api.RetrieveKmipServersStatus_TaskRequest();
            inValue._this = _this;
            inValue.clusters = clusters;
            return ((Vim25Api.VimPortType)(this)).RetrieveKmipServersStatus_Task(inValue).returnval;
        }
        
        /// <summary>
        /// Returns a single CryptoKeyResult straight from the channel. keyProvider is passed as
        /// given, including null.
        /// </summary>
        public Vim25Api.CryptoKeyResult GenerateKey(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyProviderId keyProvider) {
            return base.Channel.GenerateKey(_this, keyProvider);
        }
        
        /// <summary>
        /// Returns the certificate information object produced by the channel call. This method
        /// does no validation or storage of the certificate.
        /// </summary>
        public Vim25Api.CryptoManagerKmipServerCertInfo RetrieveKmipServerCert(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyProviderId keyProvider, Vim25Api.KmipServerInfo server) {
            return base.Channel.RetrieveKmipServerCert(_this, keyProvider, server);
        }
        
        /// <summary>
        /// certificate is a plain string forwarded unchanged. No parsing or format check happens in
        /// this method.
        /// </summary>
        public void UploadKmipServerCert(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyProviderId cluster, string certificate) {
            base.Channel.UploadKmipServerCert(_this, cluster, certificate);
        }
        
        /// <summary>
        /// The Generate and Retrieve methods for client certificates and CSRs each make an
        /// independent channel call. Nothing is cached between a Generate and a later Retrieve, so
        /// every Retrieve is a fresh remote request.
        /// </summary>
        public string GenerateSelfSignedClientCert(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyProviderId cluster) {
            return base.Channel.GenerateSelfSignedClientCert(_this, cluster);
        }
        
        public string GenerateClientCsr(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyProviderId cluster) {
            return base.Channel.GenerateClientCsr(_this, cluster);
        }
        
        public string RetrieveSelfSignedClientCert(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyProviderId cluster) {
            return base.Channel.RetrieveSelfSignedClientCert(_this, cluster);
        }
        
        public string RetrieveClientCsr(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyProviderId cluster) {
            return base.Channel.RetrieveClientCsr(_this, cluster);
        }
        
        public string RetrieveClientCert(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyProviderId cluster) {
            return base.Channel.RetrieveClientCert(_this, cluster);
        }
        
        /// <summary>
        /// UpdateSelfSignedClientCert and UpdateKmsSignedCsrClientCert have identical signatures
        /// and differ only in which channel operation they invoke. The string goes through
        /// unmodified in both.
        /// </summary>
        public void UpdateSelfSignedClientCert(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyProviderId cluster, string certificate) {
            base.Channel.UpdateSelfSignedClientCert(_this, cluster, certificate);
        }
        
        public void UpdateKmsSignedCsrClientCert(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyProviderId cluster, string certificate) {
            base.Channel.UpdateKmsSignedCsrClientCert(_this, cluster, certificate);
        }
        
        /// <summary>
        /// certificate and privateKey are forwarded to the channel exactly as received. This method
        /// keeps no reference to either after the call.
        /// </summary>
        public void UploadClientCert(Vim25Api.ManagedObjectReference _this, Vim25Api.KeyProviderId cluster, string certificate, string privateKey) {
            base.Channel.UploadClientCert(_this, cluster, certificate, privateKey);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ReadNextEventsResponse Vim25Api.VimPortType.ReadNextEvents(Vim25Api.ReadNextEventsRequest request) {
            return base.Channel.ReadNextEvents(request);
        }
        
        /// <summary>
        /// maxCount is sent without a range check. The caller passes no position, so this client
        /// does not track where next or previous reading starts from.
        /// </summary>
        public Vim25Api.Event[] ReadNextEvents(Vim25Api.ManagedObjectReference _this, int maxCount) {
            Vim25Api.ReadNextEventsRequest inValue = new Vim25Api.ReadNextEventsRequest();
            inValue._this = _this;
            inValue.maxCount = maxCount;
            return ((Vim25Api.VimPortType)(this)).ReadNextEvents(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ReadPreviousEventsResponse Vim25Api.VimPortType.ReadPreviousEvents(Vim25Api.ReadPreviousEventsRequest request) {
            return base.Channel.ReadPreviousEvents(request);
        }
        
        /// <summary>
        /// Same shape as ReadNextEvents but through a separate request type. The returned Event
        /// array comes directly from returnval.
        /// </summary>
        public Vim25Api.Event[] ReadPreviousEvents(Vim25Api.ManagedObjectReference _this, int maxCount) {
            Vim25Api.ReadPreviousEventsRequest inValue = new Vim25Api.ReadPreviousEventsRequest();
            inValue._this = _this;
            inValue.maxCount = maxCount;
            return ((Vim25Api.VimPortType)(this)).ReadPreviousEvents(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RetrieveArgumentDescriptionResponse Vim25Api.VimPortType.RetrieveArgumentDescription(Vim25Api.RetrieveArgumentDescriptionRequest request) {
            return base.Channel.RetrieveArgumentDescription(request);
        }
        
        /// <summary>
        /// eventTypeId is an arbitrary string forwarded in the request. The returned EventArgDesc
        /// array is not checked or filtered here.
        /// </summary>
        public Vim25Api.EventArgDesc[] RetrieveArgumentDescription(Vim25Api.ManagedObjectReference _this, string eventTypeId) {
            Vim25Api.RetrieveArgumentDescriptionRequest inValue = new Vim25Api.RetrieveArgumentDescriptionRequest();
            inValue._this = _this;
            inValue.eventTypeId = eventTypeId;
            return ((Vim25Api.VimPortType)(this)).RetrieveArgumentDescription(inValue).returnval;
        }
        
        /// <summary>
        /// Passes filter straight to the channel and returns the reference the server creates. This
        /// class does not keep or track that reference.
        /// </summary>
        public Vim25Api.ManagedObjectReference CreateCollectorForEvents(Vim25Api.ManagedObjectReference _this, Vim25Api.EventFilterSpec filter) {
            return base.Channel.CreateCollectorForEvents(_this, filter);
        }
        
        public void LogUserEvent(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference entity, string msg) {
            base.Channel.LogUserEvent(_this, entity, msg);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryEventsResponse Vim25Api.VimPortType.QueryEvents(Vim25Api.QueryEventsRequest request) {
            return base.Channel.QueryEvents(request);
        }
        
        /// <summary>
        /// Wraps filter in a QueryEventsRequest and returns the Event array from the response.
        /// Unlike CreateCollectorForEvents, this returns events directly rather than a reference.
        /// </summary>
        public Vim25Api.Event[] QueryEvents(Vim25Api.ManagedObjectReference _this, Vim25Api.EventFilterSpec filter) {
            Vim25Api.QueryEventsRequest inValue = new Vim25Api.QueryEventsRequest();
            inValue._this = _this;
            inValue.filter = filter;
            return ((Vim25Api.VimPortType)(this)).QueryEvents(inValue).returnval;
        }
        
        /// <summary>
        /// taskInfo is forwarded whether or not it is null. Nothing here ties eventToPost to
        /// taskInfo.
        /// </summary>
        public void PostEvent(Vim25Api.ManagedObjectReference _this, Vim25Api.Event eventToPost, Vim25Api.TaskInfo taskInfo) {
            base.Channel.PostEvent(_this, eventToPost, taskInfo);
        }
        
        /// <summary>
        /// domainName, userName and password are forwarded unchanged as separate channel arguments.
        /// The method returns the reference from the channel without waiting on it.
        /// </summary>
        public Vim25Api.ManagedObjectReference JoinDomain_Task(Vim25Api.ManagedObjectReference _this, string domainName, string userName, string password) {
            return base.Channel.JoinDomain_Task(_this, domainName, userName, password);
        }
        
        /// <summary>
        /// Takes camServer in place of credentials and otherwise follows the same direct-call shape
        /// as JoinDomain_Task.
        /// </summary>
        public Vim25Api.ManagedObjectReference JoinDomainWithCAM_Task(Vim25Api.ManagedObjectReference _this, string domainName, string camServer) {
            return base.Channel.JoinDomainWithCAM_Task(_this, domainName, camServer);
        }
        
        public Vim25Api.ManagedObjectReference ImportCertificateForCAM_Task(Vim25Api.ManagedObjectReference _this, string certPath, string camServer) {
            return base.Channel.ImportCertificateForCAM_Task(_this, certPath, camServer);
        }
        
        /// <summary>
        /// force is forwarded as given. The method returns the reference the server sends back.
        /// </summary>
        public Vim25Api.ManagedObjectReference LeaveCurrentDomain_Task(Vim25Api.ManagedObjectReference _this, bool force) {
            return base.Channel.LeaveCurrentDomain_Task(_this, force);
        }
        
        public void EnableSmartCardAuthentication(Vim25Api.ManagedObjectReference _this) {
            base.Channel.EnableSmartCardAuthentication(_this);
        }
        
        public void InstallSmartCardTrustAnchor(Vim25Api.ManagedObjectReference _this, string cert) {
            base.Channel.InstallSmartCardTrustAnchor(_this, cert);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ReplaceSmartCardTrustAnchorsResponse Vim25Api.VimPortType.ReplaceSmartCardTrustAnchors(Vim25Api.ReplaceSmartCardTrustAnchorsRequest request) {
            return base.Channel.ReplaceSmartCardTrustAnchors(request);
        }
        
        /// <summary>
        /// Builds a request around certs and sends it through the explicit overload. Because this
        /// method returns void, the response object is dropped.
        /// </summary>
        public void ReplaceSmartCardTrustAnchors(Vim25Api.ManagedObjectReference _this, string[] certs) {
            Vim25Api.ReplaceSmartCardTrustAnchorsRequest inValue = new Vim25Api.ReplaceSmartCardTrustAnchorsRequest();
            inValue._this = _this;
            // Even though the response is discarded, a fault during the call still propagates as
            // an exception, so the caller learns of failure that way.
            inValue.certs = certs;
            ((Vim25Api.VimPortType)(this)).ReplaceSmartCardTrustAnchors(inValue);
        }
        
        /// <summary>
        /// The two removal methods identify an anchor differently, by issuer and serial or by
        /// fingerprint and digest. Both forward their strings unchanged.
        /// </summary>
        public void RemoveSmartCardTrustAnchor(Vim25Api.ManagedObjectReference _this, string issuer, string serial) {
            base.Channel.RemoveSmartCardTrustAnchor(_this, issuer, serial);
        }
        
        public void RemoveSmartCardTrustAnchorByFingerprint(Vim25Api.ManagedObjectReference _this, string fingerprint, string digest) {
            base.Channel.RemoveSmartCardTrustAnchorByFingerprint(_this, fingerprint, digest);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ListSmartCardTrustAnchorsResponse Vim25Api.VimPortType.ListSmartCardTrustAnchors(Vim25Api.ListSmartCardTrustAnchorsRequest request) {
            return base.Channel.ListSmartCardTrustAnchors(request);
        }
        
        /// <summary>
        /// The request carries only _this. The returned string array comes directly from the
        /// response.
        /// </summary>
        public string[] ListSmartCardTrustAnchors(Vim25Api.ManagedObjectReference _this) {
            Vim25Api.ListSmartCardTrustAnchorsRequest inValue = new Vim25Api.ListSmartCardTrustAnchorsRequest();
            inValue._this = _this;
            return ((Vim25Api.VimPortType)(this)).ListSmartCardTrustAnchors(inValue).returnval;
        }
        
        public void DisableSmartCardAuthentication(Vim25Api.ManagedObjectReference _this) {
            base.Channel.DisableSmartCardAuthentication(_this);
        }
        
        /// <summary>
        /// Reconfiguring autostart and the two power calls are independent channel calls. Each of
        /// them takes effect only remotely, with no local state updated.
        /// </summary>
        public void ReconfigureAutostart(Vim25Api.ManagedObjectReference _this, Vim25Api.HostAutoStartManagerConfig spec) {
            base.Channel.ReconfigureAutostart(_this, spec);
        }
        
        public void AutoStartPowerOn(Vim25Api.ManagedObjectReference _this) {
            base.Channel.AutoStartPowerOn(_this);
        }
        
        public void AutoStartPowerOff(Vim25Api.ManagedObjectReference _this) {
            base.Channel.AutoStartPowerOff(_this);
        }
        
        /// <summary>
        /// Returns the HostBootDeviceInfo from the channel. UpdateBootDevice below takes a key
        /// string, which is forwarded without checking it against this result.
        /// </summary>
        public Vim25Api.HostBootDeviceInfo QueryBootDevices(Vim25Api.ManagedObjectReference _this) {
            return base.Channel.QueryBootDevices(_this);
        }
        
        public void UpdateBootDevice(Vim25Api.ManagedObjectReference _this, string key) {
            base.Channel.UpdateBootDevice(_this, key);
        }
        
        /// <summary>
        /// spec is passed straight to the channel. The returned reference is handed back without
        /// polling.
        /// </summary>
        public Vim25Api.ManagedObjectReference ConfigureHostCache_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.HostCacheConfigurationSpec spec) {
            return base.Channel.ConfigureHostCache_Task(_this, spec);
        }
        
        /// <summary>
        /// Both CSR methods return the string the channel produces. One chooses the common name
        /// through a flag and the other through an explicit distinguished name.
        /// </summary>
        public string GenerateCertificateSigningRequest(Vim25Api.ManagedObjectReference _this, bool useIpAddressAsCommonName) {
            return base.Channel.GenerateCertificateSigningRequest(_this, useIpAddressAsCommonName);
        }
        
        public string GenerateCertificateSigningRequestByDn(Vim25Api.ManagedObjectReference _this, string distinguishedName) {
            return base.Channel.GenerateCertificateSigningRequestByDn(_this, distinguishedName);
        }
        
        /// <summary>
        /// cert is a string forwarded as given.
        /// </summary>
        public void InstallServerCertificate(Vim25Api.ManagedObjectReference _this, string cert) {
            base.Channel.InstallServerCertificate(_this, cert);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ReplaceCACertificatesAndCRLsResponse Vim25Api.VimPortType.ReplaceCACertificatesAndCRLs(Vim25Api.ReplaceCACertificatesAndCRLsRequest request) {
            return base.Channel.ReplaceCACertificatesAndCRLs(request);
        }
        
        /// <summary>
        /// caCert and caCrl travel as two independent arrays in one request. No pairing or count
        /// match between them is checked here.
        /// </summary>
        public void ReplaceCACertificatesAndCRLs(Vim25Api.ManagedObjectReference _this, string[] caCert, string[] caCrl) {
            Vim25Api.ReplaceCACertificatesAndCRLsRequest inValue = new Vim25Api.ReplaceCACertificatesAndCRLsRequest();
            inValue._this = _this;
            inValue.caCert = caCert;
            // The response is discarded, as in ReplaceSmartCardTrustAnchors. Only an exception
            // signals failure.
            inValue.caCrl = caCrl;
            ((Vim25Api.VimPortType)(this)).ReplaceCACertificatesAndCRLs(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ListCACertificatesResponse Vim25Api.VimPortType.ListCACertificates(Vim25Api.ListCACertificatesRequest request) {
            return base.Channel.ListCACertificates(request);
        }
        
        /// <summary>
        /// The list methods for CA certificates and revocation lists each send a request holding
        /// only _this and return the string array from returnval.
        /// </summary>
        public string[] ListCACertificates(Vim25Api.ManagedObjectReference _this) {
            Vim25Api.ListCACertificatesRequest inValue = new Vim25Api.ListCACertificatesRequest();
            inValue._this = _this;
            return ((Vim25Api.VimPortType)(this)).ListCACertificates(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.ListCACertificateRevocationListsResponse Vim25Api.VimPortType.ListCACertificateRevocationLists(Vim25Api.ListCACertificateRevocationListsRequest request) {
            return base.Channel.ListCACertificateRevocationLists(request);
        }
        
        public string[] ListCACertificateRevocationLists(Vim25Api.ManagedObjectReference _this) {
            Vim25Api.ListCACertificateRevocationListsRequest inValue = new Vim25Api.ListCACertificateRevocationListsRequest();
            inValue._this = _this;
            return ((Vim25Api.VimPortType)(this)).ListCACertificateRevocationLists(inValue).returnval;
        }
        
        /// <summary>
        /// Enabling and disabling hyperthreading are separate direct calls with no local flag
        /// recording the current setting.
        /// </summary>
        public void EnableHyperThreading(Vim25Api.ManagedObjectReference _this) {
            base.Channel.EnableHyperThreading(_this);
        }
        
        public void DisableHyperThreading(Vim25Api.ManagedObjectReference _this) {
            base.Channel.DisableHyperThreading(_this);
        }
        
        /// <summary>
        /// The two search methods have identical parameters and differ only in the channel
        /// operation they invoke. datastorePath and searchSpec pass through unchanged.
        /// </summary>
        public Vim25Api.ManagedObjectReference SearchDatastore_Task(Vim25Api.ManagedObjectReference _this, string datastorePath, Vim25Api.HostDatastoreBrowserSearchSpec searchSpec) {
            return base.Channel.SearchDatastore_Task(_this, datastorePath, searchSpec);
        }
        
        public Vim25Api.ManagedObjectReference SearchDatastoreSubFolders_Task(Vim25Api.ManagedObjectReference _this, string datastorePath, Vim25Api.HostDatastoreBrowserSearchSpec searchSpec) {
            return base.Channel.SearchDatastoreSubFolders_Task(_this, datastorePath, searchSpec);
        }
        
        /// <summary>
        /// datastorePath is forwarded as given. Any path interpretation happens remotely.
        /// </summary>
        public void DeleteFile(Vim25Api.ManagedObjectReference _this, string datastorePath) {
            base.Channel.DeleteFile(_this, datastorePath);
        }
        
        public void UpdateLocalSwapDatastore(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore) {
            base.Channel.UpdateLocalSwapDatastore(_this, datastore);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryAvailableDisksForVmfsResponse Vim25Api.VimPortType.QueryAvailableDisksForVmfs(Vim25Api.QueryAvailableDisksForVmfsRequest request) {
            return base.Channel.QueryAvailableDisksForVmfs(request);
        }
        
        /// <summary>
        /// datastore may be null and is still placed in the request. The returned HostScsiDisk
        /// array comes straight from the response.
        /// </summary>
        public Vim25Api.HostScsiDisk[] QueryAvailableDisksForVmfs(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore) {
            Vim25Api.QueryAvailableDisksForVmfsRequest inValue = new Vim25Api.QueryAvailableDisksForVmfsRequest();
            inValue._this = _this;
            inValue.datastore = datastore;
            return ((Vim25Api.VimPortType)(this)).QueryAvailableDisksForVmfs(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryVmfsDatastoreCreateOptionsResponse Vim25Api.VimPortType.QueryVmfsDatastoreCreateOptions(Vim25Api.QueryVmfsDatastoreCreateOptionsRequest request) {
            return base.Channel.QueryVmfsDatastoreCreateOptions(request);
        }
        
        /// <summary>
        /// vmfsMajorVersion is an int sent without a range check. An unsupported value is left for
        /// the server to judge.
        /// </summary>
        public Vim25Api.VmfsDatastoreOption[] QueryVmfsDatastoreCreateOptions(Vim25Api.ManagedObjectReference _this, string devicePath, int vmfsMajorVersion) {
            Vim25Api.QueryVmfsDatastoreCreateOptionsRequest inValue = new Vim25Api.QueryVmfsDatastoreCreateOptionsRequest();
            inValue._this = _this;
            inValue.devicePath = devicePath;
            inValue.vmfsMajorVersion = vmfsMajorVersion;
            return ((Vim25Api.VimPortType)(this)).QueryVmfsDatastoreCreateOptions(inValue).returnval;
        }
        
        public Vim25Api.ManagedObjectReference CreateVmfsDatastore(Vim25Api.ManagedObjectReference _this, Vim25Api.VmfsDatastoreCreateSpec spec) {
            return base.Channel.CreateVmfsDatastore(_this, spec);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryVmfsDatastoreExtendOptionsResponse Vim25Api.VimPortType.QueryVmfsDatastoreExtendOptions(Vim25Api.QueryVmfsDatastoreExtendOptionsRequest request) {
            return base.Channel.QueryVmfsDatastoreExtendOptions(request);
        }
        
        /// <summary>
        /// The three inputs go into one request unchanged, including the suppressExpandCandidates
        /// flag. The option array is returned without filtering.
        /// </summary>
        public Vim25Api.VmfsDatastoreOption[] QueryVmfsDatastoreExtendOptions(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore, string devicePath, bool suppressExpandCandidates) {
            Vim25Api.QueryVmfsDatastoreExtendOptionsRequest inValue = new Vim25Api.QueryVmfsDatastoreExtendOptionsRequest();
            inValue._this = _this;
            inValue.datastore = datastore;
            inValue.devicePath = devicePath;
            inValue.suppressExpandCandidates = suppressExpandCandidates;
            return ((Vim25Api.VimPortType)(this)).QueryVmfsDatastoreExtendOptions(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryVmfsDatastoreExpandOptionsResponse Vim25Api.VimPortType.QueryVmfsDatastoreExpandOptions(Vim25Api.QueryVmfsDatastoreExpandOptionsRequest request) {
            return base.Channel.QueryVmfsDatastoreExpandOptions(request);
        }
        
        public Vim25Api.VmfsDatastoreOption[] QueryVmfsDatastoreExpandOptions(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore) {
            Vim25Api.QueryVmfsDatastoreExpandOptionsRequest inValue = new Vim25Api.QueryVmfsDatastoreExpandOptionsRequest();
            inValue._this = _this;
            inValue.datastore = datastore;
            return ((Vim25Api.VimPortType)(this)).QueryVmfsDatastoreExpandOptions(inValue).returnval;
        }
        
        /// <summary>
        /// ExtendVmfsDatastore and ExpandVmfsDatastore take different spec types,
        /// VmfsDatastoreExtendSpec and VmfsDatastoreExpandSpec. Passing a spec to the wrong method
        /// therefore fails at compile time.
        /// </summary>
        public Vim25Api.ManagedObjectReference ExtendVmfsDatastore(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore, Vim25Api.VmfsDatastoreExtendSpec spec) {
            return base.Channel.ExtendVmfsDatastore(_this, datastore, spec);
        }
        
        public Vim25Api.ManagedObjectReference ExpandVmfsDatastore(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore, Vim25Api.VmfsDatastoreExpandSpec spec) {
            return base.Channel.ExpandVmfsDatastore(_this, datastore, spec);
        }
        
        /// <summary>
        /// The create methods for NAS, local and Vvol datastores each make one direct channel call.
        /// Each returns the datastore reference from the channel.
        /// </summary>
        public Vim25Api.ManagedObjectReference CreateNasDatastore(Vim25Api.ManagedObjectReference _this, Vim25Api.HostNasVolumeSpec spec) {
            return base.Channel.CreateNasDatastore(_this, spec);
        }
        
        public Vim25Api.ManagedObjectReference CreateLocalDatastore(Vim25Api.ManagedObjectReference _this, string name, string path) {
            return base.Channel.CreateLocalDatastore(_this, name, path);
        }
        
        public Vim25Api.ManagedObjectReference CreateVvolDatastore(Vim25Api.ManagedObjectReference _this, Vim25Api.HostDatastoreSystemVvolDatastoreSpec spec) {
            return base.Channel.CreateVvolDatastore(_this, spec);
        }
        
        /// <summary>
        /// Removes one datastore directly. RemoveDatastoreEx_Task below takes an array through a
        /// wrapped request and returns a reference instead of nothing.
        /// </summary>
        public void RemoveDatastore(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore) {
            base.Channel.RemoveDatastore(_this, datastore);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RemoveDatastoreEx_TaskResponse Vim25Api.VimPortType.RemoveDatastoreEx_Task(Vim25Api.RemoveDatastoreEx_TaskRequest request) {
            return base.Channel.RemoveDatastoreEx_Task(request);
        }
        
        /// <summary>
        /// The datastore array is placed in the request as is. An empty array is sent without any
        /// check here.
        /// </summary>
        public Vim25Api.ManagedObjectReference RemoveDatastoreEx_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference[] datastore) {
            Vim25Api.RemoveDatastoreEx_TaskRequest inValue = new Vim25Api.RemoveDatastoreEx_TaskRequest();
            inValue._this = _this;
            inValue.datastore = datastore;
            return ((Vim25Api.VimPortType)(this)).RemoveDatastoreEx_Task(inValue).returnval;
        }
        
        /// <summary>
        /// userName and password are forwarded unchanged, and this class keeps no copy of them.
        /// </summary>
        public void ConfigureDatastorePrincipal(Vim25Api.ManagedObjectReference _this, string userName, string password) {
            base.Channel.ConfigureDatastorePrincipal(_this, userName, password);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryUnresolvedVmfsVolumesResponse Vim25Api.VimPortType.QueryUnresolvedVmfsVolumes(Vim25Api.QueryUnresolvedVmfsVolumesRequest request) {
            return base.Channel.QueryUnresolvedVmfsVolumes(request);
        }
        
        /// <summary>
        /// Sends a request holding only _this and returns the HostUnresolvedVmfsVolume array from
        /// the response.
        /// </summary>
        public Vim25Api.HostUnresolvedVmfsVolume[] QueryUnresolvedVmfsVolumes(Vim25Api.ManagedObjectReference _this) {
            Vim25Api.QueryUnresolvedVmfsVolumesRequest inValue = new Vim25Api.QueryUnresolvedVmfsVolumesRequest();
            inValue._this = _this;
            return ((Vim25Api.VimPortType)(this)).QueryUnresolvedVmfsVolumes(inValue).returnval;
        }
        
        /// <summary>
        /// resolutionSpec is passed straight to the channel. The method returns the reference
        /// without waiting on it.
        /// </summary>
        public Vim25Api.ManagedObjectReference ResignatureUnresolvedVmfsVolume_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.HostUnresolvedVmfsResignatureSpec resolutionSpec) {
            return base.Channel.ResignatureUnresolvedVmfsVolume_Task(_this, resolutionSpec);
        }
        
        public void UpdateDateTimeConfig(Vim25Api.ManagedObjectReference _this, Vim25Api.HostDateTimeConfig config) {
            base.Channel.UpdateDateTimeConfig(_this, config);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryAvailableTimeZonesResponse Vim25Api.VimPortType.QueryAvailableTimeZones(Vim25Api.QueryAvailableTimeZonesRequest request) {
            return base.Channel.QueryAvailableTimeZones(request);
        }
        
        public Vim25Api.HostDateTimeSystemTimeZone[] QueryAvailableTimeZones(Vim25Api.ManagedObjectReference _this) {
            Vim25Api.QueryAvailableTimeZonesRequest inValue = new Vim25Api.QueryAvailableTimeZonesRequest();
            inValue._this = _this;
            return ((Vim25Api.VimPortType)(this)).QueryAvailableTimeZones(inValue).returnval;
        }

        /// <summary>
        /// Returns the DateTime as the channel deserialized it. No time-zone or Kind conversion is
        /// applied here.
        /// </summary>
        public System.DateTime QueryDateTime(Vim25Api.ManagedObjectReference _this) {
            return base.Channel.QueryDateTime(_this);
        }
        
        /// <summary>
        /// dateTime is forwarded with whatever Kind the caller gave it, and this method does not
        /// adjust it.
        /// </summary>
        public void UpdateDateTime(Vim25Api.ManagedObjectReference _this, System.DateTime dateTime) {
            base.Channel.UpdateDateTime(_this, dateTime);
        }
        
        public void RefreshDateTimeSystem(Vim25Api.ManagedObjectReference _this) {
            base.Channel.RefreshDateTimeSystem(_this);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryAvailablePartitionResponse Vim25Api.VimPortType.QueryAvailablePartition(Vim25Api.QueryAvailablePartitionRequest request) {
            return base.Channel.QueryAvailablePartition(request);
        }
        
        /// <summary>
        /// Returns the HostDiagnosticPartition array from returnval of a request that carries only
        /// _this.
        /// </summary>
        public Vim25Api.HostDiagnosticPartition[] QueryAvailablePartition(Vim25Api.ManagedObjectReference _this) {
            Vim25Api.QueryAvailablePartitionRequest inValue = new Vim25Api.QueryAvailablePartitionRequest();
            inValue._this = _this;
            return ((Vim25Api.VimPortType)(this)).QueryAvailablePartition(inValue).returnval;
        }
        
        public void SelectActivePartition(Vim25Api.ManagedObjectReference _this, Vim25Api.HostScsiDiskPartition partition) {
            base.Channel.SelectActivePartition(_this, partition);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.QueryPartitionCreateOptionsResponse Vim25Api.VimPortType.QueryPartitionCreateOptions(Vim25Api.QueryPartitionCreateOptionsRequest request) {
            return base.Channel.QueryPartitionCreateOptions(request);
        }
        
        /// <summary>
        /// storageType and diagnosticType are free strings. Both go into the request without being
        /// checked against any allowed set.
        /// </summary>
        public Vim25Api.HostDiagnosticPartitionCreateOption[] QueryPartitionCreateOptions(Vim25Api.ManagedObjectReference _this, string storageType, string diagnosticType) {
            Vim25Api.QueryPartitionCreateOptionsRequest inValue = new Vim25Api.QueryPartitionCreateOptionsRequest();
            inValue._this = _this;
            inValue.storageType = storageType;
            inValue.diagnosticType = diagnosticType;
            return ((Vim25Api.VimPortType)(this)).QueryPartitionCreateOptions(inValue).returnval;
        }
        
        /// <summary>
        /// Returns the description object from the channel. CreateDiagnosticPartition below takes a
        /// separate spec type, and no conversion between the two happens here.
        /// </summary>
        public Vim25Api.HostDiagnosticPartitionCreateDescription QueryPartitionCreateDesc(Vim25Api.ManagedObjectReference _this, string diskUuid, string diagnosticType) {
            return base.Channel.QueryPartitionCreateDesc(_this, diskUuid, diagnosticType);
        }
        
        public void CreateDiagnosticPartition(Vim25Api.ManagedObjectReference _this, Vim25Api.HostDiagnosticPartitionCreateSpec spec) {
            base.Channel.CreateDiagnosticPartition(_this, spec);
        }
        
        public void EsxAgentHostManagerUpdateConfig(Vim25Api.ManagedObjectReference _this, Vim25Api.HostEsxAgentHostManagerConfigInfo configInfo) {
            base.Channel.EsxAgentHostManagerUpdateConfig(_this, configInfo);
        }
        
        /// <summary>
        /// The firewall methods are single direct calls. The ruleset ones identify a ruleset by the
        /// id string, which is forwarded unchecked.
        /// </summary>
        public void UpdateDefaultPolicy(Vim25Api.ManagedObjectReference _this, Vim25Api.HostFirewallDefaultPolicy defaultPolicy) {
            base.Channel.UpdateDefaultPolicy(_this, defaultPolicy);
        }
        
        public void EnableRuleset(Vim25Api.ManagedObjectReference _this, string id) {
            base.Channel.EnableRuleset(_this, id);
        }
        
        public void DisableRuleset(Vim25Api.ManagedObjectReference _this, string id) {
            base.Channel.DisableRuleset(_this, id);
        }
        
        public void UpdateRuleset(Vim25Api.ManagedObjectReference _this, string id, Vim25Api.HostFirewallRulesetRulesetSpec spec) {
            base.Channel.UpdateRuleset(_this, id, spec);
        }
        
        public void RefreshFirewall(Vim25Api.ManagedObjectReference _this) {
            base.Channel.RefreshFirewall(_this);
        }
        
        public void ResetFirmwareToFactoryDefaults(Vim25Api.ManagedObjectReference _this) {
            base.Channel.ResetFirmwareToFactoryDefaults(_this);
        }
        
        /// <summary>
        /// Returns the string produced by the channel. This class does not store it.
        /// </summary>
        public string BackupFirmwareConfiguration(Vim25Api.ManagedObjectReference _this) {
            return base.Channel.BackupFirmwareConfiguration(_this);
        }
        
        /// <summary>
        /// Only fetches the string from the channel. Nothing in this class makes use of it
        /// afterwards.
        /// </summary>
        public string QueryFirmwareConfigUploadURL(Vim25Api.ManagedObjectReference _this) {
            return base.Channel.QueryFirmwareConfigUploadURL(_this);
        }
        
        /// <summary>
        /// force is forwarded as given. Restoring is a separate call from backing up and is not
        /// ordered against it by this class.
        /// </summary>
        public void RestoreFirmwareConfiguration(Vim25Api.ManagedObjectReference _this, bool force) {
            base.Channel.RestoreFirmwareConfiguration(_this, force);
        }
        
        /// <summary>
        /// A single direct channel call with no arguments beyond _this.
        /// </summary>
        public void RefreshGraphicsManager(Vim25Api.ManagedObjectReference _this) {
            base.Channel.RefreshGraphicsManager(_this);
        }
    }
}
