// Ping Monitor server stand-in (test/demo double, not the real server): console entry point.
// Usage: PingMonitorServer.exe [data file] — prints "listening <address>" per endpoint, then serves
// until killed.
using System;
using System.IO;
using System.Threading;

namespace PingMonitorServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			string data = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.txt");
			using (var s = StandIn.Start(data))
			{
				foreach (var a in s.Addresses) Console.WriteLine("listening " + a);
				Console.Out.Flush();
				Thread.Sleep(Timeout.Infinite);
			}
			return 0;
		}
	}
}
