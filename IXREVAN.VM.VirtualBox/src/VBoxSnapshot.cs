/*
 * Wraps one VirtualBox snapshot as a node in an in-memory tree. Init copies name, description,
 * online state and id from the COM snapshot, marks the guest's current snapshot when the id
 * matches, and can build child nodes recursively. Remove and RevertTo lock the guest's session,
 * run the VirtualBox delete or restore, wait through VBoxTask.WaitForCompletion and unlock in
 * finally. After a successful Remove the local tree is patched instead of re-read: the parent's or
 * guest's root list, the current snapshot and any orphaned children are updated, then the node is
 * disposed. Init must run before Remove, since IdentityKey is null until then.
 */
using System;
using System.Linq;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IXREVAN.VM.VirtualBox.Interop;

namespace IXREVAN.VM.VirtualBox
{
    /// <summary>
    /// VirtualBox snapshot.
    /// </summary>
    public class VBoxSnapshot : VmObject, IVmSnapshot
    {
        #region Interface IVmSnapshot

        /// <summary>
        /// Set by Init to the VirtualBox snapshot id; Remove deletes by it and Init matches the
        /// current snapshot against it.
        /// </summary>
        public string IdentityKey { get; private set; }

        /// <summary>
        /// Null for a root snapshot.
        /// </summary>
        public long? ParentID
        {
            get { return Parent?.ID; }
        }

        public IVmGuest Guest { get; private set; }

