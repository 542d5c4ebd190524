/*
 * Serves the paged, filtered host-monitoring list, keeps it current through update requests, and
 * starts, pauses, stops or resumes monitoring of selected hosts through AJAX calls. Index and
 * update pass the protected binder methods to inherited helpers (RenderView, doUpdate,
 * RenderAJAXJSResponse), and the binders fill ViewData. bindIndexView and reconnectBinder both
 * call acquireSession, which turns the query string into a HostsSelectCondition, a sort order and
 * a page request and gets a HostsMonitoringSession from MvcApplication.MonitoringSessionManager.
 * The client ID returned by ConnectToMonitoredPage is put in ViewData and is what updateBinder
 * later passes to GetMonitoredPage. All binders read the same query keys ("g", "gi", "h", the
 * "f[..]" filters, "page", "hosts_page"), so these must stay the same across them.
 */
using System;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.PingMonitor.Web.WCF;
using IXREVAN.Web.Controllers;
using IXREVAN.Web.Util;
using IXREVAN.Web.WCF;
using System.Collections.Generic;
using System.Web.Mvc;
using IXREVAN.PingMonitor.Core.Properties;
using static IXREVAN.PingMonitor.Core.Properties.Resources;
using System.Linq;
using IXREVAN.Server.Core.Web;
using IXREVAN.Web.App_Start;
using IXREVAN.Utils.Exceptions;
using static IXREVAN.PingMonitor.Web.WCF.DuplexConnector;
using static IXREVAN.PingMonitor.Web.Models.HostsMonitoringSession;
using static IXREVAN.Web.Controllers.DefaultController;
using static IXREVAN.PingMonitor.Web.Controllers.DuplexController;
using static IXREVAN.Web.Util.URLQuery;
using static IXREVAN.PingMonitor.Web.MvcApplication;
using HostStateExtension = IXREVAN.PingMonitor.Core.HostStateExtension;
using ConnectionQualityExtension = IXREVAN.PingMonitor.Core.ConnectionQualityExtension;

namespace IXREVAN.PingMonitor.Web.Controllers
{
    /// <summary>
    /// Derives from DuplexController, whose rendering helpers call the binder methods below as
    /// delegates and give them the page URL, a DuplexConnector instance and the current time zone.
    /// </summary>
    [NoCache]
    public class HostsController : DuplexController
    {
        /// <summary>
        /// RenderView gets DuplexConnector as its type argument, and that is the connector type
        /// bindIndexView and the other bind methods receive.
        /// </summary>
        public ActionResult Index()
        {
            return RenderView<PingMonitor.Web.WCF.DuplexConnector>(bindIndexView, PingMonitor.Core.Properties.Resources.String224);
        }

        /// <summary>
        /// Returns null once ViewData is filled. It returns the login result on a connection error,
        /// and an EmptyResult after issuing a page redirect.
        /// </summary>
        protected ActionResult bindIndexView(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone)
        {
            // These selections go to ViewData only, for the view to show as checked.
            // acquireSession reads "g", "gi" and "h" again on its own to build the monitoring
            // condition.
            long?[] checkedGroups = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "g"),
                    checkedGroupsImmediate = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "gi");
            ViewData["CheckedGroups"] = checkedGroups;
            ViewData["CheckedGroupsImmediate"] = checkedGroupsImmediate;
            ViewData["CheckedHosts"] = URLQuery.GetSelectedIDsFrom(HttpContext.Request.QueryString, "h");
            FilterGroupInfo[] filterGroups = cInstance.ListGroups();
            ViewData["GroupsData"] = filterGroups;
            int entriesOverall = 0;
            // Explicitly checked hosts are looked up by ID with an empty parent-group list and a
            // null second argument. The count found here is overwritten later whenever the
            // monitored page is not null.
            if (((long[])ViewData["CheckedHosts"]).Length != 0)
            {
                HostsSelectCondition condition = new HostsSelectCondition
                {
                    ParentGroups = ParentGroupInfo.EmptyInfos,
                    HostIDs = (long[])ViewData["CheckedHosts"]
                };
                IXREVAN.Server.Core.Web.Page<BasicHostInfo> page = cInstance.ListHosts(condition, null);
                entriesOverall = page.EntriesOverall;
                ViewData["HostsData"] = page.Entries;
            }
            else
                ViewData["HostsData"] = new BasicHostInfo[0];

