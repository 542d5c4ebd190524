/*
 * Serves the host statistics pages: a summary list, per-host details with three paged tables, a
 * CSV download of raw ping data and a timeline snapshot view. Each public action passes a bind
 * method to RenderView or RenderAJAXVueJSResponse, which supplies the page URL, a DuplexConnector
 * and the user's time zone. A bind method fills ViewData and returns null to let the view render,
 * or returns a redirect, a JavaScript reload or an EmptyResult. Interval parsing goes through
 * processIntervalParameters, whose error code ("focus_interval" and others) turns into a reload
 * with a corrected "start" parameter. takeSnapshot stores its data in the session under a new
 * GUID, and snapshotSegment can only work after that has happened in the same session.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.Properties;
using IXREVAN.PingMonitor.Web.Util;
using Format = IXREVAN.PingMonitor.Web.Util.Format;
using IXREVAN.PingMonitor.Web.WCF;
using IXREVAN.Data.Tree;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.FocusIntervals;
using IXREVAN.Web.App_Start;
using IXREVAN.Web.Controllers;
using IXREVAN.Web.Util;
using Resources = IXREVAN.PingMonitor.Core.Properties.Resources;
using WebResources = IXREVAN.PingMonitor.Web.Properties.Resources;
using UtilsResources = IXREVAN.Utils.Properties.Resources;

namespace IXREVAN.PingMonitor.Web.Controllers {
	[NoCache]
	public class StatisticsController : BaseController {

		/// <summary>
		/// The page itself loads no statistics rows; bindIndexView only prepares filters and
		/// ordering, and the rows come from the update action.
		/// </summary>
		public ActionResult Index() {
			return RenderView<DuplexConnector>(bindIndexView, Resources.String17);
		}

		/// <summary>
		/// Returns null to render the view, or an EmptyResult right after calling Response.Redirect
		/// so that nothing else is written to the response.
		/// </summary>
		protected ActionResult bindIndexView(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone) {
			ViewData["ManualUnlock"] = true;

			// "g" selects groups with all their descendants and "gi" only their direct members, as
			// shown by the Depth values given to each below.
			long?[] checkedGroups = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "g");
			long?[] checkedGroupsImmediate = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "gi");
			ViewData["CheckedGroups"] = checkedGroups;
			ViewData["CheckedGroupsImmediate"] = checkedGroupsImmediate;
			ViewData["CheckedHosts"] = URLQuery.GetSelectedIDsFrom(HttpContext.Request.QueryString, "h");

			var groups = cInstance.ListGroups();
			ViewData["GroupsData"] = groups;

			// Host details are looked up by ID only when hosts are checked explicitly, with empty
			// parent-group infos; otherwise the view gets an empty array.
			if (((long[])ViewData["CheckedHosts"]).Length != 0) {
				var cond = new HostsSelectCondition() { ParentGroups = ParentGroupInfo.EmptyInfos, HostIDs = (long[])ViewData["CheckedHosts"] };
				var res = cInstance.ListHosts(cond, null);

				ViewData["HostsData"] = res.Entries;
			}
			else {
				ViewData["HostsData"] = new BasicHostInfo[]{};
			}

			// On an interval error, "fierr" must be added before "start" is removed, because it
			// copies the rejected start value; "start" is then replaced with the online interval
			// length in seconds.
			var r = processIntervalParameters(cInstance, currentTimeZone, true);
			if (r.error != null) {
				if (r.error == "focus_interval") {
					pageUrl.Parameters.Add("fierr", pageUrl.Parameters["start"]);
				}
				pageUrl.Parameters.Remove("start");
				pageUrl.Parameters.Add("start", (Format.InSeconds(r.interval.OnlineInterval)).ToString());
				Response.Redirect(pageUrl.GetURL(true));
				return new EmptyResult();
			}

			// Passes 3 when the interval is an online one and 15 when it is historical or missing.
			this.bindPageRefresh("rdelay", (r.interval == null || r.interval.OnlineInterval == null) ? 15 : 3, false);

			HostsSelectCondition cond2 = new HostsSelectCondition();
			long[] hosts = URLQuery.GetSelectedIDsFrom(HttpContext.Request.QueryString, "h");
			// Immediate groups come first in the list, then deep ones; for g=5 and gi=7 the result
			// is [7 with Depth.One, 5 with Depth.Infinite].
			ParentGroupInfo[] gInfos = checkedGroups.Length == 0 ? ParentGroupInfo.EmptyInfos : Array.ConvertAll(checkedGroups,
				val => new ParentGroupInfo() { ID = val, Depth = Depth.Infinite });
			ParentGroupInfo[] gInfosImmediate = checkedGroupsImmediate.Length == 0 ? ParentGroupInfo.EmptyInfos : Array.ConvertAll(checkedGroupsImmediate,
				val => new ParentGroupInfo() { ID = val, Depth = Depth.One });
			var gInfoList = new List<ParentGroupInfo>();
			gInfoList.AddRange(gInfosImmediate);
			gInfoList.AddRange(gInfos);
			// Three cases: any checked group gives the group list; no groups but checked hosts
			// gives empty infos; neither gives null.
			cond2.ParentGroups = gInfoList.Count != 0 ? gInfoList.ToArray() : (hosts != null && hosts.Length != 0) ? ParentGroupInfo.EmptyInfos : null;
			cond2.HostIDs = hosts;

			// A copy of the raw URL gets "f[stat][eq]=true" forced in, so the query filter always
			// carries that condition whatever the user sent.
			var qq = new URL(HttpContext.Request.RawUrl);
			qq.Parameters.Add("f[stat][eq]", "true");

			cond2.Filter = URLQuery.ExtractFilter(qq.Parameters, new URLQuery.FilterKeySet {
				Include = new string[] { "f[stat][eq]", "f[up][ge]", "f[up][le]", "f[out][gt]", "f[out][eq]", "f[avg][ge]", "f[avg][le]", "f[hp][eq]" }
			}, out _);

			// The criteria shown to the user are taken from the real request parameters, so they
			// lack the forced "f[stat][eq]" unless the request itself had it.
			var critObj = new HostsSelectCondition();
			ViewData["FilterCriteria"] = critObj;
			critObj.ParentGroups = cond2.ParentGroups;
			critObj.HostIDs = cond2.HostIDs;
			critObj.Filter = URLQuery.ExtractFilter(HttpContext.Request.Params, new URLQuery.FilterKeySet {
				Include = new string[] { "f[stat][eq]", "f[up][ge]", "f[up][le]", "f[out][gt]", "f[out][eq]", "f[avg][ge]", "f[avg][le]", "f[hp][eq]" }
			}, out _);

			ViewData["FilterOverrideIsUsed"] = false;
			// The override note appears only when "ovr" passes isLocalOrSameHostUrl and
			// "f[hp][eq]" lies between Performance.Faulty and Performance.High; any other value is
			// ignored without a message.
			if (HttpContext.Request["ovr"] != null && isLocalOrSameHostUrl(HttpContext.Request["ovr"])) {
				const string highlight = "<span class=\"highlight\">{0}</span>";
				if (HttpContext.Request["f[hp][eq]"] != null) {
					var p = URLQuery.GetLong("f[hp][eq]");
					if (p >= (long)Performance.Faulty && p <= (long)Performance.High) {
						ViewData["FilterOverrideIsUsed"] = true;
						// The cancel link leads back to the URL given in "ovr".
						var cancel = new URL(HttpContext.Request["ovr"]);
						ViewData["CancelFilterOverride"] = cancel.GetURL(true);

						string kw = ((Performance)p.Value).GetDisplayName();
						ViewData["FilterOverrideNote"] = string.Format(Resources.String200, string.Format(highlight, kw));
					}
				}
			}

			// With no requested order, Address ascending is used and marked as virtual so the view
			// can tell it was not chosen.
			var order = URLQuery.ExtractOrder(HttpContext.Request.QueryString);
			ViewData["OrderVirtual"] = false;
			if (order == null) {
				ViewData["OrderVirtual"] = true;
				order = new SortInfo[] { new SortInfo("Address", SortOrder.Ascending) };
			}
			else if (order.Length == 1 && "Address".Equals(order[0].Field) && order[0].Order == SortOrder.Ascending) {
				var pageUrlDef = new URL(HttpContext.Request.RawUrl);
				pageUrlDef.Parameters.Remove("o[hn]");

				Response.Redirect(pageUrlDef.GetURL(true));
				return new EmptyResult();
			}
			ViewData["Order"] = order;

			return null;
		}

		/// <summary>
		/// AJAX endpoint that returns the summary rows for the "statistics" page.
		/// </summary>
		public ActionResult update() {
			return RenderAJAXVueJSResponse<DuplexConnector>("statistics", bindUpdate, Resources.String17);
		}

		/// <summary>
		/// Builds the same host condition as bindIndexView, then loads one page of summary records;
		/// every redirect here is a JavaScript reload, since the caller is an AJAX request.
		/// </summary>
		protected ActionResult bindUpdate(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone) {
			var checkedGroups = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "g");
			var checkedGroupsImmediate = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "gI");
			var r = processIntervalParameters(cInstance, currentTimeZone, true);
			if (r.error != null) {
				if (r.error == "focus_interval") {
					pageUrl.Parameters.Add("fierr", pageUrl.Parameters["start"]);
				}
				pageUrl.Parameters.Remove("start");
				pageUrl.Parameters.Add("start", (Format.InSeconds(r.interval.OnlineInterval)).ToString());
				return forceReloadJS(pageUrl.GetURL(true));
			}

			HostsSelectCondition cond = new HostsSelectCondition();
			long[] hosts = URLQuery.GetSelectedIDsFrom(HttpContext.Request.QueryString, "h");
			ParentGroupInfo[] gInfos = checkedGroups.Length == 0 ? ParentGroupInfo.EmptyInfos : Array.ConvertAll(checkedGroups,
				val => new ParentGroupInfo() { ID = val, Depth = Depth.Infinite });
			ParentGroupInfo[] gInfosImmediate = checkedGroupsImmediate.Length == 0 ? ParentGroupInfo.EmptyInfos : Array.ConvertAll(checkedGroupsImmediate,
				val => new ParentGroupInfo() { ID = val, Depth = Depth.One });
			var gInfoList = new List<ParentGroupInfo>();
			gInfoList.AddRange(gInfosImmediate);
			gInfoList.AddRange(gInfos);
			cond.ParentGroups = gInfoList.Count != 0 ? gInfoList.ToArray() : 
				(hosts != null && hosts.Length != 0) ? ParentGroupInfo.EmptyInfos : null;
			cond.HostIDs = hosts;

			var qq = new URL(HttpContext.Request.RawUrl);
			qq.Parameters.Add("f[stat][eq]", "true");

			cond.Filter = URLQuery.ExtractFilter(qq.Parameters, new URLQuery.FilterKeySet {
				Include = new string[] { "f[stat][eq]", "f[up][ge]", "f[up][le]", "f[out][gt]", "f[out][eq]", "f[avg][ge]", "f[avg][le]", "f[hp][eq]" }
			}, out _);
			// Unlike the index page, the criteria stored here are the query condition itself,
			// including the forced "f[stat][eq]" filter.
			ViewData["FilterCriteria"] = cond;

			int page = Pager.RequestedPage();
			// Page size is read under "summary_page" and falls back to 20.
			int pageSize = Pager.SelectedPageSize("summary_page", 20);
			var pgReq = new PageRequest(page, pageSize);

			var order = URLQuery.ExtractOrder(HttpContext.Request.QueryString);
			ViewData["OrderVirtual"] = false;
			if (order == null) {
				ViewData["OrderVirtual"] = true;
				order = new SortInfo[] { new SortInfo("Address", SortOrder.Ascending) };
			}
			else if (order.Length == 1 && "Address".Equals(order[0].Field) && order[0].Order == SortOrder.Ascending) {
				// Same canonical-order rule as the index page, answered with a reload instead of a
				// server redirect.
				pageUrl.Parameters.Remove("o[hn]");

				return forceReloadJS(pageUrl.GetURL(true));
			}
			ViewData["Order"] = order;
			Page<StatisticsRecord> res = null;
			// A null response leaves res null, which gives an empty row list and a pager over 0
			// entries.
			StatisticsSummaryResponse baseRes = cInstance.ListSummaryRecords(cond, r.interval, order, pgReq);
			if (baseRes != null) {
				ViewData["PageTimestamp"] = baseRes.GenerationTimestamp;
				res = baseRes.Page;
				ViewData["InvalidConditions"] = baseRes.InvalidConditions;

				// When the server reports the interval as missing, the parameters are parsed again
				// and the page reloads with the rejected start kept in "fierr" and "start" set to
				// the online interval length.
				if (baseRes.IsIntervalMissing) {
					r = processIntervalParameters(cInstance, currentTimeZone, true);
					pageUrl.Parameters.Add("fierr", pageUrl.Parameters["start"]);
					pageUrl.Parameters.Remove("start");
					pageUrl.Parameters.Add("start", (Format.InSeconds(r.interval.OnlineInterval)).ToString());
					return forceReloadJS(pageUrl.GetURL(true));
				}
			}
			int overall = 0;

			if (res != null) {
				overall = res.EntriesOverall;

				// An explicit "page=1" is removed to keep one URL for the first page, and a page
				// past the last drops back to the first; with 45 entries and size 20 there are 3
				// pages, so page=5 reloads without "page". With 0 pages no reload happens.
				if ((page == 1 && HttpContext.Request.QueryString["page"] != null) ||
					(page > res.Pages && res.Pages != 0)) {
					pageUrl.Parameters.Remove("page");
					return forceReloadJS(pageUrl.GetURL(true));
				}
			}

			ViewData["Hosts"] = res != null ? res.Entries : new StatisticsRecord[]{};

			// The summary pager uses side levers of 0 and a center lever of 3.
			var pager = new Pager(overall, page, pageSize);
			pager.LeverLeft = 0;
			pager.LeverCenter = 3;
			pager.LeverRight = 0;
			ViewData["HostsPager"] = pager;

			return null;
		}

		/// <summary>
		/// A request without a host ID fails with 404 before any data is loaded.
		/// </summary>
		public ActionResult Details() {
			ViewData["HostID"] = URLQuery.GetId();
			if (ViewData["HostID"] == null) {
				throw new HttpException(404, WebResources.String2);
			}

			return RenderView<DuplexConnector>(bindDetailsView, WebResources.String18);
		}

		protected ActionResult bindDetailsView(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone) {
			ViewData["LoadCharts"] = true;
			ViewData["ManualUnlock"] = true;

			string customMode = "";
			// Only "sqaggr", "analysis" and "tracking" are accepted for "m"; any other value, or
			// none, gives an empty mode.
			if (HttpContext.Request.QueryString.Get("m") == "sqaggr") {
				customMode = "sqaggr";
			}
			else if (HttpContext.Request.QueryString.Get("m") == "analysis") {
				customMode = "analysis";
			}
			else if (HttpContext.Request.QueryString.Get("m") == "tracking") {
				customMode = "tracking";
			}
			ViewData["CustomMode"] = customMode;

			// An unknown host also ends in 404.
			var host = getHostInfo((long)ViewData["HostID"], cInstance);
			if (host == null) {
				throw new HttpException(404, WebResources.String1);
			}
			ViewData["Host"] = host;

			var r = processIntervalParameters(cInstance, currentTimeZone, true);
			if (r.error != null) {
				// jsAction is false here, so any error becomes a plain RedirectResult.
				return handleError(pageUrl, r.error, false);
			}

			this.bindPageRefresh("rdelay", (r.interval == null || r.interval.OnlineInterval == null) ? 15 : 3, false);

			return null;
		}

		/// <summary>
		/// AJAX counterpart of Details; with no host ID it reloads the page the request came from.
		/// </summary>
		public ActionResult updateDetails() {
			ViewData["HostID"] = URLQuery.GetId();
			if (ViewData["HostID"] == null) {
				return forceReloadJS(this.getSourcePageURL("statistics/details").GetURL(true));
			}

			return RenderAJAXVueJSResponse<DuplexConnector>("statistics/details", bindUpdateDetails, WebResources.String18);
		}

		/// <summary>
		/// Renders the partial view when fetchHostDetails reports no error, otherwise turns the
		/// error code into a JavaScript reload.
		/// </summary>
		protected ActionResult bindUpdateDetails(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone) {
			var errorType = fetchHostDetails(cInstance, currentTimeZone);
			if (errorType != null) {
				return handleError(pageUrl, errorType, true);
			}
			else {
				return PartialView();
			}
		}

		/// <summary>
		/// Maps an error code to a redirect or reload; an unknown code returns null, which lets the
		/// page render. "404" reloads the same URL unchanged.
		/// </summary>
		protected ActionResult handleError(URL pageUrl, string error, bool jsAction) {
			switch (error) {
				case "focus_interval":
					pageUrl.Parameters.Add("fierr", pageUrl.Parameters["start"]);
					pageUrl.Parameters.Remove("start");
					// Reads the IntervalData stored in ViewData under "_iData", which must already
					// be set when this case is reached.
					var data = (IntervalData)ViewData["_iData"];
					pageUrl.Parameters.Add("start", (Format.InSeconds(data.interval.OnlineInterval)).ToString());

					return RedirectAction(pageUrl.GetURL(true), jsAction);
				case "404":
					return RedirectAction(pageUrl.GetURL(true), jsAction);
				case "page":
					pageUrl.Parameters.Remove("page");
					return RedirectAction(pageUrl.GetURL(true), jsAction);
				case "qpage":
					pageUrl.Parameters.Remove("qpage");
					return RedirectAction(pageUrl.GetURL(true), jsAction);
				case "epage":
					pageUrl.Parameters.Remove("epage");
					return RedirectAction(pageUrl.GetURL(true), jsAction);
			}
			return null;
		}

		/// <summary>
		/// jsAction chooses a JavaScript reload for AJAX calls and an HTTP redirect for full page
		/// requests.
		/// </summary>
		protected ActionResult RedirectAction(string target, bool jsAction) {
			if (jsAction) {
				return forceReloadJS(target);
			}
			return new RedirectResult(target);
		}

		/// <summary>
		/// Returns null on success or an error code for handleError. Three independent pagers are
		/// read: state ("page", "state_page"), quality ("qpage", "quality_page") and events
		/// ("epage", "events_page"), each with size 20 by default.
		/// </summary>
		protected string fetchHostDetails(DuplexConnector cInstance, TimeZoneInfo currentTimeZone) {
			var r = processIntervalParameters(cInstance, currentTimeZone, true);
			if (r.error != null) {
				return r.error;
			}

			int page = Pager.RequestedPage();
			int pageSize = Pager.SelectedPageSize("state_page", 20);
			int pageQ = Pager.RequestedPage("qpage");
			int pageSizeQ = Pager.SelectedPageSize("quality_page", 20);
			int pageE = Pager.RequestedPage("epage");
			int pageSizeE = Pager.SelectedPageSize("events_page", 20);

			var pgReq = new PageRequest(page, pageSize);
			var pgReqQ = new PageRequest(pageQ, pageSizeQ);
			var pgReqE = new PageRequest(pageE, pageSizeE);

			// ordQ is the same array instance as ord, so both state and quality lists are sorted
			// by StartDate descending.
			var ord = new SortInfo[] { new SortInfo("StartDate", SortOrder.Descending) };
			var ordQ = ord;
			// The "sit"/"shu" filter goes with the state-interval page request and the "qit"/"qhu"
			// filter with the quality page request, matching their argument positions below.
			string[] rltKeys = new string[] { "f[sit][eq]", "f[shu][eq]" };
			string rltCond = URLQuery.ExtractFilter(HttpContext.Request.Params,
				new URLQuery.FilterKeySet { Include = rltKeys }, out _);

			string[] pltKeys = new string[] { "f[qit][eq]", "f[qhu][eq]" };
			string pltCond = URLQuery.ExtractFilter(HttpContext.Request.Params,
				new URLQuery.FilterKeySet { Include = pltKeys }, out _);

			var trackingOrder = new SortInfo[] { new SortInfo("Time", SortOrder.Descending) };

			DetailedStatisticsRecord baseRes = cInstance.GetDetailedStatistics((long)ViewData["HostID"], r.interval, 
				ord, rltCond, pgReq, 
				ordQ, pltCond, pgReqQ, 
				trackingOrder, pgReqE);

			// A null record means the host was not found; a record without Statistics is reported
			// as a focus interval error.
			if (baseRes == null) {
				return "404";
			}
			if (baseRes.Statistics == null) {
				r = processIntervalParameters(cInstance, currentTimeZone, true);
				return "focus_interval";
			}

			ViewData["PageTimestamp"] = baseRes.GenerationTimestamp;

			// The pager checks run in the order page, qpage, epage, so only the first faulty
			// parameter is removed per reload and a second one is fixed on the next reload.
			if ((page == 1 && HttpContext.Request.QueryString["page"] != null) ||
				(page > baseRes.StateIntervals.Pages && baseRes.StateIntervals.Pages != 0)) {
				return "page";
			}
			if ((pageQ == 1 && HttpContext.Request.QueryString["qpage"] != null) ||
				(pageQ > baseRes.QualityIntervals.Pages && baseRes.QualityIntervals.Pages != 0)) {
				return "qpage";
			}
			if ((pageE == 1 && HttpContext.Request.QueryString["epage"] != null) ||
				(pageE > baseRes.Events.Pages && baseRes.Events.Pages != 0)) {
				return "epage";
			}

			ViewData["ChartInfo"] = baseRes;
			
			// All three detail pagers use levers 1, 3 and 1.
			var pager = new Pager(baseRes.StateIntervals.EntriesOverall, page, pageSize);
			pager.LeverLeft = 1;
			pager.LeverCenter = 3;
			pager.LeverRight = 1;
			ViewData["StatePager"] = pager;

			var pagerQ = new Pager(baseRes.QualityIntervals.EntriesOverall, pageQ, pageSizeQ);
			pagerQ.LeverLeft = 1;
			pagerQ.LeverCenter = 3;
			pagerQ.LeverRight = 1;
			ViewData["QualityPager"] = pagerQ;

			var pagerE = new Pager(baseRes.Events.EntriesOverall, pageE, pageSizeE);
			pagerE.LeverLeft = 1;
			pagerE.LeverCenter = 3;
			pagerE.LeverRight = 1;
			ViewData["EventsPager"] = pagerE;
			// Manual unlock is on only when no "tab" parameter is present.
			ViewData["ManualUnlock"] = HttpContext.Request["tab"] == null;

			this.bindPageRefresh("rdelay", (r.interval == null || r.interval.OnlineInterval == null) ? 15 : 3, false);

			return null;
		}

		/// <summary>
		/// Renders a CSV export, so an empty title is passed.
		/// </summary>
		public ActionResult Download() {
			ViewData["HostID"] = URLQuery.GetId();
			if (ViewData["HostID"] == null) {
				throw new HttpException(404, WebResources.String2);
			}

			return RenderView<DuplexConnector>(bindDownloadView, "");
		}

		protected ActionResult bindDownloadView(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone) {
			var r = processIntervalParameters(cInstance, currentTimeZone, true);

			if (r.error != null) {
				if (r.error == "focus_interval") {
					pageUrl.Parameters.Add("fierr", pageUrl.Parameters["start"]);
				}
				pageUrl.Parameters.Remove("start");
				pageUrl.Parameters.Add("start", (Format.InSeconds(r.interval.OnlineInterval)).ToString());
				Response.Redirect(pageUrl.GetURL(true));
				return new EmptyResult();
			}

			// A null result reloads the page without "start", falling back to the default
			// interval.
			RawPingStatusData[] statuses = cInstance.GetRawPingStatusData((long)ViewData["HostID"], r.interval);
			if (statuses == null) {
				pageUrl.Parameters.Remove("start");
				Response.Redirect(pageUrl.GetURL(true));
				return new EmptyResult();
			}

			// Timestamps use ToLocalTime, which converts to the server's local zone rather than
			// currentTimeZone; a missing response value gives a null cell.
			exportCSVStream(statuses, new string[] { Resources.String25, Resources.String107 },
				row => new string[]{ row.Timestamp.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"),
					row.Response?.ToString() });

			// The CSV has been produced by exportCSVStream, so no view is rendered.
			return new EmptyResult();
		}

		public ActionResult Timeline() {
			ViewData["HostID"] = URLQuery.GetId();
			if (ViewData["HostID"] == null) {
				throw new HttpException(404, WebResources.String2);
			}

			return RenderView<DuplexConnector>(bindTimeline, Resources.String65);
		}

		/// <summary>
		/// Prepares the timeline page shell; chart data is loaded later by takeSnapshot.
		/// </summary>
		protected ActionResult bindTimeline(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone) {
			ViewData["LoadCharts"] = true;
			ViewData["ShowPresets"] = true;
			ViewData["ManualUnlock"] = true;
			ViewData["TodayEnabled"] = true;
			// Full-screen snapshot mode is on only when the "fs-snapshot" cookie equals "1".
			ViewData["FullScreenMode"] = HttpContext.Request.Cookies["fs-snapshot"] != null &&
				HttpContext.Request.Cookies["fs-snapshot"].Value == "1" ?
				"snapshot" :
				null;

			var host = getHostInfo((long)ViewData["HostID"], cInstance);
			if (host == null) {
				throw new HttpException(404, WebResources.String1);
			}
			ViewData["Host"] = host;

			var r = processSnapshotInterval(cInstance, currentTimeZone);
			if (r.error != null) {
				pageUrl.Parameters.Remove("start");
				Response.Redirect(pageUrl.GetURL(true));
				return new EmptyResult();
			}

			return null;
		}

		public ActionResult takeSnapshot() {
			ViewData["HostID"] = URLQuery.GetId();

			if (ViewData["HostID"] == null) {
				return forceReloadJS(this.getSourcePageURL("statistics/timeline").GetURL(true));
			}

			return RenderAJAXVueJSResponse<DuplexConnector>("statistics/timeline", bindTakeSnapshot, Resources.String65);
		}

		/// <summary>
		/// Fetches a snapshot, stores it in the session for later segment requests and fills chart
		/// data for either the whole range or one selected segment.
		/// </summary>
		protected ActionResult bindTakeSnapshot(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone) {
			var r = processSnapshotInterval(cInstance, currentTimeZone);
			if (r.error != null) {
				pageUrl.Parameters.Remove("start");
				return forceReloadJS(pageUrl.GetURL(true));
			}

			TimelineDataRecord res = cInstance.GetSnapshot((long)ViewData["HostID"], r.interval);
			if (res == null) {
				return forceReloadJS(pageUrl.GetURL(true));
			}

			ViewData["PageTimestamp"] = res.Data.GenerationTimestamp;
			ViewData["ChartInfo"] = res;
			// The GUID key lets snapshotSegment find this exact snapshot again without another
			// server call.
			var sid = Guid.NewGuid().ToString();
			ViewData["SnapshotID"] = sid;
			HttpContext.Session["liveSnapshot-" + sid] = res;
			// NoData is true only when ping statuses, state intervals and quality intervals are
			// all empty.
			ViewData["NoData"] = res.Data.PingStatuses.Length == 0 && res.Data.StateIntervals.Length == 0 && res.Data.QualityIntervals.Length == 0;

			if (!(bool)ViewData["NoData"]) {
				int rate = 1;
				DateTimeMeasureUnitExt unit = ChartUtil.GetDefaultMeasureUnit(res.Data.From, res.Data.Till);
				// An "offslen" value between Millisecond and Year sets the unit directly;
				// otherwise "seglen" sets a count of minutes, so seglen=15 gives rate 15 and unit
				// Minute.
				var unitSelection = URLQuery.GetLong("offslen");
				if (unitSelection >= (long)DateTimeMeasureUnitExt.Millisecond && unitSelection <= (long)DateTimeMeasureUnitExt.Year) {
					unit = (DateTimeMeasureUnitExt)unitSelection.Value;
				}
				else {
					var unitSelection2 = URLQuery.GetLong("seglen");
					if (unitSelection2 != null) {
						rate = (int)unitSelection2.Value;
						unit = DateTimeMeasureUnitExt.Minute;
					}
				}
				// "offset" counts milliseconds from the Unix epoch; a start outside From..Till is
				// discarded and the full range is shown.
				var offsetRequest = URLQuery.GetLong("offset");
				DateTime? segStart = offsetRequest == null ? (DateTime?)null : Timestamp.UnixEpoch.AddMilliseconds((double)offsetRequest.Value);
				if (segStart != null && (segStart < res.Data.From || segStart > res.Data.Till)) {
					segStart = null;
				}
				// Length in seconds of the requested data: the snapshot span for the whole period,
				// the online interval length, or End minus Start of the historical interval.
				long dataInterval = r.interval == null ? (long)(res.Data.Till - res.Data.From).TotalSeconds :
					r.interval.OnlineInterval != null ? Format.InSeconds(r.interval.OnlineInterval) :
					(long)(r.interval.HistoricalInterval.End - r.interval.HistoricalInterval.Start).TotalSeconds;
				bool segmentSelected = segStart != null;
				// With a segment, the window runs from segStart for rate units; an offset at 10:00
				// with seglen=15 gives 10:00 to 10:15.
				DateTime from = segmentSelected ? (segStart != null ? segStart.Value : ChartUtil.AddDateTimeOffset(res.Data.Till, unit, -rate)) : res.Data.From;
				DateTime to = segmentSelected ? ChartUtil.AddDateTimeOffset(from, unit, rate) : res.Data.Till;
				ViewData["SegmentFrom"] = from;
				ViewData["SegmentTo"] = to;

				ViewData["ResponseChartData"] = segmentSelected ? ChartUtil.GetDataSegment(res.Data.PingStatuses, from, to, p => new DateTime[] { p.Timestamp })
					: res.Data.PingStatuses;
				// The response curve is compressed using the window's own length, while the
				// control curve below uses the full interval length, since it always shows all
				// ping statuses.
				long actualLength = (long)(to - from).TotalSeconds;
				ViewData["ResponseChartData"] = minifyPingStatusData((RawPingStatusData[])ViewData["ResponseChartData"], actualLength);
				ViewData["ConnectionStateChartData"] = segmentSelected ? ChartUtil.GetDataSegment(res.Data.StateIntervals, from, to, p => new DateTime[] { p.StartDate, p.EndDate })
					: res.Data.StateIntervals;
				ViewData["ConnectionQualityChartData"] = segmentSelected ? ChartUtil.GetDataSegment(res.Data.QualityIntervals, from, to, p => new DateTime[] { p.StartDate, p.EndDate })
					: res.Data.QualityIntervals;
				ViewData["ResponseChartControlData"] = minifyPingStatusData(res.Data.PingStatuses, dataInterval);
			}
			else {
				ViewData["SegmentFrom"] = res.Data.From;
				ViewData["SegmentTo"] = res.Data.Till;
				ViewData["ResponseChartData"] = res.Data.PingStatuses;
				ViewData["ResponseChartControlData"] = res.Data.PingStatuses;
				ViewData["ConnectionStateChartData"] = res.Data.StateIntervals;
				ViewData["ConnectionQualityChartData"] = res.Data.QualityIntervals;
			}

			return null;
		}

		/// <summary>
		/// Builds the period picker and returns the requested interval: "pall=1" means the whole
		/// period and gives a null interval. Also sets IsLive false and the length in seconds of
		/// the chosen dates.
		/// </summary>
		protected IntervalData processSnapshotInterval(DuplexConnector cInstance, TimeZoneInfo currentTimeZone) {
			var res = new IntervalData();
			var fullInterval = URLQuery.GetLong("pall");
			bool wholePeriod = fullInterval == 1;
			res.currentTimeZone = currentTimeZone;
			ViewData["IsLive"] = false;

			IDateRange customDates = this.getDateRange(res.currentTimeZone);
			Range<DateTime>? actualDates = this.GetActualDatesUtc(customDates, res.currentTimeZone);
			var dates = actualDates.Value;
			ViewData["ActualIntervalLength"] = (long)(dates.End - dates.Start).TotalSeconds;

			// set preselected date range values
			string periodSelection = "custom";

			// The first group lists the focus intervals reported by the server, keyed by length in
			// seconds, and ends with Today, which is marked as last in its group.
			OnlineFocusIntervalInfo[] intervals = cInstance.ListFocusIntervals();
			var group1 = new List<PeriodInfo>();
			foreach (var interval in intervals) {
				group1.Add(new PeriodInfo(Format.InSeconds(interval).ToString(), Format.FocusIntervalAsString(interval), null, true));
			}
			group1.Add(new PeriodInfo(PredefinedDateRange.Today.ID, PredefinedDateRange.Today.ToString(),
				PredefinedDateRange.Today.GetRange(currentTimeZone), true) { IsLastInGroup = true });

			var group2 = this.predefinedPeriodsForStatistics(res.currentTimeZone);

			ViewData["ExportPeriods"] = this.mergePeriods(group1, group2);

			var presets = new List<PeriodInfo>();
			// The custom preset carries the dates only when a start date is already present in
			// ViewData.
			presets.Add(new PeriodInfo("custom", UtilsResources.String867,
				ViewData["StartDate"] != null ? dates : (Range<DateTime>?)null, false) { Inclusive = false, IsHRef = false });
			this.bindPeriodControlData(periodSelection, null, presets);

			res.interval = wholePeriod ? null : Connector<IPingMonitorWebServer>.GetHistoricalInterval(customDates, res.currentTimeZone.Id);
			return res;
		}

		/// <summary>
		/// Segment requests need a snapshot ID whose session entry still exists; otherwise the
		/// timeline page is reloaded.
		/// </summary>
		public ActionResult snapshotSegment() {
			ViewData["HostID"] = URLQuery.GetId();
			ViewData["SnapshotID"] = HttpContext.Request["sid"];
			if (ViewData["SnapshotID"] == null || HttpContext.Session["liveSnapshot-" + ViewData["SnapshotID"]] == null) {
				return forceReloadJS(this.getSourcePageURL("statistics/timeline").GetURL(true));
			}

			return RenderAJAXVueJSResponse<DuplexConnector>("statistics/timeline", bindSnapshotSegment, Resources.String65);
		}

		protected ActionResult bindSnapshotSegment(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone) {
			// Called only for its ViewData side effects on the period controls; its returned
			// interval is not used.
			processSnapshotInterval(cInstance, currentTimeZone);

			TimelineDataRecord tData = (TimelineDataRecord)HttpContext.Session["liveSnapshot-" + ViewData["SnapshotID"]];
			ViewData["ChartInfo"] = tData;
			ViewData["NoData"] = tData.Data.PingStatuses.Length == 0 && tData.Data.StateIntervals.Length == 0 && tData.Data.QualityIntervals.Length == 0;

			DateTimeMeasureUnitExt unit = ChartUtil.GetDefaultMeasureUnit(tData.Data.From, tData.Data.Till);
			var unitSelection = URLQuery.GetLong("offslen");
			if (unitSelection >= (long)DateTimeMeasureUnitExt.Millisecond && unitSelection <= (long)DateTimeMeasureUnitExt.Year) {
				unit = (DateTimeMeasureUnitExt)unitSelection.Value;
			}
			var offsetSelectionL = URLQuery.GetLong("from");
			var offsetSelectionU = URLQuery.GetLong("to");
			// "from" and "to" are milliseconds since the Unix epoch; a missing "from" starts at
			// the snapshot start and a missing "to" ends one unit later. Unlike takeSnapshot,
			// neither is clamped to the snapshot range.
			DateTime segStart = offsetSelectionL != null ? Timestamp.UnixEpoch.AddMilliseconds((double)offsetSelectionL.Value) : tData.Data.From;
			DateTime segEnd = offsetSelectionU != null ? Timestamp.UnixEpoch.AddMilliseconds((double)offsetSelectionU.Value) : ChartUtil.AddDateTimeOffset(segStart, unit, 1);
			
			ViewData["SegmentFrom"] = segStart;
			ViewData["SegmentTo"] = segEnd;
			
			ViewData["ResponseChartData"] = ChartUtil.GetDataSegment(tData.Data.PingStatuses, segStart, segEnd, p => new DateTime[] { p.Timestamp });
			long actualLength = (long)(segEnd - segStart).TotalSeconds;
			ViewData["ResponseChartData"] = minifyPingStatusData((RawPingStatusData[])ViewData["ResponseChartData"], actualLength);
			ViewData["ConnectionStateChartData"] = ChartUtil.GetDataSegment(tData.Data.StateIntervals, segStart, segEnd, p => new DateTime[] { p.StartDate, p.EndDate });
			ViewData["ConnectionQualityChartData"] = ChartUtil.GetDataSegment(tData.Data.QualityIntervals, segStart, segEnd, p => new DateTime[] { p.StartDate, p.EndDate });

			return null;
		}

		/// <summary>
		/// Compresses a ping curve with ChartUtils.CompressCurve, using the file time and the
		/// response value (0 when absent) as coordinates and flagging points without a response.
		/// The second argument is 0.8 for segments longer than 1200 seconds and 0.0 otherwise, so a
		/// 3600-second segment gets 0.8 and a 600-second one gets 0.0.
		/// </summary>
		protected static RawPingStatusData[] minifyPingStatusData(RawPingStatusData[] data, long actualSegmentLength) {
			return ChartUtils.CompressCurve(data, 1200, actualSegmentLength > 1200L ? 0.8 : 0.0,
				p => !p.HasResponseValue,
				p => new double[] { p.Timestamp.ToFileTime(), p.HasResponseValue ? p.Response.Value : 0.0 },
				ChartUtils.ShortestDistance);
		}
	}
}
