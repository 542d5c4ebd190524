using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using IXREVAN.Utils.Extensions;
using IXREVAN.VM.VMware.Workstation.Vix;

namespace IXREVAN.VM.VMware.Workstation
{
	/// <summary>
	/// Represents a VMware Workstation host.
	/// </summary>
	public class VMwareWorkstationHost : VmObject, IVmHost
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="VMwareWorkstationHost"/> class.
		/// </summary>
		public VMwareWorkstationHost()
		{
			// The invalid handle is the "not connected" marker that IsConnected, Release and
			// Connect all test against.
			hostHandle = VixHandle.VIX_INVALID_HANDLE;
		}

		/// <summary>
		/// Releases all resources used by the <see cref="VMwareWorkstationHost"/>.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Runs whether or not disposing is true, so a finalizer path also disconnects and
			// disposes the cached guests.
			Release();
		}

		#region IVmHost member

		/// <summary>
		/// Gets a value indicating whether a connection to the host exists.
		/// </summary>
		public bool IsConnected
		{
			get { return hostHandle != VixHandle.VIX_INVALID_HANDLE; }
		}

		/// <summary>
		/// Connects to the host.
		/// </summary>
		public void Connect()
		{
			// Connecting twice is a no-op; the existing handle is kept rather than leaked.
			if (IsConnected)
				return; // Already connected

			using (VixProperty connectionHandleProp = new VixProperty(VixPropertyID.VIX_PROPERTY_JOB_RESULT_HANDLE, new VixIntPropertyValue()))
			{
				try
				{
					// Establish a connection to the host
					VixError error = VixInterop.VixJobWait(
						VixInterop.VixHost_Connect(
							VixApiVersion.VIX_API_VERSION,
							VixServiceProvider.VIX_SERVICEPROVIDER_VMWARE_WORKSTATION,
							IntPtr.Zero, 0,
							IntPtr.Zero, IntPtr.Zero, 0,
							VixHandle.VIX_INVALID_HANDLE,
							null, IntPtr.Zero),
						connectionHandleProp
						);
					if (VixInterop.VIX_SUCCEEDED(error))
						// Get the retrieved handle
						hostHandle = (VixHandle)connectionHandleProp.GetValue<VixIntPropertyValue>().Value;
					else
						throw new VixException(error);
				}
				catch (VixException ex)
				{
					// The error code is extracted first, so the case labels match even when the
					// raw error carries extra bits.
					switch (VixInterop.VIX_ERROR_CODE(ex.Error))
					{
						case VixError.VIX_E_AUTHENTICATION_FAIL:
							throw new VmException(ex, ErrorScope.Communication, 5);
						case VixError.VIX_E_WRAPPER_VERSION_NOT_FOUND:
							throw new VmException(ex, ErrorScope.Communication, 1813);
						case VixError.VIX_E_WRAPPER_RUNTIME_NOT_INSTALLED:
							throw new VmException(ex, ErrorScope.Communication, 5932);
						default:
							throw new VmException(ex, ErrorScope.Communication);
					}
				}
			}
		}

		/// <summary>
		/// Disconnects from the host.
		/// </summary>
		public void Disconnect()
		{
			Release();
		}

		/// <summary>
		/// Returns the guest machines available on the host.
		/// </summary>
		/// <param name="refresh">if true, forces refreshing the guest machines.</param>
		public IVmGuest[] GetGuestMachines(bool refresh)
		{
			try
			{
				// The cached guest array is reused until a refresh is requested or a release has
				// cleared it.
				if (guests == null || refresh)
				{ // Enumerate the running VMs
					EnumGuestsHandler handler = new EnumGuestsHandler(null);
					handler.RunJob(VixInterop.VixHost_FindItems(hostHandle, VixFindItemType.VIX_FIND_RUNNING_VMS, VixHandle.VIX_INVALID_HANDLE, -1, handler.Callback, IntPtr.Zero));

					// Open each VM. This is required for getting additional VM details
					List<VMwareWorkstationGuest> vms = new List<VMwareWorkstationGuest>();
					try
					{
						foreach (string url in handler.GuestURLs)
						{
							// The path is marshalled as UTF-8 into unmanaged memory and must be
							// freed in the finally block below.
							IntPtr vmxFilePath = url.StringToHGlobalUTF8();
							VixProperty vmHandleProp = new VixProperty(VixPropertyID.VIX_PROPERTY_JOB_RESULT_HANDLE, new VixIntPropertyValue());
							try
							{
								VixJobHandler openHandler = new VixJobHandler(null, vmHandleProp);
								openHandler.RunJob(VixInterop.VixVM_Open(hostHandle, vmxFilePath, openHandler.Callback, IntPtr.Zero));

								VixHandle vmHandle = (VixHandle)vmHandleProp.GetValue<VixIntPropertyValue>().Value;
								// Get VM properties (name)
								using (VixProperty vmName = new VixProperty(VixPropertyID.VIX_PROPERTY_VM_NAME, new VixStringPropertyValue()))
								{
									VixError propertiesStatus = VixInterop.VixGetPropertiesExt(vmHandle, vmName);
									if (VixInterop.VIX_SUCCEEDED(propertiesStatus))
										vms.Add(new VMwareWorkstationGuest(this, vmHandle, vmName.GetValue<VixStringPropertyValue>().Value));
									else
									{
										// The opened VM handle is not yet owned by a guest object,
										// so it is released here before throwing.
										VixInterop.Vix_ReleaseHandle(vmHandle);
										throw new VixException(propertiesStatus);
									}
								}
							}
							finally
							{
								Marshal.FreeHGlobal(vmxFilePath);
								vmHandleProp.Dispose();
							}
						}
					}
					catch
					{
						// Guests opened before a failure are disposed, so a partial enumeration
						// leaves no open handles and the old cache stays untouched.
						foreach (VMwareWorkstationGuest vm in vms)
							vm.Dispose();

						throw;
					}

					// Old guests are disposed only after the new list is complete; a failed
					// refresh keeps the previous cache.
					VMwareWorkstationGuest[] prevGuests = this.guests;
					if (prevGuests != null)
						Array.ForEach(prevGuests, guest => guest.Dispose());

					this.guests = vms.ToArray();
				}
			}
			catch (VixException ex)
			{
				// As in Connect, the error code is extracted before comparing.
				switch (VixInterop.VIX_ERROR_CODE(ex.Error))
				{
					case VixError.VIX_E_AUTHENTICATION_FAIL:
						throw new VmException(ex, ErrorScope.VM, 5);
					case VixError.VIX_E_VM_HOST_DISCONNECTED:
					case VixError.VIX_E_HOST_CONNECTION_LOST:
						// A lost connection releases the host handle and guests, so IsConnected
						// becomes false before the exception propagates.
						OnCommunicationError();
						throw new VmException(ex, ErrorScope.Communication);
					default:
						throw new VmException(ex, ErrorScope.VM);
				}
			}

			return guests;
		}

		#endregion IVmHost member

		#region private members

		private VixHandle hostHandle;
		private VMwareWorkstationGuest[] guests;

		internal void OnCommunicationError()
		{
			Release();
		}

		/// <summary>
		/// Releases all acquired resources.
		/// </summary>
		private void Release()
		{
			// Guests are disposed before the host handle is disconnected, so their handles are
			// released while the connection still exists.
			if (this.guests != null)
				Array.ForEach(this.guests, guest => guest.Dispose());
			this.guests = null;

			if (hostHandle != VixHandle.VIX_INVALID_HANDLE)
			{
				VixInterop.VixHost_Disconnect(hostHandle);
				hostHandle = VixHandle.VIX_INVALID_HANDLE;
			}
		}

		#endregion private members

		/// <summary>
		/// Job handler for enumerating and processing all VMs found on the host using the VIX API.
		/// </summary>
		private class EnumGuestsHandler : VixJobHandler
		{
			/// <summary>
			/// Constructor.
			/// </summary>
			/// <param name="progressRoutine">The progress reporter callback.</param>
			/// <param name="requestedProperties">The requested properties.</param>
			public EnumGuestsHandler(ProgressRoutine progressRoutine, params VixProperty[] requestedProperties)
				: base(progressRoutine, requestedProperties)
			{
				GuestURLs = new List<string>();
			}

			/// <summary>
			/// A list of VM URLs found on the host.
			/// </summary>
			public readonly List<string> GuestURLs;

			/// <summary>
			/// Processes each VM found on the host.
			/// </summary>
			protected override void HandleFoundItem(VixHandle jobHandle, VixHandle info)
			{
				// Enumerate the VM item properties
				using (VixProperty vmLocationProp = new VixProperty(VixPropertyID.VIX_PROPERTY_FOUND_ITEM_LOCATION, new VixStringPropertyValue()))
				{
					// Items whose location cannot be read are skipped silently instead of failing
					// the whole enumeration.
					VixError status = VixInterop.VixGetPropertiesExt(info, vmLocationProp);
					if (VixInterop.VIX_SUCCEEDED(status))
						GuestURLs.Add(vmLocationProp.GetValue<VixStringPropertyValue>().Value);
				}
			}
		}
	}
}
