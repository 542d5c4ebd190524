// Stand-in for the VirtualBox web service: an HttpListener on 127.0.0.1 that reads the SOAP 1.1
// envelopes the VirtualBox web client sends, runs the named operation on VBoxState and writes the
// response or fault envelope. Not the real service.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace VBoxWebService
{
    public class SoapServer : IDisposable
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string VBoxNs = "http://www.virtualbox.org/";

        readonly HttpListener listener = new HttpListener();
        readonly VBoxState state;
        Thread thread;

        public SoapServer(int port, string dataFile)
        {
            state = new VBoxState(dataFile);
            Port = port;
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        public int Port { get; }

        public void Start()
        {
            listener.Start();
            thread = new Thread(Loop) { IsBackground = true };
            thread.Start();
        }

        public void Dispose()
        {
            try { listener.Stop(); listener.Close(); } catch { }
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch { return; }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            string response;
            int status = 200;
            try
            {
                var doc = new XmlDocument();
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    doc.LoadXml(reader.ReadToEnd());
                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("s", SoapNs);
                var call = (XmlElement)doc.SelectSingleNode("/s:Envelope/s:Body/*", ns);
                var args = new Dictionary<string, List<string>>();
                foreach (XmlNode n in call.ChildNodes)
                {
                    if (!(n is XmlElement e)) continue;
                    if (e.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance") == "true") continue;
                    if (!args.TryGetValue(e.LocalName, out var list)) args[e.LocalName] = list = new List<string>();
                    list.Add(e.InnerText);
                }
                try
                {
                    response = Envelope(Result(call.LocalName, state.Invoke(call.LocalName, args)));
                }
                catch (VBoxFault f)
                {
                    status = 500;
                    response = Envelope(Fault(f));
                }
            }
            catch (Exception ex)
            {
                status = 500;
                response = Envelope("<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>" + Esc(ex.Message) + "</faultstring></SOAP-ENV:Fault>");
            }
            try
            {
                var bytes = Encoding.UTF8.GetBytes(response);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "text/xml; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.OutputStream.Close();
            }
            catch { }
        }

        static string Result(string op, List<KeyValuePair<string, object>> values)
        {
            var sb = new StringBuilder("<vbox:" + op + "Response>");
            foreach (var kv in values)
            {
                var items = kv.Value as string[] ?? new[] { Format(kv.Value) };
                foreach (var item in items)
                    sb.Append("<" + kv.Key + ">" + Esc(item) + "</" + kv.Key + ">");
            }
            return sb.Append("</vbox:" + op + "Response>").ToString();
        }

        static string Fault(VBoxFault f)
        {
            var detail = f.BadObjectId != null
                ? "<vbox:InvalidObjectFault><badObjectID>" + Esc(f.BadObjectId) + "</badObjectID></vbox:InvalidObjectFault>"
                : "<vbox:RuntimeFault><resultCode>" + f.ResultCode + "</resultCode><returnval></returnval></vbox:RuntimeFault>";
            return "<SOAP-ENV:Fault><faultcode>SOAP-ENV:Client</faultcode><faultstring>" + Esc(f.Message) + "</faultstring><detail>" + detail + "</detail></SOAP-ENV:Fault>";
        }

        static string Format(object v) => v is bool b ? (b ? "true" : "false") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);

        static string Esc(string s) => System.Security.SecurityElement.Escape(s ?? "");

        static string Envelope(string body) =>
            "<?xml version=\"1.0\" encoding=\"UTF-8\"?><SOAP-ENV:Envelope xmlns:SOAP-ENV=\"" + SoapNs + "\" xmlns:vbox=\"" + VBoxNs + "\"><SOAP-ENV:Body>" + body + "</SOAP-ENV:Body></SOAP-ENV:Envelope>";
    }
}
