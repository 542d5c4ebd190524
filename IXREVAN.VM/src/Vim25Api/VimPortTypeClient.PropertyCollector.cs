/*
 * Client-side stubs for Vim25 operations on vStorage object tags and snapshots, datastore
 * inventory reconciliation, and the property collector. Most methods pass their arguments straight
 * to base.Channel, the proxy that ClientBase creates. Operations defined with wrapped request
 * messages instead use an interface member that takes a request object, plus a public overload
 * that fills in the request, calls that member and unwraps returnval. Warning 1591 is turned off
 * so members without XML doc comments raise no warnings.
 */
#pragma warning disable 1591

namespace Vim25Api {
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class VimPortTypeClient : System.ServiceModel.ClientBase<Vim25Api.VimPortType>, Vim25Api.VimPortType {
        
        /// <summary>
        /// Builds the request wrapper and calls the interface overload that takes it, reached
        /// through the cast to VimPortType; returnval holds the tag entries.
        /// </summary>
        public Vim25Api.VslmTagEntry[] ListTagsAttachedToVStorageObject(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id) {
            Vim25Api.ListTagsAttachedToVStorageObjectRequest inValue = new Vim25Api.ListTagsAttachedToVStorageObjectRequest();
            inValue._this = _this;
            inValue.id = id;
            return ((Vim25Api.VimPortType)(this)).ListTagsAttachedToVStorageObject(inValue).returnval;
        }
        
        /// <summary>
        /// Returns a reference to a server task rather than the result; the work finishes later on
        /// the server.
        /// </summary>
        public Vim25Api.ManagedObjectReference ReconcileDatastoreInventory_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore) {
            return base.Channel.ReconcileDatastoreInventory_Task(_this, datastore);
        }
        
        public void ScheduleReconcileDatastoreInventory(Vim25Api.ManagedObjectReference _this, Vim25Api.ManagedObjectReference datastore) {
            base.Channel.ScheduleReconcileDatastoreInventory(_this, datastore);
        }
        
