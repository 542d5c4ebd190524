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
using PingMonitorServer;
using Xunit;

namespace PingMonitor.Tests
{
    /// <summary>
    /// The Ping Monitor web interface as its users run it: the stand-in hosted in this process (so a test's own call
    /// can set its licence answer), the app under fastcgi-mono-server4 behind nginx on 127.0.0.1 (serve.sh).
    /// </summary>
    public class Served : IDisposable
    {
        public static readonly string Root = FindRoot();
        private const string App = "IXREVAN.PingMonitor.Web";
        private readonly StandIn standIn;
        private readonly Dictionary<string, string> env = new Dictionary<string, string>
        {
            { "NO_STUB", "1" }, { "NO_BUILD", "1" }, { "PORT", "18506" }, { "FCGI_PORT", "19506" }, { "RUN_DIR", "/tmp/pingmonitor-tests" },
        };
        public readonly string Url;

        public Served()
        {
            // The stand-in's login endpoint takes the web app's Web.config security mode, so both ends agree.
            XElement settings = XDocument.Load(Path.Combine(Root, App, "Web.config")).Root.Element("appSettings");
            string mode = settings.Elements("add").Where(e => (string)e.Attribute("key") == "InternetBindingSecurityMode").Select(e => (string)e.Attribute("value")).FirstOrDefault();
            standIn = StandIn.Start(Path.Combine(Root, "stubs/PingMonitorServer/data.txt"), internetMode: mode == null ? SecurityMode.TransportWithMessageCredential : (SecurityMode)Enum.Parse(typeof(SecurityMode), mode));
            try
            {
                Url = Serve("").Trim().Split('\n').Last().TrimEnd('/');
            }
            catch
            {
                standIn.Dispose();
                throw;
            }
        }

        public Store Data => standIn.Store;

        private string Serve(string arg)
        {
            var psi = new ProcessStartInfo("bash", Path.Combine(Root, "serve.sh") + " pingmonitor " + arg)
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
            standIn.Dispose();
        }

        private static string FindRoot()
        {
            string d = Path.GetDirectoryName(Path.GetFullPath(typeof(Served).Assembly.Location));
            while (!File.Exists(Path.Combine(d, "serve.sh")))
                d = Path.GetDirectoryName(d.TrimEnd('/'));
            return d;
        }

        /// <summary>A licence answer for the job tests: registered, no expiry.</summary>
        public static AboutInfo ValidLicence()
        {
            return new AboutInfo { Field5 = false, Field10 = DateTime.MinValue, Field15 = 30 };
        }

        public Browser Browser() { return new Browser(Url); }

        /// <summary>A browser that has logged in (user name and password sent by the login form).</summary>
        public Browser LoggedIn()
        {
            Browser b = Browser();
            b.Post("/", "username=admin&password=secret");
            return b;
        }
    }

    [CollectionDefinition("served")]
    public class ServedCollection : ICollectionFixture<Served> { }
}

public partial class Browser
{
    /// <summary>The JSON a duplex update action answers (it fails on a RECONNECT/REDIRECT notice).</summary>
    public Dictionary<string, object> Poll(string path)
    {
        string body = Get(path);
        Assert.False(body.StartsWith("RECONNECT") || body.StartsWith("REDIRECT"), path + ": " + body);
        return (Dictionary<string, object>)new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(body);
    }
}
