/*
 * Wraps one virtual machine on a VMware host, identified by a managed object reference, behind the
 * IVmGuest interface. Power, snapshot and guest-OS operations call the host's Service, mostly as
 * tasks awaited through VMWareTask.WaitForCompletion, while property reads go through the host's
 * GetMOREF.FetchProps. Each server-calling method turns failures into VmExceptions the same way.
 * Recognised server faults become COMMAND-scope errors with an error code. Transport failures and
 * unrecognised faults call the host's OnCommunicationError and become CONNECTION-scope, and
 * anything else becomes PROCESS-scope. Snapshot lists are cached in RootSnapshots and re-read only
 * on request or when nothing is cached yet.
 */
using System;
using System.ServiceModel;
using Vim25Api;

namespace IXREVAN.VM.VMware
{
    /// <summary>
    /// The casts of Host to VMWareHost throughout this class hold because the constructor accepts
    /// only a VMWareHost and Host has a private setter.
    /// </summary>
    public class VMWareGuest : VmObject, IVmGuest
    {
        /// <summary>
        /// Server-side reference for this machine, passed as the target of every property fetch and
        /// task call.
        /// </summary>
        public readonly ManagedObjectReference Obj;

        /// <summary>
        /// Stores the reference, display name and owning host; no server call is made, so the
        /// reference is not checked here.
        /// </summary>
        public VMWareGuest(ManagedObjectReference obj, string name, VMWareHost host)
        {
            Obj = obj;
            Name = name;
            Host = host;
        }

        public override bool DisposeOnClose
        {
            get { return false; }
        }

        public string Name { get; private set; }

        public IVmHost Host { get; private set; }

        public VmPowerState PowerState
        {
            get
            {
                try
                {
                    // Fetches only the runtime.powerState property, unboxes it as
                    // VirtualMachinePowerState and converts it to VmPowerState on return.
                    return (VirtualMachinePowerState)((VMWareHost)Host).GetMOREF.FetchProps(Obj, "runtime.powerState")["runtime.powerState"];
                }
                catch (CommunicationException ex)
                {
                    ((VMWareHost)Host).OnCommunicationError();
                    // Transport failures first call the host's OnCommunicationError, then surface
                    // as CONNECTION-scope errors.
                    throw new VmException(ex, ErrorScope.CONNECTION);
                }
                catch (TimeoutException ex)
                {
                    ((VMWareHost)Host).OnCommunicationError();
                    // Timeouts take the same path as transport failures but also carry the
                    // OPERATION_TIMEOUT code.
                    throw new VmException(ex, ErrorScope.CONNECTION, (int)VMWareHost.ErrorCodes.OPERATION_TIMEOUT);
                }
                catch (VmException)
                {
                    // VmException is rethrown unchanged so the general Exception clause below does
                    // not rewrap it as PROCESS-scope.
                    throw;
                }
                catch (Exception ex)
                {
                    throw new VmException(ex, ErrorScope.PROCESS);
                }
            }
        }

        /// <summary>
        /// Has an internal setter and is not assigned anywhere in this class.
        /// </summary>
        public IVmSnapshot CurrentSnapshot { get; internal set; }

        /// <summary>
        /// Cache of the top-level snapshots, filled by GetSnapshots and set to EmptySnapshots by
        /// RemoveAllSnapshots.
        /// </summary>
        public IVmSnapshot[] RootSnapshots { get; internal set; }

        public IGuestSession CreateGuestSession(string username, string password, bool interactive)
        {
            // Only builds the credentials object and the session wrapper; no server call is made
            // in this method.
            return new VMWareGuestSession(this, new NamePasswordAuthentication()
                {
                    username = username,
                    password = password,
                    interactiveSession = interactive
                });
        }

