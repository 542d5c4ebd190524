/*
 * Wraps one node of a guest's snapshot tree and keeps the local tree in step with the server. The
 * constructor builds the whole subtree recursively, links each child to its parent, and sets the
 * guest's CurrentSnapshot when this node matches the reference passed in. RevertTo and Remove
 * start a server task and block in VMWareTask.WaitForCompletion with the caller's progress
 * routine. Once the task succeeds, they patch the current snapshot, the parent and child arrays
 * and the guest's root list locally instead of reloading. Faults are mapped to VmException scopes;
 * communication failures also reset the host connection.
 */
using System;
using System.ServiceModel;
using System.Collections.Generic;
using Vim25Api;
using FaultException = System.ServiceModel.FaultException;

namespace IXREVAN.VM.VMware
{
    public class VMWareSnapshot : IVmSnapshot
    {
        /// <summary>
        /// Leaf nodes share this empty array, so Children is never null.
        /// </summary>
        public static readonly VMWareSnapshot[] EmptySnapshots = new VMWareSnapshot[0];
        private readonly VirtualMachineSnapshotTree obj;

        public VMWareSnapshot(VMWareGuest guest, VMWareSnapshot parent, VirtualMachineSnapshotTree obj, ManagedObjectReference currentSnapshot)
        {
            this.obj = obj;
            Guest = guest;
            Parent = parent;
            // Each child gets this node as its parent and the same currentSnapshot, so one
            // constructor call builds the entire subtree.
            Children = obj.childSnapshotList == null ? EmptySnapshots : Array.ConvertAll(obj.childSnapshotList, (val) => new VMWareSnapshot(guest, this, val, currentSnapshot));
            // currentSnapshot must not be null. Nodes are matched by their reference Value string,
            // and the matching node registers itself on the guest.
            if (object.Equals(obj.snapshot.Value, currentSnapshot.Value))
                guest.CurrentSnapshot = this;
        }

        public void Dispose()
        {
        }

        public bool DisposeOnClose => false;
        public long ID => obj.id;
        public long? ParentID => Parent?.ID;
        public string IdentityKey => ID.ToString();
        public IVmGuest Guest { get; }
        public string Name => obj.name;
        public string Description => obj.description;
        /// <summary>
        /// Reference comparison, so it holds only for the exact object stored as the guest's
        /// current snapshot.
        /// </summary>
        public bool IsCurrent => Guest.CurrentSnapshot == this;
        public VmPowerState PowerState => (VmPowerState)obj.state;
        public IVmSnapshot Parent { get; private set;  }
        public IVmSnapshot[] Children { get; private set; }

        public void RevertTo(ProgressRoutine progress)
        {
            VMWareHost host = (VMWareHost)Guest.Host;
            try
            {
                // CurrentSnapshot is updated only after the task succeeds. If waiting throws,
                // including on cancellation, the local state is unchanged.
                VMWareTask.WaitForCompletion(host, host.Service.RevertToSnapshot_Task(obj.snapshot, null, false), progress);
                ((VMWareGuest)Guest).CurrentSnapshot = this;
            }
            catch (FaultException ex)
            {
                // Recognised VM-state, configuration, resource and file faults are reported with
                // VM scope and keep the connection. Any other fault is treated as a communication
                // failure and resets the host.
                if (ex.IsFaultOfType<InvalidState>() || ex.IsFaultOfType<TaskInProgress>())
                    throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                if (ex.IsFaultOfType<NotSupported>() || ex.IsFaultOfType<VmConfigFault>())
                    throw new VmException(ex, ErrorScope.VM, 50);
                if (ex.IsFaultOfType<InsufficientResourcesFault>())
                    throw new VmException(ex, ErrorScope.VM, 8);
                if (ex.IsFaultOfType<FileFault>())
                    throw new VmException(ex, ErrorScope.VM);
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication);
            }
            catch (CommunicationException ex)
            {
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication);
            }
            catch (TimeoutException ex)
            {
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.Unhandled);
            }
        }

        public void Remove(bool removeChildren, ProgressRoutine progress)
        {
            VMWareGuest guest = (VMWareGuest)Guest;
            VMWareHost host = (VMWareHost)Guest.Host;
            try
            {
                // removeChildren is passed through to the server, so the server-side removal and
                // the local splice below agree on whether the subtree is deleted.
                VMWareTask.WaitForCompletion(host, host.Service.RemoveSnapshot_Task(obj.snapshot, removeChildren, true), progress);

                // Whenever the removed snapshot, or a removed subtree, held the current snapshot,
                // current moves to Parent; for a root node that is null.
                if (IsCurrent || (removeChildren && this.ContainsCurrent()))
                    ((VMWareGuest)Guest).CurrentSnapshot = Parent;

                if (Parent != null)
                {
                    // Splices this node out of its parent. For parent children [A, this, B] and
                    // own children [C, D], the result is [A, B, C, D] when children are kept and
                    // [A, B] when they are removed. Kept children are appended at the end, not at
                    // this node's former position.
                    List<IVmSnapshot> list = new List<IVmSnapshot>(Parent.Children);
                    list.Remove(this);
                    if (!removeChildren)
                        list.AddRange(Children);
                    ((VMWareSnapshot)Parent).Children = list.ToArray();
                }
                else if (guest.RootSnapshots != null)
                {
                    // A root node is spliced out of the guest's root list the same way; nothing is
                    // done if that list is null.
                    List<IVmSnapshot> list = new List<IVmSnapshot>(guest.RootSnapshots);
                    list.Remove(this);
                    if (!removeChildren)
                        list.AddRange(Children);
                    guest.RootSnapshots = list.ToArray();
                }
                // Surviving children are reparented to this node's parent, which is null for a
                // root. This also runs when the children were removed.
                Array.ForEach(Children, (val) => ((VMWareSnapshot)val).Parent = Parent);
            }
            catch (FaultException ex)
            {
                // Only TaskInProgress is reported as a VM state error here; every other fault
                // resets the connection.
                if (ex.IsFaultOfType<TaskInProgress>())
                    throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication);
            }
            catch(CommunicationException ex)
            {
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication);
            }
            catch (TimeoutException ex)
            {
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch(Exception ex)
            {
                throw new VmException(ex, ErrorScope.Unhandled);
            }
        }

        public override string ToString() => Name;
    }
}
