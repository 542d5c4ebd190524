/*
 * Wraps one node of a VM's snapshot tree as an IVmSnapshot and keeps the in-memory tree and the
 * guest's current snapshot in step with server operations. The constructor wraps child nodes
 * recursively, giving each a link back to its parent. It also makes whichever node matches the
 * passed current-snapshot reference the guest's CurrentSnapshot. RevertTo and Remove start a
 * server task, wait on it through VMWareTask.WaitForCompletion with the caller's progress routine,
 * then patch the local tree instead of fetching it again. Server faults become VmException with
 * operation or host scope, and host-scoped failures also drop the host connection.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace IXREVAN.VM.VMware
{
    public class VMWareSnapshot : IVmSnapshot
    {
        public IVmGuest Guest { get; }
        public string Name { get { return obj.name; } }
        public string Description { get { return obj.description; } }
        /// <summary>
        /// Reference comparison, so it holds only while the guest keeps this same instance.
        /// </summary>
        public bool IsCurrent { get { return Guest.CurrentSnapshot == this; } }
        public VmPowerState PowerState { get { return obj.state; } }
        public IVmSnapshot Parent { get; private set; }
        public IVmSnapshot[] Children { get; private set; }

        public VMWareSnapshot(VMWareGuest guest, VMWareSnapshot parent, Vim25Api.VirtualMachineSnapshotTree obj, Vim25Api.ManagedObjectReference currentSnapshot)
        {
            this.obj = obj;
            Guest = guest;
            Parent = parent;
            // Builds the whole subtree in one construction; leaves share EmptySnapshots instead of
            // holding null.
            Children = obj.childSnapshotList != null ? Array.ConvertAll(obj.childSnapshotList, val => new VMWareSnapshot(guest, this, val, currentSnapshot))
                                                     : EmptySnapshots;

            // Compares the reference Value strings, so exactly the node naming the current
            // snapshot claims it.
            if (Equals(obj.snapshot.Value, currentSnapshot.Value)) guest.CurrentSnapshot = this;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Holds no unmanaged resources, so Dispose has nothing to release.
        /// </summary>
        public bool DisposeOnClose => false;

        public long ID => obj.id;
        public long? ParentID => Parent?.ID;
        public string IdentityKey => ID.ToString();

        public void RevertTo(ProgressRoutine progress)
        {
            var host = (VMWareHost)Guest.Host;
            try
            {
                // Blocks until the task ends, and CurrentSnapshot moves here only on success. A
                // cancel from the progress routine surfaces as OperationCanceledException and
                // reaches the final catch with Internal scope.
                VMWareTask.WaitForCompletion(host, host.Service.RevertToSnapshot_Task(obj.snapshot, null, false), progress);
                ((VMWareGuest)Guest).CurrentSnapshot = this;
            }
            catch (FaultException e)
            {
                if (e.IsFaultOfType<Vim25Api.InvalidState>() || e.IsFaultOfType<Vim25Api.TaskInProgress>())
                    throw new VmException(e, ErrorScope.Operation, VmError.GUEST_OPERATION_IN_PROGRESS);
                if (e.IsFaultOfType<Vim25Api.NotSupported>() || e.IsFaultOfType<Vim25Api.VmConfigFault>())
                    throw new VmException(e, ErrorScope.Operation, VmError.INVALID_OPERATION);
                if (e.IsFaultOfType<Vim25Api.InsufficientResourcesFault>())
                    throw new VmException(e, ErrorScope.Operation, VmError.INSUFFICIENT_RESOURCES);
                if (e.IsFaultOfType<Vim25Api.FileFault>())
                    throw new VmException(e, ErrorScope.Operation);
                // Faults not matched above are treated as host failures and drop the connection.
                host.OnCommunicationError();
                throw new VmException(e, ErrorScope.Host);
            }
            catch (CommunicationException e)
            {
                host.OnCommunicationError();
                throw new VmException(e, ErrorScope.Host);
            }
            catch(TimeoutException e)
            {
                host.OnCommunicationError();
                throw new VmException(e, ErrorScope.Host, VmError.TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch(Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        public void Remove(bool removeChildren, ProgressRoutine progress)
        {
            var guest = (VMWareGuest)Guest;
            var host = (VMWareHost)Guest.Host;

            try
            {
                VMWareTask.WaitForCompletion(host, host.Service.RemoveSnapshot_Task(obj.snapshot, removeChildren, true), progress);
                // update snapshot tree -> remove node and move children up
                if (IsCurrent || (removeChildren && ((IVmSnapshot)this).ContainsCurrent()))
                    ((VMWareGuest)Guest).CurrentSnapshot = Parent;

                // Splices this node out of its parent. Example: the parent has [A, this, B] and
                // this node has children [C, D]. Keeping the children gives [A, B, C, D]; removing
                // them gives [A, B].
                if (Parent != null)
                {
                    List<IVmSnapshot> ch = new List<IVmSnapshot>(Parent.Children);
                    ch.Remove(this);
                    if (!removeChildren)
                        ch.AddRange(Children);
                    ((VMWareSnapshot)Parent).Children = ch.ToArray();
                }
                else if (guest.RootSnapshots != null)
                {
                    // A root node lives in guest.RootSnapshots. If that list is null, no list is
                    // updated.
                    List<IVmSnapshot> ch = new List<IVmSnapshot>(guest.RootSnapshots);
                    ch.Remove(this);
                    if (!removeChildren)
                        ch.AddRange(Children);
                    guest.RootSnapshots = ch.ToArray();
                }
                // Children point at the removed node's parent, or at null for a root node; this
                // also runs when the children were removed.
                Array.ForEach(Children, val => ((VMWareSnapshot)val).Parent = Parent);
            }
            catch (FaultException e)
            {
                // Only TaskInProgress counts as an operation error here; every other fault drops
                // the connection.
                if (e.IsFaultOfType<Vim25Api.TaskInProgress>())
                    throw new VmException(e, ErrorScope.Operation, VmError.GUEST_OPERATION_IN_PROGRESS);
                host.OnCommunicationError();
                throw new VmException(e, ErrorScope.Host);
            }
            catch (CommunicationException e)
            {
                host.OnCommunicationError();
                throw new VmException(e, ErrorScope.Host);
            }
            catch (TimeoutException e)
            {
                host.OnCommunicationError();
                throw new VmException(e, ErrorScope.Host, VmError.TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch(Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        public override string ToString()
        {
            return Name;
        }

        readonly Vim25Api.VirtualMachineSnapshotTree obj;
        /// <summary>
        /// A shared zero-length array used for every leaf's Children.
        /// </summary>
        public static readonly VMWareSnapshot[] EmptySnapshots = new VMWareSnapshot[0];
    }
}
