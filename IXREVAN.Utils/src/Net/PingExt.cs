/*
 * Wraps one Ping instance to send ICMP echo requests and returns each result as a PingReplyExt.
 * The Send overloads take the payload from a shared per-size cache and build PingOptions with the
 * given TTL. SendReliable repeats a send, up to three attempts with half-second pauses, for as
 * long as the reply status is TimedOut. A static table, filled once in the static constructor,
 * maps selected status codes to localized text with the numeric code appended; IPStatusToString
 * reads that table and builds a fallback for codes it does not list. Dispose releases the
 * underlying Ping.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;

using IXREVAN.Interop;
using IXREVAN.Utils.Properties;

namespace IXREVAN.Utils.Net
{
	public class PingExt : IPingExt, IDisposable
	{
		private const int DEFAULT_TTL = 128;
		private const int DEFAULT_TIMEOUT = 1500;	// In milliseconds.

		// Pinging may permit unstable results, so stabilizing of results reliability
		// at expense of thread freezing is accepted and more tries are made at most.
		private const int RELIABILITY_FACTOR = 3;
		/// <summary>
		/// This pause comes before each retry. With the default timeout, the worst case for
		/// SendReliable is 3 × 1500 + 2 × 500 = 5500 ms of blocking.
		/// </summary>
		private const int WAIT_INTERVAL = 500;		// In milliseconds.

		/// <summary>
		/// Payload buffers keyed by size, shared by all instances. The same array is handed to
		/// every caller asking for that size, so writing into it changes later payloads.
		/// </summary>
		private static readonly ConcurrentDictionary<int, byte[]> Packets = new ConcurrentDictionary<int, byte[]>();
		/// <summary>
		/// Status code to display text; written only by the static constructor and only read
		/// afterwards.
		/// </summary>
		private static readonly Dictionary<int, string> Statuses;

		/// <summary>
		/// Owned by this instance and released in Dispose; every Send overload goes through it.
		/// </summary>
		readonly Ping ping = new Ping();

		static PingExt()
		{
			// All supported ping status codes
			int[] statusCodes =
			{
				(int)IPStatus.DestinationNetworkUnreachable,
				(int)IPStatus.DestinationHostUnreachable,
				(int)IPStatus.DestinationProtocolUnreachable,
				(int)IPStatus.DestinationPortUnreachable,
				(int)IPStatus.NoResources,
				(int)IPStatus.BadOption,
				(int)IPStatus.HardwareError,
				(int)IPStatus.PacketTooBig,
				(int)IPStatus.TimedOut,
				(int)IPStatus.BadRoute,
				(int)IPStatus.TtlExpired,
				(int)IPStatus.TimeExceeded,
				(int)IPStatus.TtlReassemblyTimeExceeded,
				(int)IPStatus.ParameterProblem,
				(int)IPStatus.SourceQuench,
				(int)IPStatus.BadDestination,
				(int)IPStatus.DestinationUnreachable,
				(int)IPStatus.BadHeader,
				(int)IPStatus.UnrecognizedNextHeader,
				(int)IPStatus.IcmpError,
				(int)IPStatus.DestinationScopeMismatch,
				11001,
				11011,
				11017,
				11032,
				11050
			};

			// Dictionary.Add throws on a duplicate key, so each code may appear only once in the
			// list above.
			Statuses = new Dictionary<int, string>();

			foreach (int code in statusCodes)
				Statuses.Add(code, GetStatusCodeString(code));

			// Success, reserved or extended codes - not supported.
		}

		public void Dispose()
		{
			ping.Dispose();
		}

		/// <summary>
		/// The first send counts as attempt one, and only a TimedOut status triggers a retry; any
		/// other status returns at once. Exceptions from Send are not caught here.
		/// </summary>
		public PingReplyExt SendReliable(IPAddress address, int timeout = DEFAULT_TIMEOUT, int size = 32,
			int TTL = DEFAULT_TTL)
		{
			int count = 1;
			PingReplyExt reply = Send(address, timeout, size, TTL);
			while (reply.Status == IPStatus.TimedOut &&
				count < RELIABILITY_FACTOR)
			{
				Thread.Sleep(WAIT_INTERVAL);

				reply = Send(address, timeout, size, TTL);
				count++;
			}

			return reply;
		}

		/// <summary>
		/// Same retry policy written as a do-while: the pause is skipped before the first attempt,
		/// giving at most three sends and two pauses.
		/// </summary>
		public PingReplyExt SendReliable(string hostNameOrAddress, int timeout = DEFAULT_TIMEOUT, int size = 32,
			int TTL = DEFAULT_TTL)
		{
			int count = 0;
			PingReplyExt reply;
			do
			{
				if (count > 0)
					Thread.Sleep(WAIT_INTERVAL);

				reply = Send(hostNameOrAddress, timeout, size, TTL);
				count++;
			}
			while (reply.Status == IPStatus.TimedOut &&
				count < RELIABILITY_FACTOR);

			return reply;
		}

		public PingReplyExt Send(IPAddress address, int timeout = DEFAULT_TIMEOUT, int size = 32,
			int TTL = DEFAULT_TTL)
		{
			// Each call builds new PingOptions but reuses the cached payload for that size.
			return Send(address, timeout, GetPacket(size), new PingOptions { Ttl = TTL });
		}

		public PingReplyExt Send(string hostNameOrAddress, int timeout = DEFAULT_TIMEOUT, int size = 32,
			int TTL = DEFAULT_TTL)
		{
			return Send(hostNameOrAddress, timeout, GetPacket(size), new PingOptions { Ttl = TTL });
		}

		public PingReplyExt Send(string hostNameOrAddress, int timeout, byte[] buffer, PingOptions options)
		{
			// Ping.Send resolves the host name on every call.
			return new PingReplyExt(ping.Send(hostNameOrAddress, timeout, buffer, options));
		}

		public PingReplyExt Send(IPAddress address, int timeout, byte[] buffer, PingOptions options)
		{
			return new PingReplyExt(ping.Send(address, timeout, buffer, options));
		}

		/// <summary>
		/// A listed code returns its prepared text. An unlisted code gets the generic text followed
		/// by the formatted code, without trimming the generic text's last character.
		/// </summary>
		public static string IPStatusToString(IPStatus status)
		{
			string res;
			if (!Statuses.TryGetValue((int)status, out res))
				res = Properties.Resources.String1 + string.Format(Properties.Resources.String28, (int)status);

			return res;
		}

		/// <summary>
		/// Payload bytes run 0, 1, 2 and so on, wrapping every 256 through the byte cast; for
		/// example, size 300 ends with 43 (299 mod 256). A negative size makes the allocation
		/// throw.
		/// </summary>
		public static byte[] GetPacket(int size)
		{
			return Packets.GetOrAdd(size, length =>
			{
				byte[] buffer = new byte[length];

				for (int i = 0; i < length; i++)
					buffer[i] = (byte)i;

				return buffer;
			});
		}

		/// <summary>
		/// Unmatched codes get the generic text; TtlExpired and TimeExceeded share one text.
		/// </summary>
		private static string GetStatusCodeString(int status)
		{
			string text;

			switch (status)
			{
				case (int)IPStatus.DestinationNetworkUnreachable:
					text = Resources.String2;
					break;
				case (int)IPStatus.DestinationHostUnreachable:
					text = Resources.String3;
					break;
				case (int)IPStatus.DestinationProtocolUnreachable:
					text = Resources.String4;
					break;
				case (int)IPStatus.DestinationPortUnreachable:
					text = Resources.String5;
					break;
				case (int)IPStatus.NoResources:
					text = Resources.String7;
					break;
				case (int)IPStatus.BadOption:
					text = Resources.String8;
					break;
				case (int)IPStatus.HardwareError:
					text = Resources.String9;
					break;
				case (int)IPStatus.PacketTooBig:
					text = Resources.String10;
					break;
				case (int)IPStatus.TimedOut:
					text = Resources.String11;
					break;
				case (int)IPStatus.BadRoute:
					text = Resources.String12;
					break;
				case (int)IPStatus.TtlExpired:
				case (int)IPStatus.TimeExceeded:
					text = Resources.String13;
					break;
				case (int)IPStatus.TtlReassemblyTimeExceeded:
					text = Resources.String14;
					break;
				case (int)IPStatus.ParameterProblem:
					text = Resources.String15;
					break;
				case (int)IPStatus.SourceQuench:
					text = Resources.String16;
					break;
				case (int)IPStatus.BadDestination:
					text = Resources.String17;
					break;
				case (int)IPStatus.DestinationUnreachable:
					text = Resources.String18;
					break;
				case (int)IPStatus.BadHeader:
					text = Resources.String19;
					break;
				case (int)IPStatus.UnrecognizedNextHeader:
					text = Resources.String20;
					break;
				case (int)IPStatus.IcmpError:
					text = Resources.String21;
					break;
				case (int)IPStatus.DestinationScopeMismatch:
					text = Resources.String22;
					break;
				// and others rarely
				case 11001:
					text = Resources.IPStatus_11001;
					break;
				case 11011:
					text = Resources.IPStatus_11011;
					break;
				case 11017:
					text = Resources.IPStatus_11017;
					break;
				case 11032:
					text = Resources.IPStatus_11032;
					break;
				case 11050:
					text = Resources.IPStatus_11050;
					break;
				default:
					text = Resources.String1;
					break;
			}

			// Drops the resource text's final character before appending the code formatted
			// through String28, so every resource used here must be at least one character long.
			return text.Substring(0, text.Length - 1) + string.Format(Resources.String28, status);
		}
	}
}
