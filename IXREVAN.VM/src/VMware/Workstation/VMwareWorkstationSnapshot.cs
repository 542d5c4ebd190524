using System;
using System.Collections.Generic;
using IXREVAN.VM.VMware.Workstation.Vix;

namespace IXREVAN.VM.VMware.Workstation
{
	/// <summary>
	/// Represents a snapshot within a virtual machine.
	/// </summary>
	public class VMwareWorkstationSnapshot : VmObject, IVmSnapshot
	{
		/// <summary>
		/// An empty snapshot array.
		/// </summary>
		public static readonly VMWareSnapshot[] EmptySnapshots = new VMWareSnapshot[0];

		/// <summary>
		/// Constructor.
		/// </summary>
		public VMwareWorkstationSnapshot(VMwareWorkstationGuest guest, VixHandle handle, VixHandle currentSnapshot, VMwareWorkstationSnapshot parent)
		{
			this.handle = handle;
			this.Guest = guest;
			this.Parent = parent;
			// Starts with the shared empty array; Init or Remove replace it, and it is never
			// modified in place.
			this.Children = EmptySnapshots;

			// Construction marks the guest's current snapshot when the handle matches, so it must
			// happen before IsCurrent is read.
			if (handle == currentSnapshot)
				guest.CurrentSnapshot = this;
		}

		/// <summary>
		/// Releases all acquired resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Children are disposed only on explicit disposal; on the finalizer path only this
				// snapshot's own handle is released.
				IVmSnapshot[] snapshots = Children;
				if (snapshots != null)
				{
					Array.ForEach(snapshots, val => val.Dispose());
					Children = EmptySnapshots;
				}
			}

