/*
 * Wraps one VMware Workstation virtual machine, reached through a VIX handle, behind the IVmGuest
 * interface. Each power operation and snapshot creation starts an asynchronous VIX job and passes
 * it to a VixJobHandler built around the caller's progress routine, which runs the job and throws
 * a VixException when it fails. Every operation translates VIX errors the same way: an
 * authentication failure becomes an invalid-credentials error, a lost host connection first
 * notifies the host and is scoped to the host, and anything else is scoped to the main operation.
 * The snapshot tree is cached in RootSnapshots and CurrentSnapshot: GetSnapshots rebuilds it from
 * VIX, and CreateSnapshot adds to it in place. Dispose releases the cached snapshots first and
 * then the VM handle.
 */
namespace IXREVAN.VM.VMware.Workstation
{
    using IXREVAN.Utils;
    using IXREVAN.Utils.Extensions;
    using IXREVAN.Utils.Runtime;
    using IXREVAN.Utils.Runtime.Progress;
    using IXREVAN.VM.Runtime.Progress;
    using IXREVAN.VM.VMware;
    using IXREVAN.VM.VMware.Workstation.Vix;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.ServiceModel;

    /// <summary>
    /// One instance per VM handle; the snapshot cache lives on this object, so snapshot objects
    /// from different instances for the same VM are not kept in step.
    /// </summary>
    public class VMwareWorkstationGuest : VmObject, IVmGuest, IDisposable
    {
        /// <summary>
        /// The guest takes over the given handle and releases it in Dispose, so callers must not
        /// release it themselves.
        /// </summary>
        public VMwareWorkstationGuest(VMwareWorkstationHost host, VixHandle handle, string name)
        {
            this.Host = host;
            this.Handle = handle;
            this.Name = name;
        }

