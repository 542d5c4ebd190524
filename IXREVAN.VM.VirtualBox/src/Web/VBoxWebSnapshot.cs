/*
 * Represents one VirtualBox snapshot, reached over the VirtualBox web service by a managed-object
 * reference, as a node in an in-memory parent/child tree. Init reads the snapshot's properties,
 * marks the guest's current snapshot and, when asked, builds the subtree depth-first. Remove
 * deletes this snapshot, or its whole subtree, under a shared machine lock and maps transport
 * errors to VmException. It then splices the in-memory tree and disposes this node. RevertTo
 * powers the guest off, restores the snapshot and powers the guest back on if the snapshot was
 * taken online, reporting all three phases through one progress monitor. Disposal releases the web
 * reference.
 */
using IXREVAN.Utils;
using IXREVAN.Utils.Runtime.Progress;
using IXREVAN.VM.VirtualBox.Web.VBox61WebApi;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.ServiceModel;

namespace IXREVAN.VM.VirtualBox.Web
{
    public class VBoxWebSnapshot : VmObject, IVmSnapshot
    {
        public static readonly VBoxWebSnapshot[] EmptySnapshots = new VBoxWebSnapshot[0];
        public override bool DisposeOnClose => false;

        protected override void Dispose(bool disposing)
        {
            // Disposing also disposes every child node, and Children is reset to the shared empty
            // array so those nodes are not reached again.
            if (disposing)
            {
                var childs = this.Children;
                if (childs != null)
                {
                    Array.ForEach(childs, val => ((IDisposable)val).Dispose());
                    Children = EmptySnapshots;
                }
            }

            // The reference is released only once, because it is cleared afterwards; any error
            // from the release call is ignored.
            if (snapshotRef != string.Empty)
            {
                var guest = (VBoxWebGuest)Guest;
                try
                {
                    guest.WebClient.IManagedObjectRef_release(snapshotRef);
                }
                catch { }
                snapshotRef = string.Empty;
            }
        }

        public VBoxWebSnapshot(VBoxWebGuest guest, string snapshotRef, VBoxWebSnapshot parent)
        {
            Guest = guest;
            Parent = parent;
            this.snapshotRef = snapshotRef;
            // Children starts as the shared empty array, so it is never null before Init.
            Children = EmptySnapshots;
        }

        public string IdentityKey { get; private set; }

        /// <summary>
        /// Null for a root snapshot, which has no Parent.
        /// </summary>
        public long? ParentID => ((IVmObject)Parent)?.ID;

        public IVmGuest Guest { get; }

