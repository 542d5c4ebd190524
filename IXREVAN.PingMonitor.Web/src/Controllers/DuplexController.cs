/*
 * Runs the polling cycle of duplex monitoring pages: doUpdate decides for each request whether the
 * client needs a new session or can receive updates, and delegates the work to two binders that
 * the derived controller supplies. Requests without a "cid", or whose cid no longer maps to a
 * session in MonitoringSessionManager, go through the reconnect binder, which hands back a fresh
 * client id for the view. Requests for known sessions go through the update binder together with
 * the request's sequence number. Timeouts, communication faults and service shutdowns become
 * disconnect pages tagged with a reason, and other exceptions become JSON error objects.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using IXREVAN.PingMonitor.Web.WCF;
using IXREVAN.Utils.Exceptions;
using IXREVAN.Web.Util;
using IXREVAN.Web.WCF;
using IXREVAN.PingMonitor.Web.Models;
using ReportableException = IXREVAN.Web.WCF.ReportableException;
using UnreportableException = IXREVAN.Web.WCF.UnreportableException;

namespace IXREVAN.PingMonitor.Web.Controllers
{
	public abstract class DuplexController : BaseController
	{
		/// <summary>
		/// Binder for setting up a client: it returns the new client id through clientId, and
		/// doUpdate passes a disconnect page tagged with the reason as defaultResult.
		/// </summary>
		protected delegate ActionResult DuplexReconnectBinder(out string clientId, out MonitoringErrorsNotification errors, ActionResult defaultResult, TimeZoneInfo currentTimezone);

		/// <summary>
		/// Binder for a live session; iDelay and sequence are passed by ref, and the sequence it
		/// leaves is what reaches ViewData["Sequence"].
		/// </summary>
		protected delegate ActionResult DuplexUpdateBinder(MonitoringSession session, string clientId, ref int? iDelay, out MonitoringErrorsNotification errors, ref long? sequence, TimeZoneInfo currentTimezone);
	
		protected void bindPollingMode()
		{
			ViewData["LongPolling"] = UseLongpolling;
			// WebSockets count as available only on IIS 8 or later when the request has a
			// WEBSOCKET_VERSION server variable.
			ViewData["SupportsWebSockets"] = HttpRuntime.IISVersion != null
				&& HttpRuntime.IISVersion.Major >= 8
				&& !string.IsNullOrEmpty(HttpContext.Request.ServerVariables["WEBSOCKET_VERSION"]);

		}

		/// <summary>
		/// Fixed at false, so doUpdate always passes a delay of 0 rather than null.
		/// </summary>
		protected static bool UseLongpolling => false;

		protected override void forceLogout()
		{
			// The monitoring session tied to this ASP.NET session is dropped before the base
			// logout runs.
			MvcApplication.MonitoringSessionManager.LogoutCredentialsSession(HttpContext.Session.SessionID);
			base.forceLogout();
		}

		protected ActionResult doUpdate(DuplexUpdateBinder update, DuplexReconnectBinder reconnect, string pageTitle)
		{
			ActionResult result = null;
			try
			{
				string cid = HttpContext.Request["cid"];

				bindAboutInfo(MonitoringSession.LicenseInfo);
				var currentTimeZone = bindCurrentTimeZone();

				MonitoringErrorsNotification errors = null;
				bool reconnected = false;
				if (string.IsNullOrEmpty(cid)) //session id not specified, new client, setup duplex
				{
					reconnected = true;
					// The reason tag in the disconnect page tells the client why it was
					// reinitialized: "nocid" here, "nosession" below.
					result = reconnect(out cid, out errors, inProgressDisconnectHTML("nocid"), currentTimeZone);
					ViewData["ClientId"] = cid;
				}
				else //is known client --> get updates
				{
					var session = MvcApplication.MonitoringSessionManager.GetClientSession(cid);
					if (session == null) //is a known client, but the pulling thread has been stopped --> reinitialize
					{	
						reconnected = true;
						result = reconnect(out cid, out errors, inProgressDisconnectHTML("nosession"), currentTimeZone);
						ViewData["ClientId"] = cid;
					}
					else if (session.NoRights)
					{
						errors = null;
						// Sessions without rights get the "actualize" disconnect page and no
						// notifications.
						result = inProgressDisconnectHTML("actualize");
					}
					else //NOT REINITIALIZATION
					{
						int? iDelay = UseLongpolling ? (int?) null : 0; //issue actual polling
						// A missing "sequence" query value starts at 0.
						long? sequence = IXREVAN.Web.Util.URLQuery.GetLong("sequence") ?? 0; //to check outdated (retransmitted) polling requests
						result = update(session, cid, ref iDelay, out errors, ref sequence, currentTimeZone);
						ViewData["Sequence"] = sequence;
					}
					// This check sits in the branch for requests that carry a cid, so only a
					// reconnect after a lost session is replaced by "svcrestart" during a restart.
					if (reconnected && result != null && MvcApplication.MonitoringSessionManager.IsServiceRestarting)
						result = inProgressDisconnectHTML("svcrestart"); 
				}
				ViewData["MonitoringErrorsNotification"] = errors; //pass notifications to views
			}
			catch (ReportableException re1)
			{
				return reportErrorJSON(re1);
			}
			catch (TimeoutException)
			{
				return inProgressDisconnectHTML(checkForServiceRestart("timeout"));
			}
			catch (System.ServiceModel.CommunicationException)
			{
				return inProgressDisconnectHTML(checkForServiceRestart("communication"));				
			}
			catch (OperationException oe)
			{
				// Shutdown and startup codes count as a restart; other OperationExceptions become
				// JSON when reportable and "nosession" otherwise.
				if (oe.ErrorCode == ERR_SERVICE_SHUTDOWN || oe.ErrorCode == ERR_SERVICE_STARTING)
					return inProgressDisconnectHTML("svcrestart");

				return (oe is ReportableException) ? reportErrorJSON(oe) : inProgressDisconnectHTML("nosession");
			}
			catch (Exception e)
			{
				return reportErrorJSON(e);
			}
			// Reached with null only when a binder returned null; the request then renders an
			// empty partial view.
			return result ?? PartialView(); //handle empty returns from controller, if no reconnect - empty update request
		}

		protected ActionResult reportErrorJSON(Exception ex)
		{
			object result;
			// Both keys carry ex.ToString(), including the stack trace; only the key name tells
			// UnreportableException apart from other exceptions.
			if (ex is UnreportableException)
				result = new { unhandledError = ex.ToString() };
			else
				result = new { handledError = ex.ToString() };
			return Content(JSON.Encode(result));
		}
	}
}
