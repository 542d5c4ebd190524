// Stand-in for the VirtualBox web service: starts the SOAP server on 127.0.0.1.
// Usage: VBoxWebService.exe [port] [data file]   (defaults: 18083, machines.xml beside the program)
using System;
using System.IO;
using System.Threading;

namespace VBoxWebService
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18083;
            string data = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "machines.xml");
            using (var server = new SoapServer(port, data))
            {
                server.Start();
                Console.WriteLine("VirtualBox web service stand-in listening on http://127.0.0.1:" + port + "/");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
