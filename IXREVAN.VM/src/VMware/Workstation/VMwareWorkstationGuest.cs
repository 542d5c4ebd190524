/*
 * Wraps one virtual machine reached through the VIX API behind the IVmGuest contract, covering
 * power operations, guest sessions and a cached tree of snapshots. Each operation starts a VIX job
 * on the VM handle, and a VixJobHandler built from the caller's progress routine drives that job
 * through RunJob. VIX failures are turned into VmException with a scope: authentication failures
 * carry ERROR_ACCESS_DENIED; a lost or disconnected host first notifies the owning host through
 * OnCommunicationError and gets the Communication scope; the rest get the VM scope. GetSnapshots
 * loads the root snapshots lazily and keeps them in RootSnapshots, CreateSnapshot grows that tree
 * in place, and Dispose releases the tree before the VM handle.
 */
namespace IXREVAN.VM.VMware.Workstation
{
    using IXREVAN.Utils.Extensions;
    using IXREVAN.VM.VMware.Workstation.Vix;
    using IXREVAN.Utils.Runtime.Progress;
    using IXREVAN.VM.Runtime.Progress;
    using IXREVAN.VM;
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// A guest owns the VM handle it is given and every snapshot wrapper it builds, and releases
    /// all of them in Dispose.
    /// </summary>
    public class VMwareWorkstationGuest : VmObject, IVmGuest, IVmObject, IDisposable
    {
        /// <summary>
        /// Dispose later releases handle through Vix_ReleaseHandle, so from here on this instance
        /// owns it. The name is only stored and returned by ToString.
        /// </summary>
        public VMwareWorkstationGuest(VMwareWorkstationHost host, VixHandle handle, string name)
        {
            this.Host = host;
            this.Handle = handle;
            this.Name = name;
        }