        public IVmSnapshot[] GetSnapshots(bool refresh)
        {
            // Cached results are returned unless refresh is requested or nothing has been fetched
            // yet. If the fetch or conversion throws, RootSnapshots keeps its previous value
            // because the assignment never happens.
            if (refresh || RootSnapshots == null)
            {
                try
                {
                    object val;
                    // A missing snapshot property and a value of another type (including null)
                    // both yield EmptySnapshots.
                    if (((VMWareHost)Host).GetMOREF.FetchProps(Obj, "snapshot").TryGetValue("snapshot", out val))
                    {
                        VirtualMachineSnapshotInfo snapInfo = val as VirtualMachineSnapshotInfo;

                        if (snapInfo != null)
                        {
                            RootSnapshots = Array.ConvertAll(snapInfo.rootSnapshotList, delegate(VirtualMachineSnapshotTree snap)
                                {
                                    // Each root tree becomes a VMWareSnapshot with no parent, and
                                    // every one receives the server's current-snapshot reference
                                    // along with its tree.
                                    return new VMWareSnapshot(this, null, snap, snapInfo.currentSnapshot);
                                });
                        }
                        else
                            RootSnapshots = VMWareSnapshot.EmptySnapshots;
                    }
                    else
                        RootSnapshots = VMWareSnapshot.EmptySnapshots;
                }
                catch (CommunicationException ex)
                {
                    ((VMWareHost)Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.CONNECTION);
                }
                catch (TimeoutException ex)
                {
                    ((VMWareHost)Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.CONNECTION, (int)VMWareHost.ErrorCodes.OPERATION_TIMEOUT);
                }
                catch (VmException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    throw new VmException(ex, ErrorScope.PROCESS);
                }
            }
            return RootSnapshots;
        }

