using System.Net;
using System.Net.NetworkInformation;

using IXREVAN.Interop;

namespace IXREVAN.Utils.Net
{
	public class PingReplyExt
	{
		public PingReplyExt(IPStatus status)
		{
			Status = status;
		}

		public PingReplyExt(PingReply reply)
		{
			Address = reply.Address;
			Status = reply.Status;
			RoundtripTime = reply.RoundtripTime;
		}

		public PingReplyExt(IPStatus status, IPAddress address, double rountripTime)
		{
			Status = status;
			Address = address;
			RoundtripTime = rountripTime;
		}

		/// <summary>
		/// Gets the status of an asynchronous request.
		/// </summary>
		public IPStatus Status { get; }

		/// <summary>
		/// Gets the address of the endpoint that sends an Internet Control Message Protocol
		/// (ICMP) echo reply message in response to an ICMP echo request message.
		/// </summary>
		public IPAddress Address { get; }

		/// <summary>
		/// Gets the number of milliseconds taken to send an Internet Control Message Protocol
		/// (ICMP) echo request and receive the corresponding ICMP echo reply message.
		/// </summary>
		public double RoundtripTime { get; }

		/// <summary>
		/// Scales the round trip time by 100 and truncates it, e.g. 12.345 ms becomes 1234.
		/// </summary>
		public int RoundtripTimeInt
		{
			get { return (int)(RoundtripTime * 100); }
		}

		/// <summary>
		/// Maps the four Win32 "unreachable" errors to their IPStatus values; any other code is
		/// returned as it is.
		/// </summary>
		public static int BringWin32ErrorToIPStatusRange(int error)
		{
			switch (error)
			{
				case Win32ErrorCodes.ERROR_NETWORK_UNREACHABLE:
					error = (int)IPStatus.DestinationNetworkUnreachable;
					break;
				case Win32ErrorCodes.ERROR_HOST_UNREACHABLE:
					error = (int)IPStatus.DestinationHostUnreachable;
					break;
				case Win32ErrorCodes.ERROR_PROTOCOL_UNREACHABLE:
					error = (int)IPStatus.DestinationProtocolUnreachable;
					break;
				case Win32ErrorCodes.ERROR_PORT_UNREACHABLE:
					error = (int)IPStatus.DestinationPortUnreachable;
					break;
			}

			return error;
		}
	}
}
