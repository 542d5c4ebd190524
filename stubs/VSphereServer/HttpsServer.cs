// vSphere server stand-in (test/demo double, not the real server): a small HTTP/1.1 server over TLS
// (SslStream on a loopback TcpListener), enough for the SOAP client and the guest file transfers:
// Content-Length bodies, "Expect: 100-continue", keep-alive, cookies passed through as headers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace VSphereServer
{
	public class HttpRequest
	{
		public string Method, Path, Query;
		public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		public byte[] Body;

		public string Header(string name)
		{
			string v;
			return Headers.TryGetValue(name, out v) ? v : null;
		}
	}

	public class HttpResponse
	{
		public int Status = 200;
		public string ContentType = "text/xml; charset=utf-8";
		public List<string> ExtraHeaders = new List<string>();
		public byte[] Body = new byte[0];
	}

	public class HttpsServer
	{
		readonly TcpListener listener;
		readonly X509Certificate2 certificate;
		readonly Func<HttpRequest, HttpResponse> handler;
		volatile bool stopped;
		static readonly bool Trace = Environment.GetEnvironmentVariable("VSPHERE_STUB_TRACE") == "1";

		public HttpsServer(int port, X509Certificate2 certificate, Func<HttpRequest, HttpResponse> handler)
		{
			listener = new TcpListener(IPAddress.Loopback, port);
			this.certificate = certificate;
			this.handler = handler;
		}

		public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

		public void Start()
		{
			listener.Start();
			new Thread(AcceptLoop) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			stopped = true;
			listener.Stop();
		}

		void AcceptLoop()
		{
			while (!stopped)
			{
				TcpClient client;
				try { client = listener.AcceptTcpClient(); }
				catch { if (stopped) return; continue; }
				new Thread(() => Serve(client)) { IsBackground = true }.Start();
			}
		}

		void Serve(TcpClient client)
		{
			try
			{
				using (client)
				using (var ssl = new SslStream(client.GetStream(), false))
				{
					ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls12, false);
					while (true)
					{
						var req = ReadRequest(ssl);
						if (req == null) return;
						HttpResponse res;
						try { res = handler(req); }
						catch (Exception ex) { res = new HttpResponse { Status = 500, ContentType = "text/plain", Body = Encoding.UTF8.GetBytes(ex.ToString()) }; }
						if (Trace)
							Console.Error.WriteLine("{0} {1} -> {2}\n{3}\n{4}\n", req.Method, req.Path, res.Status, Encoding.UTF8.GetString(req.Body), res.ContentType.StartsWith("text") ? Encoding.UTF8.GetString(res.Body) : "");
						bool close = string.Equals(req.Header("Connection"), "close", StringComparison.OrdinalIgnoreCase);
						WriteResponse(ssl, res, close);
						if (close) return;
					}
				}
			}
			catch (IOException) { }
			catch (AuthenticationException ex) { Console.Error.WriteLine("TLS: " + ex.Message); }
			catch (ObjectDisposedException) { }
		}

		static string ReadLine(Stream s)
		{
			var buff = new List<byte>();
			int b;
			while ((b = s.ReadByte()) >= 0)
			{
				if (b == '\n')
					return Encoding.ASCII.GetString(buff.ToArray()).TrimEnd('\r');
				buff.Add((byte)b);
			}
			return buff.Count == 0 ? null : Encoding.ASCII.GetString(buff.ToArray());
		}

		static HttpRequest ReadRequest(Stream s)
		{
			var line = ReadLine(s);
			if (string.IsNullOrEmpty(line)) return null;
			var parts = line.Split(' ');
			var req = new HttpRequest { Method = parts[0] };
			var target = parts.Length > 1 ? parts[1] : "/";
			int q = target.IndexOf('?');
			req.Path = q < 0 ? target : target.Substring(0, q);
			req.Query = q < 0 ? "" : target.Substring(q + 1);
			while (!string.IsNullOrEmpty(line = ReadLine(s)))
			{
				int c = line.IndexOf(':');
				if (c > 0) req.Headers[line.Substring(0, c).Trim()] = line.Substring(c + 1).Trim();
			}
			if (string.Equals(req.Header("Expect"), "100-continue", StringComparison.OrdinalIgnoreCase))
			{
				var cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
				s.Write(cont, 0, cont.Length);
				s.Flush();
			}
			long length = 0;
			long.TryParse(req.Header("Content-Length"), out length);
			var body = new MemoryStream();
			if (string.Equals(req.Header("Transfer-Encoding"), "chunked", StringComparison.OrdinalIgnoreCase))
			{
				int size;
				while ((size = Convert.ToInt32(ReadLine(s).Split(';')[0].Trim(), 16)) > 0)
				{
					Copy(s, body, size);
					ReadLine(s);
				}
				while (!string.IsNullOrEmpty(ReadLine(s))) { }
			}
			else
				Copy(s, body, length);
			req.Body = body.ToArray();
			return req;
		}

		static void Copy(Stream from, Stream to, long count)
		{
			var buff = new byte[65536];
			while (count > 0)
			{
				int n = from.Read(buff, 0, (int)Math.Min(buff.Length, count));
				if (n <= 0) throw new IOException("connection closed in the request body");
				to.Write(buff, 0, n);
				count -= n;
			}
		}

		static void WriteResponse(Stream s, HttpResponse res, bool close)
		{
			var head = new StringBuilder();
			// Every status other than 200 and 500 goes out with the reason phrase "Error", so the
			// 404 and 400 replies read "404 Error" and "400 Error" rather than the usual "Not
			// Found" and "Bad Request"; clients that check only the code see no difference.
			head.AppendFormat("HTTP/1.1 {0} {1}\r\n", res.Status, res.Status == 200 ? "OK" : res.Status == 500 ? "Internal Server Error" : "Error");
			head.AppendFormat("Content-Type: {0}\r\nContent-Length: {1}\r\n", res.ContentType, res.Body.Length);
			foreach (var h in res.ExtraHeaders) head.Append(h).Append("\r\n");
			if (close) head.Append("Connection: close\r\n");
			head.Append("\r\n");
			var bytes = Encoding.ASCII.GetBytes(head.ToString());
			s.Write(bytes, 0, bytes.Length);
			s.Write(res.Body, 0, res.Body.Length);
			s.Flush();
		}
	}
}
