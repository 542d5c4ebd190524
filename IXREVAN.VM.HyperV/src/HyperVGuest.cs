/*
 * Wraps one Hyper-V virtual machine's WMI object and gives it power control and a cached snapshot
 * tree. PowerState re-reads the object and maps its EnabledState; PowerOn, PowerOff, Suspend and
 * ShutDownGuest check it before calling RequestStateChange, which invokes the WMI method through
 * HyperVTask. CurrentSnapshot and RootSnapshots are shared state. GetSnapshots loads them,
 * CreateSnapshot extends them, and RemoveAllSnapshots and RevertToCurrentSnapshot act on them.
 * Every host call maps failures the same way: cancellation is rethrown, access denial and COM
 * errors become VmException, and lost connections and timeouts first call OnCommunicationError on
 * the host.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using IXREVAN.Interop;
using IXREVAN.Utils.Runtime.Progress;

namespace IXREVAN.VM.HyperV
{
    /// <summary>
    /// Wraps one Msvm_ComputerSystem instance; the host caches it per URI and disposes it when the
    /// connection is released.
    /// </summary>
    public class HyperVGuest : VmObject, IVmGuest
    {
        /// <summary>
        /// Every property read and method call in this class goes through this instance, and
        /// Dispose releases it, so the guest cannot be used after disposal.
        /// </summary>
        public readonly ManagementObject Obj;


        /// <summary>
        /// Name is read from ElementName once, here, so it does not follow later renames; a
        /// non-string value leaves Name null.
        /// </summary>
        public HyperVGuest(ManagementObject obj, HyperVHost host)
        {
            Obj = obj;
            Name = Obj.Properties["ElementName"].Value as string;
            Host = host;
        }

        /// <summary>
        /// Only the managed part does work: the WMI object and each cached root snapshot are
        /// disposed, and RootSnapshots is cleared so the roots are not disposed a second time.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Obj.Dispose();
                if (RootSnapshots != null)
                {
                    Array.ForEach(RootSnapshots, val => val.Dispose());
                    RootSnapshots = null;
                }
            }
        }

        /// <summary>
        /// The host owns guests, so closing a guest handle must not dispose it.
        /// </summary>
        public override bool DisposeOnClose
        {
            get { return false; }
        }

        public string Name { get; private set; }

        /// <summary>
        /// The methods below cast Host to HyperVHost, so the host passed to the constructor is
        /// expected to be one.
        /// </summary>
        public IVmHost Host { get; private set; }

        /// <summary>
        /// Each read costs a WMI round trip. For example, EnabledState Running gives PoweredOn,
        /// while values the switch does not list, such as Reset, fall through to Other.
        /// </summary>
        public VmPowerState PowerState
        {
            get
            {
                try
                {
                    // Refreshes the cached properties so EnabledState reflects the current state,
                    // not the state at open time.
                    Obj.Get();

                    // EnabledState is a 16-bit CIM value, so it is unboxed as ushort before the
                    // enum cast.
                    switch ((VmComputerSystemState)(ushort)Obj["EnabledState"])
                    {
                        case VmComputerSystemState.Running:
                        {
                            return VmPowerState.VmPowerStatePoweredOn;
                        }
                        case VmComputerSystemState.PowerOff:
                        {
                            return VmPowerState.VmPowerStatePoweredOff;
                        }
                        // A saved and a paused guest both count as suspended, so Suspend does
                        // nothing for a paused guest.
                        case VmComputerSystemState.Saved:
                        case VmComputerSystemState.Paused:
                        {
                            return VmPowerState.VmPowerStateSuspended;
                        }
                        case VmComputerSystemState.Unknown:
                        case VmComputerSystemState.Other:
                        {
                            return VmPowerState.VmPowerStateUnknown;
                        }
                        default:
                        {
                            return VmPowerState.VmPowerStateOther;
                        }
                    }
                }
                catch (OperationCanceledException)
                {
                    // Cancellation passes through unwrapped so callers can tell it apart from
                    // failures.
                    throw;
                }
                catch (UnauthorizedAccessException ex)
                {
                    // Access denial keeps the host connection and is reported with the Win32
                    // access-denied code in provider scope.
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_PROV_VMWARE, Win32ErrorCodes.ERROR_ACCESS_DENIED);
                }
                catch (COMException ex)
                {
                    // A disconnected RPC server drops the host connection and reports error 233.
                    if (ex.ErrorCode == unchecked((int)0x80010108))
                    {
                        (Host as HyperVHost).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, 233);
                    }

                    // An unavailable RPC server (1722) drops the host connection and reports a
                    // timeout error, 1460.
                    if (HRESULT.HRESULT_CODE(ex.ErrorCode) == 1722)
                    {
                        (Host as HyperVHost).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);
                    }

                    // Any other COM failure keeps the connection and reports its code in provider
                    // scope. The code is the low 16 bits of the HRESULT, so 0x800706BA gives
                    // 0x06BA = 1722 and is handled by the check above instead.
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_PROV_VMWARE, HRESULT.HRESULT_CODE(ex.ErrorCode));
                }
                catch (TimeoutException ex)
                {
                    (Host as HyperVHost).OnCommunicationError();
                    // A timeout is treated like an unavailable RPC server: the connection is
                    // dropped and E_CONNECT_TIMEOUT is reported.
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);
                }
                catch (Exception ex)
                {
                    // Everything else is wrapped without a scope or code.
                    throw new VmException(ex);
                }
            }
        }

        /// <summary>
        /// Set by GetSnapshots and CreateSnapshot; null means no current snapshot is known,
        /// including before the first load.
        /// </summary>
        public IVmSnapshot CurrentSnapshot { get; internal set; }

        /// <summary>
        /// Null means the tree has not been loaded yet, which makes GetSnapshots query the host; an
        /// empty array means a loaded tree with no snapshots.
        /// </summary>
        public IVmSnapshot[] RootSnapshots { get; internal set; }

        /// <summary>
        /// Only constructs the session object; no host call is made here.
        /// </summary>
        public IGuestSession CreateGuestSession(string username, string password, bool interactive)
        {
            return new HyperVGuestSession(this, username, password, interactive);
        }

        /// <summary>
        /// The progress routine goes to the snapshot service. If it cancels, the
        /// OperationCanceledException passes through and CurrentSnapshot and RootSnapshots are left
        /// as they were.
        /// </summary>
        public IVmSnapshot CreateSnapshot(string name, string description, bool online, ProgressRoutine progress)
        {
            var hostObj = (HyperVHost)Host;

            try
            {
                // The snapshot is created first; renaming it is best effort, so a failed rename
                // still returns an unnamed snapshot.
                var snapshotObj = hostObj.VirtualSystemSnapshotService.CreateSnapshot(Obj, progress);
                try
                {
                    // The name is set on the local WMI copy and only takes effect on the host
                    // through ModifySystemSettings.
                    snapshotObj["ElementName"] = name;
                    hostObj.VirtualSystemManagementService.ModifySystemSettings(snapshotObj);
                }
                catch
                {
                }

                // The new snapshot becomes a child of the previous current one; with no current
                // snapshot it is added as a root, but only if roots were already loaded.
                var parent = CurrentSnapshot as HyperVSnapshot;
                CurrentSnapshot = new HyperVSnapshot(this, snapshotObj, parent);
                // With roots [A] and no current snapshot, the roots become [A, New]. While the
                // tree is unloaded, nothing is added; a later GetSnapshots reads the new snapshot
                // from the host.
                if (parent == null && RootSnapshots != null)
                    RootSnapshots = new List<IVmSnapshot>(RootSnapshots) { CurrentSnapshot }.ToArray();

                return CurrentSnapshot;
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new VmException(ex, ErrorScope.VM_ERRSCOPE_PROV_VMWARE, Win32ErrorCodes.ERROR_ACCESS_DENIED);
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == unchecked((int)0x80010108))
                {
                    hostObj.OnCommunicationError();
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, 233);
                }

                if (HRESULT.HRESULT_CODE(ex.ErrorCode) == 1722)
                {
                    hostObj.OnCommunicationError();
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);
                }

                throw new VmException(ex, ErrorScope.VM_ERRSCOPE_PROV_VMWARE, HRESULT.HRESULT_CODE(ex.ErrorCode));
            }
            catch (TimeoutException ex)
            {
                hostObj.OnCommunicationError();
                throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);
            }
            catch (Exception ex)
            {
                throw new VmException(ex);
            }
        }

        /// <summary>
        /// When refresh is false and a tree is cached, no host call is made at all.
        /// </summary>
        public IVmSnapshot[] GetSnapshots(bool refresh)
        {
            // Snapshots are only read from the host on first use or when a refresh is forced;
            // otherwise the cached tree is returned.
            if (refresh || RootSnapshots == null)
            {
                try
                {
                    var snapshots = new List<HyperVSnapshot>();

                    string currentSnapshotPath = null;
                    // If the association yields several objects, the loop keeps the path of the
                    // last one.
                    using (var query = Obj.GetRelated("Msvm_VirtualSystemSettingData", "Msvm_MostCurrentSnapshotInBranch",
                                                      null, null, "Dependent", "Antecedent", false, null))
                        foreach (ManagementBaseObject info in query)
                            currentSnapshotPath = (info as ManagementObject).Path.Path;

                    // With no current snapshot in the branch, the guest is treated as having no
                    // snapshots and the tree is built from an empty list.
                    CurrentSnapshot = null;
                    if (currentSnapshotPath != null)
                    {
                        using (var query = Obj.GetRelated("Msvm_VirtualSystemSettingData", "Msvm_SnapshotOfVirtualSystem", null, null, "Dependent", "Antecedent",
                                                          false, null))
                        {
                            // Every snapshot of the system is wrapped without a parent. The
                            // current one is found by comparing full WMI path strings.
                            foreach (ManagementObject snapshotObj in query)
                            {
                                HyperVSnapshot snapshot = new HyperVSnapshot(this, snapshotObj);
                                snapshots.Add(snapshot);
                                if (currentSnapshotPath.Equals(snapshotObj.Path.Path))
                                    CurrentSnapshot = snapshot;
                            }
                        }
                    }

                    // The flat list is turned into parent-child trees, and the result replaces the
                    // cached roots.
                    RootSnapshots = HyperVSnapshot.BuildHierarchicalStructure(snapshots);
                }
                catch (UnauthorizedAccessException ex)
                {
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_PROV_VMWARE, Win32ErrorCodes.ERROR_ACCESS_DENIED);
                }
                catch (COMException ex)
                {
                    if (ex.ErrorCode == unchecked((int)0x80010108))
                    {
                        (Host as HyperVHost).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, 233);
                    }

                    if (HRESULT.HRESULT_CODE(ex.ErrorCode) == 1722)
                    {
                        (Host as HyperVHost).OnCommunicationError();
                        throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);
                    }

                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_PROV_VMWARE, HRESULT.HRESULT_CODE(ex.ErrorCode));
                }
                catch (TimeoutException ex)
                {
                    (Host as HyperVHost).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);
                }
                catch (Exception ex)
                {
                    throw new VmException(ex);
                }
            }

            return RootSnapshots;
        }

        /// <summary>
        /// Does not load snapshots first, so it does nothing until GetSnapshots or CreateSnapshot
        /// has set CurrentSnapshot.
        /// </summary>
        public void RevertToCurrentSnapshot(ProgressRoutine progress)
        {
            if (CurrentSnapshot != null)
            {
                CurrentSnapshot.RevertTo(progress);
            }
        }

        /// <summary>
        /// Loads the tree only if it is not cached yet, then removes each root snapshot in turn,
        /// passing true to Remove for each.
        /// </summary>
        public void RemoveAllSnapshots(ProgressRoutine progress)
        {
            GetSnapshots(false);
            if (RootSnapshots != null && RootSnapshots.Length > 0)
            {
                // A parent monitor with one child per root snapshot, so overall progress covers
                // every root tree.
                IXREVAN.Utils.Runtime.Progress.ProgressMonitor monitor = new ProgressMonitor(null, 1);
                // Without a caller routine, the monitors still track progress and cancellation,
                // but nothing is reported outward.
                if (progress != null)
                {
                    monitor.AddProgressReporter(new VM.Runtime.Progress.ProgressRoutineReporter(progress));
                }

                // Remove replaces RootSnapshots with a shorter array, so the roots are read once.
                IVmSnapshot[] snapshots = RootSnapshots;
                // Each root gets its own child monitor of the shared parent, so progress from one
                // root's removal is kept apart from the others.
                ProgressMonitor[] progresses = new ProgressMonitor[snapshots.Length];
                for (int i = 0; i < snapshots.Length; i++)
                {
                    progresses[i] = new ProgressMonitor(monitor, 1);
                }

                for (int i = 0; i < snapshots.Length; i++)
                {
                    // The lambda captures the loop variable i; it is only valid while Remove runs
                    // synchronously within this iteration.
                    snapshots[i].Remove(true, (long done, long total)=>
                                                      {
                                                          // Reports work done to this root's monitor, and
                                                          // returns false once that monitor is canceled so
                                                          // Remove can stop.
                                                          progresses[i].ReportProgress(done);
                                                          return !progresses[i].IsCanceled;
                                                      });
                }
            }
        }

        /// <summary>
        /// A paused guest reads as Suspended, which is not PoweredOn, so PowerOn still sends the
        /// request for Running.
        /// </summary>
        public void PowerOn(ProgressRoutine progress)
        {
            // PowerOn, PowerOff and Suspend skip the request when the guest is already in the
            // target state; Reset and RestartGuest always send it.
            if (PowerState != VmPowerState.VmPowerStatePoweredOn)
                RequestStateChange(VmComputerSystemState.Running, progress);
        }

        public void PowerOff(ProgressRoutine progress)
        {
            if (PowerState != VmPowerState.VmPowerStatePoweredOff)
                RequestStateChange(VmComputerSystemState.PowerOff, progress);
        }

        public void Suspend(ProgressRoutine progress)
        {
            // A paused guest already counts as suspended, so it is not moved to Saved.
            if (PowerState != VmPowerState.VmPowerStateSuspended)
                RequestStateChange(VmComputerSystemState.Saved, progress);
        }

        public void Reset(ProgressRoutine progress)
        {
            RequestStateChange(VmComputerSystemState.Reset, progress);
        }

        public void RestartGuest(ProgressRoutine progress)
        {
            RequestStateChange(VmComputerSystemState.ForceReboot, progress);
        }

        /// <summary>
        /// Sends ForceShutdown unless the guest is powered off, so a saved or paused guest still
        /// gets the request.
        /// </summary>
        public void ShutDownGuest(ProgressRoutine progress)
        {
            if (PowerState != VmPowerState.VmPowerStatePoweredOff)
                RequestStateChange(VmComputerSystemState.ForceShutdown, progress);
        }

        /// <summary>
        /// Shared by all power operations; newState is the CIM state value that the host is asked
        /// to reach.
        /// </summary>
        private void RequestStateChange(VmComputerSystemState newState, ProgressRoutine progress)
        {
            var hostObj = (HyperVHost)Host;

            try
            {
                // The parameter object is disposed once the task returns or fails.
                using (var inParams = Obj.GetMethodParameters("RequestStateChange"))
                {
                    // RequestedState is sent as the 16-bit CIM value of the enum.
                    inParams["RequestedState"] = (ushort)newState;

                    // ExecuteTask runs the WMI method on the guest object and reports through the
                    // caller's progress routine.
                    HyperVTask.ExecuteTask(Obj, "RequestStateChange", inParams, progress, null);
                }
            }
            catch (OperationCanceledException)
            {
                throw;
            }
            catch (UnauthorizedAccessException ex)
            {
                throw new VmException(ex, ErrorScope.VM_ERRSCOPE_PROV_VMWARE, Win32ErrorCodes.ERROR_ACCESS_DENIED);
            }
            catch (COMException ex)
            {
                if (ex.ErrorCode == unchecked((int)0x80010108))
                {
                    hostObj.OnCommunicationError();
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, 233);
                }

                if (HRESULT.HRESULT_CODE(ex.ErrorCode) == 1722)
                {
                    hostObj.OnCommunicationError();
                    throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);
                }

                throw new VmException(ex, ErrorScope.VM_ERRSCOPE_PROV_VMWARE, HRESULT.HRESULT_CODE(ex.ErrorCode));
            }
            catch (TimeoutException ex)
            {
                hostObj.OnCommunicationError();
                throw new VmException(ex, ErrorScope.VM_ERRSCOPE_HOST, VmException.E_CONNECT_TIMEOUT);
            }
            catch (Exception ex)
            {
                throw new VmException(ex);
            }
        }

        public override string ToString()
        {
            // Returns the name read at construction, which can be null.
            return Name;
        }
    }
}
