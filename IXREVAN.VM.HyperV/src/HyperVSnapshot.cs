using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Threading;
using IXREVAN.Interop;
using IXREVAN.Utils.Runtime.Progress;
using IXREVAN.VM.Runtime.Progress;

namespace IXREVAN.VM.HyperV
{
    /// <summary>
    /// Represents a snapshot of Hyper-V virtual machine.
    /// </summary>
    public class HyperVSnapshot : VmObject, IVmSnapshot
    {
        /// <summary>
        /// The WMI object that represents the snapshot.
        /// </summary>
        private readonly ManagementObject obj;

        /// <summary>
        /// The parent snapshot of the snapshot.
        /// </summary>
        private IVmSnapshot parent;

        /// <summary>
        /// The child snapshots of the snapshot.
        /// </summary>
        private HashSet<HyperVSnapshot> children;

        /// <summary>
        /// Initiates a new instance of the <see cref="HyperVSnapshot"/> class.
        /// </summary>
        /// <param name="guest">The VM guest to which the snapshot belongs.</param>
        /// <param name="obj">The WMI object that represents the snapshot.</param>
        /// <remarks>The inputted objects belongs to the snapshot itself (instance of the Win32_SnapshotOfVirtualSystem WMI class), not to the corresponding state of the VM.</remarks>
        public HyperVSnapshot(HyperVGuest guest, ManagementObject obj)
        {
            // The path is the key into the host-wide ID map, so a snapshot rebuilt from the same
            // WMI object gets the same ID as before; the current ID is stored only when the path
            // is new.
            var path = obj.Path.Path;
            var host = (HyperVHost)guest.Host;
            this.obj = obj;
            // ID is read before it is assigned here, so the value passed to GetOrAdd is whatever
            // the base class gave this instance.
            ID = host.SnapshotIDsMapping.GetOrAdd(path, ID);
            Guest = guest;
            Name = obj.Properties["ElementName"].Value as string;
            children = new HashSet<HyperVSnapshot>();
            IdentityKey = obj.Path.RelativePath;
        }

        /// <summary>
        /// Initiates a new instance of the <see cref="HyperVSnapshot"/> class.
        /// </summary>
        /// <param name="guest">The VM guest to which the snapshot belongs.</param>
        /// <param name="obj">The WMI object that represents the snapshot.</param>
        /// <param name="parent">The parent snapshot of the snapshot.</param>
        public HyperVSnapshot(HyperVGuest guest, ManagementObject obj, HyperVSnapshot parent) : this(guest, obj)
        {
            // Registering with the parent comes before setting the field, and no check is made for
            // duplicates beyond what the HashSet gives.
            parent?.children?.Add(this);
            this.parent = parent;
            IdentityKey = obj.Path.RelativePath;
        }

        /// <summary>
        /// Disposes the object.
        /// </summary>
        /// <param name="disposing">Indicates whether the method is called explicitly within the code (true) or by the finalizer (false).</param>
        protected override void Dispose(bool disposing)
        {
            // Only the explicit path touches managed objects; disposing a snapshot also disposes
            // its whole subtree.
            if (disposing)
            {
                obj.Dispose();
                // The set is copied first, so children that change it while disposing do not break
                // the loop.
                var childrenArray = children.ToArray();
                Array.ForEach(childrenArray, val => val.Dispose());
                children.Clear();
            }
        }

        /// <summary>
        /// Determines whether the object should be disposed after the guest is closed.
        /// </summary>
        public override bool DisposeOnClose => false;

        /// <summary>
        /// Gets the unique identification key.
        /// </summary>
        public string IdentityKey { get; }

        /// <summary>
        /// Gets the ID of the parent snapshot of the snapshot (if any).
        /// </summary>
        public long? ParentID => Parent?.ID;

        /// <summary>
        /// Gets the VM guest to which the snapshot belongs.
        /// </summary>
        public IVmGuest Guest { get; }

        /// <summary>
        /// Gets the name of the snapshot.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the description of the snapshot.
        /// </summary>
        public string Description => null;

        /// <summary>
        /// Determines whether it is the current snapshot.
        /// </summary>
        public bool IsCurrent => Guest.CurrentSnapshot == this;

        /// <summary>
        /// Gets information on power state of the VM guest at the moment of taking the snapshot.
        /// </summary>
        public VmPowerState PowerState => VmPowerState.NotTaken;

        /// <summary>
        /// Gets the parent snapshot of the snapshot (if any).
        /// </summary>
        public IVmSnapshot Parent
        {
            get => parent;

            private set
            {
                // Keeps both sides of the link in step: the old parent drops this snapshot and the
                // new one gains it. Setting the same parent again does nothing.
                if (parent == value) return;
                (parent as HyperVSnapshot)?.children?.Remove(this);
                parent = value;
                (value as HyperVSnapshot)?.children?.Add(this);
            }
        }