        internal string SnapshotRef { get; private set; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public bool IsCurrent
        {
            // This is a reference comparison, so it depends on Init, RevertTo and Remove storing
            // this very instance as the guest's current snapshot.
            get { return Guest.CurrentSnapshot == this; }
        }

        public VmPowerState PowerState { get; private set; }

        public IVmSnapshot Parent { get; private set; }

        public IVmSnapshot[] Children { get; internal set; }

        #endregion

        #region Implementation

        /// <summary>
        /// Only references are stored here; Name, Description, IdentityKey and PowerState stay
        /// unset until Init.
        /// </summary>
        public VBoxSnapshot(VBoxGuest guest, IVBSnapshot snapshotObj, VBoxSnapshot parent)
        {
            this.Guest = guest;
            this.Parent = parent;

            this.snapshotObj = snapshotObj;

            this.Children = EmptySnapshots;
        }

        /// <summary>
        /// Indicates that Dispose shoud be called on session close.
        /// </summary>
        public override bool DisposeOnClose
        {
            // Returning false keeps this node alive when the session closes; here it is disposed
            // by Remove or by its parent's Dispose.
            get { return false; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposes the subtree depth-first, since each child disposes its own children
                // before Children is reset.
                var children = Children.ToArray(); //Call ToArray to avoid modification exception;
                if (children != null)
                {
                    Array.ForEach(children, val => val.Dispose());
                    Children = EmptySnapshots;
                }
            }
        }

        /// <summary>
        /// A shared zero-length array is used in place of null to mean "no children".
        /// </summary>
        public static readonly VBoxSnapshot[] EmptySnapshots = new VBoxSnapshot[0];

        /// <summary>
        /// Initializes the local data: Name, Description, ID and creates the children hierarchy if needed.
        /// </summary>
        public void Init(string currentSnapshotID, bool enumChildren)
        {
            VBoxGuest guest = this.Guest as VBoxGuest;

            // Initialize local data.
            this.Name = snapshotObj.Name;
            this.Description = snapshotObj.Description;
            // The online flag becomes Running; RevertTo reads this to decide whether to power the
            // machine back on.
            this.PowerState = snapshotObj.isOnline ? VmPowerState.Running : VmPowerState.PoweredOff;
            this.IdentityKey = snapshotObj.Id;

            // Each node checks itself, so after a recursive Init the node whose id matches becomes
            // current; with enumChildren false only this node is checked.
            if (this.IdentityKey == currentSnapshotID)
                guest.CurrentSnapshot = this;

            // Create the children if needed
            if (enumChildren)
            {
                var children = new List<VBoxSnapshot>();
                try
                {
                    // Depth-first build: each child gets its whole subtree initialised before the
                    // next sibling is created.
                    foreach (var childSnapshotObj in snapshotObj.Children)
                    {
                        VBoxSnapshot childSnapshot = new VBoxSnapshot(guest, childSnapshotObj, this);
                        children.Add(childSnapshot);

                        childSnapshot.Init(currentSnapshotID, enumChildren);
                    }
                }
                catch
                {
                    // If enumeration fails part way, the children built so far are disposed and
                    // the error is passed on, so Children is not set to disposed nodes.
                    children.ForEach(child => child.Dispose());
                    throw;
                }

                // Children is replaced only after every child has been built.
                this.Children = children.ToArray();
            }
        }

        /// <summary>
        /// Appends direct children, then recurses into each. For A with children B and C, and B
        /// with child D, starting from [A] this yields [A, B, C, D], so every node follows its
        /// parent.
        /// </summary>
        private void CollectAllChildSnapshots(List<IVmSnapshot> snapshots)
        {
            snapshots.AddRange(Children);

            foreach (var childSnapshot in Children)
                ((VBoxSnapshot)childSnapshot).CollectAllChildSnapshots(snapshots);
        }

        /// <summary>
        /// Removes the snapshot from guest virtual machine.
        /// </summary>
        public void Remove(bool removeChildren, ProgressRoutine progress)
        {
            VBoxGuest guest = (VBoxGuest)Guest;
            try
            {
                // The session from Lock is released in the finally below even if deletion fails.
                IVBSession vboxSessionObj = guest.Lock();
                try
                {
                    if (removeChildren)
                    {
                        var snapshots = new List<IVmSnapshot>();
                        snapshots.Add(this);
                        CollectAllChildSnapshots(snapshots);

                        // Gives one child monitor per snapshot under a common monitor, which
                        // forwards to the caller's routine when one is given.
                        IXREVAN.Utils.Runtime.Progress.ProgressMonitor monitor = new IXREVAN.Utils.Runtime.Progress.ProgressMonitor(null, 1);
                        if (progress != null)
                            monitor.AddProgressReporter(new IXREVAN.VM.Runtime.Progress.ProgressRoutineReporter(progress));

                        IXREVAN.Utils.Runtime.Progress.ProgressMonitor[] progresses = new IXREVAN.Utils.Runtime.Progress.ProgressMonitor[snapshots.Count];
                        for (int i = 0; i < snapshots.Count; ++i)
                        {
                            progresses[i] = new IXREVAN.Utils.Runtime.Progress.ProgressMonitor(monitor, 1);
                        }

                        // Walks the collected list backwards so descendants are deleted before
                        // ancestors: [A, B, C, D] deletes D first and A last.
                        for (int i = snapshots.Count - 1; i >= 0; --i)
                        {
                            IVBProgress progressObj = vboxSessionObj.Machine_DeleteSnapshot(snapshots[i].IdentityKey);
                            // The callback captures i, but WaitForCompletion calls it
                            // synchronously before the loop moves on, so i still indexes the
                            // snapshot being deleted. Returning false asks VirtualBox to cancel.
                            VBoxTask.WaitForCompletion(progressObj, (done, total) =>
                            {
                                progresses[i].ReportProgress(done);
                                return !progresses[i].IsCanceled;
                            });
                        }
                    }
                    else
                    {
                        // Deletes only this snapshot; the local patch below re-attaches its
                        // children to its parent.
                        IVBProgress progressObj = vboxSessionObj.Machine_DeleteSnapshot(this.IdentityKey);
                        VBoxTask.WaitForCompletion(progressObj, progress);
                    }
                }
                finally
                {
                    guest.Unlock(vboxSessionObj);
                }
            }
            catch (COMException e)
            {
                // Only the code part of the HRESULT is kept, so for example 0x80070005 becomes 5.
                throw new VmException(e, ErrorScope.Guest, IXREVAN.Interop.HRESULT.HRESULT_CODE(e.ErrorCode));
            }
            catch (OperationCanceledException)
            {
                // Cancellation passes through unwrapped, so callers can tell it apart from a
                // failure.
                throw;
            }
            catch (VmException )
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.IXREVAN);
            }

            // Reached only after a successful delete. If this node is current, or a removed
            // subtree holds the current snapshot per ContainsCurrent, current moves to Parent,
            // which is null for a root.
            if (this.IsCurrent || (removeChildren && this.ContainsCurrent()))
                guest.CurrentSnapshot = this.Parent;

