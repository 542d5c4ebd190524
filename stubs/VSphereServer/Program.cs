// vSphere server stand-in (test/demo double, not the real server): starts the HTTPS endpoint
// https://127.0.0.1:<port>/sdk over the inventory in inventory.xml and runs until killed.
// Usage: VSphereServer.exe [--port N] [--data inventory.xml] [--cert vsphere-stub.pfx]
// (port 0 picks a free one; the certificate comes from make-cert.sh).
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace VSphereServer
{
	public static class StandIn
	{
		public static string DefaultCertificate
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "cert", "vsphere-stub.pfx"); }
		}

		/// <summary>Loads the inventory and starts serving it; the server's Port tells the port taken.</summary>
		public static HttpsServer Start(int port, string dataFile, string certFile)
		{
			var service = new VimService(Inventory.Load(dataFile));
			var server = new HttpsServer(port, new X509Certificate2(certFile, "", X509KeyStorageFlags.Exportable), service.Handle);
			server.Start();
			return server;
		}
	}

	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = 8443;
			string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "inventory.xml"), cert = StandIn.DefaultCertificate;
			for (int i = 0; i + 1 < args.Length; i += 2)
			{
				if (args[i] == "--port") port = int.Parse(args[i + 1]);
				else if (args[i] == "--data") data = args[i + 1];
				else if (args[i] == "--cert") cert = args[i + 1];
			}
			var server = StandIn.Start(port, data, cert);
			Console.WriteLine("vSphere stand-in listening on https://127.0.0.1:{0}/sdk", server.Port);
			Console.Out.Flush();
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}
	}
}
