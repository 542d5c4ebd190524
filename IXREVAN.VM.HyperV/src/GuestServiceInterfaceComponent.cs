/*
 * Wraps a guest service interface WMI object and lazily finds the guest file service registered to
 * it. The component owns both objects and disposes them together.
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
            // The cached file service exists only if the property below was read and a match was
            // found, hence the null check.
            obj.Dispose();
            if (this.guestFileService != null)
                this.guestFileService.Dispose();
        }

        public GuestFileService GuestFileService
        {
            get
            {
                if (this.guestFileService == null)
                {
                    // Follows the Msvm_RegisteredGuestService association to Msvm_GuestFileService
                    // instances. Only the first result is wrapped. When none exists the field
                    // stays null, the property returns null, and the next read queries again.
                    using (ManagementObjectCollection query = obj.GetRelated("Msvm_GuestFileService", "Msvm_RegisteredGuestService", null, null, null, null,
                                                                             false, null))
                        foreach (ManagementObject guestFileServiceObj in query)
                        {
                            this.guestFileService = new GuestFileService(guestFileServiceObj);
                            break;
                        }
                }

                return this.guestFileService;
            }
        }
    }
}