        /// <summary>
        /// Snapshot wrappers are disposed only on the disposing path, but the native handle is
        /// released whatever disposing is. Resetting Handle to VIX_INVALID_HANDLE makes a second
        /// call skip the release.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                IVmSnapshot[] rootSnapshots = this.RootSnapshots;
                if (rootSnapshots != null)
                {
                    Array.ForEach<IVmSnapshot>(rootSnapshots, snapshot => snapshot.Dispose());
                    // Clearing the cache keeps disposed wrappers from being handed out again
                    // through RootSnapshots.
                    this.RootSnapshots = null;
                }
            }
            if (this.Handle != VixHandle.VIX_INVALID_HANDLE)
            {
                VixInterop.Vix_ReleaseHandle(this.Handle);
                this.Handle = VixHandle.VIX_INVALID_HANDLE;
            }
        }

        /// <summary>
        /// Only builds the session object; when and how the credentials are used is left to
        /// VMwareWorkstationGuestSession.
        /// </summary>
        public IGuestSession CreateGuestSession(string username, string password, bool interactive)
        {
            return new VMwareWorkstationGuestSession(this, username, password, interactive);
        }

        /// <summary>
        /// Takes a snapshot, then asks VIX for the VM's current snapshot and puts a wrapper for it
        /// into the cached tree, under the previous CurrentSnapshot or as a new root when there was
        /// none. When online is true, VIX_SNAPSHOT_INCLUDE_MEMORY adds the running memory state to
        /// the snapshot. The UTF-8 copies of name and description live in unmanaged memory until
        /// the finally block frees them.
        /// </summary>
        public IVmSnapshot CreateSnapshot(string name, string description, bool online, ProgressRoutine progress)
        {
            IntPtr ptr = name.StringToHGlobalUTF8();
            // A null description is passed to VIX as a null pointer, and the finally block then
            // has nothing to free for it.
            IntPtr ptr2 = (description == null) ? IntPtr.Zero : description.StringToHGlobalUTF8();
            try
            {
                // The existing tree must be loaded before the new node is attached. Otherwise
                // RootSnapshots would end up holding only the new snapshot, and since it is then
                // non-null, a later GetSnapshots(false) would never load the older snapshots.
                if (this.RootSnapshots == null)
                {
                    this.GetSnapshots(false);
                }
                IVmSnapshot currentSnapshot;
                VixJobHandler handler = new VixJobHandler(progress, new VixProperty[0]);
                VixHandle jobHandle = VixInterop.VixVM_CreateSnapshot(this.Handle, ptr, ptr2, online ? VixCreateSnapshotOptions.VIX_SNAPSHOT_INCLUDE_MEMORY : default(VixCreateSnapshotOptions), VixHandle.VIX_INVALID_HANDLE, handler.Callback, IntPtr.Zero);
                handler.RunJob(jobHandle);
                VixHandle handle2 = VixHandle.VIX_INVALID_HANDLE;
                // Once the job has finished, the snapshot just taken is the VM's current one, so
                // its handle is fetched here for the new wrapper.
                VixError x = VixInterop.VixVM_GetCurrentSnapshot(this.Handle, out handle2);
                if (!VixInterop.VIX_SUCCEEDED(x))
                {
                    throw new VixException(x);
                }
                // The previous CurrentSnapshot becomes the parent. If it is null or a different
                // IVmSnapshot type, the cast yields null and the new node goes to the roots
                // instead.
                VMwareWorkstationSnapshot parent = this.CurrentSnapshot as VMwareWorkstationSnapshot;
                VMwareWorkstationSnapshot snapshot = new VMwareWorkstationSnapshot(this, handle2, VixHandle.VIX_INVALID_HANDLE, parent);
                // Unlike GetSnapshots, which passes the current snapshot handle and true, a fresh
                // snapshot is initialised with no handle and false; CurrentSnapshot is assigned
                // directly further down.
                snapshot.Init(VixHandle.VIX_INVALID_HANDLE, false);
                if (parent != null)
                {
                    // The parent's Children array is replaced with a new array, not grown, so any
                    // caller still holding the old array keeps its old contents.
                    List<IVmSnapshot> list = new List<IVmSnapshot>();
                    if ((parent.Children != null) && (parent.Children.Length > 0))
                    {
                        list.AddRange(parent.Children);
                    }
                    list.Add(snapshot);
                    parent.Children = list.ToArray();
                }
                else
                {
                    List<IVmSnapshot> list = new List<IVmSnapshot>();
                    if (this.RootSnapshots != null)
                    {
                        list.AddRange(this.RootSnapshots);
                    }
                    list.Add(snapshot);
                    this.RootSnapshots = list.ToArray();
                }
                // The new snapshot becomes current, so the next call nests under it. For example,
                // starting with no snapshots, A becomes a root, B becomes A's child, and C becomes
                // B's child.
                this.CurrentSnapshot = currentSnapshot = snapshot;
                return currentSnapshot;
            }
            catch (VixException exception)
            {
                switch (exception.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);

                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                        throw new VmException(exception, ErrorScope.Communication);
                }
                throw new VmException(exception, ErrorScope.VM);
            }
            finally
            {
                // Runs on success and on failure. ptr is always allocated, while ptr2 is only
                // allocated for a non-null description.
                Marshal.FreeHGlobal(ptr);
                if (ptr2 != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(ptr2);
                }
            }
        }

        /// <summary>
        /// Returns the cached roots unless refresh is true or nothing has been cached yet. In that
        /// case every root is rebuilt from VIX, and the current snapshot's handle is passed to each
        /// root's Init. When the VM has no snapshots the result is an empty array rather than null,
        /// which marks the tree as loaded.
        /// </summary>
        public IVmSnapshot[] GetSnapshots(bool refresh)
        {
            if (refresh || (this.RootSnapshots == null))
            {
                try
                {
                    VixHandle current;
                    VixError error = VixInterop.VixVM_GetCurrentSnapshot(this.Handle, out current);
                    // VIX_E_SNAPSHOT_NOTFOUND from the current-snapshot query is read as "the VM
                    // has no snapshots". It is not thrown, and the root list stays empty.
                    if (!VixInterop.VIX_SUCCEEDED(error) && (VixInterop.VIX_ERROR_CODE(error) != VixError.VIX_E_SNAPSHOT_NOTFOUND))
                    {
                        throw new VixException(error);
                    }
                    List<VMwareWorkstationSnapshot> list = new List<VMwareWorkstationSnapshot>();
                    if (VixInterop.VIX_ERROR_CODE(error) != VixError.VIX_E_SNAPSHOT_NOTFOUND)
                    {
                        try
                        {
                            int num;
                            // The root count comes from VIX on every rebuild; each index below
                            // 0..num-1 is then fetched one at a time.
                            error = VixInterop.VixVM_GetNumRootSnapshots(this.Handle, out num);
                            if (!VixInterop.VIX_SUCCEEDED(error))
                            {
                                throw new VixException(error);
                            }
                            try
                            {
                                for (int i = 0; i < num; i++)
                                {
                                    VixHandle rootHandle;
                                    error = VixInterop.VixVM_GetRootSnapshot(this.Handle, i, out rootHandle);
                                    if (!VixInterop.VIX_SUCCEEDED(error))
                                    {
                                        throw new VixException(error);
                                    }
                                    VMwareWorkstationSnapshot item = new VMwareWorkstationSnapshot(this, rootHandle, current, null);
                                    list.Add(item);
                                    // The wrapper is added to the list before Init runs, so if
                                    // Init throws, the cleanup below disposes it too.
                                    item.Init(current, true);
                                }
                            }
                            catch
                            {
                                // If any root fails, the wrappers built so far are disposed before
                                // the rethrow. The old cache stays as it was because it is only
                                // replaced after the whole loop succeeds.
                                list.ForEach(s => s.Dispose());
                                throw;
                            }
                        }
                        finally
                        {
                            // The current-snapshot handle is released once every root's Init has
                            // had it, whether loading succeeded or failed.
                            VixInterop.Vix_ReleaseHandle(current);
                        }
                    }
                    // The old tree is disposed only after the new one is fully built, and the new
                    // one is then swapped in. Callers still holding old snapshot objects are left
                    // with disposed ones.
                    IVmSnapshot[] rootSnapshots = this.RootSnapshots;
                    if (rootSnapshots != null)
                    {
                        Array.ForEach<IVmSnapshot>(rootSnapshots, snapshot2 => snapshot2.Dispose());
                    }
                    IVmSnapshot[] snapshotArray2 = list.ToArray();
                    this.RootSnapshots = snapshotArray2;
                }
                catch (VixException exception)
                {
                    switch (exception.Error)
                    {
                        case VixError.VIX_E_AUTHENTICATION_FAIL:
                            throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);

                        case VixError.VIX_E_VM_HOST_DISCONNECTED:
                        case VixError.VIX_E_HOST_CONNECTION_LOST:
                            ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                            throw new VmException(exception, ErrorScope.Communication);
                    }
                    throw new VmException(exception, ErrorScope.VM);
                }
            }
            return this.RootSnapshots;
        }

        /// <summary>
        /// Powers the VM off with VIX_VMPOWEROP_NORMAL, that is, without going through the guest OS
        /// as ShutDownGuest does. VIX_E_VM_NOT_RUNNING counts as success when PowerState reads Off,
        /// so powering off a VM that is already off does not throw.
        /// </summary>
        public void PowerOff(ProgressRoutine progress)
        {
            try
            {
                VixJobHandler handler = new VixJobHandler(progress, new VixProperty[0]);
                VixHandle jobHandle = VixInterop.VixVM_PowerOff(this.Handle, VixVMPowerOpOptions.VIX_VMPOWEROP_NORMAL, handler.Callback, IntPtr.Zero);
                handler.RunJob(jobHandle);
            }
            catch (VixException exception)
            {
                switch (exception.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);

                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                        throw new VmException(exception, ErrorScope.Communication);

                    case VixError.VIX_E_VM_NOT_RUNNING:
                        try
                        {
                            if (this.PowerState == VmPowerState.Off)
                            {
                                return;
                            }
                        }
                        catch
                        {
                        }
                        // Reached when the state reads as anything other than Off or could not be
                        // read at all. The read's own exception is swallowed, so the original VIX
                        // error is the one reported, as ERROR_INVALID_STATE.
                        throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                }
                throw new VmException(exception, ErrorScope.VM);
            }
        }

        /// <summary>
        /// Powers on with normal options. There is no special case for a VM that is already
        /// running, so any error other than authentication or a lost connection ends up with the
        /// plain VM scope.
        /// </summary>
        public void PowerOn(ProgressRoutine progress)
        {
            try
            {
                VixJobHandler handler = new VixJobHandler(progress, new VixProperty[0]);
                VixHandle jobHandle = VixInterop.VixVM_PowerOn(this.Handle, VixVMPowerOpOptions.VIX_VMPOWEROP_NORMAL, VixHandle.VIX_INVALID_HANDLE, handler.Callback, IntPtr.Zero);
                handler.RunJob(jobHandle);
            }
            catch (VixException exception)
            {
                switch (exception.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);

                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                        throw new VmException(exception, ErrorScope.Communication);
                }
                throw new VmException(exception, ErrorScope.VM);
            }
        }

        /// <summary>
        /// Calls Remove(true, ...) on each cached root in turn. This method catches nothing, so
        /// whatever Remove throws reaches the caller, and roots after the failing one are left
        /// alone. When the VM has no snapshots, nothing happens.
        /// </summary>
        public void RemoveAllSnapshots(ProgressRoutine progress)
        {
            // The roots are loaded first if the cache was never filled.
            if ((this.GetSnapshots(false) != null) && (this.RootSnapshots.Length != 0))
            {
                // A monitor is created even when progress is null; it simply has no reporter
                // attached, so the per-root callbacks below work either way.
                ProgressMonitor monitor = new ProgressMonitor(null, 1f);
                if (progress != null)
                {
                    monitor.AddProgressReporter(new ProgressRoutineReporter(progress));
                }
                // Reading the array into a local keeps the loop bounds fixed even if RootSnapshots
                // is replaced while a removal is running.
                IVmSnapshot[] rootSnapshots = this.RootSnapshots;
                ProgressMonitor[] progresses = new ProgressMonitor[rootSnapshots.Length];
                for (int i = 0; i < rootSnapshots.Length; i++)
                {
                    progresses[i] = new ProgressMonitor(monitor, 1f);
                }
                // Each root snapshot reports into its own child monitor, so the parent monitor
                // combines the progress of all root removals. The callback returns false once the
                // parent is canceled, which stops the removal in progress.
                for (int i = 0; i < rootSnapshots.Length; i++)
                {
                    rootSnapshots[i].Remove(true, delegate (long done, long total) {
                        // Only done is forwarded, as a float, to that root's child monitor; total
                        // is ignored here.
                        progresses[i].ReportProgress((float)done);
                        return !progresses[i].IsCanceled;
                    });
                }
            }
        }

        /// <summary>
        /// Resets the VM with normal options, without asking the guest. Unlike PowerOff, a VM that
        /// is not running is reported as ERROR_INVALID_STATE straight away, with no power-state
        /// check.
        /// </summary>
        public void Reset(ProgressRoutine progress)
        {
            try
            {
                VixJobHandler handler = new VixJobHandler(progress, new VixProperty[0]);
                VixHandle jobHandle = VixInterop.VixVM_Reset(this.Handle, VixVMPowerOpOptions.VIX_VMPOWEROP_NORMAL, handler.Callback, IntPtr.Zero);
                handler.RunJob(jobHandle);
            }
            catch (VixException exception)
            {
                switch (exception.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);

                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                        throw new VmException(exception, ErrorScope.Communication);

                    case VixError.VIX_E_VM_NOT_RUNNING:
                        throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                }
                throw new VmException(exception, ErrorScope.VM);
            }
        }

        /// <summary>
        /// Makes the same VixVM_Reset call as Reset, but with VIX_VMPOWEROP_FROM_GUEST, so the
        /// guest OS performs the restart. Missing power-op scripts and a VM that is not running are
        /// both reported as ERROR_INVALID_STATE.
        /// </summary>
        public void RestartGuest(ProgressRoutine progress)
        {
            try
            {
                VixJobHandler handler = new VixJobHandler(progress, new VixProperty[0]);
                VixHandle jobHandle = VixInterop.VixVM_Reset(this.Handle, VixVMPowerOpOptions.VIX_VMPOWEROP_FROM_GUEST, handler.Callback, IntPtr.Zero);
                handler.RunJob(jobHandle);
            }
            catch (VixException exception)
            {
                switch (exception.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);

                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                        throw new VmException(exception, ErrorScope.Communication);

                    case VixError.VIX_E_VM_NOT_RUNNING:
                    case VixError.VIX_E_POWEROP_SCRIPTS_NOT_AVAILABLE:
                        throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                }
                throw new VmException(exception, ErrorScope.VM);
            }
        }

        /// <summary>
        /// Quietly does nothing when CurrentSnapshot is null. This method never loads the tree
        /// itself, so it only acts on whatever earlier calls left in CurrentSnapshot.
        /// </summary>
        public void RevertToCurrentSnapshot(ProgressRoutine progress)
        {
            if (this.CurrentSnapshot != null)
            {
                this.CurrentSnapshot.RevertTo(progress);
            }
        }

        /// <summary>
        /// Asks the guest OS to power off through VIX_VMPOWEROP_FROM_GUEST. As in PowerOff, a VM
        /// whose state already reads Off counts as success, and missing power-op scripts map to
        /// ERROR_INVALID_STATE.
        /// </summary>
        public void ShutDownGuest(ProgressRoutine progress)
        {
            try
            {
                VixJobHandler handler = new VixJobHandler(progress, new VixProperty[0]);
                VixHandle jobHandle = VixInterop.VixVM_PowerOff(this.Handle, VixVMPowerOpOptions.VIX_VMPOWEROP_FROM_GUEST, handler.Callback, IntPtr.Zero);
                handler.RunJob(jobHandle);
            }
            catch (VixException exception)
            {
                switch (exception.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);

                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                        throw new VmException(exception, ErrorScope.Communication);

                    case VixError.VIX_E_VM_NOT_RUNNING:
                        try
                        {
                            if (this.PowerState == VmPowerState.Off)
                            {
                                return;
                            }
                        }
                        catch
                        {
                        }
                        throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);

                    case VixError.VIX_E_POWEROP_SCRIPTS_NOT_AVAILABLE:
                        throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                }
                throw new VmException(exception, ErrorScope.VM);
            }
        }

        public override string ToString()
        {
            return this.Name;
        }

        /// <summary>
        /// Suspends with normal options. A VM that is not running is reported as
        /// ERROR_INVALID_STATE without checking the current power state.
        /// </summary>
        public void Suspend(ProgressRoutine progress)
        {
            try
            {
                VixJobHandler handler = new VixJobHandler(progress, new VixProperty[0]);
                VixHandle jobHandle = VixInterop.VixVM_Suspend(this.Handle, VixVMPowerOpOptions.VIX_VMPOWEROP_NORMAL, handler.Callback, IntPtr.Zero);
                handler.RunJob(jobHandle);
            }
            catch (VixException exception)
            {
                switch (exception.Error)
                {
                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);

                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                        throw new VmException(exception, ErrorScope.Communication);

                    case VixError.VIX_E_VM_NOT_RUNNING:
                        throw new VmException(exception, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                }
                throw new VmException(exception, ErrorScope.VM);
            }
        }

        public override bool DisposeOnClose
        {
            get
            {
                return false;
            }
        }

        public string Name { get; }

        /// <summary>
        /// Every VIX call in this class is made on this handle, and Dispose sets it back to
        /// VIX_INVALID_HANDLE after releasing it.
        /// </summary>
        internal VixHandle Handle { get; private set; }

        public IVmHost Host { get; }

        /// <summary>
        /// CreateSnapshot sets this to the snapshot it has just taken; RevertToCurrentSnapshot
        /// reverts to whatever it holds.
        /// </summary>
        public IVmSnapshot CurrentSnapshot { get; internal set; }

        /// <summary>
        /// A null value means the tree has not been loaded yet, while an empty array means it was
        /// loaded and there are no snapshots. GetSnapshots, CreateSnapshot and RemoveAllSnapshots
        /// all rely on that difference.
        /// </summary>
        public IVmSnapshot[] RootSnapshots { get; internal set; }

        /// <summary>
        /// Read from VIX on every access through VixGetPropertiesExt, and never cached. The integer
        /// state is cast to VixPowerState and mapped with ToVmPowerState, and errors are translated
        /// the same way as in the operations.
        /// </summary>
        public VmPowerState PowerState
        {
            get
            {
                // The using block disposes the property wrapper on every path, including the ones
                // that throw.
                using (VixProperty property = new VixProperty(VixPropertyID.VIX_PROPERTY_VM_POWER_STATE, new VixIntPropertyValue()))
                {
                    VixError errorCode = VixInterop.VixGetPropertiesExt(this.Handle, new VixProperty[] { property });
                    if (VixInterop.VIX_SUCCEEDED(errorCode))
                    {
                        return ((VixPowerState)property.GetValue<VixIntPropertyValue>().Value).ToVmPowerState();
                    }
                    switch (VixInterop.VIX_ERROR_CODE(errorCode))
                    {
                        case VixError.VIX_E_AUTHENTICATION_FAIL:
                            throw new VmException(new VixException(errorCode), ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);

                        case VixError.VIX_E_VM_HOST_DISCONNECTED:
                        case VixError.VIX_E_HOST_CONNECTION_LOST:
                            ((VMwareWorkstationHost)this.Host).OnCommunicationError();
                            throw new VmException(new VixException(errorCode), ErrorScope.Communication);
                    }
                    throw new VmException(new VixException(errorCode), ErrorScope.VM);
                }
            }
        }
    }
}