            // The same page number and page size (selection "hosts_page", default 20) are computed
            // in acquireSession and in both binders, so the session's page request and the pager
            // agree.
            int requestedPage = Pager.RequestedPage(),
                pageSize = Pager.SelectedPageSize("hosts_page", 20);

            string connectionError;
            HostsMonitoringSession session = acquireSession(out connectionError, currentTimeZone);

            // On a connection error, the message goes into noPrivileges and skipCredentialsCheck
            // is set before loginImpl runs, so the login result is returned in place of the host
            // list.
            if (connectionError != null)
            {
                noPrivileges = connectionError;
                skipCredentialsCheck = true;
                return loginImpl(PingMonitor.Core.Properties.Resources.String26, currentTimeZone);
            }

            bindPageRefresh("rdelay", 1, true);

            string clientId = null;
            // Registers this page with the session. The returned client ID goes to ViewData so the
            // page's later update requests can name it.
            IXREVAN.PingMonitor.Web.Models.MonitoredPageData<HostBrowserEntryInfo> localPage = session.ConnectToMonitoredPage(out clientId, out MonitoringErrorsNotification monitoringErrorsNotification);
            IXREVAN.Server.Core.Web.Page<HostBrowserEntryInfo> page2 = localPage.Page;
            ViewData["CanManageActivity"] = localPage.CanManageActivity;
            ViewData["ClientID"] = clientId;
            ViewData["MonitoringErrorsNotification"] = monitoringErrorsNotification;
            // An unhandled error is checked first and becomes a ReportableException, then a
            // handled one becomes an OperationException. Invalid conditions reach the view only
            // when neither error is set.
            if (monitoringErrorsNotification != null)
            {
                if (monitoringErrorsNotification.UnhandledError != null)
                    throw new ReportableException(monitoringErrorsNotification.UnhandledError);
                else if (monitoringErrorsNotification.HandledError != null)
                    throw new OperationException(monitoringErrorsNotification.HandledError);
                else
                    ViewData["InvalidConditions"] = monitoringErrorsNotification.InvalidConditions;
            }
            if (page2 != null)
            {
                entriesOverall = page2.EntriesOverall;
                // Redirects to the same URL without "page" in two cases: an explicit page=1, which
                // gives the same list as no "page" key, or a page past the last one. With 45
                // entries at 20 per page there are 3 pages, so page=5 redirects to the first page.
                // The Pages != 0 test keeps an empty result from triggering the redirect.
                if ((requestedPage == 1 && HttpContext.Request.QueryString["page"] != null) || (requestedPage > page2.Pages && page2.Pages != 0))
                {
                    URL redirectTo = new URL(HttpContext.Request.RawUrl);
                    redirectTo.Parameters.Remove("page");

                    Response.Redirect(redirectTo.GetURL(true));
                    // Response.Redirect has already written the response, so an EmptyResult is
                    // returned here.
                    return new EmptyResult();
                }
            }
            ViewData["HostsPage"] = page2;
            // The view gets an empty array rather than null when the session returned no page.
            ViewData["Hosts"] = page2 != null ? page2.Entries : new HostBrowserEntryInfo[0];
            // entriesOverall is the monitored page's count when there is a page, else the count
            // from the "h" lookup, else 0.
            Pager pager = new Pager(entriesOverall, requestedPage, pageSize);
            // All three pager builds in this controller use the same lever values (0, 3, 0).
            pager.LeverLeft = 0;
            pager.LeverCenter = 3;
            pager.LeverRight = 0;
            ViewData["HostsPager"] = pager;