        /// <summary>
        /// Gets the child snapshots of the snapshot.
        /// </summary>
        public IVmSnapshot[] Children
        {
            get
            {
                // A copy is returned so callers cannot change the tree through it.
                var childrenArray = children.ToArray();
                return childrenArray;
            }
        }

        /// <summary>
        /// Removes the snapshot. The inputted progress routine must always return true.
        /// </summary>
        /// <param name="removeChildren">Indicates whether child snapshots should also be removed.</param>
        /// <param name="progress">The progress routine.</param>
        public void Remove(bool removeChildren, ProgressRoutine progress)
        {
            var guest = (HyperVGuest)Guest;
            var host = (HyperVHost)guest.Host;
            try
            {
                // With children, the current snapshot may sit anywhere in the subtree, so the
                // whole subtree is checked; without them, only this snapshot can stop being
                // current.
                if (removeChildren)
                {
                    host.VirtualSystemSnapshotService.DestroySnapshotTree(obj, progress);
                    if (this.ContainsCurrent()) ((HyperVGuest)Guest).CurrentSnapshot = Parent;
                }
                else
                {
                    host.VirtualSystemSnapshotService.DestroySnapshot(obj, progress);
                    if (IsCurrent) ((HyperVGuest)Guest).CurrentSnapshot = Parent;
                }

                // The host-side delete has succeeded by now, so the local tree is updated to
                // match: kept children move up to the parent, or to the root list.
                if (Parent is HyperVSnapshot parentSnapshot)
                {
                    parentSnapshot.children.Remove(this);
                    // This list is built and changed but not stored anywhere.
                    var parentChildren = new List<IVmSnapshot>(Parent.Children);
                    parentChildren.Remove(this);
                    if (!removeChildren)
                    {
                        foreach (var child in children) parentSnapshot.children.Add(child);
                    }
                }
                else if (guest.RootSnapshots != null)
                {
                    // RootSnapshots is replaced as a whole array, so a new list is built and
                    // assigned back.
                    var rootSnapshots = new List<IVmSnapshot>(guest.RootSnapshots);
                    rootSnapshots.Remove(this);
                    if (!removeChildren)
                    {
                        rootSnapshots.AddRange(children);
                    }
                    guest.RootSnapshots = rootSnapshots.ToArray();
                }

                // Kept children now point at the old parent, which is null when this snapshot was
                // a root. Their parent field is set directly, so the parent's children set is only
                // filled by the branch above.
                foreach (var child in children)
                {
                    child.parent = parent;
                }
                children.Clear();
                // Base disposal runs only after a successful delete; a failure leaves this object
                // and the tree unchanged.
                base.Dispose();
            }
            catch (VmException)
            {
                throw;
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new VmException(ex, ErrorScope.System, Win32ErrorCodes.ERROR_ACCESS_DENIED); // Access denied
            }
            catch (COMException ex)
            {
                // The host link has dropped. The host is told about it, and the error becomes code
                // 233 in host scope.
                if (ex.ErrorCode == -2147417848) // RPC_E_DISCONNECTED (remote server disconnected)
                {
                    host.OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Host, 233); // No process is on the other end of the pipe.
                }

                // The RPC server cannot be reached, so this is reported as a host timeout (1460).
                if (HRESULT.HRESULT_CODE(ex.ErrorCode) == 1722) // RPC_S_SERVER_UNAVAILABLE (the RPC server is unavailable)
                {
                    host.OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Host, VmException.E_CONNECT_TIMEOUT); // This operation returned because the timeout period expired.
                }
                
