// Remote Shutdown server stand-in: console program. Loads its data file (data.xml next to the program, or the
// path given as first argument), hosts INetworkWebServer on net.tcp 127.0.0.1:48021/48022 and runs until killed.
// Security modes as the web app's bindings (IXREVAN.Client) set them: Transport on the intranet port; on the internet port the
// InternetBindingSecurityMode appSetting (RemoteShutdownServer.exe.config, the key the web app's Web.config sets),
// else TransportWithMessageCredential.
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace RemoteShutdownServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string dataFile = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml");
            DataStore data = DataStore.Load(dataFile, DateTime.UtcNow);
            string internet = ConfigurationManager.AppSettings["InternetBindingSecurityMode"];
            var host = StandInServer.Start(data, SecurityMode.Transport,
                string.IsNullOrEmpty(internet) ? SecurityMode.TransportWithMessageCredential : (SecurityMode)Enum.Parse(typeof(SecurityMode), internet, true));
            foreach (var ep in host.Description.Endpoints)
                Console.WriteLine("listening " + ep.Address.Uri + " (" + ((NetTcpBinding)ep.Binding).Security.Mode + ")");
            Console.Out.Flush();
            new ManualResetEvent(false).WaitOne();
            return 0;
        }
    }
}
