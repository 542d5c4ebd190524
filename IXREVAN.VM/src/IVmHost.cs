/*
 * Connection to a virtualization host that lists guests and opens one.
 */
using System;
namespace IXREVAN.VM
{
	public interface IVmHost : IVmObject, IDisposable
	{
		Boolean IsConnected { get;}
		void Connect();
		void Disconnect();
		VmGuestInfo[] EnumGuestMachines();
		IVmGuest OpenGuestMachine(String guestName, VmURI guestURI);
	}
}
