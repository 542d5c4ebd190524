/*
 * Represents a Hyper-V virtual machine through its WMI object, reading its power state, requesting
 * state changes and managing snapshots. Power operations funnel into RequestStateChange, which
 * invokes the WMI method through HyperVTask.ExecuteTask. Snapshots are cached in RootSnapshots and
 * CurrentSnapshot: GetSnapshots loads them from WMI associations into a tree, and CreateSnapshot
 * adds to that tree. Public operations turn WMI and COM failures into VmException with a scope and
 * code, and on connection failures they first tell the owning HyperVHost through
 * OnCommunicationError.
 */
using System;
using System.Collections.Generic;
using System.Management;
using IXREVAN.Interop;
using IXREVAN.Utils.Runtime.Progress;
using IXREVAN.VM.HyperV.Util;

namespace IXREVAN.VM.HyperV
{
	public class HyperVGuest : VmObject, IVmGuest
	{
		/// <summary>
		/// The VM's WMI object; HyperVGuestSession also reads it to find the guest's key-value
		/// exchange component.
		/// </summary>
		public readonly ManagementObject Obj;

		public HyperVGuest(ManagementObject obj, HyperVHost host)
		{
			Obj = obj;
			// The display name is read once here and is not refreshed afterwards.
			Name = Obj.Properties["ElementName"].Value as string;
			Host = host;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				Obj.Dispose();
				// Each cached root snapshot is disposed and the cache cleared, so no disposed
				// snapshot can be handed out again.
				if (RootSnapshots != null) {
					Array.ForEach(RootSnapshots, val => val.Dispose());
					RootSnapshots = null;
				}
			}
		}

		#region IVmGuest Members

		public override bool DisposeOnClose => false;

		public string Name { get; }

		public IVmHost Host { get; }

