using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using IXREVAN.VM.RemoteTools;
using IXREVAN.Utils;
using IXREVAN.Utils.Runtime;
using IXREVAN.Utils.Runtime.Progress;
using IXREVAN.VM.Runtime.Progress;
using System.Threading;
using IXREVAN.VM.Properties;

namespace IXREVAN.VM.VirtualBox.Web
{
	/// <summary>
	/// Class for managing Virtual Machine. It opens the machine based on its name, and allows 
	/// the user to perform various operations on virtual machine, like Start, Stop, Suspend, 
	/// enumerate snapshots etc.
	/// </summary>
	/// <remarks>
	/// The class uses ISession and IMachine objects as they are the only interfaces web service 
	/// provides to control virtual machine operations.
	/// The ISession interface is used to retrieve IMachine object associated with execution session, 
	/// and perform operations like Start, Stop, Reset etc.
	/// Due to web service interface limitations, the class performs various locking operations 
	/// every time methods are called, meaning it ensures that interfaces are available only have the 
	/// time method is servicing the request only. After method execution, it releases all interfaces 
	/// (IMachine and ISession) to ensure that vboxwebsrv.exe can immediately service other requests.
	/// Also, pay attention there are two IMachine objects available as well, one an instance of 'session' 
	/// object and one 'machine' object available through virtual box manager. The class uses the 
	/// 'machine' object which is available only if virtual machine is locked for the session. The rationale 
	/// behind this is that the interface available through 'machine' object is robust enough, and the one 
	/// available through 'session' object is insufficient at times, plus there is no documentation about 
	/// difference of one over the other.
	/// </remarks>
	public class VBoxWebGuest : VmObject, IVmGuest
	{
		#region Constructors and Destructors

		/// <summary>
		/// Initializes the class instance.
		/// </summary>
		/// <param name="host">Host on whom the machine, denoted by 'name' resides.</param>
		/// <param name="name">Name of the vbox machine, or string reference to it.</param>
		/// <param name="guestRef">Web service object reference to the guest instance.</param>
		public VBoxWebGuest (VBoxWebHost host, string name, string guestRef)
		{
			Host = host;
			Name = name;
			GuestRef = guestRef;
		}
		
