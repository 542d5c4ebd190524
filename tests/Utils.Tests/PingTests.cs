/*
 * Sends real pings to the loopback address, then checks the texts PingExt gives for each status
 * and the payload buffers it builds.
 */
using System.Net;
using System.Net.NetworkInformation;
using IXREVAN.Utils.Net;
using IXREVAN.Utils.Properties;
using Xunit;

public class PingTests
{
    [Fact]
    public void ReliablePingOfLoopbackSucceeds()
    {
        using (var ping = new PingExt())
        {
            // Both overloads must succeed: one takes an IPAddress, the other a string address with
            // 1000 and 64 as extra arguments.
            Assert.Equal(IPStatus.Success, ping.SendReliable(IPAddress.Loopback).Status);
            Assert.Equal(IPStatus.Success, ping.SendReliable("127.0.0.1", 1000, 64).Status);
        }
    }

    [Fact]
    public void StatusTextsAndPackets()
    {
        // A known status gives String3 without its last character, followed by the numeric code.
        // An unknown code gives String1 plus the code.
        Assert.Equal(Resources.String3.Substring(0, Resources.String3.Length - 1) + string.Format(Resources.String28, (int)IPStatus.DestinationHostUnreachable),
            PingExt.IPStatusToString(IPStatus.DestinationHostUnreachable));
        Assert.Equal(Resources.String1 + string.Format(Resources.String28, 12345), PingExt.IPStatusToString((IPStatus)12345));
        // The payload counts up from zero, and asking again for the same size returns the very
        // same array instance.
        Assert.Equal(new byte[] { 0, 1, 2, 3 }, PingExt.GetPacket(4));
        Assert.Same(PingExt.GetPacket(4), PingExt.GetPacket(4));
    }
}
