// Ping Monitor server stand-in (test/demo double, not the real server): opens the service on
// net.tcp (intranet and internet ports, loopback), ticks new ping samples into the data and pushes
// the resulting changes to the sessions. Licence: it always reports an unregistered evaluation
// whose term has ended; only a test's own in-process call (SetLicenceForTest) sets another answer.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.ServiceModel;
using IXREVAN.Utils;

namespace PingMonitorServer
{
	public sealed class StandIn : IDisposable
	{
		public static StandIn Current { get; private set; }
		static AboutInfo testLicence;

		public Store Store { get; private set; }
		readonly List<ServiceHost> hosts = new List<ServiceHost>();
		readonly List<PingMonitorService> sessions = new List<PingMonitorService>();
		Timer timer;

		/// <summary>Path the web app's connector builds: short product name + major version + "/WebAPI".</summary>
		public static string ServicePath => ProductInfo.ShortProductName + ProductInfo.Version.Major + "/WebAPI";

		/// <summary>For tests only, called in-process by the test itself: the licence the stand-in reports (null = the default refusal).</summary>
		public static void SetLicenceForTest(AboutInfo info) { testLicence = info; }

		public AboutInfo AboutInfo()
		{
			if (testLicence != null) return testLicence;
			// An unregistered evaluation whose term ended two weeks ago.
			var now = DateTime.Now;
			return new AboutInfo { Field5 = true, Field9 = now.AddDays(-44), Field10 = now.AddDays(-14), Field15 = (int)ProductEdition.Enterprise };
		}

		/// <param name="internetMode">Security mode of the internet (login) endpoint; null reads the appSetting InternetBindingSecurityMode (unset: TransportWithMessageCredential), as the web app does.</param>
		public static StandIn Start(string dataFile, string host = "localhost", int intranetPort = 48030, int internetPort = 48031, SecurityMode? internetMode = null)
		{
			// Mono's WCF keeps a pool thread per open session channel; without head room new
			// connections wait for the pool to grow (seconds each).
			int workers, ports;
			ThreadPool.GetMinThreads(out workers, out ports);
			ThreadPool.SetMinThreads(Math.Max(workers, 100), Math.Max(ports, 100));
			var s = new StandIn { Store = Store.Load(dataFile) };
			Current = s;
			var intranet = new NetTcpBindingExt(false);
			intranet.Security.Mode = SecurityMode.Transport;
			var internet = new NetTcpBindingExt(false);
			string mode = ConfigurationManager.AppSettings["InternetBindingSecurityMode"];
			internet.Security.Mode = internetMode ?? (string.IsNullOrEmpty(mode) ? SecurityMode.TransportWithMessageCredential : (SecurityMode)Enum.Parse(typeof(SecurityMode), mode, true));
			internet.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
			s.Open(intranet, "net.tcp://" + host + ":" + intranetPort + "/" + ServicePath);
			s.Open(internet, "net.tcp://" + host + ":" + internetPort + "/" + ServicePath);
			s.timer = new Timer(_ => s.OnTick(), null, s.Store.Tick, s.Store.Tick);
			return s;
		}

		void Open(NetTcpBindingExt binding, string address)
		{
			var h = new ServiceHost(typeof(PingMonitorService));
			h.AddServiceEndpoint(typeof(Contracts.IPingMonitorDuplexWebServer), binding, address);
			// Every monitoring page of the web app holds a session of its own; the default throttle
			// (a handful of sessions) would leave new connections waiting.
			h.Description.Behaviors.Add(new System.ServiceModel.Description.ServiceThrottlingBehavior { MaxConcurrentSessions = 10000, MaxConcurrentCalls = 1000, MaxConcurrentInstances = 10000 });
			h.Open();
			hosts.Add(h);
			Addresses.Add(address);
		}

		public readonly List<string> Addresses = new List<string>();

		void OnTick()
		{
			bool changed;
			lock (Store.Sync) changed = Store.Advance(DateTime.UtcNow);
			if (changed) Changed();
		}

		public void Register(PingMonitorService s) { lock (sessions) if (!sessions.Contains(s)) sessions.Add(s); }
		public void Unregister(PingMonitorService s) { lock (sessions) sessions.Remove(s); }

		/// <summary>The data changed: every session sends what its subscriptions now show.</summary>
		public void Changed()
		{
			PingMonitorService[] all;
			lock (sessions) all = sessions.ToArray();
			foreach (var s in all)
			{
				try { s.Refresh(); } catch (Exception ex) { Console.Error.WriteLine(ex); }
			}
		}

		public void Dispose()
		{
			timer?.Dispose();
			foreach (var h in hosts)
			{
				try { h.Close(TimeSpan.FromSeconds(2)); } catch (Exception) { h.Abort(); }
			}
			hosts.Clear();
			if (Current == this) Current = null;
		}
	}
}