		/// <summary>
		/// Guests are owned and cached by the host, which disposes them in its own release, so
		/// closing a caller's handle must not dispose the shared instance.
		/// </summary>
		public override bool DisposeOnClose {
			get { return (false); }
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected override void Dispose (bool disposing)
		{
			// Snapshot descriptors are disposed only on an explicit dispose; the guest reference
			// below is released on every path.
			if (disposing) {
				IVmSnapshot[] snapshots = RootSnapshots;
				if (snapshots != null) {
					Array.ForEach (snapshots, snapshot => snapshot.Dispose ());	// Dispose all snapshots
					RootSnapshots = null;
				}
			}
			// Errors while releasing are swallowed because the web session may already be gone.
			// The reference is cleared either way so a second dispose makes no call.
			if (!string.IsNullOrEmpty (GuestRef)) {
				try {
					WebClient.IManagedObjectRef_release (GuestRef);
				} catch {
				} finally {
					GuestRef = null;
				}
			}
		}
		#endregion

		#region Properties
		internal string GuestRef
		{
			get;
			private set;
		}
		/// <summary>
		/// Gets the name for this machine.
		/// </summary>
		public string Name
		{
			get;
			private set;
		}
		#endregion

	#region IVmGuest Members

		/// <summary>
		/// Gets the Host object to whom this machine belongs.
		/// </summary>
		public IVmHost Host
		{
			get;
			private set;
		}

		/// <summary>
		/// Gets the VBoxWebClient for this object.
		/// </summary>
		public VBox61WebClient WebClient
		{
			// Every call goes through the host's current client, which becomes null after the host
			// releases its connection.
			get { return (((VBoxWebHost)(Host)).WebClient); }
		}

		/// <summary>
		/// Gets the power state of vm.
		/// </summary>
		public VmPowerState PowerState
		{
			// States that are neither on, off nor paused map to Transitioning, so callers can poll
			// until the machine settles. Saved, Teleported and Aborted all count as powered off.
			get {
				try {
					switch (WebClient.IMachine_getState (GuestRef)) {
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.PoweredOff:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.Saved:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.Teleported:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.Aborted:
						return VmPowerState.PowerOff;
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.Running:
						return VmPowerState.PowerOn;
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.Paused:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.Stuck:
						return VmPowerState.Suspended;
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.Teleporting:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.LiveSnapshotting:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.Starting:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.Stopping:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.Saving:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.Restoring:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.TeleportingPausedVM:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.TeleportingIn:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.DeletingSnapshotOnline:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.DeletingSnapshotPaused:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.OnlineSnapshotting:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.RestoringSnapshot:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.DeletingSnapshot:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.SettingUp:
					case IXREVAN.VM.VirtualBox.Web.VBox61WebApi.MachineState.Snapshotting:
						return VmPowerState.Transitioning;
					default:
						return VmPowerState.Unknown;
					}
				} catch (FaultException ex) {
					// FaultToVmException throws itself, so this throw is reached only if that
					// method ever returns instead.
					throw (((VBoxWebHost)Host).FaultToVmException (ex));
				} catch (CommunicationException ex) {
					throw (((VBoxWebHost)Host).CommunicationToVmException (ex));
				} catch (TimeoutException ex) {
					((VBoxWebHost)Host).OnCommunicationError ();
					throw (new VmException (ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT));
				} catch (VmException) {
					throw;
				} catch (Exception ex) {
					throw (new VmException (ex));
				}
			}
		}

		/// <summary>
		/// Creates a guest session that can be used to perform guest operations.
		/// </summary>
		/// <exception cref="VmException">If failed to create guest session.</exception>
		public IGuestSession CreateGuestSession (string username, string password, bool interactive)
		{
			return (new VBoxWebGuestSession (this, username, password, interactive));
		}
		#endregion
		
	#region IVmSnapshot Management methods
		/// <summary>
		/// Gets the current snapshot for this virtual machine.
		/// </summary>
		public IVmSnapshot CurrentSnapshot
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// Gets the toplevel root(s) of the snapshot hierarchy for this machine.
		/// </summary>
		public IVmSnapshot[] RootSnapshots
		{
			get;
			internal set;
		}
		
		/// <summary>
		/// Returns all the snapshots of guest machine.
		/// </summary>
		/// <param name="refresh">Whether cached snapshot information should be discarded, if present.</param>
		public IVmSnapshot[] GetSnapshots (bool refresh)
		{
			// Snapshots are cached. Without refresh, the tree is fetched only once and afterwards
			// is changed only by CreateSnapshot.
			if (refresh || RootSnapshots == null) {
				try {
					VBoxWebHost host = (VBoxWebHost)Host;

					// Dispose previously fetched snapshot descriptors
					CurrentSnapshot = null;
					IVmSnapshot[] snapshots = RootSnapshots;
					if (snapshots != null) {
						Array.ForEach (snapshots, snapshot => snapshot.Dispose ());	// Dispose all snapshots
					}
					RootSnapshots = null;

					// With no current snapshot the machine has none at all, so a shared empty
					// array is cached and the root lookup is skipped.
					string snapshotRef = host.WebClient.IMachine_getCurrentSnapshot (GuestRef);
					if (string.IsNullOrEmpty (snapshotRef)) {		// No current snapshot
						RootSnapshots = VBoxWebSnapshot.EmptySnapshots;
						return (RootSnapshots);
					}

					string snapshotID;
					// Only the ID is kept; the reference is released at once so the server does
					// not hold it during the tree walk.
					try {
						snapshotID = host.WebClient.ISnapshot_getId (snapshotRef);
					} finally {
						host.WebClient.IManagedObjectRef_release (snapshotRef);
					}

					List<VBoxWebSnapshot> snapshots2 = new List<VBoxWebSnapshot> ();

					try {
						// A null ID makes findSnapshot return the root snapshot. The tree is built
						// from that single root, so RootSnapshots has at most one entry here.
						string rootSnapshotRef = host.WebClient.IMachine_findSnapshot (GuestRef, null);		// Find root snapshot
						VBoxWebSnapshot rootSnapshot = new VBoxWebSnapshot (this, rootSnapshotRef, null);
						snapshots2.Add (rootSnapshot);
						// The current snapshot's ID is passed down, presumably so the matching
						// node sets CurrentSnapshot while the tree is walked.
						rootSnapshot.Init (snapshotID, true);
					} catch {
						// A partly built tree is disposed before rethrowing so no server
						// references are left unreleased.
						snapshots2.ForEach (val => val.Dispose ());
						throw;
					}
					RootSnapshots = snapshots2.ToArray ();
				} catch (FaultException ex) {
					throw (((VBoxWebHost)Host).FaultToVmException (ex));
				} catch (CommunicationException ex) {
					throw (((VBoxWebHost)Host).CommunicationToVmException (ex));
				} catch (TimeoutException ex) {
					((VBoxWebHost)Host).OnCommunicationError ();
					throw (new VmException (ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT));
				} catch (VmException) {
					throw;
				} catch (Exception ex) {
					throw (new VmException (ex));
				}
			}
			return (RootSnapshots);
		}
		
		/// <summary>
		/// Takes new snapshot operation for the vm.
		/// </summary>
		/// <param name="name">Name of the snapshot</param>
		/// <param name="description">Short description of snapshot.</param>
		/// <param name="online">Type of the snapshot to be online</param>
		/// <param name="progress">Optional method for tracking progress.</param>
		/// <returns>Reference to the newly created snapshot.</returns>
		public IVmSnapshot CreateSnapshot (string name, string description, bool online, ProgressRoutine progress)
		{
			VBoxWebHost host = (VBoxWebHost)Host;
			try {
				if (RootSnapshots == null) {
					GetSnapshots (false);
				}
				// The lock is held for the whole snapshot, including the wait, and is released in
				// the finally block even if the wait fails.
				string lockedGuestRef = Lock (IXREVAN.VM.VirtualBox.Web.VBox61WebApi.LockType.Shared);
				try {
					string snapshotID, progressRef;
					// The API takes a "pause" flag, so an online snapshot is requested by passing
					// !online.
					snapshotID = WebClient.IMachine_takeSnapshot (lockedGuestRef, name, description, !online, out progressRef);
					VBoxWebTask.WaitForCompletion (WebClient, progressRef, progress);

					string snapshotRef = WebClient.IMachine_findSnapshot (lockedGuestRef, snapshotID);
					// The new snapshot is attached under the cached current snapshot rather than
					// by reading the tree again. If the machine has no current snapshot, it becomes
					// a new root.
					VBoxWebSnapshot parent = CurrentSnapshot as VBoxWebSnapshot;
					VBoxWebSnapshot newSnapshot = new VBoxWebSnapshot (this, snapshotRef, parent);
					newSnapshot.Init (snapshotID, false);

					if (parent != null) {
						// Children is a fixed array, so it is copied into a list, extended and
						// replaced.
						List<IVmSnapshot> children = new List<IVmSnapshot> ();
						if ((parent.Children != null) && (parent.Children.Length > 0)) {
							children.AddRange (parent.Children);
						}
						children.Add (newSnapshot);
						parent.Children = children.ToArray ();
					} else {
						List<IVmSnapshot> snapshots = new List<IVmSnapshot> ();
						if (RootSnapshots != null) {
							snapshots.AddRange (RootSnapshots);
						}
						snapshots.Add (newSnapshot);
						RootSnapshots = snapshots.ToArray ();
					}
					// The new snapshot becomes current, matching the state the machine is in after
					// taking it.
					CurrentSnapshot = newSnapshot;
					return (CurrentSnapshot);
				} finally {
					Unlock (lockedGuestRef);
				}
			} catch (FaultException ex) {
				throw (((VBoxWebHost)Host).FaultToVmException (ex));
			} catch (CommunicationException ex) {
				throw (((VBoxWebHost)Host).CommunicationToVmException (ex));
			} catch (TimeoutException ex) {
				((VBoxWebHost)Host).OnCommunicationError ();
				throw (new VmException (ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT));
			} catch (VmException) {
				throw;
			} catch (Exception ex) {
				throw (new VmException (ex));
			}
		}

		/// <summary>
		/// Synchronously reverts the machine to its current snapshot.
		/// </summary>
		/// <param name="progress">Optional progress reporting routine.</param>
		public void RevertToCurrentSnapshot (ProgressRoutine progress)
		{
			// Does nothing when snapshots were never loaded or none exist, because CurrentSnapshot
			// is set only by loading or creating snapshots.
			if (CurrentSnapshot != null) {
				CurrentSnapshot.RevertTo (progress);
			}
		}
		
		/// <summary>
		/// Removes all snapshots from the vm.
		/// </summary>
		/// <param name="progress">Optional method for tracking progress.</param>
		public void RemoveAllSnapshots (ProgressRoutine progress)
		{
			if ((GetSnapshots (false) == null) || (RootSnapshots.Length == 0)) {
				return;
			}
			// Each root gets an equal weight of 1 under one parent monitor. With two roots, each
			// removal covers half of the total progress.
			ProgressMonitor ancestorProgress = new ProgressMonitor (null, 1f);
			if (progress != null) {
				ancestorProgress.AddProgressReporter (new ProgressRoutineReporter (progress));
			}
			IVmSnapshot[] snapshots = RootSnapshots;
			ProgressMonitor[] progresses = new ProgressMonitor [snapshots.Length];
			for (int p = 0; p < snapshots.Length; p++) {
				progresses [p] = new ProgressMonitor (ancestorProgress, 1f);
			}
			for (int i = 0; i < snapshots.Length; i++) {
				// The lambda captures the loop variable i. In C# a for variable is shared across
				// iterations, so the callback sees i's current value when it runs, not its value
				// at creation.
				snapshots [i].Remove (true, (done, total) => {
					progresses [i].ReportProgress (done);
					return (!progresses [i].IsCanceled);
				});
			}
		}
	#endregion

	#region PowerOn/PowerOff/Reset/Suspend
		/// <summary>
		/// Powers on the vm.
		/// </summary>
		/// <param name="progress">Optional method for tracking progress..</param>
		public void PowerOn (ProgressRoutine progress)
		{
			// Already running counts as success. Transitioning or suspended states fall through
			// and a launch is attempted.
			if (PowerState == VmPowerState.PowerOn) {
				return;
			}
			VBoxWebHost host = (VBoxWebHost)Host;
			try {
				// Launching needs a session of its own; the shared web session is reserved for
				// Lock and Unlock.
				string sessionRef = host.CreateSession ();
				try {
					// Starts the machine headless, with no local window on the host.
					string powerOnProgressRef = WebClient.IMachine_launchVMProcess (GuestRef, sessionRef, VBoxConstants.VBOX_MACHINE_HEADLESS_MODE, null);
					try {
						VBoxWebTask.WaitForCompletion (WebClient, powerOnProgressRef, progress);	// Wait for progress to complete
					} finally {
						// The launch leaves the new session locked to the machine. It is unlocked
						// only if still locked, so a failed launch does not cause a second error
						// during cleanup.
						if (WebClient.ISession_getState (sessionRef) == IXREVAN.VM.VirtualBox.Web.VBox61WebApi.SessionState.Locked) {
							WebClient.ISession_unlockMachine (sessionRef);	// Unlock the machine
						}
					}
				} finally {
					WebClient.IManagedObjectRef_release (sessionRef);
				}
			} catch (FaultException ex) {
				throw (((VBoxWebHost)Host).FaultToVmException (ex));
			} catch (CommunicationException ex) {
				throw (((VBoxWebHost)Host).CommunicationToVmException (ex));
			} catch (TimeoutException ex) {
				((VBoxWebHost)Host).OnCommunicationError ();
				throw (new VmException (ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT));
			} catch (VmException) {
				throw;
			} catch (Exception ex) {
				throw (new VmException (ex));
			}
		}

		/// <summary>
		/// Powers off the vm.
		/// </summary>
		/// <param name="progress">Optional method for tracking progress..</param>
		public void PowerOff (ProgressRoutine progress)
		{
			// Powering off a machine that is already off is a no-op. Reset and Suspend also return
			// early only for the off state.
			if (PowerState == VmPowerState.PowerOff) {
				return;
			}
			try {
				// The console used here is taken from the host's shared web session, which is
				// valid only while Lock holds the shared lock.
				string lockedGuestRef = Lock (IXREVAN.VM.VirtualBox.Web.VBox61WebApi.LockType.Shared);
				try {
					string consoleRef = WebClient.ISession_getConsole (((VBoxWebHost)Host).WebSessionRef);
					try {
						string powerOffProgressRef = WebClient.IConsole_powerDown (consoleRef);
						VBoxWebTask.WaitForCompletion (WebClient, powerOffProgressRef, progress);	// Wait for progress to complete
					} finally {
						WebClient.IManagedObjectRef_release (consoleRef);
					}
				} finally {
					Unlock (lockedGuestRef);
				}
			} catch (FaultException ex) {
				throw (((VBoxWebHost)Host).FaultToVmException (ex));
			} catch (CommunicationException ex) {
				throw (((VBoxWebHost)Host).CommunicationToVmException (ex));
			} catch (TimeoutException ex) {
				((VBoxWebHost)Host).OnCommunicationError ();
				throw (new VmException (ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT));
			} catch (VmException) {
				throw;
			} catch (Exception ex) {
				throw (new VmException (ex));
			}
		}

		/// <summary>
		/// Performs a hard reset of the machine.
		/// </summary>
		/// <param name="progress">Optional method for tracking progress..</param>
		public void Reset (ProgressRoutine progress)
		{
			if (PowerState == VmPowerState.PowerOff) {
				return;
			}
			try {
				string lockedGuestRef = Lock (IXREVAN.VM.VirtualBox.Web.VBox61WebApi.LockType.Shared);
				try {
					string consoleRef = WebClient.ISession_getConsole (((VBoxWebHost)Host).WebSessionRef);
					try {
						WebClient.IConsole_reset (consoleRef);
					} finally {
						WebClient.IManagedObjectRef_release (consoleRef);
					}
				} finally {
					Unlock (lockedGuestRef);
				}
			} catch (FaultException ex) {
				throw (((VBoxWebHost)Host).FaultToVmException (ex));
			} catch (CommunicationException ex) {
				throw (((VBoxWebHost)Host).CommunicationToVmException (ex));
			} catch (TimeoutException ex) {
				((VBoxWebHost)Host).OnCommunicationError ();
				throw (new VmException (ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT));
			} catch (VmException) {
				throw;
			} catch (Exception ex) {
				throw (new VmException (ex));
			}
		}

		/// <summary>
		/// Pauses the machine.
		/// </summary>
		/// <param name="progress">Optional method for tracking progress..</param>
		public void Suspend (ProgressRoutine progress)
		{
			if (PowerState == VmPowerState.PowerOff) {
				return;
			}
			try {
				string lockedGuestRef = Lock (IXREVAN.VM.VirtualBox.Web.VBox61WebApi.LockType.Shared);
				try {
					string consoleRef = WebClient.ISession_getConsole (((VBoxWebHost)Host).WebSessionRef);
					try {
						WebClient.IConsole_pause (consoleRef);
					} finally {
						WebClient.IManagedObjectRef_release (consoleRef);
					}
				} finally {
					Unlock (lockedGuestRef);
				}
			} catch (FaultException ex) {
				throw (((VBoxWebHost)Host).FaultToVmException (ex));
			} catch (CommunicationException ex) {
				throw (((VBoxWebHost)Host).CommunicationToVmException (ex));
			} catch (TimeoutException ex) {
				((VBoxWebHost)Host).OnCommunicationError ();
				throw (new VmException (ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT));
			} catch (VmException) {
				throw;
			} catch (Exception ex) {
				throw (new VmException (ex));
			}
		}
	#endregion

	#region Guest interaction methods
		/// <summary>
		/// Performs guest restart.
		/// </summary>
		/// <param name="progress">Optional method for tracking progress.</param>
		public void RestartGuest (ProgressRoutine progress)
		{
			if (PowerState != VmPowerState.PowerOn) {
				return;
			}
			ProgressMonitor ancestorProgress = new ProgressMonitor (null, 1f);
			if (progress != null) {
				ancestorProgress.AddProgressReporter (new ProgressRoutineReporter (progress));
			}
			// The weights 10, 40 and 50 split the overall progress. Shutdown is a tenth, waiting
			// for power-off is four tenths and booting is half.
			ProgressMonitor shutdownMonitor = new ProgressMonitor (ancestorProgress, 10);
			ProgressMonitor waitMonitor = new ProgressMonitor (ancestorProgress, 40);
			ProgressMonitor powerOnMonitor = new ProgressMonitor (ancestorProgress, 50);
			ShutDownGuest (
				(done, total) => {
					shutdownMonitor.ReportProgress (done);
					// The callback returns true while the monitor is not canceled.
					return (!shutdownMonitor.IsCanceled);
				});
			shutdownMonitor.Done ();
			try {
				waitMonitor.ReportProgress (10);
				waitMonitor.ReportInfo (string.Format (Resources.String22, Name));
				// Pressing the power button only asks the guest to shut down, so the state is
				// polled every 500 ms until it is off. With no cancel, this loop has no time
				// limit.
				while (PowerState != VmPowerState.PowerOff) {
					if (waitMonitor.IsCanceled) {
						throw (new OperationCanceledException ());
					}
					Thread.Sleep (500);
				}
				waitMonitor.Done ();
			} catch (OperationCanceledException) {
				throw;
			} catch (FaultException ex) {
				throw (((VBoxWebHost)Host).FaultToVmException (ex));
			} catch (CommunicationException ex) {
				throw (((VBoxWebHost)Host).CommunicationToVmException (ex));
			} catch (TimeoutException ex) {
				((VBoxWebHost)Host).OnCommunicationError ();
				throw (new VmException (ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT));
			} catch (VmException) {
				throw;
			} catch (Exception ex) {
				throw (new VmException (ex));
			}
			// A one-second pause comes between reaching power-off and launching again.
			Thread.Sleep (1000);
			PowerOn (
				(done, total) => {
					powerOnMonitor.ReportProgress (done);
					return (!powerOnMonitor.IsCanceled);
				});
			powerOnMonitor.Done ();
		}

		/// <summary>
		/// Shuts down the guest operating systems.
		/// </summary>
		/// <param name="progress">Optional method for tracking progress..</param>
		public void ShutDownGuest (ProgressRoutine progress)
		{
			if (PowerState != VmPowerState.PowerOn) {
				return;
			}
			try {
				string lockedGuestRef = Lock (IXREVAN.VM.VirtualBox.Web.VBox61WebApi.LockType.Shared);
				try {
					string consoleRef = WebClient.ISession_getConsole (((VBoxWebHost)Host).WebSessionRef);
					try {
						// This sends an ACPI power-button event, so the guest OS must handle it.
						// The call returns before the guest has actually shut down.
						WebClient.IConsole_powerButton (consoleRef);
					} finally {
						WebClient.IManagedObjectRef_release (consoleRef);
					}
				} finally {
					Unlock (lockedGuestRef);
				}
			} catch (FaultException ex) {
				throw (((VBoxWebHost)Host).FaultToVmException (ex));
			} catch (CommunicationException ex) {
				throw (((VBoxWebHost)Host).CommunicationToVmException (ex));
			} catch (TimeoutException ex) {
				((VBoxWebHost)Host).OnCommunicationError ();
				throw (new VmException (ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT));
			} catch (VmException) {
				throw;
			} catch (Exception ex) {
				throw (new VmException (ex));
			}
		}
	#endregion

	#region Management
		/// <summary>
		/// Locks the guest.
		/// </summary>
		/// <param name="lockType">Type of the lock.</param>
		/// <returns>Reference to locked machine.</returns>
		public string Lock (IXREVAN.VM.VirtualBox.Web.VBox61WebApi.LockType lockType)
		{
			VBoxWebHost vboxHost = (VBoxWebHost)Host;
			// All guests share the host's single web session, so only one machine can be locked at
			// a time and every Lock needs a matching Unlock.
			WebClient.IMachine_lockMachine (GuestRef, vboxHost.WebSessionRef, lockType);	// Explicitly lock the machine
			// Returns the session's machine object, which exposes more operations than the
			// unlocked reference in GuestRef.
			return (WebClient.ISession_getMachine (vboxHost.WebSessionRef));	// Get the locked machine object
		}

		/// <summary>
		/// Unlocks the guest.
		/// </summary>
		/// <param name="lockedMachineRef">The locked session machine return by Lock method</param>
		public void Unlock (string lockedMachineRef)
		{
			VBoxWebHost vboxHost = (VBoxWebHost)Host;
			// Unlocking is skipped when the session is not locked, so Unlock is harmless after a
			// failed or lost lock.
			if (WebClient.ISession_getState (vboxHost.WebSessionRef) == IXREVAN.VM.VirtualBox.Web.VBox61WebApi.SessionState.Locked) {
				WebClient.ISession_unlockMachine (vboxHost.WebSessionRef);	// Explicitly unlock the machine
			}
			WebClient.IManagedObjectRef_release (lockedMachineRef);	// Release all other once locked in the session
		}
		#endregion

		public override string ToString()
		{
			return (Name);
		}
	}
}
