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
        private const string App = "008_IXREVANRemoteShutdownWeb";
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
            Assert.True(r.StatusCode == HttpStatusCode.OK, path + ": " + r.StatusCode + "\n" + body);
            return body;
        }

        public string Post(string path, string form)
        {
            var content = new StringContent(form, System.Text.Encoding.UTF8, "application/x-www-form-urlencoded");
            HttpResponseMessage r = http.PostAsync(baseUrl + path, content).Result;
            string body = r.Content.ReadAsStringAsync().Result;
            Assert.True(r.StatusCode == HttpStatusCode.OK, path + ": " + r.StatusCode + "\n" + body);
            return body;
        }

        /// <summary>The JSON object a page or poll answer hands to a script call such as "resultsModel.refreshData(".</summary>
        public static Dictionary<string, object> Call(string body, string call)
        {
            int start = body.IndexOf(call, StringComparison.Ordinal);
            Assert.True(start >= 0, call + " not found in: " + body);
            start += call.Length;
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
            return (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(body.Substring(start, i - start + 1));
        }

        public static long[] Ids(Dictionary<string, object> json, string list)
        {
            return ((object[])json[list]).Select(x => Convert.ToInt64(((Dictionary<string, object>)x)["id"])).ToArray();
        }

        /// <summary>Ids of the runs on a runs-log page or poll answer.</summary>
        public long[] Runs(string path) { return Ids(Call(Get(path), "resultsModel.refreshData("), "runs"); }

        /// <summary>Ids of the machine results on a run page or poll answer.</summary>
        public long[] Machines(string path) { return Ids(Call(Get(path), "runModel.refreshData("), "results"); }
    }
}
