/*
 * Base for MVC controllers that wraps each full-page or AJAX request in one pipeline: resolve the
 * time zone from the query string, build a connector from session credentials, check login and
 * connect, bind server and license status, then hand off to a page-specific ViewDataBinder.
 * Timeouts, communication errors and OperationException codes become a login page, a disconnect
 * notice or an error report, and any connector that was created is disconnected in a finally
 * block. Credentials move from form or query string into the session and then into
 * ConnectorCredentials; a session "forceLogout" flag hides them until new ones arrive. The
 * date-range and period helpers share ViewData["StartDate"]/["EndDate"], so getDateRange must run
 * before the period lists if the custom entry is to carry dates. CSV export streams its rows to
 * the response in fixed-size chunks through ChunkedMemoryStream.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using System.Text;
using System.Security.Principal;
using System.IO;
using IXREVAN.Web.WCF;
using IXREVAN.Web.Util;
using IXREVAN.Web.App_Start;
using IXREVAN.Client;
using IXREVAN.Server.Core;
using IXREVAN.Utils;
using IXREVAN.Utils.Exceptions;

using WCF_Resources = IXREVAN.Web.Properties.Resources;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Mime;
using IXREVAN.Utils.CSV;
using System.Web.Helpers;
using ServerInfo = IXREVAN.Server.Core.ServerInfo;
using Resources_CR = IXREVAN.Server.Core.Properties.Resources;
using Resources_UC = IXREVAN.Utils.Properties.Resources;

namespace IXREVAN.Web.Controllers
{
	/// <summary>
	/// Subclasses supply createConnectorInstance and may override the virtual hooks
	/// clearConnectionCacheFor, checkForServiceRestart, bindServerStatus, bindAboutInfo,
	/// bindEmptyServerStatus, forceLogout and getDateRange.
	/// </summary>
	public abstract class DefaultController : Controller
	{
		/// <summary>
		/// Compared with OperationException.ErrorCode in the AJAX renderers; either value yields a
		/// "svcrestart" disconnect response instead of an error report.
		/// </summary>
		public const int ERR_SERVICE_SHUTDOWN = 1115;
		public const int ERR_SERVICE_STARTING = 997;

		/// <summary>
		/// When true, loginImpl does not redirect back to the raw URL even if credentials are
		/// present; re-requesting the same URL would only repeat the connect that just failed.
		/// </summary>
		protected bool skipCredentialsCheck = false;

		/// <summary>
		/// Filled by IConnector.Connect's out parameter in the renderers, or set by
		/// inProgressDisconnect; compared in validateAccessRights and shown on the login page.
		/// </summary>
		protected string noPrivileges;

		/// <summary>
		/// The page-specific step called after a successful connect and status bind; returning null
		/// makes the renderer fall back to the action's default view or partial view.
		/// </summary>
		protected delegate ActionResult ViewDataBinder<T>(URL pageUrl, T i, TimeZoneInfo currentTimeZone)
			where T : class, IConnector;

		/// <summary>
		/// Called only by getConnector, with credentials read from the session.
		/// </summary>
		protected abstract IConnector createConnectorInstance(ConnectorCredentials creadentials);

		/// <summary>
		/// RenderView returns this when bindServerStatus reports false; the reset overwrites the
		/// server entries that bindServerStatus has just written.
		/// </summary>
		public ActionResult License()
		{
			bindEmptyServerStatus();
			ViewData["View"] = "license";
			return View("../Shared/License");
		}

		public ActionResult Login()
		{
			return loginImpl(WCF_Resources.String45, bindCurrentTimeZone());
		}

		/// <summary>
		/// Only when noPrivileges equals the String23 resource message is this session's cached
		/// connection dropped; any other message leaves the cache in place.
		/// </summary>
		protected void validateAccessRights()
		{
			if (noPrivileges == Resources_CR.String23)
			{
				clearConnectionCacheFor(HttpContext.Session.SessionID);
			}
		}

		/// <summary>
		/// Base implementation does nothing; an override can discard per-session connections keyed
		/// by the session id.
		/// </summary>
		protected virtual void clearConnectionCacheFor(string sessionId)
		{
		}

		/// <summary>
		/// A non-anonymous Windows identity means authentication already supplied a user, so
		/// reaching the login page means that user lacks privileges and the failure page is shown
		/// instead. Otherwise the shared login view is rendered with the current credentials.
		/// </summary>
		protected ActionResult loginImpl(string triedTo, TimeZoneInfo currentTimeZone)
		{
			ViewData["View"] = "login";

			var identity = System.Web.HttpContext.Current.User.Identity as WindowsIdentity;
			if (identity != null && !identity.IsAnonymous)
			{
				// give user a chance to reload the page after successfully configuring themselves in the Server Manager
				return failureImpl(WCF_Resources.String45, new UnreportableException(noPrivileges));
			}

			bindEmptyServerStatus();

			// areCredentialsPassed also stores posted or query-string credentials, so a login form
			// submission lands here and the page is requested again with the new session values.
			if (!skipCredentialsCheck && areCredentialsPassed())
			{
				Response.Redirect(HttpContext.Request.RawUrl);
			}

			ViewData["Credentials"] = getCredentials();
			// The privilege message appears only when credentials were supplied, so a first visit
			// shows a plain form.
			ViewData["NoPrivileges"] = areCredentialsPassed() ? noPrivileges : null;

			return View("../Shared/Login");
		}

		// Call it full failure
		public ActionResult Failure()
		{
			// An empty OperationException that is not reportable: the page shows the default
			// action text and nothing is logged.
			return failureImpl(string.Empty, new OperationException(string.Empty));
		}

		// Call it full failure
		protected ActionResult failureImpl(string actionStr, Exception ex)
		{
			ViewData["View"] = "failure-report";
			bindEmptyServerStatus();

			ViewData["GuidingMessage"] = null;
			string actStr = WCF_Resources.String38;
			if (ex is UnreportableException)
			{
				actStr = actionStr;
				UnreportableException ure = (UnreportableException)ex;

				if (!string.IsNullOrEmpty(ure.AdditionalData))
				{
					actStr = ure.AdditionalData;
				}
			}
			ViewData["ActionStr"] = actStr;
			ViewData["DetailedMessage"] = ex is ReportableException ? ((ReportableException)ex).DetailedMessage : null;
			ViewData["Exception"] = ex;

			bool report = ex is ReportableException || !(ex is OperationException);
			ViewData["Report"] = report;
			if (report)
			{
				DefaultHTTPApplication.LogUnhandledError(ex);
			}

			return View("../Error/Index");
		}

		/// <summary>
		/// The refreshCookie cookie holds the user's chosen delay. If the cookie is missing, empty
		/// or not an integer, delay stays -1 and autoDelay is used. With cookie "5":
		/// PageRefreshDelay 5, __selectedDelay 5. With no cookie and autoDelay 1: PageRefreshDelay
		/// 1, __selectedDelay -1. A cookie of "-1" also falls back.
		/// </summary>
		protected void bindPageRefresh(string refreshCookie, int autoDelay = 1, bool hideNoRefresh = false)
		{
			ViewData["__delayId"] = refreshCookie;
			ViewData["__hideNoRefreshCB"] = hideNoRefresh;
			ViewData["__autoDelay"] = autoDelay;

			string delayStr = HttpContext.Request.Cookies[refreshCookie] != null ? HttpContext.Request.Cookies[refreshCookie].Value : null;
			int delay = -1;
			if (!string.IsNullOrEmpty(delayStr) && int.TryParse(delayStr, out var parsedDelay)) {
				delay = parsedDelay;
			}
			ViewData["PageRefreshDelay"] = delay == -1 ? autoDelay : delay;
			ViewData["__selectedDelay"] = delay;
		}

		/// <summary>
		/// One entry per PredefinedDateRange.HistoryRanges resolved in timeZone, then a "custom"
		/// entry. That entry gets a range only if getDateRange has already filled
		/// ViewData["StartDate"]; otherwise its range is null.
		/// </summary>
		protected List<PeriodInfo> predefinedPeriodsForStatistics(TimeZoneInfo timeZone)
		{
			List<PeriodInfo> predefinedPeriods = new List<PeriodInfo>();
			predefinedPeriods.AddRange(Array.ConvertAll<PredefinedDateRange, PeriodInfo>(PredefinedDateRange.HistoryRanges,
				delegate(PredefinedDateRange val)
				{
					return new PeriodInfo(val.ID, val.ToString(), val.GetRange(timeZone), false);
				}
			));
			predefinedPeriods.Add(new PeriodInfo("custom", Resources_UC.String867, (ViewData["StartDate"] != null) ? new Range<DateTime>((DateTime)ViewData["StartDate"], (DateTime)ViewData["EndDate"]) : default(Range<DateTime>?), false, false, false, false));
			return predefinedPeriods;
		}

		/// <summary>
		/// Rolling windows of 1 hour, 12 hours, 24 hours, 7 days and 30 days ending at the current
		/// time in currentTimeZone. This list differs from predefinedPeriodsForAlerts only in which
		/// entry uses the longer constructor (7days here, 24hours there). getPredefinedDateRange
		/// also searches this list.
		/// </summary>
		protected List<PeriodInfo> predefinedPeriodsForLog(TimeZoneInfo currentTimeZone)
		{
			DateTime curTime = Timestamp.TzNow(currentTimeZone);
			var periods = new List<PeriodInfo>()
			{
				new PeriodInfo("1hour", string.Format("{0} {1}", 1, Resources_UC.String45), new Range<DateTime>(curTime.Subtract(new TimeSpan(1, 0, 0)), curTime),
					true),
				new PeriodInfo("12hours", string.Format("{0} {1}", 12, Resources_UC.String46),
					new Range<DateTime>(curTime.Subtract(new TimeSpan(12, 0, 0)), curTime), true),
				new PeriodInfo("24hours", string.Format("{0} {1}", 24, Resources_UC.String46),
					new Range<DateTime>(curTime.Subtract(new TimeSpan(24, 0, 0)), curTime), true),
				new PeriodInfo("7days", string.Format("{0} {1}", 7, Resources_UC.String44),
					new Range<DateTime>(curTime.Subtract(new TimeSpan(7, 0, 0, 0)), curTime),
					true, true, false, true),
				new PeriodInfo("30days", string.Format("{0} {1}", 30, Resources_UC.String44),
					new Range<DateTime>(curTime.Subtract(new TimeSpan(30, 0, 0, 0)), curTime), true)
			};
			// Reads ViewData EndDate without checking it; EndDate is present whenever StartDate
			// is, because getDateRange writes both.
			periods.Add(new PeriodInfo(
				"custom", Resources_UC.String867,
				(ViewData["StartDate"] != null) ? new Range<DateTime>((DateTime)ViewData["StartDate"], (DateTime)ViewData["EndDate"]) : default(Range<DateTime>?),
				false)
			{ IsHRef = false }
			);
			return periods;
		}

		/// <summary>
		/// Same windows as predefinedPeriodsForLog; here the 24hours entry takes the extra
		/// constructor flags.
		/// </summary>
		protected List<PeriodInfo> predefinedPeriodsForAlerts(TimeZoneInfo currentTimeZone)
		{
			DateTime curTime = Timestamp.TzNow(currentTimeZone);
			var periods = new List<PeriodInfo>()
			{
				new PeriodInfo("1hour", string.Format("{0} {1}", 1, Resources_UC.String45), new Range<DateTime>(curTime.Subtract(new TimeSpan(1, 0, 0)), curTime),
					true),
				new PeriodInfo("12hours", string.Format("{0} {1}", 12, Resources_UC.String46),
					new Range<DateTime>(curTime.Subtract(new TimeSpan(12, 0, 0)), curTime), true),
				new PeriodInfo("24hours", string.Format("{0} {1}", 24, Resources_UC.String46),
					new Range<DateTime>(curTime.Subtract(new TimeSpan(24, 0, 0)), curTime), true, true, false, true),
				new PeriodInfo("7days", string.Format("{0} {1}", 7, Resources_UC.String44),
					new Range<DateTime>(curTime.Subtract(new TimeSpan(7, 0, 0, 0)), curTime),
					true),
				new PeriodInfo("30days", string.Format("{0} {1}", 30, Resources_UC.String44),
					new Range<DateTime>(curTime.Subtract(new TimeSpan(30, 0, 0, 0)), curTime), true)
			};
			periods.Add(new PeriodInfo(
				"custom", Resources_UC.String867,
				(ViewData["StartDate"] != null) ? new Range<DateTime>((DateTime)ViewData["StartDate"], (DateTime)ViewData["EndDate"]) : default(Range<DateTime>?),
				false)
			{ IsHRef = false }
			);
			return periods;
		}

		/// <summary>
		/// CurrentPeriodInfo falls back to the first merged entry when no Id matches, including a
		/// null currentPeriodId. Custom periods come first, so a custom entry wins over a
		/// predefined one with the same Id.
		/// </summary>
		protected void bindPeriodControlData(string currentPeriodId, List<PeriodInfo> customPeriods, List<PeriodInfo> predefinedPeriods)
		{
			List<PeriodInfo> allowedPeriods = mergePeriods(customPeriods, predefinedPeriods);
			ViewData["AllowedPeriods"] = allowedPeriods;

			ViewData["CurrentPeriodInfo"] = allowedPeriods[0];
			foreach (PeriodInfo pi in allowedPeriods)
			{
				if (pi.Id == currentPeriodId)
				{
					ViewData["CurrentPeriodInfo"] = pi;
					break;
				}
			}
		}

		/// <summary>
		/// When no entry is marked default, the first one is marked, which changes that shared
		/// PeriodInfo object. At least one period is required in total, because periods[0] is
		/// indexed.
		/// </summary>
		protected List<PeriodInfo> mergePeriods(List<PeriodInfo> customPeriods, List<PeriodInfo> predefinedPeriods)
		{
			List<PeriodInfo> periods = new List<PeriodInfo>();
			if (customPeriods != null)
			{
				periods.AddRange(customPeriods);
			}
			periods.AddRange(predefinedPeriods);

			bool hasDefault = false;
			foreach (PeriodInfo pi in periods)
			{
				hasDefault |= pi.IsDefault;
			}
			if (!hasDefault)
			{
				periods[0].IsDefault = true;
			}

			return periods;
		}

		/// <summary>
		/// The raw "timezone" value is kept for views to echo back. When
		/// Format.ConvertIANATzToWindows yields null, the server's local zone is used.
		/// </summary>
		protected TimeZoneInfo bindCurrentTimeZone()
		{
			string tzStr = HttpContext.Request.QueryString.Get("timezone");
			ViewData["CurrentTimezoneParameter"] = tzStr;
			ViewData["CurrentTimeZone"] = Format.ConvertIANATzToWindows(tzStr);
			// convert string representation ("US/Eastern") to TimeZoneInfo object
			return ViewData["CurrentTimeZone"] != null ? (TimeZoneInfo)ViewData["CurrentTimeZone"] : TimeZoneInfo.Local;
		}

		protected IDateRange getDateRange(TimeZoneInfo currentTimeZone)
		{
			return getDateRange(currentTimeZone, "start", "end");
		}

		/// <summary>
		/// The start value is first tried as a predefined range id. Otherwise both values are
		/// parsed exactly with the String13 format in the invariant culture. A missing or
		/// unparsable end becomes today in the zone, and a missing or unparsable start becomes 30
		/// days before end, so an empty query gives a 30-day span ending today. The returned
		/// CustomDateRange ends a day after endDate, making the end day inclusive, while
		/// ViewData["EndDate"] keeps the day as chosen.
		/// </summary>
		protected virtual IDateRange getDateRange(TimeZoneInfo currentTimeZone, string startKey, string endKey)
		{
			string start = HttpContext.Request.QueryString[startKey];
			string end = HttpContext.Request.QueryString[endKey];
			DateTime startDate, endDate;

			// remember current start & end 
			IDateRange range = getPredefinedDateRange(currentTimeZone, ref start);
			if (range == null)
			{
				string formatStr = WCF_Resources.String13;
				if (string.IsNullOrEmpty(end) || !DateTime.TryParseExact(end, formatStr, CultureInfo.InvariantCulture, DateTimeStyles.None, out endDate))
				{
					endDate = Timestamp.TzNow(currentTimeZone).Date;
				}
				else
				{
					endDate = DateTime.SpecifyKind(endDate, DateTimeKind.Unspecified);
				}

				if (string.IsNullOrEmpty(start) || !DateTime.TryParseExact(start, formatStr, CultureInfo.InvariantCulture, DateTimeStyles.None, out startDate))
				{
					startDate = endDate.AddDays(-30);
				}
				else
				{
					startDate = DateTime.SpecifyKind(startDate, DateTimeKind.Unspecified);
				}
				// A reversed span sends the browser to the same URL with the start and end values
				// swapped.
				if (startDate > endDate)
				{
					URL url = new URL(HttpContext.Request.RawUrl);
					url.Parameters.Set(startKey, end);
					url.Parameters.Set(endKey, start);
					Response.Redirect(url.GetURL(true));
				}
				range = new CustomDateRange(startDate, endDate.AddDays(1));
				ViewData["DateType"] = null;
			}
			else
			{
				// A Custom range here comes from the log periods and is used as stored; a
				// PredefinedDateRange is resolved in the zone.
				Range<DateTime> rng = range.Type == DateRangeType.Custom ? range.Range : ((PredefinedDateRange)range).GetRange(currentTimeZone);
				startDate = rng.Start;
				endDate = rng.End;
				if (range.Type == DateRangeType.Custom)
				{
					rng.End = rng.End.AddDays(1);
				}
				// start may have been rewritten by getPredefinedDateRange to the id of the default
				// log period when the query had no start.
				ViewData["DateType"] = start;
			}
			ViewData["StartDate"] = startDate;
			ViewData["EndDate"] = endDate;
			return range;
		}

		/// <summary>
		/// Lookup order: Today, then HistoryRanges by ID, then log periods by Id, or the default
		/// log period when start is null. In that last case start is set to the period's Id through
		/// ref so the caller records it. A date string matches nothing and yields null.
		/// </summary>
		protected virtual IDateRange getPredefinedDateRange(TimeZoneInfo currentTimeZone, ref string start)
		{
			// A ref parameter cannot be captured by an anonymous method or lambda, so the lookups
			// use this copy.
			string thisStart = start;
			IDateRange range = start == PredefinedDateRange.Today.ID ? PredefinedDateRange.Today :
				Array.Find(PredefinedDateRange.HistoryRanges, delegate(PredefinedDateRange val)
				{
					return val.ID == thisStart;
				});
			if (range == null)
			{
				var period = predefinedPeriodsForLog(currentTimeZone).Find(x => (x.Id == thisStart || (x.IsDefault && thisStart == null)));
				if (period != null)
				{
					range = new CustomDateRange(period.Range.Value);
					start = period.Id;
				}
			}

			return range;
		}

		/// <summary>
		/// The conversion uses DateTime.ToUniversalTime, which treats Local and Unspecified values
		/// as server local time, not as timeZone.
		/// </summary>
		protected Range<DateTime>? GetActualDatesUtc(IDateRange range, TimeZoneInfo timeZone)
		{
			var dates = GetActualDates(range, timeZone);

			if (dates == null)
				return null;
			return new Range<DateTime>(dates.Value.Start.ToUniversalTime(), dates.Value.End.ToUniversalTime());
		}

		/// <summary>
		/// Every non-Custom type is cast to PredefinedDateRange and resolved in timeZone.
		/// </summary>
		protected Range<DateTime>? GetActualDates(IDateRange range, TimeZoneInfo timeZone)
		{

			if (range == null)
				return null;
			if (range.Type == DateRangeType.Custom)
			{
				return range.Range;
			}
			else
			{
				return ((PredefinedDateRange)range).GetRange(timeZone);
			}

		}

		/// <summary>
		/// Only the first AboutInfo entry is bound. A false result makes the renderers show the
		/// license page or force a reload.
		/// </summary>
		protected virtual bool bindServerStatus(IConnector cInstance)
		{
			ViewData["HideHeader"] = false;
			ServerInfo info = cInstance.GetServerInfo();
			ViewData["ServerInfo"] = info;
			ServerState st = cInstance.GetServerState();
			ViewData["ServerState"] = st;
			return bindAboutInfo(info != null && info.AboutInfo != null ? info.AboutInfo[0] : null);
		}

		/// <summary>
		/// The session records "evaluation" or "registered" from Field5. The result is true only
		/// when AboutInfoHelper.GetLeft is non-zero; null info gives edition None and false.
		/// </summary>
		protected virtual bool bindAboutInfo(AboutInfo info)
		{
			ViewData["AboutInfo"] = info;

			if (info != null)
			{
				HttpContext.Session["licenseType"] = info.Field5 ? "evaluation" : "registered";
				ViewData["Edition"] = info.Field15;
				return AboutInfoHelper.GetLeft(info) != 0;
			}

			ViewData["Edition"] = ProductEdition.None;
			return false;
		}

		/// <summary>
		/// Lets shared layouts render when no connector has been queried.
		/// </summary>
		protected virtual void bindEmptyServerStatus()
		{
			ViewData["ServerInfo"] = null;
			ViewData["ServerState"] = null;
			ViewData["Edition"] = ProductEdition.None;
		}

		/// <summary>
		/// These HTML helpers serve RenderAJAXHTMLResponse, which returns markup fragments; the
		/// JavaScript counterparts below serve the script renderers.
		/// </summary>
		protected ActionResult inProgressDisconnectHTML(string reason)
		{
			return Content(Format.InProgressDisconnectHTML(reason));
		}

		protected ActionResult reportCriticalErrorHTML(Exception ex, string pageTitle)
		{
			return Content(Format.ReportCriticalErrorHTML(ex, pageTitle));
		}

		protected ActionResult redirectToHTML(string to)
		{
			return Content(Format.RedirectToHTML(to));
		}

		protected JavaScriptResult inProgressDisconnectJS(string reason)
		{
			return JavaScript(Format.InProgressDisconnectJS(reason));
		}

		/// <summary>
		/// A null target reloads the current raw URL. The target is JavaScript-string-encoded
		/// because it is placed inside a single-quoted literal.
		/// </summary>
		protected JavaScriptResult forceReloadJS(string target)
		{
			if (target == null)
			{
				var url = new URL(HttpContext.Request.RawUrl);
				target = url.GetURL(true);
			}
			return JavaScript("document.location.href = '" + HttpUtility.JavaScriptStringEncode(target) + "';");
		}

		protected JavaScriptResult reportCriticalErrorJS(Exception ex, string pageTitle)
		{
			return JavaScript(Format.ReportCriticalErrorJS(ex, pageTitle));
		}

		/// <summary>
		/// Sets skipCredentialsCheck so loginImpl does not redirect back to the failing URL, and
		/// sets a product-specific message that loginImpl shows when credentials are present.
		/// </summary>
		protected ActionResult inProgressDisconnect(string triedTo, TimeZoneInfo currentTimeZone)
		{
			skipCredentialsCheck = true;
			noPrivileges = string.Format(Client.Properties.Resources.String6, ProductInfo.FullProductName);
			return loginImpl(triedTo, currentTimeZone);
		}

		/// <summary>
		/// A "logout" parameter forces logout, adds Connection: close and redirects to the same URL
		/// without that parameter. Otherwise login is required when no credentials are stored and
		/// there is no non-anonymous Windows identity or a forced logout is recorded.
		/// </summary>
		protected bool requiresLogin()
		{
			var wi = System.Web.HttpContext.Current.User.Identity as WindowsIdentity;
			ViewData["Identity"] = wi;

			if (HttpContext.Request.Params.Get("logout") != null)
			{
				forceLogout();
				Response.AppendHeader("Connection", "close");
				var url = new URL(HttpContext.Request.RawUrl);
				url.Parameters.Remove("logout");
				Response.Redirect(url.GetURL(true));
			}

			return !areCredentialsPassed() && (wi == null || wi.IsAnonymous || !string.IsNullOrEmpty(HttpContext.Session["forceLogout"] as string));
		}

		/// <summary>
		/// While the forced-logout flag is set, this returns null, so getCredentials yields empty
		/// credentials until new ones are submitted.
		/// </summary>
		protected string getAuthValue(string name)
		{
			return string.IsNullOrEmpty(HttpContext.Session["forceLogout"] as string) ? HttpContext.Session[name] as string : null;
		}

		/// <summary>
		/// storeCredentialsInSession runs first, so credentials in the form or query string count
		/// as passed and clear any forced logout.
		/// </summary>
		protected bool areCredentialsPassed()
		{
			if (storeCredentialsInSession())
			{
				return true;
			}

			return
				string.IsNullOrEmpty(HttpContext.Session["forceLogout"] as string) &&
				HttpContext.Session["username"] is string && HttpContext.Session["password"] is string;
		}

		/// <summary>
		/// Clears the whole session, then records the flag: "yes" for an anonymous user, or the
		/// Windows user's SID string.
		/// </summary>
		protected virtual void forceLogout()
		{
			HttpContext.Session.Clear();
			var wi = System.Web.HttpContext.Current.User.Identity as WindowsIdentity;
			HttpContext.Session["forceLogout"] = wi == null || wi.IsAnonymous ? "yes" : wi.User.ToString();
			HttpContext.Session.Remove("username");
			HttpContext.Session.Remove("password");
		}

		protected bool isForcedLogout()
		{
			return (!string.IsNullOrEmpty(HttpContext.Session["forceLogout"] as string));
		}

		/// <summary>
		/// Both keys must come from the same source, form or query string. Each value is then taken
		/// from the form if the form has that key, otherwise from the query string.
		/// </summary>
		protected bool storeCredentialsInSession()
		{
			if (
				(Request.Form.AllKeys.Contains("username") && Request.Form.AllKeys.Contains("password")) ||
				(Request.QueryString.AllKeys.Contains("username") && Request.QueryString.AllKeys.Contains("password"))
			)
			{
				HttpContext.Session.Remove("forceLogout");
				HttpContext.Session["username"] = Request.Form.AllKeys.Contains("username") ? Request.Form["username"] : Request.QueryString["username"];
				HttpContext.Session["password"] = Request.Form.AllKeys.Contains("password") ? Request.Form["password"] : Request.QueryString["password"];
				return true;
			}
			return false;
		}

		/// <summary>
		/// Failure paths: failed login or connect gives "login"; license failure sends HTML
		/// redirecting to the root URL; timeout and communication errors give
		/// checkForServiceRestart's token; the two service error codes give "svcrestart";
		/// non-reportable OperationExceptions give "nosession"; anything else gives a
		/// critical-error report. The connector is disconnected even on early returns.
		/// </summary>
		protected ActionResult RenderAJAXHTMLResponse<T>(string sourcePage, ViewDataBinder<T> binder, string pageTitle)
			where T : class, IConnector
		{
			URL url = getSourcePageURL(sourcePage);

			ActionResult view = null;
			// may be diconnectable
			T i = default(T);

			try
			{
				TimeZoneInfo currentTimeZone = bindCurrentTimeZone();
				i = (T)getConnector();
				if (requiresLogin() || !i.Connect(out noPrivileges))
				{
					validateAccessRights();
					return inProgressDisconnectHTML("login");
				}

				if (!bindServerStatus(i))
				{
					//License error 
					return redirectToHTML(new URL("").GetURL(true));
				}

				view = binder(url, i, currentTimeZone);
			}
			catch (TimeoutException)
			{
				return inProgressDisconnectHTML(checkForServiceRestart("timeout"));
			}
			catch (CommunicationException)
			{
				return inProgressDisconnectHTML(checkForServiceRestart("communication"));
			}
			catch (OperationException ex)
			{
				if (ex.ErrorCode == ERR_SERVICE_SHUTDOWN || ex.ErrorCode == ERR_SERVICE_STARTING)
				{
					return inProgressDisconnectHTML("svcrestart");
				}
				else if (!(ex is ReportableException))
				{
					return inProgressDisconnectHTML("nosession");
				}
				else
				{
					return reportCriticalErrorHTML(ex, pageTitle);
				}
			}
			catch (Exception ex)
			{
				return reportCriticalErrorHTML(ex, pageTitle);
			}
			finally
			{
				// dispose of WCF service instance
				if (i != null)
				{
					i.Disconnect();
				}

			}

			// A null binder result renders the action's default partial view.
			return view ?? PartialView();
		}

		/// <summary>
		/// The base implementation passes the token through unchanged; an override can replace it.
		/// </summary>
		protected virtual string checkForServiceRestart(string defaultIssueType)
		{
			return defaultIssueType;
		}

		/// <summary>
		/// Same flow as RenderAJAXHTMLResponse, but every response is script, and a license failure
		/// forces a reload of the root URL.
		/// </summary>
		protected ActionResult RenderAJAXJSResponse<T>(string sourcePage, ViewDataBinder<T> binder, string pageTitle = null)
			where T : class, IConnector
		{
			URL url = getSourcePageURL(sourcePage);

			ActionResult view = null;
			// may be diconnectable
			T i = default(T);

			try
			{
				TimeZoneInfo currentTimeZone = bindCurrentTimeZone();
				i = (T)getConnector();
				if (requiresLogin() || !i.Connect(out noPrivileges))
				{
					validateAccessRights();
					return inProgressDisconnectJS("login");
				}

				if (!bindServerStatus(i))
				{
					//License error 
					return forceReloadJS(new URL("").GetURL(true));
				}

				view = binder(url, i, currentTimeZone);
			}
			catch (TimeoutException)
			{
				return inProgressDisconnectJS(checkForServiceRestart("timeout"));
			}
			catch (CommunicationException)
			{
				return inProgressDisconnectJS(checkForServiceRestart("communication"));
			}
			catch (OperationException ex)
			{
				if (ex.ErrorCode == ERR_SERVICE_SHUTDOWN || ex.ErrorCode == ERR_SERVICE_STARTING)
				{
					return inProgressDisconnectJS("svcrestart");
				}
				else if (!(ex is ReportableException))
				{
					return inProgressDisconnectJS("nosession");
				}
				else
				{
					return reportCriticalErrorJS(ex, pageTitle);
				}
			}
			catch (Exception ex)
			{
				return reportCriticalErrorJS(ex, pageTitle);
			}
			finally
			{
				// dispose of WCF service instance
				if (i != null)
				{
					i.Disconnect();
				}
			}

			return view ?? PartialView();
		}

		/// <summary>
		/// Unlike the other AJAX renderers, this one reports every OperationException except the
		/// two service codes through the Vue error model, reportable or not; it never answers
		/// "nosession".
		/// </summary>
		protected ActionResult RenderAJAXVueJSResponse<T>(string sourcePage, ViewDataBinder<T> binder, string pageTitle)
			where T : class, IConnector
		{
			URL url = getSourcePageURL(sourcePage);

			ActionResult view = null;
			// may be diconnectable
			T i = default(T);

			try
			{
				TimeZoneInfo currentTimeZone = bindCurrentTimeZone();
				i = (T)getConnector();
				if (requiresLogin() || !i.Connect(out noPrivileges))
				{
					validateAccessRights();
					return inProgressDisconnectJS("login");
				}

				if (!bindServerStatus(i))
				{
					//License error 
					return forceReloadJS(new URL("").GetURL(true));
				}

				view = binder(url, i, currentTimeZone);
			}
			catch (TimeoutException)
			{
				return inProgressDisconnectJS(checkForServiceRestart("timeout"));
			}
			catch (CommunicationException)
			{
				return inProgressDisconnectJS(checkForServiceRestart("communication"));
			}
			catch (OperationException ex)
			{
				if (ex.ErrorCode == ERR_SERVICE_SHUTDOWN || ex.ErrorCode == ERR_SERVICE_STARTING)
				{
					return inProgressDisconnectJS("svcrestart");
				}
				else
				{
					return reportCriticalErrorVueJS(ex, pageTitle);
				}
			}
			catch (Exception ex)
			{
				return reportCriticalErrorVueJS(ex, pageTitle);
			}
			finally
			{
				// dispose of WCF service instance
				if (i != null)
				{
					i.Disconnect();
				}
			}

			return view ?? PartialView();
		}

		/// <summary>
		/// Format.ReportCriticalErrorVue's output becomes the argument of a client-side
		/// errorModel.refreshData call.
		/// </summary>
		protected JavaScriptResult reportCriticalErrorVueJS(Exception ex, string pageTitle)
		{
			return JavaScript("errorModel.refreshData(" + Format.ReportCriticalErrorVue(ex, pageTitle) + ");");
		}

		/// <summary>
		/// Carries every current query parameter onto sourcePage, minus "_".
		/// </summary>
		protected URL getSourcePageURL(string sourcePage)
		{
			URL source = new URL(sourcePage);
			source.Parameters.Add(HttpContext.Request.QueryString);
			source.Parameters.Remove("_");
			return source;
		}

		/// <summary>
		/// The view name joins the lowercase path segments other than "index" with "-": segments
		/// reports, index, daily give "reports-daily". A path of only "index" segments, or none,
		/// gives "start".
		/// </summary>
		protected ActionResult RenderView<T>(ViewDataBinder<T> binder, string pageTitle)
			where T : class, IConnector
		{
			var parts = new URL(HttpContext.Request.Path).RelativePath.ToLower().Split('/');
			string viewName = "";

			foreach (var part in parts)
			{
				if (part != "index")
				{
					viewName += viewName.Length > 0 ? "-" + part : part;
				}
			}
			if (viewName == "")
			{
				viewName = "start";
			}

			ViewData["View"] = viewName;

			URL url = new URL(HttpContext.Request.RawUrl);
			TimeZoneInfo currentTimeZone = bindCurrentTimeZone();

			ActionResult view = null;
			// may be diconnectable
			T i = default(T);

			try
			{
				var currentSkins = DefaultHTTPApplication.AvailableSkins;
				ViewData["Skins"] = currentSkins;
				ViewData["CurrentSkin"] = IXREVAN.Web.Util.SkinInfo.GetCurrentSkin(currentSkins);

				i = (T)getConnector();
				if (requiresLogin() || !i.Connect(out noPrivileges))
				{
					// In a full page, a failed login shows the form instead of redirecting back to
					// this same URL.
					skipCredentialsCheck = true;
					validateAccessRights();
					return loginImpl(pageTitle, currentTimeZone);
				}

				if (!bindServerStatus(i))
				{
					//License error 
					return License();
				}

				ViewData["ShowGenerationTime"] = true;
				view = binder(url, i, currentTimeZone);
			}
			catch (TimeoutException)
			{
				// Timeouts and communication errors show the login page with the service message
				// rather than the failure page.
				return inProgressDisconnect(pageTitle, currentTimeZone);
			}
			catch (CommunicationException)
			{
				return inProgressDisconnect(pageTitle, currentTimeZone);
			}
			catch (HttpException)
			{
				// Abort HTTP Request
				throw;
			}
			catch (Exception ex)
			{
				// Any other exception, OperationException included, renders the failure page with
				// pageTitle as the action text.
				return failureImpl(pageTitle, ex);
			}
			finally
			{
				// dispose of WCF service instance
				if (i != null)
				{
					i.Disconnect();
				}
			}

			return view ?? View();
		}

		/// <summary>
		/// Credentials are stored first so that getCredentials sees values submitted with this same
		/// request.
		/// </summary>
		protected IConnector getConnector()
		{
			storeCredentialsInSession();
			return createConnectorInstance(getCredentials());
		}

		protected ConnectorCredentials getCredentials()
		{
			return new ConnectorCredentials(getAuthValue("username"), getAuthValue("password"), HttpContext.Session.SessionID);
		}

		/// <summary>
		/// Query options: enc names the encoding (an unknown name raises ArgumentException and
		/// UTF-8 is kept); sep and del supply only their first character; efname defaults to
		/// data.csv; a non-empty head writes the header row. Output goes out in chunks of 1024 ×
		/// 400 = 409600 bytes.
		/// </summary>
		protected void exportCSVStream<T>(IEnumerable<T> source, string[] header, Func<T, string[]> row)
		{
			Encoding encoding = Encoding.UTF8;
			if (!string.IsNullOrEmpty(HttpContext.Request["enc"]))
			{
				try
				{
					encoding = Encoding.GetEncoding(HttpContext.Request["enc"]);
				}
				catch (ArgumentException) { }
			}
			string separator = string.IsNullOrEmpty(HttpContext.Request["sep"]) ? "," : HttpContext.Request["sep"];
			string delimiter = string.IsNullOrEmpty(HttpContext.Request["del"]) ? "\"" : HttpContext.Request["del"];
			string filename = string.IsNullOrEmpty(HttpContext.Request["efname"]) ? "data.csv" : HttpContext.Request["efname"];
			using (CSVFileWriter writer = new CSVFileWriter(openDownloadStream(filename, 1024 * 400), separator[0], delimiter[0], encoding))
			{
				if (!string.IsNullOrEmpty(HttpContext.Request["head"]))
				{
					writer.WriteRow(header);
				}
				foreach (T i in source)
				{
					writer.WriteRow(row(i));
				}
			}
		}

		/// <summary>
		/// Buffering is turned off so each flushed chunk reaches the client as it is written. The
		/// content type is derived from the file name, and Inline = false marks the response as an
		/// attachment.
		/// </summary>
		protected Stream openDownloadStream(string filename, int chunkSize)
		{
			Response.BufferOutput = false;
			Response.ContentType = MimeMapping.GetMimeMapping(filename);
			ContentDisposition cdisposition = new ContentDisposition();
			cdisposition.FileName = filename;
			cdisposition.Inline = false;
			Response.AppendHeader("Content-Disposition", cdisposition.ToString());

			return new ChunkedMemoryStream(Response.Output, Response.OutputStream, chunkSize);
		}

		/// <summary>
		/// Collects writes up to its initial capacity, then copies the buffer to outputStream and
		/// empties it. Example with capacity 409600 and 409000 bytes held: a 1000-byte write stores
		/// 600, flushes, then buffers the remaining 400.
		/// </summary>
		protected class ChunkedMemoryStream : MemoryStream
		{
			protected TextWriter output;
			protected Stream outputStream;

			public ChunkedMemoryStream(TextWriter output, Stream outputStream, int chunkSize)
				: base(chunkSize)
			{
				this.output = output;
				this.outputStream = outputStream;
			}

			/// <summary>
			/// Stream.Dispose routes through Close, so a using block sends the last partial chunk.
			/// </summary>
			public override void Close()
			{
				flushBuffer();
				base.Close();
			}

			public override void Write(byte[] buffer, int offset, int count)
			{
				if (Length + count > Capacity)
				{
					if (Length < Capacity)
					{
						int writeNum = Capacity - (int)Length;
						base.Write(buffer, offset, writeNum);
						offset += writeNum;
						count -= writeNum;
					}
					flushBuffer();
				}
				base.Write(buffer, offset, count);
			}

			/// <summary>
			/// Position is reset because CopyTo reads from the current position, which is at the
			/// end after writing. SetLength(0) empties the stream without shrinking its capacity.
			/// </summary>
			protected void flushBuffer()
			{
				if (Length > 0)
				{
					Position = 0;
					this.CopyTo(outputStream);
					this.SetLength(0);
				}
			}
		}
	}
}