        /// <summary>
        /// Snapshots are disposed only when disposing is true, but the VM handle is released on
        /// every call. Resetting the handle to VIX_INVALID_HANDLE makes a second call skip the
        /// release.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                var snapshots = this.RootSnapshots;
                if (snapshots != null)
                {
                    Array.ForEach(snapshots, s => s.Dispose());
                    this.RootSnapshots = null;
                }
            }
            if (this.Handle != VixHandle.VIX_INVALID_HANDLE)
            {
                VixInterop.Vix_ReleaseHandle(this.Handle);
                this.Handle = VixHandle.VIX_INVALID_HANDLE;
            }
        }

        internal VixHandle Handle { get; private set; }
        public override bool DisposeOnClose { get { return false; } }
        public string Name { get; }
        public IVmHost Host { get; }
        /// <summary>
        /// Set by CreateSnapshot to the snapshot it just made; RevertToCurrentSnapshot and
        /// CreateSnapshot read it.
        /// </summary>
        public IVmSnapshot CurrentSnapshot { get; internal set; }
        /// <summary>
        /// Null means the tree has not been loaded yet, while an empty array means it was loaded
        /// and the VM has no snapshots; GetSnapshots and CreateSnapshot rely on this difference.
        /// </summary>
        public IVmSnapshot[] RootSnapshots { get; internal set; }
        public VmPowerState PowerState
        {
            // The state is not cached: each read asks VIX again, so two reads can differ if the VM
            // changes state in between.
            get
            {
                VixError error;
                // The using block disposes the property wrapper even when the query fails and one
                // of the exceptions below is thrown.
                using (VixProperty stateProperty = new VixProperty(VixPropertyID.VIX_PROPERTY_VM_POWER_STATE, new VixIntPropertyValue()))
                {
                    error = VixInterop.VixGetPropertiesExt(this.Handle, stateProperty);
                    if (VixInterop.VIX_SUCCEEDED(error))
                    {
                        // The raw integer is cast to VixPowerState and then mapped by
                        // ToVmPowerState to the generic VmPowerState.
                        return ((VixPowerState)stateProperty.GetValue<VixIntPropertyValue>().Value).ToVmPowerState();
                    }
                    else
                    {
                        // The code is taken out of the raw error with VIX_ERROR_CODE and sorted
                        // into the same three groups that the other operations use on
                        // VixException.Error.
                        switch (VixInterop.VIX_ERROR_CODE(error))
                        {
                            case VixError.VIX_E_AUTHENTICATION_FAIL:
                                throw new VmException(new VixException(error), ErrorScope.Main, HResult.E_INVALIDCREDENTIALS);
                            case VixError.VIX_E_HOST_CONNECTION_LOST:
                            case VixError.VIX_E_VM_HOST_DISCONNECTED:
                                ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                                throw new VmException(new VixException(error), ErrorScope.Host);
                            default:
                                throw new VmException(new VixException(error), ErrorScope.Main);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A new session object is created on every call, and the credentials are passed on
        /// unchecked; nothing is cached on the guest.
        /// </summary>
        public IGuestSession CreateGuestSession(string username, string password, bool interactive) => new VMwareWorkstationGuestSession(this, username, password, interactive);

        /// <summary>
        /// When refresh is false and the tree is already loaded, the cached array is returned
        /// without calling VIX.
        /// </summary>
        public IVmSnapshot[] GetSnapshots(bool refresh)
        {
            VixError error;
            if (refresh || this.RootSnapshots == null)
            {
                VixHandle snapshotHandle;
                try
                {
                    // The current snapshot handle is fetched first. VIX_E_SNAPSHOT_NOTFOUND is not
                    // an error here: it means the VM has no snapshots, so the list stays empty and
                    // the roots are never queried.
                    error = VixInterop.VixVM_GetCurrentSnapshot(Handle, out snapshotHandle);
                    if (!VixInterop.VIX_SUCCEEDED(error) && VixInterop.VIX_ERROR_CODE(error) != VixError.VIX_E_SNAPSHOT_NOTFOUND)
                    {
                        throw new VixException(error);
                    }

                    // The new tree is built in a local list so that the cached tree stays in place
                    // until the whole rebuild has succeeded.
                    List<VMwareWorkstationSnapshot> snapshots = new List<VMwareWorkstationSnapshot>();
                    if (VixInterop.VIX_ERROR_CODE(error) != VixError.VIX_E_SNAPSHOT_NOTFOUND)
                    {
                        try
                        {
                            error = VixInterop.VixVM_GetNumRootSnapshots(Handle, out int numRoot);
                            if (!VixInterop.VIX_SUCCEEDED(error))
                            {
                                throw new VixException(error);
                            }
                            for (int i = 0; i < numRoot; i++)
                            {
                                VixHandle root;
                                error = VixInterop.VixVM_GetRootSnapshot(Handle, i, out root);
                                if (!VixInterop.VIX_SUCCEEDED(error))
                                {
                                    throw new VixException(error);
                                }
                                // Each root gets the current snapshot handle both in its
                                // constructor and in Init, so the walk through its subtree can
                                // compare nodes against it.
                                VMwareWorkstationSnapshot snapshot = new VMwareWorkstationSnapshot(this, root, snapshotHandle, null);
                                // The snapshot is added to the list before Init runs. If Init
                                // throws, the catch below still disposes it along with the roots
                                // built before it.
                                snapshots.Add(snapshot);
                                snapshot.Init(snapshotHandle, true);
                            }
                        }
                        catch
                        {
                            // On any failure, the half-built snapshots are disposed and the
                            // exception goes on to the outer handler, so RootSnapshots keeps its
                            // old value.
                            snapshots.ForEach(s => s.Dispose());
                            throw;
                        }
                        finally
                        {
                            // The current snapshot handle is only needed while the roots are
                            // built, so it is released here on both success and failure.
                            VixInterop.Vix_ReleaseHandle(snapshotHandle);
                        }
                    }

                    // The old tree is disposed only after the new one is complete, and then it is
                    // replaced as a whole.
                    var prev = this.RootSnapshots;
                    if (prev != null)
                    {
                        Array.ForEach(prev, s => s.Dispose());
                    }

                    this.RootSnapshots = snapshots.ToArray();
                }
                catch (VixException ex)
                {
                    // Errors are sorted by code: an authentication failure becomes
                    // E_INVALIDCREDENTIALS, a lost connection notifies the host and is scoped to
                    // Host, and every other code is scoped to Main.
                    switch (ex.Error)
                    {
                        case VixError.VIX_E_AUTHENTICATION_FAIL:
                            throw new VmException(ex, ErrorScope.Main, HResult.E_INVALIDCREDENTIALS);
                        case VixError.VIX_E_HOST_CONNECTION_LOST:
                        case VixError.VIX_E_VM_HOST_DISCONNECTED:
                            ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                            throw new VmException(ex, ErrorScope.Host);
                        default:
                            throw new VmException(ex, ErrorScope.Main);
                    }
                }
            }

            return this.RootSnapshots;
        }

        public IVmSnapshot CreateSnapshot(string name, string description, bool online, ProgressRoutine progress)
        {
            // VIX expects UTF-8 text in unmanaged memory. A null description is passed as
            // IntPtr.Zero, and the finally block frees only the buffers that were actually
            // allocated.
            IntPtr namePtr = name.StringToHGlobalUTF8();
            IntPtr descriptionPtr = description == null ? IntPtr.Zero : description.StringToHGlobalUTF8();
            try
            {
                // The tree is loaded before the job runs. Otherwise the root branch below would
                // start from a null RootSnapshots and leave a one-element array that hides the
                // VM's existing roots.
                if (this.RootSnapshots == null)
                {
                    this.GetSnapshots(false);
                }
                VixJobHandler handler = new VixJobHandler(progress);
                // When online is true, memory is included in the snapshot; otherwise no option
                // flags are passed.
                handler.RunJob(VixInterop.VixVM_CreateSnapshot(
                        Handle,
                        namePtr,
                        descriptionPtr,
                        online ? VixCreateSnapshotOptions.VIX_SNAPSHOT_INCLUDE_MEMORY : 0,
                        VixHandle.VIX_INVALID_HANDLE,
                        handler.Callback,
                        IntPtr.Zero));

                VixHandle snapshotHandle;
                // Once the job has completed, the VM's current snapshot is the one just created.
                // Its handle becomes the new snapshot's own handle, and ownership passes to that
                // object.
                var error = VixInterop.VixVM_GetCurrentSnapshot(this.Handle, out snapshotHandle);
                if (!VixInterop.VIX_SUCCEEDED(error))
                {
                    throw new VixException(error);
                }

                // The previous current snapshot becomes the parent. If there is none, or it is not
                // a Workstation snapshot, the new snapshot is added as a root.
                var parent = this.CurrentSnapshot as VMwareWorkstationSnapshot;
                var snapshot = new VMwareWorkstationSnapshot(this, snapshotHandle, VixHandle.VIX_INVALID_HANDLE, parent);
                snapshot.Init(VixHandle.VIX_INVALID_HANDLE, false);
                if (parent != null)
                {
                    // The children array is replaced, not resized. For example, a parent with 2
                    // children ends up with a new 3-element array with the new snapshot last.
                    var children = new List<IVmSnapshot>();
                    if (parent.Children != null && parent.Children.Length > 0)
                    {
                        children.AddRange(parent.Children);
                    }

                    children.Add(snapshot);
                    parent.Children = children.ToArray();
                }
                else
                {
                    var children = new List<IVmSnapshot>();
                    if (this.RootSnapshots != null)
                    {
                        children.AddRange(this.RootSnapshots);
                    }
                    children.Add(snapshot);
                    this.RootSnapshots = children.ToArray();
                }

                // The new snapshot becomes current, so the next CreateSnapshot call nests under
                // it.
                this.CurrentSnapshot = snapshot;
                return this.CurrentSnapshot;
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Main, HResult.E_INVALIDCREDENTIALS);
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                        ((VMWareHost)this.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Main);
                }
            }
            finally
            {
                Marshal.FreeHGlobal(namePtr);
                if (descriptionPtr != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(descriptionPtr);
                }
            }
        }

        public void RevertToCurrentSnapshot(ProgressRoutine progress)
        {
            // Does nothing when CurrentSnapshot is null, for example before any snapshot has been
            // created through this object.
            this.CurrentSnapshot?.RevertTo(progress);
        }

        public void RemoveAllSnapshots(ProgressRoutine progress)
        {
            // Only cached roots are removed. If the tree was never loaded or is empty, the method
            // returns without contacting VIX.
            if (this.RootSnapshots != null && this.RootSnapshots.Length > 0)
            {
                // The top-level monitor forwards to the caller's routine, if one was given. Each
                // root gets its own child monitor with equal weight, and all are created before
                // any removal starts, so the total is fixed from the first report on.
                var progressTracker = new ProgressMonitor(null, 1.0f);
                if (progress != null)
                {
                    progressTracker.AddProgressReporter(new ProgressRoutineReporter(progress));
                }
                var roots = this.RootSnapshots;
                ProgressMonitor[] progresses = new ProgressMonitor[roots.Length];
                for (int i = 0; i < roots.Length; i++)
                {
                    progresses[i] = new ProgressMonitor(progressTracker, 1.0f);
                }
                for (int i = 0; i < roots.Length; i++)
                {
                    // The callback passes each root's progress to its own monitor and returns that
                    // monitor's cancel flag, so cancelling through the tracker reaches the remove
                    // operation.
                    roots[i].Remove(true, (done, total) =>
                    {
                        progresses[i].ReportProgress(done);
                        return progresses[i].IsCanceled;
                    });
                }
            }
        }

        public void PowerOn(ProgressRoutine progress)
        {
            try
            {
                VixJobHandler handler = new VixJobHandler(progress);
                // A normal power-on with no property list. The job handler blocks until the job
                // finishes and throws VixException on failure.
                handler.RunJob(VixInterop.VixVM_PowerOn(
                        Handle,
                        VixVMPowerOpOptions.VIX_VMPOWEROP_NORMAL,
                        VixHandle.VIX_INVALID_HANDLE,
                        handler.Callback,
                        IntPtr.Zero));
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Main, HResult.E_INVALIDCREDENTIALS);
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                        ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Main);
                }
            }
        }

        public void PowerOff(ProgressRoutine progress)
        {
            try
            {
                VixJobHandler handler = new VixJobHandler(progress);
                // A hard power-off (VIX_VMPOWEROP_NORMAL), as opposed to ShutDownGuest, which asks
                // the guest to shut down.
                handler.RunJob(VixInterop.VixVM_PowerOff(
                        Handle,
                        VixVMPowerOpOptions.VIX_VMPOWEROP_NORMAL,
                        handler.Callback,
                        IntPtr.Zero));
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    // "Not running" counts as success when the VM really is powered off. If the
                    // state query itself fails, that error is swallowed so the caller sees the
                    // original not-running error.
                    case VixError.VIX_E_VM_NOT_RUNNING:
                        try
                        {
                            if (this.PowerState == VmPowerState.PoweredOff)
                            {
                                return;
                            }
                        }
                        catch
                        {
                        }
                        throw new VmException(ex, ErrorScope.Main, HResult.E_NOTRUNNING);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Main, HResult.E_INVALIDCREDENTIALS);
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                        ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Main);
                }
            }
        }

        public void Suspend(ProgressRoutine progress)
        {
            try
            {
                VixJobHandler handler = new VixJobHandler(progress);
                // Suspending needs a running VM, so "not running" is reported as E_NOTRUNNING and
                // not retried.
                handler.RunJob(VixInterop.VixVM_Suspend(
                        Handle,
                        VixVMPowerOpOptions.VIX_VMPOWEROP_NORMAL,
                        handler.Callback,
                        IntPtr.Zero));
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    case VixError.VIX_E_VM_NOT_RUNNING:
                        throw new VmException(ex, ErrorScope.Main, HResult.E_NOTRUNNING);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Main, HResult.E_INVALIDCREDENTIALS);
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                        ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Main);
                }
            }
        }

        public void Reset(ProgressRoutine progress)
        {
            try
            {
                VixJobHandler handler = new VixJobHandler(progress);
                // A hard reset. Unlike RestartGuest, it does not go through the guest operating
                // system.
                handler.RunJob(VixInterop.VixVM_Reset(
                        Handle,
                        VixVMPowerOpOptions.VIX_VMPOWEROP_NORMAL,
                        handler.Callback,
                        IntPtr.Zero));
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    case VixError.VIX_E_VM_NOT_RUNNING:
                        throw new VmException(ex, ErrorScope.Main, HResult.E_NOTRUNNING);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Main, HResult.E_INVALIDCREDENTIALS);
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                        ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Main);
                }
            }
        }

        public void RestartGuest(ProgressRoutine progress)
        {
            try
            {
                VixJobHandler handler = new VixJobHandler(progress);
                // VIX_VMPOWEROP_FROM_GUEST asks the guest to restart itself rather than resetting
                // the virtual hardware.
                handler.RunJob(VixInterop.VixVM_Reset(
                        Handle,
                        VixVMPowerOpOptions.VIX_VMPOWEROP_FROM_GUEST,
                        handler.Callback,
                        IntPtr.Zero));
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    case VixError.VIX_E_VM_NOT_RUNNING:
                    // A missing power-op script in the guest is reported the same way as a VM that
                    // is not running, so callers handle both alike.
                    case VixError.VIX_E_POWEROP_SCRIPTS_NOT_AVAILABLE:
                        throw new VmException(ex, ErrorScope.Main, HResult.E_NOTRUNNING);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Main, HResult.E_INVALIDCREDENTIALS);
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                        ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Main);
                }
            }
        }

        public void ShutDownGuest(ProgressRoutine progress)
        {
            try
            {
                VixJobHandler handler = new VixJobHandler(progress);
                // Shuts down through the guest rather than cutting power. The error handling below
                // follows PowerOff, plus the script case.
                handler.RunJob(VixInterop.VixVM_PowerOff(
                        Handle,
                        VixVMPowerOpOptions.VIX_VMPOWEROP_FROM_GUEST,
                        handler.Callback,
                        IntPtr.Zero));
            }
            catch (VixException ex)
            {
                switch (ex.Error)
                {
                    case VixError.VIX_E_VM_NOT_RUNNING:
                        //vmware-vix queries state before attempt to shutdown, so some 
                        // states (EFI shell) will throw this exception. 
                        //VMware Tools will shut down the guest only if the guest is not at BIOS or EFI level
                        try
                        {
                            if (this.PowerState == VmPowerState.PoweredOff)
                            {
                                return;
                            }
                        }
                        catch
                        {
                        }
                        throw new VmException(ex, ErrorScope.Main, HResult.E_NOTRUNNING);
                    // As in RestartGuest, a missing guest script is reported as E_NOTRUNNING, but
                    // unlike the case above the power state is not checked first.
                    case VixError.VIX_E_POWEROP_SCRIPTS_NOT_AVAILABLE:
                        throw new VmException(ex, ErrorScope.Main, HResult.E_NOTRUNNING);
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(ex, ErrorScope.Main, HResult.E_INVALIDCREDENTIALS);
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                        ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.Host);
                    default:
                        throw new VmException(ex, ErrorScope.Main);
                }
            }
        }

        /// <summary>
        /// The VM name given to the constructor, unchanged.
        /// </summary>
        public override string ToString() => this.Name;
    }
}
