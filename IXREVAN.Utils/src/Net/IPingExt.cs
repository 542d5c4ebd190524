/*
 * Disposable ping contract returning PingReplyExt. Its overloads take an IPAddress or a host
 * string, with either size and TTL or an explicit buffer and PingOptions.
 */
using System;
using System.Net;
using System.Net.NetworkInformation;

namespace IXREVAN.Utils.Net;

public interface IPingExt : IDisposable
{
	PingReplyExt Send(IPAddress address, int timeout, int size, int TTL);

	PingReplyExt Send(string hostNameOrAddress, int timeout, int size, int TTL);

	PingReplyExt Send(string hostNameOrAddress, int timeout, byte[] buffer, PingOptions options);

	PingReplyExt Send(IPAddress address, int timeout, byte[] buffer, PingOptions options);
}