		public VmPowerState PowerState {
			get {
				try {
					// Get re-reads the object from the server, so EnabledState reflects the
					// current state rather than the state at load time.
					Obj.Get();
					// Running maps to PoweredOn, PowerOff to PoweredOff, Saved and Paused to
					// Suspended, and Unknown and Other to Unknown; any state not listed, such as a
					// transition in progress, falls through to Pending.
					switch ((VmComputerSystemState)((ushort)Obj["EnabledState"])) {
						case VmComputerSystemState.Running:
							return VmPowerState.PoweredOn;
						case VmComputerSystemState.PowerOff:
							return VmPowerState.PoweredOff;
						case VmComputerSystemState.Saved:
						case VmComputerSystemState.Paused:
							return VmPowerState.Suspended;
						case VmComputerSystemState.Unknown:
						case VmComputerSystemState.Other:
							return VmPowerState.Unknown;
					}
					return VmPowerState.Pending;
				} catch (OperationCanceledException) {
					// Cancellation is rethrown as is so callers can tell it apart from failures.
					throw;
				} catch (UnauthorizedAccessException e) {
					throw new VmException(e, ErrorScope.VM, 5);
				} catch (System.Runtime.InteropServices.COMException e) {
					// A COM error with this specific HRESULT, or one whose code part is 1722,
					// counts as a lost connection: the host is notified and the error is scoped as
					// Communication; any other COM error keeps its code part with VM scope.
					if (e.ErrorCode == unchecked((int)0x80010108)) {
						((HyperVHost)Host).OnCommunicationError();
						throw new VmException(e, ErrorScope.Communication, 233);
					} else if (HRESULT.HRESULT_CODE(e.ErrorCode) == 1722) {
						((HyperVHost)Host).OnCommunicationError();
						throw new VmException(e, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
					} else {
						throw new VmException(e, ErrorScope.VM, HRESULT.HRESULT_CODE(e.ErrorCode));
					}
				} catch (System.TimeoutException e) {
					((HyperVHost)Host).OnCommunicationError();
					throw new VmException(e, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
				} catch (Exception e) {
					// Anything not matched above is wrapped with Unhandled scope.
					throw new VmException(e, ErrorScope.Unhandled);
				}
			}
		}

		public IVmSnapshot CurrentSnapshot { get; internal set; }

		public IVmSnapshot[] RootSnapshots { get; internal set; }

		public IGuestSession CreateGuestSession(string username, string password, bool interactive)
		{
			return new HyperVGuestSession(this, username, password, interactive);
		}

		/// <summary>
		/// Creates a snapshot through the host's snapshot service, names it, and links it into the
		/// cached tree under the current snapshot.
		/// </summary>
		public IVmSnapshot CreateSnapshot(string name, string description, bool online, IXREVAN.VM.ProgressRoutine progress)
		{
			HyperVHost host = ((HyperVHost)Host);
			try {
				ManagementObject snapshot = host.VirtualSystemSnapshotService.CreateSnapshot(Obj, progress);
				// Renaming failures are swallowed, so a snapshot that was created is still
				// returned, keeping whatever name the service gave it.
				try {
					snapshot["ElementName"] = name;
					host.VirtualSystemManagementService.ModifySystemSettings(snapshot);
				} catch { }
				// The previous current snapshot becomes the parent; when there was none, the new
				// snapshot is a root.
				HyperVSnapshot parentSnapshot = CurrentSnapshot as HyperVSnapshot;
				CurrentSnapshot = new HyperVSnapshot(this, snapshot, parentSnapshot);
				// A new root is added to RootSnapshots only when the cache is loaded; when it is
				// null, a later GetSnapshots picks the snapshot up from WMI.
				if (parentSnapshot == null && RootSnapshots != null) {
					// Copying into a new array leaves arrays that callers already hold unchanged.
					RootSnapshots = new List<IVmSnapshot>(RootSnapshots) { CurrentSnapshot }.ToArray();
				}
				return CurrentSnapshot;
			} catch (OperationCanceledException) {
				throw;
			} catch (UnauthorizedAccessException e) {
				throw new VmException(e, ErrorScope.VM, 5);
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == unchecked((int)0x80010108)) {
					host.OnCommunicationError();
					throw new VmException(e, ErrorScope.Communication, 233);
				} else if (HRESULT.HRESULT_CODE(e.ErrorCode) == 1722) {
					host.OnCommunicationError();
					throw new VmException(e, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
				} else {
					throw new VmException(e, ErrorScope.VM, HRESULT.HRESULT_CODE(e.ErrorCode));
				}
			} catch (System.TimeoutException e) {
				host.OnCommunicationError();
				throw new VmException(e, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
			} catch (Exception e) {
				throw new VmException(e, ErrorScope.Unhandled);
			}
		}

		/// <summary>
		/// Loads the snapshot tree from WMI when refresh is set or nothing is cached; otherwise the
		/// cached roots are returned.
		/// </summary>
		public IVmSnapshot[] GetSnapshots(bool refresh)
		{
			if (refresh || RootSnapshots == null) {
				try {
					List<HyperVSnapshot> list = new List<HyperVSnapshot>();
					string currentSnPath = null;
					// The Msvm_MostCurrentSnapshotInBranch association points to the current
					// snapshot; if it yields several objects, the last one wins.
					using (ManagementObjectCollection coll = Obj.GetRelated("Msvm_VirtualSystemSettingData", "Msvm_MostCurrentSnapshotInBranch", null, null, "Dependent", "Antecedent", false, null)) {
						foreach (ManagementBaseObject item in coll) {
							currentSnPath = ((ManagementObject)item).Path.Path;
						}
					}
					// Without a current snapshot the snapshot list is not queried at all, so the
					// tree is built from an empty list.
					if (currentSnPath != null) {
						using (ManagementObjectCollection coll = Obj.GetRelated("Msvm_VirtualSystemSettingData", "Msvm_SnapshotOfVirtualSystem", null, null, "Dependent", "Antecedent", false, null)) {
							foreach (ManagementObject item in coll) {
								HyperVSnapshot sn = new HyperVSnapshot(this, item);
								list.Add(sn);
								// Snapshots are matched to the current one by comparing full WMI
								// path strings.
								if (currentSnPath.Equals(item.Path.Path)) {
									CurrentSnapshot = sn;
								}
							}
						}
					}
					var snapshots = HyperVSnapshot.BuildHierarchicalStructure(list);
					RootSnapshots = snapshots;
				} catch (UnauthorizedAccessException e) {
					throw new VmException(e, ErrorScope.VM, 5);
				} catch (System.Runtime.InteropServices.COMException e) {
					if (e.ErrorCode == unchecked((int)0x80010108)) {
						((HyperVHost)Host).OnCommunicationError();
						throw new VmException(e, ErrorScope.Communication, 233);
					} else if (HRESULT.HRESULT_CODE(e.ErrorCode) == 1722) {
						((HyperVHost)Host).OnCommunicationError();
						throw new VmException(e, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
					} else {
						throw new VmException(e, ErrorScope.VM, HRESULT.HRESULT_CODE(e.ErrorCode));
					}
				} catch (System.TimeoutException e) {
					((HyperVHost)Host).OnCommunicationError();
					throw new VmException(e, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
				} catch (Exception e) {
					throw new VmException(e, ErrorScope.Unhandled);
				}
			}
			return RootSnapshots;
		}

		public void RevertToCurrentSnapshot(IXREVAN.VM.ProgressRoutine progress)
		{
			// Does nothing when no current snapshot is known.
			if (CurrentSnapshot != null) {
				CurrentSnapshot.RevertTo(progress);
			}
		}

		/// <summary>
		/// Removes every cached root snapshot in order, giving each root its own child progress
		/// monitor of equal weight 1 under the monitor that reports to the caller's routine.
		/// </summary>
		public void RemoveAllSnapshots(IXREVAN.VM.ProgressRoutine progress)
		{
			if (RootSnapshots != null && RootSnapshots.Length > 0) {
				ProgressMonitor mainMonitor = new ProgressMonitor();
				if (progress != null) {
					mainMonitor.AddProgressReporter(new IXREVAN.VM.Runtime.Progress.ProgressRoutineReporter(progress));
				}
				// A local copy of the array reference keeps the loops on the same array
				// throughout.
				IVmSnapshot[] snapshots = RootSnapshots;
				ProgressMonitor[] progresses = new ProgressMonitor[snapshots.Length];
				for (int i = 0; i < snapshots.Length; i++) {
					progresses[i] = new ProgressMonitor(mainMonitor, 1f);
				}
				for (int i = 0; i < snapshots.Length; i++) {
					snapshots[i].Remove(true, (done, total) => {
						progresses[i].ReportProgress(done);
						return progresses[i].IsCanceled;
					});
				}
			}
		}

		public void PowerOn(IXREVAN.VM.ProgressRoutine progress)
		{
			// Each power method reads PowerState first, which costs a WMI round trip, and skips
			// the request when the VM is already in the target state.
			if (PowerState != VmPowerState.PoweredOn) {
				RequestStateChange(VmComputerSystemState.Running, progress);
			}
		}

		public void PowerOff(IXREVAN.VM.ProgressRoutine progress)
		{
			if (PowerState != VmPowerState.PoweredOff) {
				RequestStateChange(VmComputerSystemState.PowerOff, progress);
			}
		}

		public void Suspend(IXREVAN.VM.ProgressRoutine progress)
		{
			if (PowerState != VmPowerState.Suspended) {
				RequestStateChange(VmComputerSystemState.Saved, progress);
			}
		}

		/// <summary>
		/// Reset and RestartGuest send their request without checking the current state.
		/// </summary>
		public void Reset(IXREVAN.VM.ProgressRoutine progress)
		{
			RequestStateChange(VmComputerSystemState.Reset, progress);
		}

		public void RestartGuest(IXREVAN.VM.ProgressRoutine progress)
		{
			RequestStateChange(VmComputerSystemState.ForceReboot, progress);
		}

		public void ShutDownGuest(IXREVAN.VM.ProgressRoutine progress)
		{
			if (PowerState != VmPowerState.PoweredOff) {
				RequestStateChange(VmComputerSystemState.ForceShutdown, progress);
			}
		}

		/// <summary>
		/// Sends the requested state to the VM's RequestStateChange method as a ushort and lets
		/// HyperVTask.ExecuteTask run it with the caller's progress routine, mapping errors the
		/// same way PowerState does.
		/// </summary>
		private void RequestStateChange(VmComputerSystemState newState, IXREVAN.VM.ProgressRoutine progress)
		{
			HyperVHost host = ((HyperVHost)Host);
			try {
				using (ManagementBaseObject inParams = Obj.GetMethodParameters("RequestStateChange")) {
					inParams["RequestedState"] = (ushort)newState;
					HyperVTask.ExecuteTask(Obj, "RequestStateChange", inParams, progress);
				}
			} catch (OperationCanceledException) {
				throw;
			} catch (UnauthorizedAccessException e) {
				throw new VmException(e, ErrorScope.VM, 5);
			} catch (System.Runtime.InteropServices.COMException e) {
				if (e.ErrorCode == unchecked((int)0x80010108)) {
					host.OnCommunicationError();
					throw new VmException(e, ErrorScope.Communication, 233);
				} else if (HRESULT.HRESULT_CODE(e.ErrorCode) == 1722) {
					host.OnCommunicationError();
					throw new VmException(e, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
				} else {
					throw new VmException(e, ErrorScope.VM, HRESULT.HRESULT_CODE(e.ErrorCode));
				}
			} catch (System.TimeoutException e) {
				host.OnCommunicationError();
				throw new VmException(e, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
			} catch (Exception e) {
				throw new VmException(e, ErrorScope.Unhandled);
			}
		}

		#endregion

		#region Object Members

		public override string ToString() => Name;

		#endregion
	}
}
