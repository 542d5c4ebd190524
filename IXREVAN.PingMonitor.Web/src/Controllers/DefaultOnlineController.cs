/*
 * Supplies the base controller's connection hooks from the shared monitoring session manager. A
 * request reuses an existing session's connector when the manager returns one and otherwise builds
 * a new DuplexConnector from the credentials. Every connector request registers the user name and
 * remote address with ConnectionTracker. The tracker's limit comes from license info that
 * bindServerStatus caches in MonitoringSession.LicenseInfo, so until that has been filled the
 * limit is left as it was.
 */
using System;
using System.Web;
using System.Web.Mvc;
using IXREVAN.Web.Controllers;
using IXREVAN.PingMonitor.Web.WCF;
using IXREVAN.Web.WCF;
using IXREVAN.PingMonitor.Web.Models;

namespace IXREVAN.PingMonitor.Web.Controllers
{
	public abstract class DefaultOnlineController : DefaultController
	{
		public ActionResult keepAlive()
		{
			return RenderAJAXJSResponse<DuplexConnector>("", bindKeepAlive);
		}

		/// <summary>
		/// Marked NonAction so this public binder cannot be requested as an action; it ignores its
		/// arguments and answers with a lone semicolon.
		/// </summary>
		[NonAction]
		public ActionResult bindKeepAlive(IXREVAN.Web.Util.URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone)
		{
			return new ContentResult {Content = ";"};
		}

		protected override bool bindServerStatus(IConnector cInstance)
		{
			var result = base.bindServerStatus(cInstance);
			// The cache is filled from the first status that carries license data; a null
			// ServerInfo or AboutInfo leaves it null, so a later call tries again.
			if (MonitoringSession.LicenseInfo == null)
			{
				MonitoringSession.LicenseInfo = ((IXREVAN.Server.Core.ServerInfo) ViewData["ServerInfo"])?.AboutInfo?[0];
			}

			return result;
		}

		protected override string checkForServiceRestart(string defaultIssueType)
		{
			// A restart in progress overrides whatever issue type the caller proposed.
			return MvcApplication.MonitoringSessionManager.IsServiceRestarting ? "svcrestart" : defaultIssueType;
		}

		protected override void clearConnectionCacheFor(string sessionId)
		{
			MvcApplication.MonitoringSessionManager.LogoutCredentialsSession(sessionId);	
		}

		protected override IConnector createConnectorInstance(ConnectorCredentials credentials)
		{
			string redirectUrl;
			var instance = MvcApplication.MonitoringSessionManager.GetSession(
				new MonitoringSessionConfiguration(credentials, MonitoredParameter.None), out redirectUrl);

			var address = HttpContext.Request.ServerVariables["REMOTE_ADDR"];

			// When license info is cached, Field15 of 30 or more sets NumTracked to 0, exactly 20
			// sets 3 and anything else sets 2, so 25 gives 2.
			if (instance != null)
			{
				//apply web user license info
				if (MonitoringSession.LicenseInfo != null)
					ConnectionTracker.Instance.NumTracked = MonitoringSession.LicenseInfo.Field15 >= 30 ? 0
						: (MonitoringSession.LicenseInfo.Field15 == 20 ? 3 : 2);
				// A refused user/address pair is sent to /start/license with the String58 resource
				// as its message parameter.
				if (!ConnectionTracker.Instance.Track(credentials.Username, address))
				{
					var url = new IXREVAN.Web.Util.URL("");
					url.RelativePath = "/start/license";
					url.Parameters.Add("message", IXREVAN.Web.Properties.Resources.String58);
					Response.Redirect(url.GetURL(true));
				}
				return instance.Connector;
			}
			
			// Without a session the pair is still registered, but the result of Track does not
			// change what is returned.
			ConnectionTracker.Instance.Track(credentials.Username, address);

			return new DuplexConnector(credentials);
		}
	}
}
