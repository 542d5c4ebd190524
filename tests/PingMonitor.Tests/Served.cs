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
        private const string App = "006_IXREVANPingMonitorWeb";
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

    public class Browser
    {
        private readonly string baseUrl;
        public readonly CookieContainer Cookies = new CookieContainer();
        private readonly HttpClient http;

        public Browser(string baseUrl)
        {
            this.baseUrl = baseUrl;
            http = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = true }) { Timeout = TimeSpan.FromMinutes(3) };
        }

        public void Cookie(string name, string value) { Cookies.Add(new Uri(baseUrl), new Cookie(name, value, "/")); }

        public HttpResponseMessage Send(string path) { return http.GetAsync(baseUrl + path).Result; }

        public string Get(string path)
        {
            HttpResponseMessage r = Send(path);
            string body = r.Content.ReadAsStringAsync().Result;
            Assert.True(r.StatusCode == HttpStatusCode.OK, path + ": HTTP " + (int)r.StatusCode + " " + body);
            return body;
        }

        public string Post(string path, string form)
        {
            var content = new StringContent(form, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded");
            HttpResponseMessage r = http.PostAsync(baseUrl + path, content).Result;
            string body = r.Content.ReadAsStringAsync().Result;
            Assert.True(r.StatusCode == HttpStatusCode.OK, path + ": HTTP " + (int)r.StatusCode + " " + body);
            return body;
        }

        /// <summary>The JSON value that follows a marker such as "initial: " or "statisticsModel.refreshData(" in a page or poll answer.</summary>
        public static Dictionary<string, object> Json(string body, string marker)
        {
            int start = body.IndexOf(marker, StringComparison.Ordinal);
            Assert.True(start >= 0, marker + " not found in: " + body);
            start += marker.Length;
            int depth = 0, i = start;
            bool inString = false;
            for (; i < body.Length; i++)
            {
                char c = body[i];
                if (inString) { if (c == '\\') i++; else if (c == '"') inString = false; continue; }
                if (c == '"') inString = true;
                else if (c == '{' || c == '[') depth++;
                else if ((c == '}' || c == ']') && --depth == 0) break;
            }
            return (Dictionary<string, object>)new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(body.Substring(start, i - start + 1));
        }

        /// <summary>The JSON a duplex update action answers (it fails on a RECONNECT/REDIRECT notice).</summary>
        public Dictionary<string, object> Poll(string path)
        {
            string body = Get(path);
            Assert.False(body.StartsWith("RECONNECT") || body.StartsWith("REDIRECT"), path + ": " + body);
            return (Dictionary<string, object>)new JavaScriptSerializer { MaxJsonLength = int.MaxValue }.DeserializeObject(body);
        }
    }
}