			if (handle != VixHandle.VIX_INVALID_HANDLE)
			{
				VixInterop.Vix_ReleaseHandle(handle);
				handle = VixHandle.VIX_INVALID_HANDLE;
			}
		}

		/// <summary>
		/// Indicates if the object should be dispose on closing the window.
		/// </summary>
		public override bool DisposeOnClose
		{
			// Snapshots stay alive when a window closes; their lifetime follows the guest's
			// snapshot tree.
			get { return false; }
		}

		/// <summary>
		/// Returns an identity of the object within the same parent.
		/// </summary>
		public string IdentityKey { get; private set; }

		/// <summary>
		/// Identifier of the parent object.
		/// </summary>
		public long? ParentID
		{
			get { return Parent?.ID; }
		}

		#region IVmSnapshot members

		/// <summary>
		/// Guest the snapshot belongs to.
		/// </summary>
		public IVmGuest Guest { get; private set; }

		/// <summary>
		/// Snapshot name.
		/// </summary>
		public string Name { get; private set; }

		/// <summary>
		/// Snapshot description.
		/// </summary>
		public string Description { get; private set; }

		/// <summary>
		/// Indicates whether the snapshot represents the current state of the guest.
		/// </summary>
		public bool IsCurrent
		{
			get { return Guest.CurrentSnapshot == this; }
		}

		/// <summary>
		/// Power state the guest had when the snapshot was taken.
		/// </summary>
		public VmPowerState PowerState { get; private set; }

		/// <summary>
		/// Parent snapshot.
		/// </summary>
		public IVmSnapshot Parent { get; private set; }

		/// <summary>
		/// Child/dependent snapshots.
		/// </summary>
		public IVmSnapshot[] Children { get; internal set; }

		/// <summary>
		/// Reverts the guest to this snapshot.
		/// </summary>
		public void RevertTo(ProgressRoutine progress)
		{
			try
			{
				VMwareWorkstationGuest guest = (VMwareWorkstationGuest)this.Guest;
				VixJobHandler jobhandler = new VixJobHandler(progress);
				jobhandler.RunJob(
					VixInterop.VixVM_RevertToSnapshot(
						guest.Handle,
						handle,
						(int)VixVMPowerOpOptions.VIX_VMPOWEROP_NORMAL,
						VixHandle.VIX_INVALID_HANDLE,
						jobhandler.Callback,
						IntPtr.Zero
					)
				);

				// The current snapshot is updated only after the revert job completes; a failed or
				// cancelled job leaves it unchanged.
				guest.CurrentSnapshot = this;
			}
			catch (VixException ex)
			{
				switch (ex.Error)
				{
					case VixError.VIX_E_AUTHENTICATION_FAIL:
						throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
					case VixError.VIX_E_VM_HOST_DISCONNECTED:
					case VixError.VIX_E_HOST_CONNECTION_LOST:
						((VMwareWorkstationHost)Guest.Host).OnCommunicationError();
						throw new VmException(ex, ErrorScope.Communication);
					default:
						throw new VmException(ex, ErrorScope.VM);
				}
			}
		}

		/// <summary>
		/// Removes the snapshot.
		/// </summary>
		/// <param name="removeChildren">Remove also all child snapshots.</param>
		/// <param name="progress">Progress callback.</param>
		public void Remove(bool removeChildren, ProgressRoutine progress)
		{
			VMwareWorkstationGuest guest = (VMwareWorkstationGuest)this.Guest;
			try
			{
				VixJobHandler jobhandler = new VixJobHandler(progress);
				jobhandler.RunJob(
					VixInterop.VixVM_RemoveSnapshot(
						guest.Handle,
						handle,
						removeChildren ? VixRemoveSnapshotOptions.VIX_SNAPSHOT_REMOVE_CHILDREN : VixRemoveSnapshotOptions.NO,
						jobhandler.Callback,
						IntPtr.Zero
					)
				);
			}
			catch (VixException ex)
			{
				switch (ex.Error)
				{
					case VixError.VIX_E_AUTHENTICATION_FAIL:
						throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);
					case VixError.VIX_E_VM_HOST_DISCONNECTED:
					case VixError.VIX_E_HOST_CONNECTION_LOST:
						((VMwareWorkstationHost)Guest.Host).OnCommunicationError();
						throw new VmException(ex, ErrorScope.Communication);
					default:
						throw new VmException(ex, ErrorScope.VM);
				}
			}

			// Runs only after the VIX removal succeeded. If the current snapshot is removed, with
			// or without its subtree, the parent becomes current, or null for a root.
			if (IsCurrent || (removeChildren && this.ContainsCurrent()))
				((VMwareWorkstationGuest)this.Guest).CurrentSnapshot = Parent;

			// Update the snapshot hierarchy
			if (Parent != null)
			{
				// A new array is built rather than editing Parent.Children, because that array may
				// be the shared EmptySnapshots.
				List<IVmSnapshot> children = new List<IVmSnapshot>(Parent.Children);
				children.Remove(this);
				// Without removeChildren the children move up one level to take the removed
				// snapshot's place.
				if (!removeChildren)
					children.AddRange(this.Children);

				((VMwareWorkstationSnapshot)Parent).Children = children.ToArray();
			}
			else if (guest.RootSnapshots != null)
			{
				List<IVmSnapshot> rootSnapshots = new List<IVmSnapshot>(guest.RootSnapshots);
				rootSnapshots.Remove(this);
				if (!removeChildren)
					rootSnapshots.AddRange(this.Children);

				guest.RootSnapshots = rootSnapshots.ToArray();
			}

			// Children are detached before Dispose so that disposing this snapshot does not
			// dispose the moved children.
			if (!removeChildren)
			{ // Attach children to the parent
				Array.ForEach(Children, val => ((VMwareWorkstationSnapshot)val).Parent = Parent);
				Children = EmptySnapshots;
			}

			Dispose();
		}

		public override string ToString()
		{
			return Name;
		}

		#endregion IVmSnapshot members

		#region private members

		private VixHandle handle;

		#endregion private members

		/// <summary>
		/// Reads all properties of the snapshot.
		/// </summary>
		/// <param name="currentSnapshot">The guest's current snapshot.</param>
		/// <param name="enumChildren">If true, reads also any child snapshots.</param>
		public void Init(VixHandle currentSnapshot, bool enumChildren)
		{
			VixProperty[] vixProps = new[]
			{
				new VixProperty(VixPropertyID.VIX_PROPERTY_SNAPSHOT_DISPLAYNAME, new VixStringPropertyValue()),
				new VixProperty(VixPropertyID.VIX_PROPERTY_SNAPSHOT_DESCRIPTION, new VixStringPropertyValue()),
				new VixProperty(VixPropertyID.VIX_PROPERTY_SNAPSHOT_POWERSTATE, new VixIntPropertyValue())
			};

			try
			{
				VixError error = VixInterop.VixGetPropertiesExt(handle, vixProps);
				if (VixInterop.VIX_FAILED(error))
					throw new VixException(error);

				// Indices follow the order of the vixProps array: 0 is the name, 1 the
				// description, 2 the power state.
				Name = vixProps[0].GetValue<VixStringPropertyValue>().Value;
				Description = vixProps[1].GetValue<VixStringPropertyValue>().Value;
				PowerState = ((VixPowerState)vixProps[2].GetValue<VixIntPropertyValue>().Value).ToVmPowerState();

				if (enumChildren)
				{ // Retrieve child snapshots
					int numChildren;
					error = VixInterop.VixSnapshot_GetNumChildren(handle, out numChildren);
					if (VixInterop.VIX_FAILED(error))
						throw new VixException(error);

					List<VMwareWorkstationSnapshot> children = new List<VMwareWorkstationSnapshot>();
					// Each child is added to the list before Init, so a child whose Init throws is
					// also disposed.
					try
					{
						for (int i = 0; i < numChildren; i++)
						{
							VixHandle childSnapshot;
							error = VixInterop.VixSnapshot_GetChild(handle, i, out childSnapshot);
							if (VixInterop.VIX_FAILED(error))
								throw new VixException(error);

							VMwareWorkstationSnapshot child = new VMwareWorkstationSnapshot((VMwareWorkstationGuest)Guest, childSnapshot, currentSnapshot, this);
							children.Add(child);
							child.Init(currentSnapshot, true);
						}
					}
					catch
					{
						// Already created children are disposed before the error is passed on.
						children.ForEach(child => child.Dispose());
						throw;
					}

					Children = children.ToArray();
				}
			}
			finally
			{
				Array.ForEach(vixProps, prop => prop.Dispose());
			}

			// Snapshots are identified among their siblings by name only, so two siblings with the
			// same name get the same key.
			IdentityKey = Name;
		}
	}
}
