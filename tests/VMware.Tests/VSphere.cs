/*
 * Starts an HTTPS SOAP server on a port it picks itself. The server loads inventory.xml from
 * beside the test assembly and a .pfx certificate found by walking up from there. A VMWareHost is
 * then built and connected to it. Each test makes its own instance inside a using block, so
 * Dispose disconnects the host before stopping the server. Web01 and Db01 are UUIDs of machines
 * the tests open.
 */
using System;
using System.IO;
using IXREVAN.VM;
using IXREVAN.VM.VMware;
using VSphereServer;

namespace VMware.Tests
{
    /// <summary>The vSphere server stand-in on a free loopback port with its shipped inventory, and a host signed in to it.</summary>
    public sealed class VSphere : IDisposable
    {
        public const string User = "administrator@vsphere.local", Password = "vSphere-stub-1";
        public const string Web01 = "4201a1b2-0c3d-4e5f-8a9b-0c1d2e3f4a5b", Db01 = "4201c3d4-1e2f-4a3b-9c4d-5e6f7a8b9c0d";
        readonly HttpsServer server;

        public VSphere()
        {
            // CodeBase is a URI, so it is converted to a local path before taking its directory.
            var dir = Path.GetDirectoryName(new Uri(typeof(VSphere).Assembly.CodeBase).LocalPath);
            server = StandIn.Start(0, Path.Combine(dir, "inventory.xml"), Certificate(dir));
            Address = "127.0.0.1:" + server.Port;
            Host = new VMWareHost(Address, User, Password);
            Host.Connect();
        }

        public string Address { get; }
        public VMWareHost Host { get; }

        public IVmGuest Guest(string uuid) => Host.OpenGuestMachine(uuid, new VmURI(uuid));

        public static readonly ProgressRoutine Go = (done, total) => true;

        static string Certificate(string dir)
        {
            // Walks up from the assembly's directory to the file-system root and returns the first
            // stubs/VSphereServer/cert/vsphere-stub.pfx found. When none exists, the exception
            // names the script that makes it.
            for (var d = new DirectoryInfo(dir); d != null; d = d.Parent)
            {
                var f = Path.Combine(d.FullName, "stubs", "VSphereServer", "cert", "vsphere-stub.pfx");
                if (File.Exists(f)) return f;
            }
            throw new FileNotFoundException("run stubs/VSphereServer/make-cert.sh first", "vsphere-stub.pfx");
        }

        public void Dispose()
        {
            Host.Disconnect();
            server.Stop();
        }
    }
}
