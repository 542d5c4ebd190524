/*
 * Wraps a guest service interface WMI object and finds its file service through the
 * Msvm_RegisteredGuestService association on first use. The found GuestFileService is cached and
 * disposed together with the wrapped object.
 */
using System;
using System.Management;

namespace IXREVAN.VM.HyperV
{
	public class GuestServiceInterfaceComponent : IDisposable
	{
		private readonly ManagementObject obj;
		private GuestFileService guestFileService;

		public GuestServiceInterfaceComponent(ManagementObject obj)
		{
			this.obj = obj;
		}

		public void Dispose()
		{
			obj.Dispose();
			if (guestFileService != null) {
				guestFileService.Dispose();
			}
		}

		public GuestFileService GuestFileService {
			get {
				if (guestFileService == null) {
					// Only the first related object is wrapped; if none is found the property
					// returns null, and the lookup runs again on the next access.
					using (ManagementObjectCollection coll = obj.GetRelated("Msvm_GuestFileService", "Msvm_RegisteredGuestService", null, null, null, null, false, null)) {
						foreach (ManagementObject item in coll) {
							guestFileService = new GuestFileService(item);
							break;
						}
					}
				}
				return guestFileService;
			}
		}
	}
}
