/*
 * Starts a SoapServer on a free loopback port, loaded from machines.xml beside the test assembly.
 * It exposes the server's host:port as Address and stops the server on Dispose.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using VBoxWebService;

namespace VM.Tests
{
    /// <summary>The VirtualBox web service stand-in on a free loopback port, with its shipped data.</summary>
    public sealed class StandIn : IDisposable
    {
        public const string User = "vboxuser", Password = "vboxpass";
        readonly SoapServer server;

        public StandIn()
        {
            // Port 0 yields a free port from the OS, which is released just before the server
            // binds it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            server = new SoapServer(port, Path.Combine(Path.GetDirectoryName(typeof(StandIn).Assembly.Location), "machines.xml"));
            server.Start();
            Address = "127.0.0.1:" + port;
        }

        public string Address { get; }

        public void Dispose() => server.Dispose();
    }
}