        /// <summary>
        /// Like every _Task method here, this returns a task reference that callers wait on, as
        /// VMWareGuest does through VMWareTask.
        /// </summary>
        public Vim25Api.ManagedObjectReference VStorageObjectCreateSnapshot_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, string description) {
            return base.Channel.VStorageObjectCreateSnapshot_Task(_this, id, datastore, description);
        }
        
        public Vim25Api.ManagedObjectReference DeleteSnapshot_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, Vim25Api.ID snapshotId) {
            return base.Channel.DeleteSnapshot_Task(_this, id, datastore, snapshotId);
        }
        
        public Vim25Api.VStorageObjectSnapshotInfo RetrieveSnapshotInfo(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore) {
            return base.Channel.RetrieveSnapshotInfo(_this, id, datastore);
        }
        
        /// <summary>
        /// Explicit interface implementation, reachable only through a VimPortType reference and
        /// hidden from IntelliSense by the Advanced setting.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.CreateDiskFromSnapshot_TaskResponse Vim25Api.VimPortType.CreateDiskFromSnapshot_Task(Vim25Api.CreateDiskFromSnapshot_TaskRequest request) {
            return base.Channel.CreateDiskFromSnapshot_Task(request);
        }
        
        /// <summary>
        /// Copies all eight arguments into the request unchanged, including any null values for
        /// optional ones such as profile, crypto or path.
        /// </summary>
        public Vim25Api.ManagedObjectReference CreateDiskFromSnapshot_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, Vim25Api.ID snapshotId, string name, Vim25Api.VirtualMachineProfileSpec[] profile, Vim25Api.CryptoSpec crypto, string path) {
            Vim25Api.CreateDiskFromSnapshot_TaskRequest inValue = new Vim25Api.CreateDiskFromSnapshot_TaskRequest();
            inValue._this = _this;
            inValue.id = id;
            inValue.datastore = datastore;
            inValue.snapshotId = snapshotId;
            inValue.name = name;
            inValue.profile = profile;
            inValue.crypto = crypto;
            inValue.path = path;
            // The cast is required because an explicit interface member cannot be called on the
            // class type; without it there is no overload here that takes the request.
            return ((Vim25Api.VimPortType)(this)).CreateDiskFromSnapshot_Task(inValue).returnval;
        }
        
        public Vim25Api.ManagedObjectReference RevertVStorageObject_Task(Vim25Api.ManagedObjectReference _this, Vim25Api.ID id, Vim25Api.ManagedObjectReference datastore, Vim25Api.ID snapshotId) {
            return base.Channel.RevertVStorageObject_Task(_this, id, datastore, snapshotId);
        }
        
        public void DestroyPropertyFilter(Vim25Api.ManagedObjectReference _this) {
            // Removes a filter created by CreateFilter, identified by the reference that
            // CreateFilter returned.
            base.Channel.DestroyPropertyFilter(_this);
        }
        
        public Vim25Api.ManagedObjectReference CreateFilter(Vim25Api.ManagedObjectReference _this, Vim25Api.PropertyFilterSpec spec, bool partialUpdates) {
            // Returns the new filter's reference, which DestroyPropertyFilter later takes;
            // partialUpdates is forwarded as given.
            return base.Channel.CreateFilter(_this, spec, partialUpdates);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RetrievePropertiesResponse Vim25Api.VimPortType.RetrieveProperties(Vim25Api.RetrievePropertiesRequest request) {
            return base.Channel.RetrieveProperties(request);
        }
        
        public Vim25Api.ObjectContent[] RetrieveProperties(Vim25Api.ManagedObjectReference _this, Vim25Api.PropertyFilterSpec[] specSet) {
            Vim25Api.RetrievePropertiesRequest inValue = new Vim25Api.RetrievePropertiesRequest();
            inValue._this = _this;
            inValue.specSet = specSet;
            // Returns every matching ObjectContent in one response, while RetrievePropertiesEx can
            // split results into batches.
            return ((Vim25Api.VimPortType)(this)).RetrieveProperties(inValue).returnval;
        }
        
        public Vim25Api.UpdateSet CheckForUpdates(Vim25Api.ManagedObjectReference _this, string version) {
            // version is the value from the previous UpdateSet. CheckForUpdates returns at once,
            // while WaitForUpdates blocks until something changes.
            return base.Channel.CheckForUpdates(_this, version);
        }
        
        public Vim25Api.UpdateSet WaitForUpdates(Vim25Api.ManagedObjectReference _this, string version) {
            return base.Channel.WaitForUpdates(_this, version);
        }
        
        public void CancelWaitForUpdates(Vim25Api.ManagedObjectReference _this) {
            // Ends a WaitForUpdates call that is blocked on the same collector.
            base.Channel.CancelWaitForUpdates(_this);
        }
        
        public Vim25Api.UpdateSet WaitForUpdatesEx(Vim25Api.ManagedObjectReference _this, string version, Vim25Api.WaitOptions options) {
            return base.Channel.WaitForUpdatesEx(_this, version, options);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Vim25Api.RetrievePropertiesExResponse Vim25Api.VimPortType.RetrievePropertiesEx(Vim25Api.RetrievePropertiesExRequest request) {
            return base.Channel.RetrievePropertiesEx(request);
        }
        
        public Vim25Api.RetrieveResult RetrievePropertiesEx(Vim25Api.ManagedObjectReference _this, Vim25Api.PropertyFilterSpec[] specSet, Vim25Api.RetrieveOptions options) {
            Vim25Api.RetrievePropertiesExRequest inValue = new Vim25Api.RetrievePropertiesExRequest();
            inValue._this = _this;
            inValue.specSet = specSet;
            inValue.options = options;
            // The result can carry a token when more objects remain. Pass it to
            // ContinueRetrievePropertiesEx for the next batch, or to CancelRetrievePropertiesEx to
            // drop the rest.
            return ((Vim25Api.VimPortType)(this)).RetrievePropertiesEx(inValue).returnval;
        }
        
        public Vim25Api.RetrieveResult ContinueRetrievePropertiesEx(Vim25Api.ManagedObjectReference _this, string token) {
            return base.Channel.ContinueRetrievePropertiesEx(_this, token);
        }
        
        public void CancelRetrievePropertiesEx(Vim25Api.ManagedObjectReference _this, string token) {
            base.Channel.CancelRetrievePropertiesEx(_this, token);
        }
        
        public Vim25Api.ManagedObjectReference CreatePropertyCollector(Vim25Api.ManagedObjectReference _this) {
            // Creates a separate collector whose filters do not affect the default one;
            // DestroyPropertyCollector releases it.
            return base.Channel.CreatePropertyCollector(_this);
        }
        
        public void DestroyPropertyCollector(Vim25Api.ManagedObjectReference _this) {
            base.Channel.DestroyPropertyCollector(_this);
        }
    }
}

#pragma warning restore 1591