                throw new VmException(ex, ErrorScope.System, HRESULT.HRESULT_CODE(ex.ErrorCode)); // Unknown error
            }
            catch (TimeoutException ex)
            {
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.Host, VmException.E_CONNECT_TIMEOUT); // This operation returned because the timeout period expired.
            }
            catch (Exception ex)
            {
                throw new VmException(ex); // Unknown error
            }
        }

        /// <summary>
        /// Sets the snapshot as the current state of the VM. The inputted progress routine must always return true.
        /// </summary>
        /// <param name="progress">The progress routine.</param>
        public void RevertTo(ProgressRoutine progress)
        {
            var host = (HyperVHost)Guest.Host;

            // The three child monitors each take a share of the overall progress: power off,
            // apply, power on.
            var monitor = new ProgressMonitor(null, 1);
            if (progress != null) monitor.AddProgressReporter(new ProgressRoutineReporter(progress));
            var powerOffMonitor = new ProgressMonitor(monitor);
            var snapshotRevertMonitor = new ProgressMonitor(monitor);
            var powerOnMonitor = new ProgressMonitor(monitor);
            try
            {
                // Power off the VM
                if (Guest.PowerState != VmPowerState.Off)
                {
                    Guest.PowerOff(
                        (done, total) =>
                        {
                            powerOffMonitor.ReportProgress(done);
                            // Returning false asks the power operation to stop when the overall
                            // monitor has been canceled.
                            return !powerOffMonitor.IsCanceled;
                        });
                }

                // Waits up to 5 × 500 ms = 2.5 s for the state to read Off; after that the apply
                // goes ahead anyway.
                for (var i = 0; i < 5 && Guest.PowerState != VmPowerState.Off; i++) Thread.Sleep(500);
                powerOffMonitor.Done();
                // The raw progress routine is passed here, not a child monitor, so this step
                // reports to the caller directly.
                host.VirtualSystemSnapshotService.ApplySnapshot(obj, progress);
                ((HyperVGuest)Guest).CurrentSnapshot = this;
                snapshotRevertMonitor.Done();

                // Power on the VM
                Guest.PowerOn(
                    (done, total) =>
                    {
                        powerOnMonitor.ReportProgress(done);
                        return !powerOnMonitor.IsCanceled;
                    });
            }
            catch (VmException)
            {
                throw;
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new VmException(ex, ErrorScope.System, Win32ErrorCodes.ERROR_ACCESS_DENIED); // Access denied
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == -2147417848) // RPC_E_DISCONNECTED (remote server disconnected)
                {
                    host.OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Host, 233); // No process is on the other end of the pipe.
                }

                if (HRESULT.HRESULT_CODE(ex.ErrorCode) == 1722) // RPC_S_SERVER_UNAVAILABLE (the RPC server is unavailable)
                {
                    host.OnCommunicationError();
                    throw new VmException(ex, ErrorScope.Host, VmException.E_CONNECT_TIMEOUT); // This operation returned because the timeout period expired.
                }
                
                throw new VmException(ex, ErrorScope.System, HRESULT.HRESULT_CODE(ex.ErrorCode)); // Unknown error
            }
            catch (TimeoutException ex)
            {
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.Host, VmException.E_CONNECT_TIMEOUT); // This operation returned because the timeout period expired.
            }
            catch (Exception ex)
            {
                throw new VmException(ex); // Unknown error
            }
        }

        /// <summary>
        /// Builds hierarchical structure of snapshots.
        /// </summary>
        /// <param name="data">Inputted list of snapshots.</param>
        /// <returns>Array of root snapshots.</returns>
        internal static HyperVSnapshot[] BuildHierarchicalStructure(IEnumerable<HyperVSnapshot> data)
        {
            var roots = new List<HyperVSnapshot>();
            var lookup = new Dictionary<string, HierarchicalModelBuildHelper>();
            // One pass in any order: a child seen before its parent is held in the parent's helper
            // until the parent arrives.
            foreach (var item in data)
            {
                var path = item.obj.Path.Path;
                lookup.TryGetValue(path, out var value);
                if (value == null)
                {
                    value = new HierarchicalModelBuildHelper();
                    lookup.Add(path, value);
                }

                value.SetObject(item);
                // Snapshots with no Parent path stay roots.
                if (!(item.obj.Properties["Parent"]?.Value is string parentPath)) continue;
                lookup.TryGetValue(parentPath, out value);
                if (value == null)
                {
                    value = new HierarchicalModelBuildHelper();
                    lookup.Add(parentPath, value);
                }

                value.AddChild(item);
            }

            // Roots are the items left with no parent, including those whose parent path is not in
            // the input.
            foreach (var item in data)
            {
                if (item.Parent == null) roots.Add(item);
            }

            return roots.ToArray();
        }

        /// <summary>
        /// Represents a helper class for building hierarchical structure of snapshots.
        /// </summary>
        private class HierarchicalModelBuildHelper
        {
            /// <summary>
            /// The inner object.
            /// </summary>
            private HyperVSnapshot obj;

            /// <summary>
            /// Temporary list of the snapshot's children.
            /// </summary>
            private readonly List<HyperVSnapshot> childrenBuff;

            /// <summary>
            /// Initiates a new instance of the <see cref="HierarchicalModelBuildHelper"/> class.
            /// </summary>
            public HierarchicalModelBuildHelper()
            {
                obj = null;
                childrenBuff = new List<HyperVSnapshot>();
            }

            /// <summary>
            /// Sets the inner object.
            /// </summary>
            /// <param name="obj">The inner object.</param>
            public void SetObject(HyperVSnapshot obj)
            {
                // Links any children that arrived before this snapshot did.
                this.obj = obj;
                foreach (var child in childrenBuff)
                {
                    child.Parent = this.obj;
                }
            }

            /// <summary>
            /// Adds a child to the inner object.
            /// </summary>
            /// <param name="child">The child to be added.</param>
            public void AddChild(HyperVSnapshot child)
            {
                // The parent is not known yet, so the child is held for later.
                if (obj == null)
                {
                    childrenBuff.Add(child);
                    return;
                }

                child.Parent = obj;
            }
        }
    }
}
