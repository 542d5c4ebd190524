using System;
using IXREVAN.VM.RemoteTools;
using IXREVAN.VM.Properties;

namespace IXREVAN.VM.VirtualBox.Web
{
	public class VBoxWebGuestSession : VMToolsGuestSession
	{
		/// <summary>
		/// Initializes the class.
		/// </summary>
		/// <param name="guest">Guest this session belongs to.</param>
		/// <param name="username">Username to use.</param>
		/// <param name="password">Password to use.</param>
		/// <param name="interactive">Whether session requires some interaction among guests.</param>
		public VBoxWebGuestSession (IVmGuest guest, string username, string password, bool interactive) : base (guest, username, password, interactive)
		{
		}

		/// <summary>
		/// Gets the IP address assigned to the guest.
		/// </summary>
		protected override string GetDNSName ()
		{
			VBoxWebGuest guest = (VBoxWebGuest)Guest;
			int numberOfNetworks;
			// The guest additions publish the interface count as a property. If it is missing or
			// not a number, no interface is checked and the method throws.
			if (int.TryParse (guest.WebClient.IMachine_getGuestPropertyValue (guest.GuestRef, "/VirtualBox/GuestInfo/Net/Count"), out numberOfNetworks)) {
				for (int networkID = 0; networkID < numberOfNetworks; networkID++) {	// Look for each network
					string status = guest.WebClient.IMachine_getGuestPropertyValue (guest.GuestRef, string.Format ("/VirtualBox/GuestInfo/Net/{0}/Status", networkID));
					string ipAddress = guest.WebClient.IMachine_getGuestPropertyValue (guest.GuestRef, string.Format ("/VirtualBox/GuestInfo/Net/{0}/V4/IP", networkID));
					// Returns the first interface that is up and has an IPv4 address. Interfaces
					// that are down or have no address are skipped.
					if (!string.IsNullOrEmpty (ipAddress) && status.Equals ("Up", StringComparison.OrdinalIgnoreCase)) {	// Check if is is up and assigned an IP address
						return (ipAddress);
					}
				}
			}
			throw (new VmException (string.Format (Resources.String12, Guest.Name), ErrorScope.Application, VMErrors.VM_ERR_GUEST_URL));
		}
	}
}