        internal string snapshotRef { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        /// <summary>
        /// This is a reference comparison, so it is true only for the same instance that Init,
        /// Remove or RevertTo stored on the guest.
        /// </summary>
        public bool IsCurrent => Guest.CurrentSnapshot == this;

        public VmPowerState PowerState { get; private set; }

        public IVmSnapshot Parent { get; private set; }

        public IVmSnapshot[] Children { get; internal set; }

        public void Init(string currentSnapshotID, bool enumChildren)
        {
            var guest = (VBoxWebGuest)this.Guest;
            Name = guest.WebClient.ISnapshot_getName(snapshotRef);
            Description = guest.WebClient.ISnapshot_getDescription(snapshotRef);
            // PowerState records whether the snapshot was taken online, and RevertTo uses it to
            // decide whether to power the guest back on.
            this.PowerState = guest.WebClient.ISnapshot_getOnline(snapshotRef) ? VmPowerState.On : VmPowerState.Off;
			IdentityKey = guest.WebClient.ISnapshot_getId(snapshotRef);
            // Matching against currentSnapshotID lets one walk of the tree also find the current
            // snapshot.
            if (IdentityKey == currentSnapshotID)
            {
				guest.CurrentSnapshot = this;
            }

            if (enumChildren)
            {
                var childs = new List<VBoxWebSnapshot>();

                try
                {
                    foreach (var childRef in guest.WebClient.ISnapshot_getChildren(snapshotRef))
                    {
                        // Each child joins the list before its Init runs, so a child whose own
                        // Init fails is still disposed by the catch below.
                        var child = new VBoxWebSnapshot(guest, childRef, this);
                        childs.Add(child);
                        child.Init(currentSnapshotID, enumChildren);
                    }
                }
                catch
                {
                    // After a failure, every child gathered so far is disposed. The error is then
                    // rethrown, so Children is not assigned those disposed nodes.
                    childs.ForEach(child => child.Dispose());
                    throw;
                }

                Children = childs.ToArray();
            }
        }

        private void CollectAllChildSnapshots(List<IVmSnapshot> snapshots)
        {
            // Children are added before recursing into them, so every node lands after its parent.
            // For this node A with children B and C, and D under B, the list becomes A, B, C, D.
            snapshots.AddRange(Children);
            foreach (var child in Children)
            {
                ((VBoxWebSnapshot)child).CollectAllChildSnapshots(snapshots);
            }
        }

        public void Remove(bool removeChildren, ProgressRoutine progress)
        {
            var guest = (VBoxWebGuest)Guest;
            var host = (VBoxWebHost)guest.Host;
            try
            {
                var lockedGuestRef = guest.Lock(LockType.Shared);
                try
                {
                    if (removeChildren)
                    {
                        var snapshots = new List<IVmSnapshot> { this };
                        CollectAllChildSnapshots(snapshots);

                        var opMonitor = new ProgressMonitor(null, 1);
                        if (progress != null) opMonitor.AddProgressReporter(new Runtime.Progress.ProgressRoutineReporter(progress));

                        // One child monitor, each created with the value 1, is made per snapshot
                        // under opMonitor.
                        var progresses = new ProgressMonitor[snapshots.Count];
                        for (int i = 0; i < snapshots.Count; i++)
                        {
                            progresses[i] = new ProgressMonitor(opMonitor, 1);
                        }

                        // Walking the list backwards deletes every descendant before its ancestor:
                        // D, C, B and then A in the example above. The lambda reads i while the
                        // wait runs inside the same iteration, so it reports to the matching
                        // monitor.
                        for (int i = snapshots.Count - 1; i >= 0; i--)
                        {
                            var progressRef = guest.WebClient.IMachine_deleteSnapshot(lockedGuestRef, snapshots[i].IdentityKey);
                            VBoxWebTask.WaitForCompletion(guest.WebClient, progressRef, (done, total) =>
                            {
                                progresses[i].ReportProgress(done);
                                return !progresses[i].IsCanceled;
                            });
                        }
                    }
                    else
                    {
                        var progressRef = guest.WebClient.IMachine_deleteSnapshot(lockedGuestRef, IdentityKey);
                        VBoxWebTask.WaitForCompletion(guest.WebClient, progressRef, progress);
                    }
                }
                finally
                {
                    // The lock is released whether the deletion succeeded or threw.
                    guest.Unlock(lockedGuestRef);
                }
            }
            catch (FaultException ex)
            {
                // FaultException derives from CommunicationException, so its catch must come
                // first. VmException is caught before Exception so it passes through unwrapped.
                throw host.FaultToVmException(ex);
            }
            catch (CommunicationException ex)
            {
                throw host.CommunicationToVmException(ex);
            }
            catch (TimeoutException ex)
            {
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.Action, VmException.E_CONNECT_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.Internal);
            }

			// Reached only after the server-side deletion succeeded. If this node, or for a
			// subtree removal any node below it, was current, the parent becomes current (null for
			// a root).
			if (IsCurrent || removeChildren && this.ContainsCurrent())
			{
				guest.CurrentSnapshot = Parent;
			}

            if (Parent != null)
            {
                // Without removeChildren, the children move up and are appended to the parent's
                // list; for example, a parent with [X, Y], where X has [A], ends with [Y, A].
                List<IVmSnapshot> newChildren = new List<IVmSnapshot>(Parent.Children);
                newChildren.Remove(this);
                if (!removeChildren)
                {
                    newChildren.AddRange(Children);
                }
                ((VBoxWebSnapshot)Parent).Children = newChildren.ToArray();
            }
            else if (guest.RootSnapshots != null)
            {
                // A root snapshot is spliced out of the guest's root list in the same way.
                List<IVmSnapshot> newChildren = new List<IVmSnapshot>(guest.RootSnapshots);
                newChildren.Remove(this);
                if (!removeChildren)
                {
                    newChildren.AddRange(Children);
                }
                guest.RootSnapshots = newChildren.ToArray();
            }

            if (!removeChildren)
            {
                Array.ForEach(Children, snapshot =>
                {
                    ((VBoxWebSnapshot)snapshot).Parent = this.Parent;
                });
                // Emptying Children keeps the moved children from being disposed along with this
                // node by the Dispose below.
                Children = EmptySnapshots;
            }

            base.Dispose();
        }

        public void RevertTo(ProgressRoutine progress)
        {
            var guest = (VBoxWebGuest)Guest;
            var host = (VBoxWebHost)guest.Host;
            var opMonitor = new ProgressMonitor(null, 1);
            if (progress != null) opMonitor.AddProgressReporter(new Runtime.Progress.ProgressRoutineReporter(progress));
            // The three phases get child monitors created with 10, 40 and 50 under opMonitor.
            var powerOffMonitor = new ProgressMonitor(opMonitor, 10);
            var revertMonitor = new ProgressMonitor(opMonitor, 40);
            var powerOnMonitor = new ProgressMonitor(opMonitor, 50);

            try
            {
                // Power-off runs only when the guest is not already off, but Done is called either
                // way so the phase counts as finished.
                if (guest.PowerState != VmPowerState.Off)
                {
                    guest.PowerOff((done, total) =>
                    {
                        powerOffMonitor.ReportProgress(done);
                        return !powerOffMonitor.IsCanceled;
                    });
                }
                powerOffMonitor.Done();

                var lockedGuestRef = guest.Lock(LockType.Shared);
                try
                {
                    // The restore takes the snapshot reference, not its id, and CurrentSnapshot is
                    // updated only after the wait returns.
                    var progressRef = guest.WebClient.IMachine_restoreSnapshot(lockedGuestRef, snapshotRef);
                    VBoxWebTask.WaitForCompletion(guest.WebClient, progressRef, (done, total) =>
                    {
                        revertMonitor.ReportProgress(done);
                        return !revertMonitor.IsCanceled;
                    });

                    guest.CurrentSnapshot = this;
                }
                finally
                {
                    guest.Unlock(lockedGuestRef);
                }
                revertMonitor.Done();

                // The guest is started again only when the snapshot was taken online.
                if (PowerState == VmPowerState.On)
                {
                    guest.PowerOn((done, total) =>
                    {
                        powerOnMonitor.ReportProgress(done);
                        return !powerOnMonitor.IsCanceled;
                    });
                }
                powerOnMonitor.Done();
            }
            catch (FaultException ex)
            {
                throw host.FaultToVmException(ex);
            }
            catch (CommunicationException ex)
            {
                throw host.CommunicationToVmException(ex);
            }
            catch (TimeoutException ex)
            {
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.Action, VmException.E_CONNECT_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.Internal);
            }
        }
    }
}
