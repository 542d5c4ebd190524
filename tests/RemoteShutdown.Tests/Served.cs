using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.ServiceModel;
using System.Web.Script.Serialization;
using System.Xml.Linq;

using IXREVAN.Server.Core;
using RemoteShutdownServer;
using Xunit;

namespace RemoteShutdown.Tests
{
    /// <summary>
    /// The Remote Shutdown web interface as its users run it: the stand-in hosted in this process (so a test's own
    /// call can set its licence answer), the app under fastcgi-mono-server4 behind nginx on 127.0.0.1 (serve.sh).
    /// </summary>
    public class Served : IDisposable
    {
        public static readonly string Root = FindRoot();
        private const string App = "IXREVAN.RemoteShutdown.Web";
        private readonly ServiceHost host;
        private readonly Dictionary<string, string> env = new Dictionary<string, string>
        {
            { "NO_STUB", "1" }, { "NO_BUILD", "1" }, { "PORT", "18508" }, { "FCGI_PORT", "19508" }, { "RUN_DIR", "/tmp/remoteshutdown-tests" },
        };
        public readonly string Url;

        public Served()
        {
            // The user-name link's security mode is the one the web app's Web.config gives its binding.
            string internet = XDocument.Load(Path.Combine(Root, App, "Web.config")).Root.Element("appSettings").Elements("add")
                .Where(e => (string)e.Attribute("key") == "InternetBindingSecurityMode").Select(e => (string)e.Attribute("value")).FirstOrDefault();
            DataStore data = DataStore.Load(Path.Combine(Root, "stubs/RemoteShutdownServer/data.xml"), DateTime.UtcNow);
            host = StandInServer.Start(data, SecurityMode.Transport,
                internet == null ? SecurityMode.TransportWithMessageCredential : (SecurityMode)Enum.Parse(typeof(SecurityMode), internet, true));
            string output = Serve("");
            Url = output.Trim().Split('\n').Last().TrimEnd('/');
        }

        private string Serve(string arg)
        {
            var psi = new ProcessStartInfo("bash", Path.Combine(Root, "serve.sh") + " remoteshutdown " + arg)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = Root,
            };
            foreach (var e in env) psi.EnvironmentVariables[e.Key] = e.Value;
            using (Process p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException("serve.sh " + arg + " failed: " + output + error);
                return output;
            }
        }

        public void Dispose()
        {
            Serve("stop");
            host.Close();
        }

        private static string FindRoot()
        {
            string d = Path.GetDirectoryName(typeof(Served).Assembly.Location);
            while (!File.Exists(Path.Combine(d, "serve.sh")))
                d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        /// <summary>A licence answer for the job tests: registered, no expiry.</summary>
        public static AboutInfo ValidLicence()
        {
            return new AboutInfo { Field5 = false, Field10 = DateTime.MinValue, Field15 = 20 };
        }

        public Browser Browser() { return new Browser(Url); }

        /// <summary>A browser that has logged in (user name and password sent by the login form).</summary>
        public Browser LoggedIn()
        {
            Browser b = Browser();
            b.Post("/Results/Index", "username=admin&password=secret");
            return b;
        }
    }

    [CollectionDefinition("served")]
    public class ServedCollection : ICollectionFixture<Served> { }
}

public partial class Browser
{
    public static long[] Ids(Dictionary<string, object> json, string list)
    {
        return ((object[])json[list]).Select(x => Convert.ToInt64(((Dictionary<string, object>)x)["id"])).ToArray();
    }

    /// <summary>Ids of the runs on a runs-log page or poll answer.</summary>
    public long[] Runs(string path) { return Ids(Json(Get(path), "resultsModel.refreshData("), "runs"); }

    /// <summary>Ids of the machine results on a run page or poll answer.</summary>
    public long[] Machines(string path) { return Ids(Json(Get(path), "runModel.refreshData("), "results"); }
}
