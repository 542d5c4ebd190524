/*
 * Wraps one VirtualBox machine object behind the IVmGuest interface, turning power, snapshot and
 * guest-session requests into calls on that object and on a session borrowed from the owning
 * VBoxHost. Most state-changing methods follow the same path. Lock ties the machine to the host's
 * Session object and waits out transient states. The console or machine call then runs and is
 * awaited through VBoxTask.WaitForCompletion, and Unlock releases the machine in a finally block,
 * so each Lock is paired with an Unlock. The snapshot tree is cached in RootSnapshots and
 * CurrentSnapshot, filled lazily by GetSnapshots and extended in place by CreateSnapshot. COM
 * failures become server-scoped VmException carrying the COM error code, VmException and
 * cancellation pass through unchanged, and any other exception becomes an internal VmException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXREVAN.VM;

namespace IXREVAN.VM.VirtualBox
{
    /// <summary>
    /// Represents a virtual machine, managed by VirtualBox Web API or COM API.
    /// </summary>
    public class VBoxGuest : VmObject, IVmGuest
    {
        /// <summary>
        /// Underlying COM or Web API machine; every power, snapshot and lock operation goes through
        /// it, and it is not replaced after construction.
        /// </summary>
        private readonly Interop.IVBMachine machineObj;

        /// <summary>
        /// Initializes a new instance of the IXREVAN.VM.VirtualBox.VBoxGuest class.
        /// </summary>
        /// <param name="host">Host where this virtual machine is registered.</param>
        /// <param name="machineObj">COM or Web object instance that represents this virtual machine.</param>
        public VBoxGuest(VBoxHost host, Interop.IVBMachine machineObj)
        {
            Host = host;
            // The name is read once here and cached, so Name and ToString keep this value even if
            // the machine is later renamed on the server.
            Name = machineObj.Name;
            this.machineObj = machineObj;
        }

        /// <summary>
        /// Gets a value indicating whether the VBoxGuest instance can be disposed when closed.
        /// </summary>
        public override bool DisposeOnClose
        {
            get
            {
                // Always false, so closing does not dispose this guest; its snapshot objects are
                // released in Dispose or when GetSnapshots reloads the tree.
                return false;
            }
        }

        /// <summary>
        /// Provides implementation of object cleanup when IVmObject.Dispose() is called.
        /// </summary>
        /// <param name="disposing">True, if the method is being called manually, otherwise - false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call touches the snapshots; the finalizer path leaves them
            // alone.
            if (disposing == true)
            {
                if (this.RootSnapshots != null)
                {
                    Array.ForEach(this.RootSnapshots, 
                        delegate(IVmSnapshot snapshot)
                        {
                            snapshot.Dispose();
                        });

                    // The cache is cleared after disposal so a later GetSnapshots call reloads the
                    // tree instead of returning disposed objects.
                    this.RootSnapshots = null;
                }
            }
        }

        #region VmObject
        /// <summary>
        /// Returns a string that represents the virtual machine instance.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the name of virtual machine.
        /// </summary>
        public string Name { get; private set; }
        /// <summary>
        /// Gets the host where the virtual machine is registered.
        /// </summary>
        public IVmHost Host { get; private set; }
        /// <summary>
        /// Gets the power state of this virtual machine.
        /// </summary>
        public VmPowerState PowerState
        {
            get
            {
                try
                {
                    // Read from the machine object on every access, so callers that poll this
                    // property, as RestartGuest does, see state changes without any refresh.
                    return this.machineObj.PowerState;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    throw new VmException(e, ErrorScope.Server, e.ErrorCode);
                }
                catch (VmException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw new VmException(e, ErrorScope.Internal);
                }
            }
        }

        /// <summary>
        /// Gets the VBoxSnapshot object representing the snapshot that the virtual machine is currently in.
        /// </summary>
        public IVmSnapshot CurrentSnapshot { get; internal set; }

        /// <summary>
        /// Gets an array of VBoxSnaphot object representing the snaphots that are the roots of the tree.
        /// </summary>
        public IVmSnapshot[] RootSnapshots { get; internal set; }

        #endregion

        #region Methods

        /// <summary>
        /// Creates a new guest session.
        /// </summary>
        /// <param name="username">Name for login.</param>
        /// <param name="password">Password for login.</param>
        /// <param name="interactive">Indicates that the session should be designed as interactive.</param>
        /// <returns>Created guest session.</returns>
        public IGuestSession CreateGuestSession(string username, string password, bool interactive)
        {
            // No contact with the guest happens here; the login with these credentials takes place
            // later in VBoxGuestSession.Connect.
            return new VBoxGuestSession(this, username, password);
        }

        /// <summary>
        /// Takes a snapshot.
        /// </summary>
        /// <param name="name">Snapshot name.</param>
        /// <param name="description">Snapshot description.</param>
        /// <param name="online">Indicates that the guest should be running, otherwise - offline.</param>
        /// <param name="progress">Operation progress notify callback.</param>
        /// <returns>Created snapshot object.</returns>
        public IVmSnapshot CreateSnapshot(string name, string description, bool online, ProgressRoutine progress)
        {
            try
            {
                // The tree is loaded first so CurrentSnapshot reflects the machine; with nothing
                // cached CurrentSnapshot would be null and the new snapshot would be added as an
                // extra root.
                if (this.RootSnapshots == null)
                    this.GetSnapshots(false);
                // The snapshot that is current before the call becomes the parent of the new one.
                VBoxSnapshot prevSnaphot = this.CurrentSnapshot as VBoxSnapshot;
                VBoxSnapshot newSnaphot;

                // From here until the finally block, the host's Session object is tied to this
                // machine.
                Interop.IVBSession sessionObj = this.Lock();
                try
                {
                    string snapshotId;
                    // Blocks until the take-snapshot task finishes, forwarding progress to the
                    // caller's routine; the id of the new snapshot comes back through snapshotId.
                    VBoxTask.WaitForCompletion(sessionObj.Machine_TakeSnapshot(name, description, online, out snapshotId), progress);

                    // The returned id is used to look the new snapshot up through the same locked
                    // session.
                    Interop.IVBSnapshot snapshotObj = sessionObj.Machine_FindSnapshot(snapshotId);
                    newSnaphot = new VBoxSnapshot(this, snapshotObj, prevSnaphot);
                    // Init receives false here, whereas GetSnapshots passes true when it reloads
                    // the whole tree.
                    newSnaphot.Init(snapshotId, false);

                    // Example: with a tree A -> B and B current, the new snapshot C is appended to
                    // B.Children; on a machine with no snapshots prevSnaphot is null and C becomes
                    // a root.
                    if (prevSnaphot != null)
                    {
                        List<IVmSnapshot> children = new List<IVmSnapshot>();
                        if ((prevSnaphot.Children != null) && (prevSnaphot.Children.Length > 0))
                            children.AddRange(prevSnaphot.Children);
                        children.Add(newSnaphot);
                        // Children is replaced with a new array instead of being modified, so
                        // callers holding the old array do not see it change.
                        prevSnaphot.Children = children.ToArray();
                    }
                    else
                    {
                        List<IVmSnapshot> snapshots = new List<IVmSnapshot>();
                        if (this.RootSnapshots != null)
                            snapshots.AddRange(this.RootSnapshots);
                        snapshots.Add(newSnaphot);
                        this.RootSnapshots = snapshots.ToArray();
                    }
                    // The new snapshot becomes current, so a later RevertToCurrentSnapshot goes
                    // back to it.
                    this.CurrentSnapshot = newSnaphot;

                    return this.CurrentSnapshot;
                }
                finally
                {
                    // Runs on success and on failure alike, so the host session is released even
                    // when taking the snapshot throws.
                    this.Unlock(sessionObj);
                }
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (System.OperationCanceledException)
            {
                throw;
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Returns snapshots of virtual machine.
        /// </summary>
        /// <param name="refresh">Indicates that the snapshot tree should be refreshed even if it already initialized.</param>
        public IVmSnapshot[] GetSnapshots(bool refresh)
        {
            // Reloads when asked to or when nothing is cached; otherwise the cached roots are
            // returned as they are, including the empty array cached for a machine without
            // snapshots.
            if ((refresh == true) || (this.RootSnapshots == null))
            {
                try
                {
                    // The old tree is dropped before the reload, so if the reload fails no
                    // disposed snapshot stays reachable through CurrentSnapshot or RootSnapshots.
                    this.CurrentSnapshot = null;
                    if (this.RootSnapshots != null)
                    {
                        Array.ForEach(this.RootSnapshots,
                            delegate(IVmSnapshot snapshot)
                            {
                                snapshot.Dispose();
                            });
                    }
                    // The cache stays null until the reload below succeeds, so a failed reload
                    // makes the next call without refresh try again.
                    this.RootSnapshots = null;

                    // Refresh current snapshot
                    var currentSnapshotObj = this.machineObj.GetCurrentSnapshot();
                    // With no current snapshot the machine has none; the empty array is cached so
                    // later calls without refresh do not query the machine again.
                    if (currentSnapshotObj == null)
                    {
                        RootSnapshots = VBoxSnapshot.EmptySnapshots;
                        return RootSnapshots;
                    }

                    // Only the id is kept and the object reference is dropped; the id is handed to
                    // Init on the root when the tree is built.
                    string currentSnapshotId = currentSnapshotObj.Id;
                    currentSnapshotObj = null;

                    // Refresh snapshots
                    var snapshots = new List<VBoxSnapshot>();
                    try
                    {
                        // A null name fetches the root of the tree, and exactly one root is added,
                        // so RootSnapshots holds at most one entry after a reload.
                        var snapshotObj = this.machineObj.FindSnapshot(null);
                        if (snapshotObj != null)
                        {
                            var snapshot = new VBoxSnapshot(this, snapshotObj, null);
                            snapshots.Add(snapshot);
                            // The snapshot is added to the list before Init, so if Init throws,
                            // the catch below still disposes it.
                            snapshot.Init(currentSnapshotId, true);
                        }
                    }
                    catch
                    {
                        snapshots.ForEach(val => val.Dispose());
                        throw;
                    }

                    IVmSnapshot[] snapshotsArr = snapshots.ToArray();
                    // The cache is assigned only after Init has finished without throwing.
                    this.RootSnapshots = snapshotsArr;
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    throw new VmException(e, ErrorScope.Server, e.ErrorCode);
                }
                catch (VmException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw new VmException(e, ErrorScope.Internal);
                }
            }
            return this.RootSnapshots;
        }

        /// <summary>
        /// Restores a virtual machine state from the snapshot is has been taken at.
        /// </summary>
        /// <param name="progress">Operation progress notify callback.</param>
        public void RevertToCurrentSnapshot(ProgressRoutine progress)
        {
            // Does nothing when CurrentSnapshot is null; this method does not load the snapshot
            // tree itself.
            this.CurrentSnapshot?.RevertTo(progress);
        }

        /// <summary>
        /// Removes all virtual machine snapshots.
        /// </summary>
        public void RemoveAllSnapshots(ProgressRoutine progressRoutine)
        {
            // The roots are loaded first if the cache was never filled.
            if ((this.GetSnapshots(false) != null) && (this.RootSnapshots.Length > 0))
            {
                // Progress is split across a main monitor, which forwards to the caller's routine
                // when one is given, and one child monitor created per root snapshot.
                var mainProgress = new Utils.Runtime.Progress.ProgressMonitor(null);
                if (progressRoutine != null)
                    mainProgress.AddProgressReporter(new Runtime.Progress.ProgressRoutineReporter(progressRoutine));

                IVmSnapshot[] snapshots = this.RootSnapshots;
                Utils.Runtime.Progress.ProgressMonitor[] progresses = new Utils.Runtime.Progress.ProgressMonitor[snapshots.Length];
                for (int i = 0; i < snapshots.Length; ++i)
                    progresses[i] = new Utils.Runtime.Progress.ProgressMonitor(mainProgress);

                for (int i = 0; i < snapshots.Length; ++i)
                {
                    // Each root is removed with true as its first argument; the callback feeds the
                    // child monitors and returns false once the monitor reports cancellation,
                    // which is how a cancel reaches the removal.
                    snapshots[i].Remove(true, (long done, long total) =>
                    {
                        progresses[i].ReportProgress(done);
                        return !progresses[i].IsCanceled;
                    });
                }
            }
        }

        /// <summary>
        /// Starts a virtual machine.
        /// </summary>
        /// <param name="progress">Operation progress notify callback.</param>
        public void PowerOn(ProgressRoutine progress)
        {
            // An already running machine is left alone, so a second call returns at once.
            if (this.PowerState == VmPowerState.Running)
                return;

            try
            {
                // Launching uses a fresh session from the host instead of the one returned by
                // Lock; the launch ties that session to the machine, which is why it is unlocked
                // afterwards.
                Interop.IVBSession vboxSession = ((VBoxHost)this.Host).CreateNewSession();
                try
                {
                    var proc = this.machineObj.LaunchVMProcess(vboxSession);
                    try
                    {
                        VBoxTask.WaitForCompletion(proc, progress);
                    }
                    finally
                    {
                        // Unlocks only while the session still holds the machine, so a launch that
                        // never locked it does not raise a second error here.
                        if (vboxSession.IsLocked())
                            vboxSession.UnlockMachine();
                    }
                }
                finally
                {
                    // Only the local reference is dropped; the session object itself is not closed
                    // here.
                    vboxSession = null;
                }
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (System.OperationCanceledException)
            {
                throw;
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Powers off virtual machine.
        /// </summary>
        /// <param name="progress">Operation progress notify callback.</param>
        public void PowerOff(ProgressRoutine progress)
        {
            // Returns at once when the machine is already powered off; any other state, including
            // paused, goes on to PowerDown.
            if (this.PowerState == VmPowerState.PowerOff)
                return;

            try
            {
                Interop.IVBSession session = this.Lock();
                try
                {
                    Interop.IVBConsole console = session.GetConsole();
                    // Without a console there is nothing to send the request to, so this is
                    // reported as an invalid-state VmException; Reset, ShutDownGuest and Suspend
                    // make the same check.
                    if (console == null)
                    {
                        throw new VmException(Properties.Resources.String9, ErrorScope.Server, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                    }

                    VBoxTask.WaitForCompletion(console.PowerDown(), progress);

                    // Fixed one-second pause after the power-down task completes and before the
                    // machine is unlocked; Unlock then also waits for any transient state to end.
                    System.Threading.Thread.Sleep(1000);
                }
                finally
                {
                    this.Unlock(session);
                }
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (System.OperationCanceledException)
            {
                throw;
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Resets the VM.
        /// </summary>
        /// <param name="progress">Operation progress notify callback.</param>
        public void Reset(ProgressRoutine progress)
        {
            if (this.PowerState == VmPowerState.PowerOff)
                return;

            try
            {
                Interop.IVBSession session = this.Lock();
                try
                {
                    Interop.IVBConsole console = session.GetConsole();
                    if (console == null)
                    {
                        throw new VmException(Properties.Resources.String9, ErrorScope.Server, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                    }
                    // Reset returns no task, so there is nothing to wait on and no progress is
                    // reported to the caller.
                    console.Reset();
                }
                finally
                {
                    this.Unlock(session);
                }
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Restarts the guest OS.
        /// </summary>
        /// <param name="progress">Operation progress notify callback.</param>
        public void RestartGuest(ProgressRoutine progress)
        {
            // Only a running guest is restarted; for a paused or stopped one the call does
            // nothing.
            if (this.PowerState != VmPowerState.Running)
                return;

            var mainMonitor = new Utils.Runtime.Progress.ProgressMonitor(null);
            if (progress != null)
                mainMonitor.AddProgressReporter(new Runtime.Progress.ProgressRoutineReporter(progress));

            // One child monitor per stage (shutdown, waiting for power-off, power-on), created
            // with 10, 40 and 50 as their second argument, which add up to 100.
            var shutdownMonitor = new Utils.Runtime.Progress.ProgressMonitor(mainMonitor, 10);
            var machineMonitor = new Utils.Runtime.Progress.ProgressMonitor(mainMonitor, 40);
            var powerOnMonitor = new Utils.Runtime.Progress.ProgressMonitor(mainMonitor, 50);

            // Shut down
            this.ShutDownGuest((long done, long total) =>
            {
                // ShutDownGuest only sends the power button and returns, so this stage ends
                // quickly; the real wait is the polling loop below.
                shutdownMonitor.ReportProgress(done);
                return (!shutdownMonitor.IsCanceled);
            });
            shutdownMonitor.Done();

            // Waiting until it stopped
            try
            {
                // The loop has no measure of how far the shutdown has gone, so a fixed value is
                // reported once before it starts.
                machineMonitor.ReportProgress(10);
                machineMonitor.ReportInfo(string.Format(Properties.Resources.String22, this.Name));

                // Polls every 500 ms with no timeout; if the guest never reaches PowerOff, only
                // cancelling the monitor ends the wait, with OperationCanceledException passed
                // through unwrapped.
                while (this.PowerState != VmPowerState.PowerOff)
                {
                    if (machineMonitor.IsCanceled)
                        throw new System.OperationCanceledException();
                    System.Threading.Thread.Sleep(500);
                }
                machineMonitor.Done();
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (System.OperationCanceledException)
            {
                throw;
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }

            // One-second pause between the guest reaching PowerOff and the start of PowerOn.
            System.Threading.Thread.Sleep(1000);

            // Power On
            this.PowerOn((long done, long total) =>
            {
                powerOnMonitor.ReportProgress(done);
                return (!powerOnMonitor.IsCanceled);
            });
            // PowerOn returns as soon as its launch task completes, so this marks the launch as
            // done, not a booted guest OS.
            powerOnMonitor.Done();
        }

        /// <summary>
        /// Initiates cleanly guest shut down.
        /// </summary>
        /// <param name="progress">Operation progress notify callback.</param>
        public void ShutDownGuest(ProgressRoutine progress)
        {
            // Only a running guest gets the power-button event; this method does not wait for the
            // guest OS to stop.
            if (this.PowerState != VmPowerState.Running)
                return;

            try
            {
                Interop.IVBSession session = this.Lock();
                try
                {
                    Interop.IVBConsole console = session.GetConsole();
                    if (console == null)
                    {
                        throw new VmException(Properties.Resources.String9, ErrorScope.Server, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                    }
                    // Sends the ACPI power-button event through the console; the guest OS decides
                    // how to react to it.
                    console.PowerButton();
                }
                finally
                {
                    this.Unlock(session);
                }
            }
            catch (System.Runtime.InteropServices.COMException e)
            {
                throw new VmException(e, ErrorScope.Server, e.ErrorCode);
            }
            catch (VmException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new VmException(e, ErrorScope.Internal);
            }
        }

        /// <summary>
        /// Puts the guest into paused state.
        /// </summary>
        /// <param name="progress">Operation progress notify callback.</param>
        public void Suspend(ProgressRoutine progress)
        {
            // The request is skipped only while the state reads Suspending; every other state goes
            // on to Pause, and a machine without a console fails with the invalid-state error
            // below.
            if (this.PowerState != VmPowerState.Suspending)
            {
                try
                {
                    Interop.IVBSession session = this.Lock();
                    try
                    {
                        Interop.IVBConsole console = session.GetConsole();
                        if (console == null)
                        {
                            throw new VmException(Properties.Resources.String9, ErrorScope.Server, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
                        }
                        console.Pause();
                    }
                    finally
                    {
                        this.Unlock(session);
                    }
                }
                catch (System.Runtime.InteropServices.COMException e)
                {
                    throw new VmException(e, ErrorScope.Server, e.ErrorCode);
                }
                catch (VmException)
                {
                    throw;
                }
                catch (Exception e)
                {
                    throw new VmException(e, ErrorScope.Internal);
                }
            }
        }

        /// <summary>
        /// Locks this VM.
        /// </summary>
        public Interop.IVBSession Lock()
        {
            // The machine is locked into the host's Session object, which is then returned;
            // callers use it for console calls and hand it to Unlock in a finally block.
            VBoxHost VBoxHost = (VBoxHost)this.Host;
            VBoxHost.Session.LockMachine(this.machineObj);

            // Polls every 500 ms, with no timeout, until neither the machine nor the session is in
            // a transient state, so the caller gets a settled session.
            while ((this.machineObj.IsTransientState()) || (VBoxHost.Session.IsTransientState()))
                System.Threading.Thread.Sleep(500);

            // The returned object is the host's own session, so two locks held at the same time
            // would share it.
            return VBoxHost.Session;
        }

        /// <summary>
        /// Unlocks this VM.
        /// </summary>
        public void Unlock(Interop.IVBSession sessionObj)
        {
            // Waits, polling every 500 ms, for any transient machine state to end before the lock
            // is released.
            while (this.machineObj.IsTransientState())
                System.Threading.Thread.Sleep(500);

            // The IsLocked check lets Unlock accept a session that was already released; after
            // unlocking it waits again so the next Lock starts from a settled state.
            if (sessionObj.IsLocked())
            {
                sessionObj.UnlockMachine();
                while ((this.machineObj.IsTransientState()) || (sessionObj.IsTransientState()))
                    System.Threading.Thread.Sleep(500);
            }
        }

        #endregion
    }
}