            // Remove from list of children.
            if (this.Parent != null)
            {
                // The parent's array is rebuilt. Example: parent P with [A, X], and A with [B, C];
                // a non-recursive removal of A leaves P with [X, B, C].
                var parentChildren = new List<IVmSnapshot>(this.Parent.Children);
                parentChildren.Remove(this);

                // When removing recusrively we don't care about the Children.
                if (!removeChildren)
                {
                    parentChildren.AddRange(Children);
                }

                ((VBoxSnapshot)this.Parent).Children = parentChildren.ToArray();
            }
            else if (guest.RootSnapshots != null)
            {
                // A root snapshot is patched the same way in the guest's root list; if that list
                // is null, nothing is patched.
                var rootChildren = new List<IVmSnapshot>(guest.RootSnapshots);
                rootChildren.Remove(this);

                // When removing recusrively we don't care about the Children.
                if (!removeChildren)
                {
                    rootChildren.AddRange(Children);
                }

                guest.RootSnapshots = rootChildren.ToArray();
            }

            // Make sure our removed snapshot is no longer bound to any parent.
            if (!removeChildren)
            {
                // Kept children are re-parented to this node's parent, and Children is then
                // emptied so the Dispose below does not dispose nodes still in the tree.
                Array.ForEach(Children, snapshot => 
                {
                    ((VBoxSnapshot)snapshot).Parent = Parent;
                });
                Children = EmptySnapshots;
            }

            // In a recursive removal Children still holds the deleted subtree, so this also
            // disposes it.
            Dispose();
        }

        public void RevertTo(ProgressRoutine progress)
        {
            VBoxGuest guest = (VBoxGuest)Guest;

            // Overall progress is split among power-off, restore and power-on through child
            // monitors sized 10, 40 and 50.
            IXREVAN.Utils.Runtime.Progress.ProgressMonitor monitor = new IXREVAN.Utils.Runtime.Progress.ProgressMonitor(null, 1);
            if (progress != null)
                monitor.AddProgressReporter(new IXREVAN.VM.Runtime.Progress.ProgressRoutineReporter(progress));
            var powerOffMonitor = new IXREVAN.Utils.Runtime.Progress.ProgressMonitor(monitor, 10);
            var revertMonitor = new IXREVAN.Utils.Runtime.Progress.ProgressMonitor(monitor, 40);
            var powerOnMonitor = new IXREVAN.Utils.Runtime.Progress.ProgressMonitor(monitor, 50);
            try
            {
                // The restore runs on a powered-off machine, so power-off is skipped only when the
                // machine is already off; its monitor is still marked done.
                if (guest.PowerState != VmPowerState.PoweredOff)
                    guest.PowerOff((done, total) =>
                    {
                        powerOffMonitor.ReportProgress(done);
                        return !powerOffMonitor.IsCanceled;
                    });
                powerOffMonitor.Done(null);

                IVBSession vboxSessionObj = guest.Lock();
                try
                {
                    IVBProgress progressObj;
                    // Restores the COM snapshot held by this node, not a lookup by id.
                    progressObj = vboxSessionObj.Machine_RestoreSnapshot(this.snapshotObj);
                    VBoxTask.WaitForCompletion(progressObj, (done, total) =>
                    {
                        revertMonitor.ReportProgress(done);
                        return !revertMonitor.IsCanceled;
                    });

                    // Set only after the wait returned without throwing, while the session is
                    // still locked.
                    guest.CurrentSnapshot = this;
                }
                finally
                {
                    guest.Unlock(vboxSessionObj);
                }
                revertMonitor.Done(null);

                // Powers on only if Init saw the snapshot as online.
                if (this.PowerState == VmPowerState.Running)
                {
                    guest.PowerOn((done, total) =>
                    {
                        powerOnMonitor.ReportProgress(done);
                        return !powerOnMonitor.IsCanceled;
                    });
                    // Pauses a fixed one second after power-on before returning.
                    Thread.Sleep(1000);
                }
                // Marked done even when no power-on was needed, so the overall progress still
                // finishes.
                powerOnMonitor.Done(null);
            }
            catch (COMException e)
            {
                throw new VmException(e, ErrorScope.Guest, IXREVAN.Interop.HRESULT.HRESULT_CODE(e.ErrorCode));
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (VmException )
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.IXREVAN);
            }
        }

        private readonly IVBSnapshot snapshotObj;

        #endregion
    }
}