            bindPollingMode();

            return null;
        }

        /// <summary>
        /// connectionError is the out value from MonitoringSessionManager.GetSession and is not
        /// null when no session could be obtained.
        /// </summary>
        protected HostsMonitoringSession acquireSession(out string connectionError, TimeZoneInfo currentTimeZone)
        {
            long?[] checkedGroups = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "g"),
                    checkedGroupsImmediate = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "gi");
            HostsSelectCondition condition = new HostsSelectCondition();

            long[] checkedHosts = URLQuery.GetSelectedIDsFrom(HttpContext.Request.QueryString, "h");

            // Groups from "g" take Depth.Infinite and groups from "gi" take Depth.One
            // depth; an empty selection yields ParentGroupInfo.EmptyInfos rather than an empty
            // converted array.
            ParentGroupInfo[] resolvedCheckedGroups = checkedGroups.Length == 0 ? ParentGroupInfo.EmptyInfos :
                Array.ConvertAll(checkedGroups,
                    val => new ParentGroupInfo { ID = val, Depth = Data.Tree.Depth.Infinite }),
                resolvedCheckedGroupsImmediate = checkedGroupsImmediate.Length == 0 ? ParentGroupInfo.EmptyInfos :
                    Array.ConvertAll(checkedGroupsImmediate,
                        val => new ParentGroupInfo { ID = val, Depth = Data.Tree.Depth.One });
            // Immediate groups are added before recursive ones. For g=1 and gi=2 the list is [2
            // with Depth.One, 1 with Depth.Infinite].
            List<ParentGroupInfo> bothResolvedCheckedGroups = new List<ParentGroupInfo>();

            bothResolvedCheckedGroups.AddRange(resolvedCheckedGroupsImmediate);
            bothResolvedCheckedGroups.AddRange(resolvedCheckedGroups);

            // With no groups, ParentGroups is EmptyInfos if hosts were checked and null if nothing
            // was checked. Otherwise it is the combined array.
            condition.ParentGroups = bothResolvedCheckedGroups.Count == 0
                    ? checkedHosts != null && checkedHosts.Length != 0 ? ParentGroupInfo.EmptyInfos : null
                    : bothResolvedCheckedGroups.ToArray();
            condition.HostIDs = checkedHosts;

            // Only the equality filters on the "hs", "hq" and "as" keys are included in the filter
            // extracted from the query string.
            string[] expectedParameters = new string[] { "f[hs][eq]", "f[hq][eq]", "f[as][eq]" };

            condition.Filter = IXREVAN.Web.Util.URLQuery.ExtractFilter(HttpContext.Request.QueryString, new IXREVAN.Web.Util.URLQuery.FilterKeySet { Include = expectedParameters }, out URL cleardParams);

            // The view receives the same condition object that is later passed into the session
            // configuration.
            ViewData["FilterCriteria"] = condition;
            ViewData["FilterOverrideIsUsed"] = false;
            // The override note is shown only when "ovr" is present and points at this site, and the
            // overridden value lies inside the enum's numeric range; out-of-range or unparsable values leave
            // FilterOverrideIsUsed false.
            if (HttpContext.Request["ovr"] != null && isLocalOrSameHostUrl(HttpContext.Request["ovr"]))
            {
                // The display name of the overridden value is wrapped in this span and then
                // inserted into the resource text.
                string boldHighlightedText = "<span class=\"highlight\">{0}</span>";
                // When an "f[as][eq]" value is present, the activity override is handled alone and
                // "ovrp" is not read.
                if (HttpContext.Request["f[as][eq]"] != null)
                {
                    long? overridenActivity = URLQuery.GetLong("f[as][eq]");
                    // Values are accepted only between the numeric values of Activity.Starting and
                    // Activity.GatewayPending, inclusive. The cancel link points back to the "ovr"
                    // URL.
                    if (overridenActivity.HasValue && overridenActivity >= (long)Activity.Starting && overridenActivity <= (long)Activity.GatewayPending)
                    {
                        ViewData["FilterOverrideIsUsed"] = true;
                        URL redirectURL = new URL(HttpContext.Request["ovr"]);
                        ViewData["CancelFilterOverride"] = redirectURL.GetURL(true);
                        string overrideNote = ActivityExtention.GetDisplayName((Activity)overridenActivity.Value);
                        ViewData["FilterOverrideNote"] = string.Format(IXREVAN.PingMonitor.Core.Properties.Resources.String85, string.Format(boldHighlightedText, overrideNote));
                    }
                }
                else
                {
                    // "ovrp" may repeat. The host-state check runs before the quality check, so at
                    // most one override note is produced.
                    string[] overrideParameters = Request.QueryString.GetValues("ovrp");
                    bool hostStateConditionIsOverriden = overrideParameters != null && Array.IndexOf(overrideParameters, "hs") != -1,
                        hostQualityConditionIsOverriden = overrideParameters != null && Array.IndexOf(overrideParameters, "hq") != -1;
                    if (hostStateConditionIsOverriden && URLQuery.HasFilters(HttpContext.Request.QueryString, "f[hs]"))
                    {
                        long? overridenHostState = URLQuery.GetLong("f[hs][eq]");
                        // The accepted range runs from HostState.Down to HostState.Flapping,
                        // inclusive.
                        if (overridenHostState.HasValue && overridenHostState >= (long)HostState.Down && overridenHostState <= (long)HostState.Flapping)
                        {
                            ViewData["FilterOverrideIsUsed"] = true;
                            URL redirectURL = new URL(HttpContext.Request["ovr"]);
                            ViewData["CancelFilterOverride"] = redirectURL.GetURL(true);
                            string overrideNote = HostStateExtension.GetDisplayName((HostState)overridenHostState.Value);
                            ViewData["FilterOverrideNote"] = string.Format(IXREVAN.PingMonitor.Core.Properties.Resources.String85, string.Format(boldHighlightedText, overrideNote));
                        }
                    }
                    else if (hostQualityConditionIsOverriden && URLQuery.HasFilters(HttpContext.Request.QueryString, "f[hq]"))
                    {
                        long? overridenHostQuality = URLQuery.GetLong("f[hq][eq]");
                        // The accepted range runs from ConnectionQuality.Critical to
                        // ConnectionQuality.None, inclusive. The quality note uses String86, while
                        // the other notes use String85.
                        if (overridenHostQuality.HasValue && overridenHostQuality >= (long)ConnectionQuality.Critical && overridenHostQuality <= (long)ConnectionQuality.None)
                        {
                            ViewData["FilterOverrideIsUsed"] = true;
                            URL redirectURL = new URL(HttpContext.Request["ovr"]);
                            ViewData["CancelFilterOverride"] = redirectURL.GetURL(true);
                            string overrideNote = ConnectionQualityExtension.GetDisplayName((ConnectionQuality)URLQuery.GetLong("f[hq][eq]").Value);
                            ViewData["FilterOverrideNote"] = string.Format(IXREVAN.PingMonitor.Core.Properties.Resources.String86, string.Format(boldHighlightedText, overrideNote));
                        }
                    }
                }
            }

            int requestedPage = Pager.RequestedPage(),
                pageSize = Pager.SelectedPageSize("hosts_page", 20);
            PageRequest pageRequest = new PageRequest(requestedPage, pageSize);

            // When the query holds no order, the default is Address ascending and OrderVirtual is
            // set to true, so the view can tell that the user chose no order.
            SortInfo[] sortCriterias = URLQuery.ExtractOrder(Request.QueryString);
            ViewData["OrderVirtual"] = false;
            if (sortCriterias == null)
            {
                ViewData["OrderVirtual"] = true;
                sortCriterias = new SortInfo[] { new SortInfo("Address", System.Data.SqlClient.SortOrder.Ascending) };
            }
            else if (sortCriterias.Length == 1 && "Address".Equals(sortCriterias[0].Field) && sortCriterias[0].Order == System.Data.SqlClient.SortOrder.Ascending)
            {
                // An explicit order equal to the default, a single Address ascending, leads to a
                // redirect to the URL without the "o[hn]" key.
                IXREVAN.Web.Util.URL redirectTo = new IXREVAN.Web.Util.URL(HttpContext.Request.RawUrl);
                redirectTo.Parameters.Remove("o[hn]");

                Response.Redirect(redirectTo.GetURL(true));
            }
            ViewData["Order"] = sortCriterias;
            // The session configuration combines the credentials, MonitoredParameter.Hosts, the
            // condition, the sort and the page request. The result is cast to
            // HostsMonitoringSession.
            return (HostsMonitoringSession)MvcApplication.MonitoringSessionManager.GetSession(new PagedMonitoringSessionConfiguration(getCredentials(), MonitoredParameter.Hosts, condition, sortCriterias, pageRequest), out connectionError);
        }

        /// <summary>
        /// doUpdate is given both binders: updateBinder for an existing session and reconnectBinder
        /// for a new connection.
        /// </summary>
        public ActionResult update()
        {
            return doUpdate(updateBinder, reconnectBinder, PingMonitor.Core.Properties.Resources.String224);
        }

        /// <summary>
        /// GetMonitoredPage gets a liveness check (Response.IsClientConnected) and may change
        /// iDelay and sequence through their refs. A null page ends the update with the "nosession"
        /// marker.
        /// </summary>
        protected ActionResult updateBinder(MonitoringSession tSession, string clientId, ref int? iDelay, out MonitoringErrorsNotification errors, ref long? sequence, TimeZoneInfo currentTimeZone)
        {
            IXREVAN.PingMonitor.Web.Models.MonitoredPageData<HostBrowserEntryInfo> localPage = ((HostsMonitoringSession)tSession).GetMonitoredPage(() => Response.IsClientConnected, clientId, ref iDelay, out errors, ref sequence);
            if (localPage == null)
                return inProgressDisconnectHTML("nosession");

            IXREVAN.Server.Core.Web.Page<HostBrowserEntryInfo> page = localPage.Page;

            ViewData["CanManageActivity"] = localPage.CanManageActivity;

            int recordsCount = 0;
            int requestedPage = Pager.RequestedPage(),
                    pageSize = Pager.SelectedPageSize("hosts_page", 20);


            if (page != null)
            {
                recordsCount = page.EntriesOverall;
                // A page past the last one ends the update with "actualize", not a redirect.
                // Unlike in Index, ViewData["Hosts"] then holds the Page object itself, not its
                // entries.
                if (requestedPage > page.Pages && page.Pages != 0)
                    return inProgressDisconnectHTML("actualize");
            }
            ViewData["Hosts"] = page;
            Pager pager = new Pager(recordsCount, requestedPage, pageSize);
            pager.LeverLeft = 0;
            pager.LeverCenter = 3;
            pager.LeverRight = 0;
            ViewData["HostsPager"] = pager;

            return null;
        }

        /// <summary>
        /// On a connection error the out values are set to null and the defaultResult passed in is
        /// returned unchanged.
        /// </summary>
        protected ActionResult reconnectBinder(out string clientId, out MonitoringErrorsNotification errors, ActionResult defaultResult, TimeZoneInfo currentTimeZone)
        {
            string connectionError;
            HostsMonitoringSession session = acquireSession(out connectionError, currentTimeZone);

            if (connectionError != null)
            {
                clientId = null;
                errors = null;
                return defaultResult;
            }

            IXREVAN.PingMonitor.Web.Models.MonitoredPageData<HostBrowserEntryInfo> localPage = session.ConnectToMonitoredPage(out clientId, out errors);
            IXREVAN.Server.Core.Web.Page<HostBrowserEntryInfo> page = localPage.Page;

            ViewData["CanManageActivity"] = localPage.CanManageActivity;

            int recordsCount = 0;
            int requestedPage = Pager.RequestedPage(),
                    pageSize = Pager.SelectedPageSize("hosts_page", 20);
            if (page != null)
            {
                recordsCount = page.EntriesOverall;
                if (requestedPage > page.Pages && page.Pages != 0)
                    return inProgressDisconnectHTML("actualize");
            }
            ViewData["Hosts"] = page;
            Pager pager = new Pager(recordsCount, requestedPage, pageSize);
            pager.LeverLeft = 0;
            pager.LeverCenter = 3;
            pager.LeverRight = 0;
            ViewData["HostsPager"] = pager;
            // Sequence starts at 0 for the new connection, matching the paging checks copied from
            // updateBinder.
            ViewData["Sequence"] = 0L;

            return null;
        }

        /// <summary>
        /// start, pause, stop and resume share one pattern: an AJAX response whose bind method
        /// sends the selected host IDs to the connector.
        /// </summary>
        public ActionResult start()
        {
            return RenderAJAXJSResponse<PingMonitor.Web.WCF.DuplexConnector>("", bindStart, PingMonitor.Core.Properties.Resources.String224);
        }

        /// <summary>
        /// NonAction keeps this public method from being routed as an action. IDs come from
        /// Request.Params under "id", so they may arrive in the query string or in the form.
        /// </summary>
        [NonAction]
        public ActionResult bindStart(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone)
        {
            long[] ids = URLQuery.GetSelectedIDsFrom(HttpContext.Request.Params, "id");
            ViewData["HostIds"] = ids;
            // The connector is not called for an empty selection, but ViewData["HostIds"] is set
            // either way.
            if (ids.Length != 0)
                cInstance.StartMonitoring(ids);
            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as start, calling PauseMonitoring.
        /// </summary>
        public ActionResult pause()
        {
            return RenderAJAXJSResponse<PingMonitor.Web.WCF.DuplexConnector>("", bindPause, PingMonitor.Core.Properties.Resources.String224);
        }

        [NonAction]
        public ActionResult bindPause(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone)
        {
            long[] ids = URLQuery.GetSelectedIDsFrom(HttpContext.Request.Params, "id");
            ViewData["HostIds"] = ids;
            if (ids.Length != 0)
                cInstance.PauseMonitoring(ids);
            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as start, calling StopMonitoring.
        /// </summary>
        public ActionResult stop()
        {
            return RenderAJAXJSResponse<PingMonitor.Web.WCF.DuplexConnector>("", bindStop, PingMonitor.Core.Properties.Resources.String224);
        }

        [NonAction]
        public ActionResult bindStop(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone)
        {
            long[] ids = URLQuery.GetSelectedIDsFrom(HttpContext.Request.Params, "id");
            ViewData["HostIds"] = ids;
            if (ids.Length != 0)
                cInstance.StopMonitoring(ids);
            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as start, calling ResumeMonitoring.
        /// </summary>
        public ActionResult resume()
        {
            return RenderAJAXJSResponse<PingMonitor.Web.WCF.DuplexConnector>("", bindResume, PingMonitor.Core.Properties.Resources.String224);
        }

        [NonAction]
        public ActionResult bindResume(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone)
        {
            long[] ids = URLQuery.GetSelectedIDsFrom(HttpContext.Request.Params, "id");
            ViewData["HostIds"] = ids;
            if (ids.Length != 0)
                cInstance.ResumeMonitoring(ids);
            return new EmptyResult();
        }
    }
}