        public IVmSnapshot CreateSnapshot(string name, string description, bool online, ProgressRoutine progress)
        {
            try
            {
                VMWareHost host = (VMWareHost)Host;
                // Percent signs in the name are escaped first, so "50% done" is sent as "50%25
                // done". The call blocks until the task ends and reports through progress.
                VMWareTask.WaitForCompletion(host, host.Service.CreateSnapshot_Task(Obj, name.Replace("%", "%25"), description, online, false), progress);

                // Re-reads the snapshot tree so the new snapshot is included; the CurrentSnapshot
                // returned next is whatever it holds after this refresh.
                this.GetSnapshots(true);

                return CurrentSnapshot;
            }

            catch (FaultException ex)
            {
                // WCF's FaultException derives from CommunicationException, so this clause must
                // sit ahead of the CommunicationException one. Each test checks the declared
                // detail type and, for LocalizedMethodFault, the wrapped fault.
                if (ex.IsFaultOfType<InvalidName>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_NAME_INVALID);
                else if (ex.IsFaultOfType<InvalidState>() || ex.IsFaultOfType<TaskInProgress>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_INVALID_STATE);
                else if (ex.IsFaultOfType<DisallowedOperationOnFailoverHost>() || ex.IsFaultOfType<NotSupported>() || ex.IsFaultOfType<VmConfigFault>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_CREATE_ERROR);
                else if (ex.IsFaultOfType<InsufficientResourcesFault>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_CREATE_ERROR_MEMORY);
                else if (ex.IsFaultOfType<FileFault>() || ex.IsFaultOfType<SnapshotFault>())
                    throw new VmException(ex, ErrorScope.COMMAND);
                else
                {
                    ((VMWareHost)Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.CONNECTION);
                }
            }
            catch (CommunicationException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION);
            }
            catch (TimeoutException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION, (int)VMWareHost.ErrorCodes.OPERATION_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.PROCESS);
            }
        }

        public void RevertToCurrentSnapshot(ProgressRoutine progress)
        {
            VMWareHost host = (VMWareHost)Host;

            try
            {
                // Reverts to whichever snapshot the server marks current. Neither RootSnapshots
                // nor CurrentSnapshot is refreshed afterwards, so cached values may lag until
                // GetSnapshots(true) is called.
                VMWareTask.WaitForCompletion(host, host.Service.RevertToCurrentSnapshot_Task(Obj, null, false), progress);
            }
            catch (FaultException ex)
            {
                if (ex.IsFaultOfType<InvalidState>() || ex.IsFaultOfType<TaskInProgress>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_INVALID_STATE);
                else if (ex.IsFaultOfType<NotFound>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_NOT_FOUND);
                else if (ex.IsFaultOfType<SnapshotFault>())
                    throw new VmException(ex, ErrorScope.COMMAND);
                else if (ex.IsFaultOfType<DisallowedOperationOnFailoverHost>() || ex.IsFaultOfType<NotSupported>() || ex.IsFaultOfType<VmConfigFault>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_CREATE_ERROR);
                else if (ex.IsFaultOfType<InsufficientResourcesFault>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_CREATE_ERROR_MEMORY);
                else if (ex.IsFaultOfType<FileFault>())
                    throw new VmException(ex, ErrorScope.COMMAND);
                else
                {
                    ((VMWareHost)Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.CONNECTION);
                }
            }
            catch (CommunicationException ex)
            {
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION);
            }
            catch (TimeoutException ex)
            {
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION, (int)VMWareHost.ErrorCodes.OPERATION_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.PROCESS);
            }
        }

        public void RemoveAllSnapshots(ProgressRoutine progress)
        {
            VMWareHost host = (VMWareHost)Host;
            try
            {
                // On success the cache is set to EmptySnapshots without asking the server again;
                // CurrentSnapshot is left unchanged.
                VMWareTask.WaitForCompletion(host, host.Service.RemoveAllSnapshots_Task(Obj, true), progress);

                RootSnapshots = VMWareSnapshot.EmptySnapshots;
            }
            catch (FaultException ex)
            {
                // A narrower mapping than the other snapshot methods: only state, snapshot and
                // unsupported faults are recognised.
                if (ex.IsFaultOfType<TaskInProgress>() || ex.IsFaultOfType<InvalidState>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_INVALID_STATE);
                else if (ex.IsFaultOfType<SnapshotFault>())
                    throw new VmException(ex, ErrorScope.COMMAND);
                else if (ex.IsFaultOfType<NotSupported>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_CREATE_ERROR);
                else
                {
                    // Unlisted faults are reported through the local host variable, which is the
                    // same object as Host.
                    host.OnCommunicationError();
                    throw new VmException(ex, ErrorScope.CONNECTION);
                }
            }
            catch (CommunicationException ex)
            {
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION);
            }
            catch (TimeoutException ex)
            {
                host.OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION, (int)VMWareHost.ErrorCodes.OPERATION_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.PROCESS);
            }
        }

        public void PowerOn(ProgressRoutine progress)
        {
            try
            {
                VMWareHost host = (VMWareHost)Host;
                // Powers on with a null second argument and blocks until the task completes.
                VMWareTask.WaitForCompletion(host, host.Service.PowerOnVM_Task(Obj, null), progress);
            }
            catch (FaultException ex)
            {
                if (ex.IsFaultOfType<InvalidState>() || ex.IsFaultOfType<TaskInProgress>())
                {
                    // InvalidPowerState is tested inside the InvalidState branch, so it is reached
                    // only when the fault also passes that test. A machine that is already powered
                    // on counts as success, which makes repeated PowerOn calls harmless.
                    if (ex.IsFaultOfType<InvalidPowerState>() &&
                        ex.GetFaultOfType<InvalidPowerState>().existingState == VirtualMachinePowerState.poweredOn)
                    {
                        return;
                    }
                    // Any other state fault, including InvalidPowerState with a different existing
                    // state, maps to SNAP_INVALID_STATE.
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_INVALID_STATE);
                }
                else if (ex.IsFaultOfType<NotEnoughLicenses>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.VM_LICENSE_ERROR);
                else if (ex.IsFaultOfType<DisallowedOperationOnFailoverHost>() || ex.IsFaultOfType<NotSupported>() || ex.IsFaultOfType<VmConfigFault>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_CREATE_ERROR);
                else if (ex.IsFaultOfType<InsufficientResourcesFault>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_CREATE_ERROR_MEMORY);
                else if (ex.IsFaultOfType<FileFault>())
                    throw new VmException(ex, ErrorScope.COMMAND);
                else
                {
                    ((VMWareHost)Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.CONNECTION);
                }
            }
            catch (CommunicationException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION);
            }
            catch (TimeoutException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION, (int)VMWareHost.ErrorCodes.OPERATION_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.PROCESS);
            }
        }

        public void PowerOff(ProgressRoutine progress)
        {
            try
            {
                VMWareHost host = (VMWareHost)Host;
                // Blocks on the power-off task, with progress forwarded to the waiter.
                VMWareTask.WaitForCompletion(host, host.Service.PowerOffVM_Task(Obj), progress);
            }
            catch (FaultException ex)
            {
                if (ex.IsFaultOfType<InvalidState>() || ex.IsFaultOfType<TaskInProgress>())
                {
                    // Mirror of PowerOn: a fault saying the machine is already powered off returns
                    // normally instead of throwing.
                    if (ex.IsFaultOfType<InvalidPowerState>() &&
                        ex.GetFaultOfType<InvalidPowerState>().existingState == VirtualMachinePowerState.poweredOff)
                    {
                        return;
                    }
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_INVALID_STATE);
                }
                else if (ex.IsFaultOfType<NotSupported>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_CREATE_ERROR);
                else
                {
                    ((VMWareHost)Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.CONNECTION);
                }
            }
            catch (CommunicationException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION);
            }
            catch (TimeoutException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION, (int)VMWareHost.ErrorCodes.OPERATION_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.PROCESS);
            }
        }

        public void Suspend(ProgressRoutine progress)
        {
            try
            {
                VMWareHost host = (VMWareHost)Host;
                VMWareTask.WaitForCompletion(host, host.Service.SuspendVM_Task(Obj), progress);
            }
            catch (FaultException ex)
            {
                if (ex.IsFaultOfType<InvalidState>() || ex.IsFaultOfType<TaskInProgress>())
                {
                    if (ex.IsFaultOfType<InvalidPowerState>() &&
                        ex.GetFaultOfType<InvalidPowerState>().existingState == VirtualMachinePowerState.poweredOff)
                    {
                        return;
                    }
                    // State faults that do not take the early return above map to
                    // SNAP_INVALID_STATE.
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_INVALID_STATE);
                }
                else if (ex.IsFaultOfType<NotSupported>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_CREATE_ERROR);
                else
                {
                    ((VMWareHost)Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.CONNECTION);
                }
            }
            catch (CommunicationException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION);
            }
            catch (TimeoutException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION, (int)VMWareHost.ErrorCodes.OPERATION_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.PROCESS);
            }
        }

        public void Reset(ProgressRoutine progress)
        {
            try
            {
                VMWareHost host = (VMWareHost)Host;
                VMWareTask.WaitForCompletion(host, host.Service.ResetVM_Task(Obj), progress);
            }
            catch (FaultException ex)
            {
                // Reset has no early return for state faults; every InvalidState or TaskInProgress
                // fault maps to SNAP_INVALID_STATE.
                if (ex.IsFaultOfType<InvalidState>() || ex.IsFaultOfType<TaskInProgress>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_INVALID_STATE);
                else if (ex.IsFaultOfType<NotEnoughLicenses>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.VM_LICENSE_ERROR);
                else if (ex.IsFaultOfType<NotSupported>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_CREATE_ERROR);
                else if (ex.IsFaultOfType<InsufficientResourcesFault>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_CREATE_ERROR_MEMORY);
                else
                {
                    ((VMWareHost)Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.CONNECTION);
                }
            }
            catch (CommunicationException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION);
            }
            catch (TimeoutException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION, (int)VMWareHost.ErrorCodes.OPERATION_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.PROCESS);
            }
        }

        public void RestartGuest(ProgressRoutine progress)
        {
            try
            {
                ((VMWareHost)Host).Service.RebootGuest(Obj);
            }
            catch (FaultException ex)
            {
                // RebootGuest returns no task, so nothing is waited on and progress is not called.
                // ToolsUnavailable is treated as a state fault alongside InvalidState and
                // TaskInProgress.
                if (ex.IsFaultOfType<InvalidState>() || ex.IsFaultOfType<TaskInProgress>() || ex.IsFaultOfType<ToolsUnavailable>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_INVALID_STATE);
                else
                {
                    ((VMWareHost)Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.CONNECTION);
                }
            }
            catch (CommunicationException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION);
            }
            catch (TimeoutException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION, (int)VMWareHost.ErrorCodes.OPERATION_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.PROCESS);
            }
        }

        public void ShutDownGuest(ProgressRoutine progress)
        {
            try
            {
                ((VMWareHost)Host).Service.ShutdownGuest(Obj);
            }
            catch (FaultException ex)
            {
                // ShutdownGuest is likewise a direct call with no task: the method returns once
                // the server accepts the request, and ToolsUnavailable maps to SNAP_INVALID_STATE.
                if (ex.IsFaultOfType<InvalidState>() || ex.IsFaultOfType<TaskInProgress>() || ex.IsFaultOfType<ToolsUnavailable>())
                    throw new VmException(ex, ErrorScope.COMMAND, (int)VMWareHost.ErrorCodes.SNAP_INVALID_STATE);
                else
                {
                    ((VMWareHost)Host).OnCommunicationError();
                    throw new VmException(ex, ErrorScope.CONNECTION);
                }
            }
            catch (CommunicationException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION);
            }
            catch (TimeoutException ex)
            {
                ((VMWareHost)Host).OnCommunicationError();
                throw new VmException(ex, ErrorScope.CONNECTION, (int)VMWareHost.ErrorCodes.OPERATION_TIMEOUT);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new VmException(ex, ErrorScope.PROCESS);
            }
        }

        public override string ToString()
        {
            // Returns the name given at construction, which can be null if the caller passed null.
            return Name;
        }
    }
}
