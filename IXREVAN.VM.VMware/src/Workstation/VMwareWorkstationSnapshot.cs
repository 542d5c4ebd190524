/*
 * Wraps one native VIX snapshot handle as a node in a guest's snapshot tree. The constructor marks
 * the node as current when its handle matches the guest's current snapshot handle. Init then reads
 * its name, description and power state and, when asked, builds the whole subtree depth first.
 * RevertTo and Remove run VIX jobs that block until they finish and map VIX errors to VmException,
 * and then bring the cached tree and the guest's current snapshot into line with the result.
 * Dispose tears down the subtree and releases this node's native handle once.
 */
using IXREVAN.VM.VMware.Workstation.Vix;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXREVAN.VM.VMware.Workstation
{
    public class VMwareWorkstationSnapshot : VmObject, IVmSnapshot
    {

        /// <summary>
        /// A shared zero-length array, so that nodes without children allocate nothing and
        /// Array.ForEach over them does nothing.
        /// </summary>
        public static readonly VMWareSnapshot[] EmptySnapshots = new VMWareSnapshot[0];

        /// <summary>
        /// The native snapshot handle owned by this node. Dispose releases it and then sets it to
        /// VIX_INVALID_HANDLE, so a second Dispose call skips the release.
        /// </summary>
        private VixHandle handle;

        public VMwareWorkstationSnapshot(VMwareWorkstationGuest guest, VixHandle handle, VixHandle currentSnapshot, VMwareWorkstationSnapshot parent)
            : base()
        {
            this.handle = handle;

            this.Guest = guest;
            this.Parent = parent;
            this.Children = EmptySnapshots;

            // Each node in a tree built by Init gets the same currentSnapshot handle, so the node
            // whose handle matches it registers itself as the guest's current snapshot during
            // construction.
            if (handle == currentSnapshot)
            {
                guest.CurrentSnapshot = this;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // With disposing, the whole subtree is disposed recursively, and Children is reset
                // so it no longer points at disposed nodes.
                if (this.Children != null)
                {
                    Array.ForEach(this.Children, val => val.Dispose());
                    this.Children = EmptySnapshots;
                }
            }

            if (handle != VixHandle.VIX_INVALID_HANDLE)
            {
                VixInterop.Vix_ReleaseHandle(handle);
                handle = VixHandle.VIX_INVALID_HANDLE;
            }
        }

        public override bool DisposeOnClose
        {
            get { return false; }
        }

        public string IdentityKey { get; private set; }

        /// <summary>
        /// Null for a root snapshot, which has no Parent.
        /// </summary>
        public long? ParentID { get { return this.Parent != null ? this.Parent.ID : (long?)null; } }

        public IVmGuest Guest { get; }

        public string Name { get; private set; }

        public string Description { get; private set; }

        public bool IsCurrent
        {
            // This is a reference comparison against the node the guest tracks, so it only holds
            // for the instance in the cached tree.
            get { return this.Guest.CurrentSnapshot == this; }
        }

        public VmPowerState PowerState { get; private set; }

        public IVmSnapshot Parent { get; private set; }

        public IVmSnapshot[] Children { get; internal set; }

        public void Init(VixHandle currentSnapshot, bool enumChildren)
        {
            var props = new[] { new VixProperty(VixPropertyID.VIX_PROPERTY_SNAPSHOT_DISPLAYNAME, new VixStringPropertyValue()),
                                new VixProperty(VixPropertyID.VIX_PROPERTY_SNAPSHOT_DESCRIPTION, new VixStringPropertyValue()),
                                new VixProperty(VixPropertyID.VIX_PROPERTY_SNAPSHOT_POWERSTATE, new VixIntPropertyValue()),
            };

            try
            {
                // The three properties go in one call, which takes the three-property case of
                // VixGetPropertiesExt.
                var err = VixInterop.VixGetPropertiesExt(handle, props);
                if (VixInterop.VIX_FAILED(err)) throw new VixException(err);

                Name = props[0].GetValue<VixStringPropertyValue>().Value;
                Description = props[1].GetValue<VixStringPropertyValue>().Value;
                // Transitional flags take precedence over steady ones. For example, POWERED_ON
                // combined with RESETTING maps to Busy, not On.
                PowerState = ((VixPowerState)props[2].GetValue<VixIntPropertyValue>().Value).ToVmPowerState();


                if (enumChildren)
                {
                    int count;
                    err = VixInterop.VixSnapshot_GetNumChildren(handle, out count);
                    if (VixInterop.VIX_FAILED(err)) throw new VixException(err);
                    
                    var childs = new List<VMwareWorkstationSnapshot>();
                    
                    try
                    {

                        for (var idx = 0; idx < count; idx++)
                        {
                            VixHandle childHandle;

                            err = VixInterop.VixSnapshot_GetChild(handle, idx, out childHandle);
                            if (VixInterop.VIX_FAILED(err)) throw new VixException(err);

                            // The child is added to the list before its own Init, so if that Init
                            // throws, the catch below still disposes it.
                            var child = new VMwareWorkstationSnapshot((VMwareWorkstationGuest)Guest, childHandle, currentSnapshot, this);
                            childs.Add(child);

                            // This recurses with enumChildren set to true, so the full descendant
                            // tree is loaded, not just one level.
                            child.Init(currentSnapshot, true);
                        }
                    }
                    catch
                    {
                        // The partial children are disposed and the exception is passed on to
                        // the caller, so Children is not set to already disposed nodes.
                        childs.ForEach(child => child.Dispose());
                        throw;
                    }

                    Children = childs.ToArray();
                }
            }
            finally
            {
                // This frees the native buffers of the property values after Name, Description and
                // PowerState have been read from them, whether or not a failure occurred.
                Array.ForEach(props, prop => prop.Dispose());
            }

            // IdentityKey is only set once Init succeeds, and it stays unset if any step above
            // throws.
            this.IdentityKey = this.Name;
        }

        public void RevertTo(ProgressRoutine progress)
        {
            try
            {
                var guest = (VMwareWorkstationGuest)this.Guest;
                var jobHandler = new VixJobHandler(progress);
                // RunJob blocks and polls every 500 ms, calling progress(0, 0). A false return
                // raises OperationCanceledException, which is not a VixException and so passes
                // through this catch unmapped.
                var jobHandle = VixInterop.VixVM_RevertToSnapshot(guest.Handle, this.handle, (int)VixVMPowerOpOptions.VIX_VMPOWEROP_LAUNCH_GUI, VixHandle.VIX_INVALID_HANDLE, jobHandler.Callback, IntPtr.Zero);
                jobHandler.RunJob(jobHandle);
                // The guest's current snapshot is only updated after the revert job succeeds.
                guest.CurrentSnapshot = this;
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Guest, VmError.Guest_AuthenticationFailed);
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)this.Guest.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Guest);
                }
            }
        }

        public void Remove(bool removeChildren, ProgressRoutine progress)
        {
            var guest = (VMwareWorkstationGuest)this.Guest;

            try
            {
                var jobHandler = new VixJobHandler(progress);
                // Without removeChildren the options value is 0, and the native side keeps the
                // children.
                var jobHandle = VixInterop.VixVM_RemoveSnapshot(guest.Handle, handle, removeChildren ? VixRemoveSnapshotOptions.VIX_SNAPSHOT_REMOVE_CHILDREN : 0, jobHandler.Callback, IntPtr.Zero);
                jobHandler.RunJob(jobHandle);
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Guest, VmError.Guest_AuthenticationFailed);
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)this.Guest.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Guest);
                }
            }

            // When the current snapshot is removed, the current marker moves to the parent, which
            // is null for a root snapshot.
            if (this.IsCurrent || (removeChildren && this.ContainsCurrent()))
            {
                ((VMwareWorkstationGuest)this.Guest).CurrentSnapshot = this.Parent;
            }

            if (this.Parent != null)
            {
                var removedSnapshots = new List<IVmSnapshot>(this.Parent.Children);
                removedSnapshots.Remove(this);
                if (!removeChildren)
                {
                    // Kept children are appended at the end, not at the removed node's position.
                    // For example, siblings [A, B, C] with B removed and B's children [B1, B2]
                    // kept become [A, C, B1, B2].
                    removedSnapshots.AddRange(this.Children);
                }
                ((VMwareWorkstationSnapshot)this.Parent).Children = removedSnapshots.ToArray();
            }
            else if (guest.RootSnapshots != null)
            {
                var removedSnapshots = new List<IVmSnapshot>(guest.RootSnapshots);
                removedSnapshots.Remove(this);
                if (!removeChildren)
                {
                    removedSnapshots.AddRange(this.Children);
                }

                guest.RootSnapshots = removedSnapshots.ToArray();
            }
            if (!removeChildren)
            {
                // The kept children are re-parented, and Children is emptied so that the Dispose
                // override, which only disposes what Children holds, leaves them alive.
                Array.ForEach(this.Children, val => ((VMwareWorkstationSnapshot)val).Parent = this.Parent);
                this.Children = EmptySnapshots;
            }
            base.Dispose();
        }

        public override string ToString()
        {
            // This is null until Init has read the display name.
            return Name;
        }
    }
}
