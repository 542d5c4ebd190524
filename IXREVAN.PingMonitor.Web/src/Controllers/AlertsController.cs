/*
 * Serves the alerts pages: a summary over selected groups and hosts, a details page for one host,
 * polling endpoints for both, and an AJAX action that changes alert severity or hold state. Each
 * page request turns query parameters into a HostsSelectCondition. acquireSession then adds the
 * filter, sort order, paging and history interval, and gets an AlertsMonitoringSession from the
 * application's session manager. The full-page binders connect to that session and copy active
 * alerts, alert history and their pagers into ViewData. update and updateDetails poll the same
 * session by client ID, and rebuild it through the reconnect binders when needed. Active alerts
 * and history page independently, by "page" and "hpage".
 */
namespace IXREVAN.PingMonitor.Web.Controllers
{
  using IXREVAN.Utils;
  using IXREVAN.PingMonitor.Core;
  using IXREVAN.PingMonitor.Core.Alerts;
  using IXREVAN.PingMonitor.Core.Web;
  using IXREVAN.PingMonitor.Web.Models;
  using IXREVAN.PingMonitor.Web.WCF;
  using IXREVAN.Server.Core.Web;
  using IXREVAN.Utils.Exceptions;
  using IXREVAN.Utils.FocusIntervals;
  using IXREVAN.Web.App_Start;
  using IXREVAN.Web.Controllers;
  using IXREVAN.Web.Util;
  using IXREVAN.Web.WCF;
  using System;
  using System.Collections.Generic;
  using System.Data.SqlClient;
  using System.Linq;
  using System.Web;
  using System.Web.Mvc;

  using HttpException = System.Web.HttpException;

  [NoCache]
  public class AlertsController : DuplexController
  {

    /// <summary>
    /// Full summary page; RenderView is handed bindIndexView, which receives the page URL, a
    /// DuplexConnector and the user's time zone.
    /// </summary>
    public ActionResult Index()
    {
      return RenderView<DuplexConnector>(bindIndexView, Core.Properties.Resources.String102_1);
    }

    protected ActionResult bindIndexView(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone)
    {
      // Group selections come in two query keys, "g" and "gi"; acquireSummarySession gives the
      // first infinite depth and the second depth one.
      Nullable<long>[] selectedGroupIds = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "g");
      Nullable<long>[] selectedGroupIdsImmediate = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "gi");

      ViewData["CheckedGroups"] = selectedGroupIds;
      ViewData["CheckedGroupsImmediate"] = selectedGroupIdsImmediate;
      ViewData["CheckedHosts"] = URLQuery.GetSelectedIDsFrom(HttpContext.Request.QueryString, "h");

      // All groups are listed regardless of the selection, so the view gets every group alongside
      // the checked IDs.
      FilterGroupInfo[] filterGroups = cInstance.ListGroups();

      ViewData["GroupsData"] = filterGroups;

      // Host details are fetched only when "h" names hosts, with a condition of just those IDs and
      // empty parent groups; with none checked an empty array is stored instead of null.
      if (((long[])ViewData["CheckedHosts"]).Length != 0)
      {
        HostsSelectCondition selectCondition = new HostsSelectCondition();
        selectCondition.ParentGroups = ParentGroupInfo.EmptyInfos;
        selectCondition.HostIDs = (long[])ViewData["CheckedHosts"];
        Page<BasicHostInfo> hostsPage = cInstance.ListHosts(selectCondition, null);
        ViewData["HostsData"] = hostsPage.Entries;
      }
      else
      {
        ViewData["HostsData"] = new BasicHostInfo[0];
      }

      string connectionError;
      // Builds the session condition from the same query keys again; a non-null connectionError
      // means no session was obtained.
      AlertsMonitoringSession session = acquireSummarySession(out connectionError, currentTimeZone);

      // On a connection error the login page is rendered with that error as the no-privileges
      // message, and the credentials check is skipped for this render.
      if (connectionError != null)
      {
        noPrivileges = connectionError;
        skipCredentialsCheck = true;
        return loginImpl(Core.Properties.Resources.String26, currentTimeZone);
      }

      bindPageRefresh("rdelay", 1);

      string clientId;
      MonitoringErrorsNotification errors;
      // Registers this page as a client of the session; the returned clientId goes into ViewData,
      // matching the clientId that updateBinder later polls with.
      AlertsMonitoredData result = session.ConnectToMonitoredPage(out clientId, out errors);

      ViewData["CanManageActivity"] = result.CanManageActivity;
      ViewData["ShowAlertsForHost"] = session.Configuration.MonitoringType == MonitoredParameter.HostAlerts;
      ViewData["Hosts"] = result.AlertsHosts;
      ViewData["ClientID"] = clientId;
      ViewData["MonitoringErrorsNotification"] = errors;

      // An unhandled error escapes as a ReportableException and a handled one as an
      // OperationException, stopping the page; only when neither is set are the invalid conditions
      // bound alongside the data.
      if (errors != null)
      {
        if (errors.UnhandledError != null)
        {
          throw new ReportableException(errors.UnhandledError);
        }
        else if (errors.HandledError != null)
        {
          throw new OperationException(errors.HandledError);
        }

        ViewData["InvalidConditions"] = errors.InvalidConditions;
      }


      // Page number comes from the request; page size comes from SelectedPageSize under
      // "alerts_page", defaulting to 20.
      int alertsCount = 0;
      int page = Pager.RequestedPage();
      int pageSize = Pager.SelectedPageSize("alerts_page", 20);

      if (result.ActiveAlerts != null)
      {
        alertsCount = result.ActiveAlerts.EntriesOverall;

        // Redirects when "page=1" is given explicitly, so the first page has one URL without the
        // parameter, or when the page is past the last, e.g. page 5 of 3 pages; Pages == 0 never
        // redirects. Dropping "page" lands on page 1.
        bool redirect = page == 1 && HttpContext.Request.QueryString["page"] != null;
        redirect |= page > result.ActiveAlerts.Pages && result.ActiveAlerts.Pages != 0;

        if (redirect)
        {
          URL redirectTo = new URL(HttpContext.Request.RawUrl);
          redirectTo.Parameters.Remove("page");

          // After the redirect an EmptyResult is returned, so nothing more is bound for this
          // request.
          Response.Redirect(redirectTo.GetURL(true));
          return new EmptyResult();
        }
      }

      ViewData["AlertsPage"] = result.ActiveAlerts;
      ViewData["Alerts"] = result.ActiveAlerts != null ? result.ActiveAlerts.Entries : new AlertInfo[0];

      Pager pager = new Pager(alertsCount, page, pageSize);
      pager.LeverLeft = 0;
      pager.LeverCenter = 3;
      pager.LeverRight = 0;
      ViewData["AlertsPager"] = pager;


      int alertsHistoryCount = 0;
      // History paging repeats the active-alerts logic with its own keys, "hpage" for the page and
      // "alerts_history_page" for the size.
      int historyPage = Pager.RequestedPage("hpage");
      int historyPageSize = Pager.SelectedPageSize("alerts_history_page", 20);


      if (result.AlertsHistory != null)
      {
        alertsHistoryCount = result.AlertsHistory.EntriesOverall;

        bool redirect = historyPage == 1 && HttpContext.Request.QueryString["hpage"] != null;
        redirect |= historyPage > result.AlertsHistory.Pages && result.AlertsHistory.Pages != 0;

        if (redirect)
        {
          URL redirectTo = new URL(HttpContext.Request.RawUrl);
          redirectTo.Parameters.Remove("hpage");

          Response.Redirect(redirectTo.GetURL(true));
          return new EmptyResult();
        }
      }

      ViewData["AlertsHistoryPage"] = result.AlertsHistory;
      ViewData["AlertsHistory"] = result.AlertsHistory != null ? result.AlertsHistory.Entries : new AlertHistoryInfo[0];

      Pager historyPager = new Pager(alertsHistoryCount, historyPage, historyPageSize);
      historyPager.LeverLeft = 0;
      historyPager.LeverCenter = 3;
      historyPager.LeverRight = 0;
      ViewData["AlertsHistoryPager"] = historyPager;

      bindPollingMode();

      // Null is returned once every view value is bound; the login and redirect branches return
      // their own results instead.
      return null;
    }

    /// <summary>
    /// Translates the summary page's query into a HostsSelectCondition for the Alerts parameter,
    /// sets the filter-override view values, and hands both to acquireSession.
    /// </summary>
    protected AlertsMonitoringSession acquireSummarySession(out string connectionError, TimeZoneInfo currentTimeZone)
    {

      Nullable<long>[] selectedGroupIds = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "g");
      Nullable<long>[] selectedGroupIdsImmediate = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "gi");

      HostsSelectCondition statCondition = new HostsSelectCondition();

      long[] checkedHostIDs = URLQuery.GetSelectedIDsFrom(HttpContext.Request.QueryString, "h");

      // Each "g" ID becomes a parent group searched to infinite depth, each "gi" ID one searched
      // to depth one; immediate groups are added to the list first.
      ParentGroupInfo[] groupInfoArray = selectedGroupIds.Length == 0 ? ParentGroupInfo.EmptyInfos :
        Array.ConvertAll(selectedGroupIds, val => new ParentGroupInfo { ID = val, Depth = IXREVAN.Data.Tree.Depth.Infinite });

      ParentGroupInfo[] immediateGroupInfoArray = selectedGroupIdsImmediate.Length == 0 ? ParentGroupInfo.EmptyInfos :
        Array.ConvertAll(selectedGroupIdsImmediate, val => new ParentGroupInfo { ID = val, Depth = IXREVAN.Data.Tree.Depth.One });

      List<ParentGroupInfo> parentGroupInfos = new List<ParentGroupInfo>();
      parentGroupInfos.AddRange(immediateGroupInfoArray);
      parentGroupInfos.AddRange(groupInfoArray);

      // ParentGroups is null when nothing is selected, EmptyInfos when only hosts are selected,
      // and the combined list otherwise. Example: g=5 alone gives one infinite-depth group; h=7
      // alone gives EmptyInfos with HostIDs [7].
      statCondition.ParentGroups = parentGroupInfos.Count == 0 ? (checkedHostIDs == null || checkedHostIDs.Length == 0) ? null : ParentGroupInfo.EmptyInfos : parentGroupInfos.ToArray();

      statCondition.HostIDs = checkedHostIDs;

      #region Filter-Override
      ViewData["FilterOverrideIsUsed"] = false;
      // The override applies only when "ovr" is present and passes isLocalOrSameHostUrl; that URL
      // then becomes the link that cancels the override.
      if (HttpContext.Request["ovr"] != null && isLocalOrSameHostUrl(HttpContext.Request["ovr"]))
      {
        string noteFormat = "<span class=\"highlight\">{0}</span>";

        Nullable<long> val;

        // A severity value takes precedence over a state value; a missing or out-of-range value
        // leaves the override off, since comparisons with a null long are false.
        if (HttpContext.Request["f[asv][eq]"] != null)
        {
          val = URLQuery.GetLong("f[asv][eq]");

          //check correct filter value
          if (val >= (long)AlertSeverity.Critical && val <= (long)AlertSeverity.Minor)
          {
            ViewData["FilterOverrideIsUsed"] = true;

            URL cancelOverrideUrl = new URL(HttpContext.Request["ovr"]);
            ViewData["CancelFilterOverride"] = cancelOverrideUrl.GetURL(true);

            // The long is narrowed to int before the enum cast; the range check above keeps it
            // between the numeric values of Critical and Minor.
            string alertSeverity = ((AlertSeverity)(int)val.Value).GetDisplayName();
            ViewData["FilterOverrideNote"] = string.Format(Core.Properties.Resources.String85_1, string.Format(noteFormat, alertSeverity));
          }
        }
        else if (HttpContext.Request["f[ast][eq]"] != null)
        {
          // State override follows the same path, accepting values from Active to Cancelled
          // inclusive and using its own note text.
          val = URLQuery.GetLong("f[ast][eq]");

          if (val >= (long)AlertState.Active && val <= (long)AlertState.Cancelled)
          {
            ViewData["FilterOverrideIsUsed"] = true;

            URL cancelOverrideUrl = new URL(HttpContext.Request["ovr"]);
            ViewData["CancelFilterOverride"] = cancelOverrideUrl.GetURL(true);

            string alertState = ((AlertState)(int)val.Value).GetDisplayName();
            ViewData["FilterOverrideNote"] = string.Format(Core.Properties.Resources.String85_2, string.Format(noteFormat, alertState));
          }
        }
      }
      #endregion Filter-Override

      return acquireSession(statCondition, MonitoredParameter.Alerts, out connectionError, currentTimeZone);
    }


    /// <summary>
    /// updateBinder serves both summary and details polling; only the reconnect binder differs
    /// between update and updateDetails.
    /// </summary>
    public ActionResult update()
    {
      return doUpdate(updateBinder, reconnectSummaryBinder, Core.Properties.Resources.String102_1);
    }

    /// <summary>
    /// Fetches the next monitored data for clientId; iDelay and sequence are passed by reference so
    /// the session can change them for the next poll.
    /// </summary>
    protected ActionResult updateBinder(MonitoringSession tSession, string clientId, ref Nullable<int> iDelay,
      out MonitoringErrorsNotification errors, ref Nullable<long> sequence, TimeZoneInfo currentTimeZone)
    {
      AlertsMonitoringSession session = (AlertsMonitoringSession)tSession;

      // The lambda lets the session check Response.IsClientConnected while it handles this
      // request.
      AlertsMonitoredData result = session.GetMonitoredPage(() => Response.IsClientConnected, clientId, ref iDelay, out errors, ref sequence);

      // A null result is answered with the "nosession" disconnect response rather than bound data.
      if (result == null)
      {
        return inProgressDisconnectHTML("nosession");
      }

      ViewData["CanManageActivity"] = result.CanManageActivity;
      ViewData["ShowAlertsForHost"] = session.Configuration.MonitoringType == MonitoredParameter.HostAlerts;

      return bindUpdateVariables(result.AlertsHosts, result.ActiveAlerts, result.AlertsHistory);
    }

    /// <summary>
    /// Rebuilds the summary session from the current query; if that fails, the out values are
    /// nulled and defaultResult is returned unchanged.
    /// </summary>
    protected ActionResult reconnectSummaryBinder(out string clientId, out MonitoringErrorsNotification errors, ActionResult defaultResult, TimeZoneInfo currentTimeZone)
    {
      string connectionError;

      var session = acquireSummarySession(out connectionError, currentTimeZone);

      if (connectionError != null)
      {
        clientId = null;
        errors = null;

        return defaultResult;
      }

      return reconnectBinder(session, out clientId, out errors, defaultResult, currentTimeZone);
    }

    /// <summary>
    /// Alerts of one host, identified by the request ID; binding mirrors the summary page apart
    /// from session setup and the deleted-host check.
    /// </summary>
    public ActionResult Details()
    {
      return RenderView<DuplexConnector>(bindDetailsView, Core.Properties.Resources.String102_1);
    }

    protected ActionResult bindDetailsView(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone)
    {
      string connectionError;

      AlertsMonitoringSession session = acquireDetailsSession(out connectionError, currentTimeZone);

      if (connectionError != null)
      {
        noPrivileges = connectionError;
        skipCredentialsCheck = true;
        return loginImpl(Core.Properties.Resources.String26, currentTimeZone);
      }

      bindPageRefresh("rdelay", 1);

      string clientId;
      MonitoringErrorsNotification errors;
      AlertsMonitoredData result = session.ConnectToMonitoredPage(out clientId, out errors);

      ViewData["CanManageActivity"] = result.CanManageActivity;
      ViewData["ShowAlertsForHost"] = session.Configuration.MonitoringType == MonitoredParameter.HostAlerts;
      ViewData["Hosts"] = result.AlertsHosts;
      ViewData["ClientID"] = clientId;
      ViewData["MonitoringErrorsNotification"] = errors;

      if (errors != null)
      {
        if (errors.UnhandledError != null)
        {
          throw new ReportableException(errors.UnhandledError);
        }
        else if (errors.HandledError != null)
        {
          throw new OperationException(errors.HandledError);
        }

        ViewData["InvalidConditions"] = errors.InvalidConditions;
      }

      // Reference comparison with the DELETED_HOST_ALERTS marker page turns a removed host into a
      // 404 before any paging is done.
      if (result.ActiveAlerts == AlertsMonitoringSession.DELETED_HOST_ALERTS)
      {
        throw new HttpException(404, Web.Properties.Resources.String2);
      }

      int alertsCount = 0;
      int page = Pager.RequestedPage();
      int pageSize = Pager.SelectedPageSize("alerts_page", 20);

      if (result.ActiveAlerts != null)
      {
        alertsCount = result.ActiveAlerts.EntriesOverall;

        bool redirect = page == 1 && HttpContext.Request.QueryString["page"] != null;
        redirect |= page > result.ActiveAlerts.Pages && result.ActiveAlerts.Pages != 0;

        if (redirect)
        {
          URL redirectTo = new URL(HttpContext.Request.RawUrl);
          redirectTo.Parameters.Remove("page");

          Response.Redirect(redirectTo.GetURL(true));
          return new EmptyResult();
        }
      }


      ViewData["AlertsPage"] = result.ActiveAlerts;
      ViewData["Alerts"] = result.ActiveAlerts != null ? result.ActiveAlerts.Entries : new AlertInfo[0];

      Pager pager = new Pager(alertsCount, page, pageSize);
      pager.LeverLeft = 0;
      pager.LeverCenter = 3;
      pager.LeverRight = 0;
      ViewData["AlertsPager"] = pager;


      int alertsHisroryCount = 0;
      int historyPage = Pager.RequestedPage("hpage");
      int historyPageSize = Pager.SelectedPageSize("alerts_history_page", 20);


      if (result.AlertsHistory != null)
      {
        alertsHisroryCount = result.AlertsHistory.EntriesOverall;

        bool redirect = historyPage == 1 && HttpContext.Request.QueryString["hpage"] != null;
        redirect |= historyPage > result.AlertsHistory.Pages && result.AlertsHistory.Pages != 0;

        if (redirect)
        {
          URL redirectTo = new URL(HttpContext.Request.RawUrl);
          redirectTo.Parameters.Remove("hpage");

          Response.Redirect(redirectTo.GetURL(true));
          return new EmptyResult();
        }
      }

      ViewData["AlertsHistoryPage"] = result.AlertsHistory;
      ViewData["AlertsHistory"] = result.AlertsHistory != null ? result.AlertsHistory.Entries : new AlertHistoryInfo[0];

      Pager historyPager = new Pager(alertsHisroryCount, historyPage, historyPageSize);
      historyPager.LeverLeft = 0;
      historyPager.LeverCenter = 3;
      historyPager.LeverRight = 0;
      ViewData["AlertsHistoryPager"] = historyPager;

      bindPollingMode();

      return null;
    }

    /// <summary>
    /// Builds a condition for the single host given by the request ID, with HostAlerts as the
    /// parameter; a missing ID is a 404. The ID stays in ViewData["HostID"] for the view.
    /// </summary>
    protected AlertsMonitoringSession acquireDetailsSession(out string connectionError, TimeZoneInfo currentTimeZone)
    {
      ViewData["HostID"] = URLQuery.GetId();

      if (ViewData["HostID"] == null)
      {
        throw new HttpException(404, Web.Properties.Resources.String2);
      }

      HostsSelectCondition statCondition = new HostsSelectCondition();
      statCondition.ParentGroups = ParentGroupInfo.EmptyInfos;
      // The boxed ID is unboxed to long here; the null check above has already rejected a missing
      // one.
      statCondition.HostIDs = new long[] { (long)ViewData["HostID"] };

      return acquireSession(statCondition, MonitoredParameter.HostAlerts, out connectionError, currentTimeZone);
    }


    public ActionResult updateDetails()
    {
      return doUpdate(updateBinder, reconnectDetailsBinder, Core.Properties.Resources.String102_1);
    }

    /// <summary>
    /// Same reconnect flow as the summary, but the session is rebuilt for the single host from the
    /// request ID.
    /// </summary>
    protected ActionResult reconnectDetailsBinder(out string clientId, out MonitoringErrorsNotification errors, ActionResult defaultResult, TimeZoneInfo currentTimeZone)
    {
      string connectionError;

      AlertsMonitoringSession session = acquireDetailsSession(out connectionError, currentTimeZone);

      if (connectionError != null)
      {
        clientId = null;
        errors = null;

        return defaultResult;
      }

      return reconnectBinder(session, out clientId, out errors, defaultResult, currentTimeZone);
    }


    /// <summary>
    /// Connects to the rebuilt session as a new client and binds the same variables as a normal
    /// poll, with Sequence reset to 0.
    /// </summary>
    protected ActionResult reconnectBinder(AlertsMonitoringSession session, out string clientId,
        out MonitoringErrorsNotification errors, ActionResult defaultResult, TimeZoneInfo currentTimeZone)
    {
      AlertsMonitoredData result = session.ConnectToMonitoredPage(out clientId, out errors);

      ViewData["CanManageActivity"] = result.CanManageActivity;
      ViewData["ShowAlertsForHost"] = session.Configuration.MonitoringType == MonitoredParameter.HostAlerts;

      ViewData["Sequence"] = (long)0;

      return bindUpdateVariables(result.AlertsHosts, result.ActiveAlerts, result.AlertsHistory);
    }


    /// <summary>
    /// Binds a partial update: hosts, both alert pages and their pagers. Unlike the full-page
    /// binders it stores the Page objects themselves, not their entries, so null pages stay null.
    /// </summary>
    protected ActionResult bindUpdateVariables(Dictionary<long, BasicHostInfo> hosts,
            Page<AlertInfo> activeAlerts, Page<AlertHistoryInfo> alertsHistory)
    {

      ViewData["Hosts"] = hosts;


      int alertsCount = 0;
      int page = Pager.RequestedPage();
      int pageSize = Pager.SelectedPageSize("alerts_page", 20);

      if (activeAlerts != null)
      {
        alertsCount = activeAlerts.EntriesOverall;

        // A page past the current count, e.g. page 4 after alerts shrank to 2 pages, is answered
        // with the "actualize" disconnect response instead of a redirect; an explicit page 1 gets
        // no special handling here.
        bool redirect = page > activeAlerts.Pages && activeAlerts.Pages != 0;

        if (redirect)
        {
          return inProgressDisconnectHTML("actualize");
        }
      }

      ViewData["Alerts"] = activeAlerts;

      Pager pager = new Pager(alertsCount, page, pageSize);
      pager.LeverLeft = 0;
      pager.LeverCenter = 3;
      pager.LeverRight = 0;
      ViewData["AlertsPager"] = pager;


      int alertsHistoryCount = 0;
      int historyPage = Pager.RequestedPage("hpage");
      int historyPageSize = Pager.SelectedPageSize("alerts_history_page", 20);


      if (alertsHistory != null)
      {
        alertsHistoryCount = alertsHistory.EntriesOverall;

        // Same out-of-range rule for history, checked against the history page count.
        bool redirect = historyPage > alertsHistory.Pages && alertsHistory.Pages != 0;

        if (redirect)
        {
          return inProgressDisconnectHTML("actualize");
        }
      }

      ViewData["AlertsHistory"] = alertsHistory;

      Pager historyPager = new Pager(alertsHistoryCount, historyPage, historyPageSize);
      historyPager.LeverLeft = 0;
      historyPager.LeverCenter = 3;
      historyPager.LeverRight = 0;
      ViewData["AlertsHistoryPager"] = historyPager;

      return null;
    }

    /// <summary>
    /// Completes the condition with filter and paging, fixes the sort order, works out the history
    /// interval and period control, then asks the MonitoringSessionManager for a session with this
    /// configuration; GetSession sets connectionError.
    /// </summary>
    protected AlertsMonitoringSession acquireSession(HostsSelectCondition statCondition, MonitoredParameter parameter,
      out string connectionError, TimeZoneInfo currentTimeZone)
    {
      string[] keysToPreserve = new string[] { "f[asv][eq]", "f[ast][eq]" };

      URL f;
      // ExtractFilter builds the filter string from the query's filter keys, with the severity and
      // state keys listed in Include.
      statCondition.Filter = URLQuery.ExtractFilter(HttpContext.Request.QueryString, new URLQuery.FilterKeySet { Include = keysToPreserve }, out f);


      // Without an explicit state key, "State == 0" is added; an existing filter F becomes "F And
      // State == 0", and an empty one becomes just "State == 0".
      if (HttpContext.Request["f[ast][eq]"] == null)
      {
        string filterValue = "State == 0";

        statCondition.Filter = !string.IsNullOrEmpty(statCondition.Filter) ? string.Format("{0} And {1}", statCondition.Filter, filterValue) : filterValue;
      }

      // When the state key is exactly "0:1" and no severity key is present, FilterCriteria gets a
      // copy holding only parent groups and host IDs (no host IDs for HostAlerts), without the
      // filter string.
      bool errorOnlyFilter = HttpContext.Request["f[asv][eq]"] == null && HttpContext.Request["f[ast][eq]"] == "0:1";
      ViewData["FilterCriteria"] = !errorOnlyFilter ? statCondition : new HostsSelectCondition
      {
        ParentGroups = statCondition.ParentGroups,
        HostIDs = parameter == MonitoredParameter.HostAlerts ? null : statCondition.HostIDs
      };


      // Page requests use the same keys and defaults as the binders, so the binders' pagers match
      // the pages asked for here.
      int page = Pager.RequestedPage();
      int pageSize = Pager.SelectedPageSize("alerts_page", 20);
      PageRequest alertsPageRequest = new PageRequest(page, pageSize);

      int alertsHistoryPage = Pager.RequestedPage("hpage");
      int alertsHistoryPageSize = Pager.SelectedPageSize("alerts_history_page", 20);
      PageRequest alertsHistoryPageRequest = new PageRequest(alertsHistoryPage, alertsHistoryPageSize);

      SortInfo[] order = URLQuery.ExtractOrder(HttpContext.Request.QueryString);

      ViewData["OrderVirtual"] = false;
      // With no order in the query, Severity then Duration, both descending, is used, and
      // OrderVirtual marks it as not coming from the URL.
      if (order == null)
      {
        ViewData["OrderVirtual"] = true;

        order = new SortInfo[] { new SortInfo("Severity", SortOrder.Descending), new SortInfo("Duration", SortOrder.Descending) };
      }
      else if (order.Length == 2 && "Severity".Equals(order[0].Field) && order[0].Order == SortOrder.Ascending
              && "Duration".Equals(order[1].Field) && order[1].Order == SortOrder.Descending)
      {
        // An explicit order of Severity ascending then Duration descending triggers a redirect to
        // the same URL without the o[asv] and o[ad] keys.
        URL redirectTo = new URL(HttpContext.Request.RawUrl);
        redirectTo.Parameters.Remove("o[asv]");
        redirectTo.Parameters.Remove("o[ad]");

        Response.Redirect(redirectTo.GetURL(true));
      }
      // The view gets the order as requested; the copy built below, with Severity reversed, is
      // what goes to the session.
      ViewData["Order"] = order;

      if (order != null)
      {
        // Each Severity entry is replaced with a new SortInfo of the opposite direction, leaving
        // the array in ViewData untouched. Example: Severity Descending, Duration Descending is
        // sent as Severity Ascending, Duration Descending.
        SortInfo[] bindOrder = new SortInfo[order.Length];
        for (int i = 0; i < order.Length; i++)
        {
          SortInfo sortInfo = order[i];

          if (sortInfo.Field == "Severity")
          {
            sortInfo = new SortInfo { Field = sortInfo.Field, Order = sortInfo.Order == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending };
          }

          bindOrder[i] = sortInfo;
        }

        order = bindOrder;
      }


      // A known "hstart" key gives an online interval; when it yields null, the hstart/hend date
      // range builds a historical interval instead.
      FocusIntervalInfo historicalInterval = getPredefinedFocusInterval(HttpContext.Request["hstart"], currentTimeZone.Id);

      if (historicalInterval == null)
      {
        historicalInterval = Connector<IPingMonitorWebServer>.GetHistoricalInterval(getDateRange(currentTimeZone, "hstart", "hend"), currentTimeZone.Id);
      }

      // getPredefinedFocusInterval leaves DateType as the key, "24hours", or null for an unknown
      // key, which becomes "custom" here.
      var dateType = ViewData["DateType"] != null ? (string)ViewData["DateType"] : "custom";

      bindPeriodControlData(dateType, null, predefinedPeriodsForAlerts(currentTimeZone));

      // The configuration bundles credentials, monitored parameter, condition, the session-side
      // order, both page requests and the history interval.
      return (AlertsMonitoringSession)MvcApplication.MonitoringSessionManager.GetSession(
          new AlertsMonitoringSessionConfiguration(getCredentials(), parameter, statCondition,
              order, alertsPageRequest, historicalInterval, alertsHistoryPageRequest), out connectionError);
    }


    /// <summary>
    /// AJAX action that applies one severity and state change to all alerts listed by "id".
    /// </summary>
    public ActionResult set()
    {
      return RenderAJAXJSResponse<DuplexConnector>("", bindSet, Core.Properties.Resources.String102_1);
    }

    #region Target Actions

    [NonAction]
    public ActionResult bindSet(URL pageUrl, DuplexConnector cInstance, TimeZoneInfo currentTimeZone)
    {
      // IDs come from Request.Params, which covers both query string and form; an empty list makes
      // the action do nothing but return EmptyResult.
      long[] ids = URLQuery.GetSelectedIDsFrom(HttpContext.Request.Params, "id");

      ViewData["HostIds"] = ids;

      if (ids.Length != 0)
      {
        AlertSeverity? severity = null;
        // Severity is set only for a value between Critical and Minor inclusive; a missing or
        // out-of-range value leaves it null.
        Nullable<long> tmpSeverity = URLQuery.GetLong("severity");
        if (tmpSeverity >= (long)AlertSeverity.Critical && tmpSeverity <= (long)AlertSeverity.Minor)
        {
          severity = (AlertSeverity)(int)tmpSeverity.Value;
        }


        AlertState? state = null;
        AlertHoldType? holdType = null;
        DateTime? holdTill = null;
        // Only OnHold with an "acknowledge" hold type between Minutes5 and Till sets the hold;
        // OnHold with a bad or missing type, or any state other than OnHold or Active, leaves
        // state null.
        Nullable<long> tmpState = URLQuery.GetLong("state");
        if (tmpState == (long)AlertState.OnHold)
        {
          Nullable<long> tmpHoldType = URLQuery.GetLong("acknowledge");
          if (tmpHoldType >= (long)AlertHoldType.Minutes5 && tmpHoldType <= (long)AlertHoldType.Till)
          {
            state = AlertState.OnHold;
            holdType = (AlertHoldType)(int)tmpHoldType.Value;
            if (holdType == AlertHoldType.Until)
            {
              // For Until, "till" is milliseconds since the Unix epoch, e.g. 90000 gives the epoch
              // plus 90 seconds; without "till" holdTill stays null.
              Nullable<long> timestamp = URLQuery.GetLong("till");
              if (timestamp.HasValue)
              {
                holdTill = Timestamp.UnixEpoch.AddMilliseconds(timestamp.Value);
              }
            }
            else
            {
              // Other hold types add their GetHoldLength span to the current UTC time; a type with
              // no length leaves holdTill null.
              TimeSpan? timeSpan = holdType.Value.GetHoldLength();
              if (timeSpan.HasValue)
              {
                holdTill = Timestamp.UtcNow.Add(timeSpan.Value);
              }
            }
          }
        }
        else if (tmpState == (long)AlertState.Active)
        {
          state = AlertState.Active;
        }


        // Every ID gets the same update, including the same comment, and all are sent in one
        // UpdateAlerts call.
        string onHoldTillComment = HttpContext.Request["onholdcomment"];
        AlertUpdate[] updates = new AlertUpdate[ids.Length];
        for (int i = 0; i < ids.Length; i++)
        {
          updates[i] = new AlertUpdate { ID = ids[i], Severity = severity, State = state, HoldType = holdType, OnHoldTill = holdTill, OnHoldComment = onHoldTillComment };
        }

        cInstance.UpdateAlerts(updates);
      }

      return new EmptyResult();
    }

    /// <summary>
    /// Maps an "hstart" key to an online interval in the given time zone and records the key in
    /// ViewData["DateType"]; an unknown key clears it and returns null, so the caller falls back to
    /// the date range.
    /// </summary>
    protected FocusIntervalInfo getPredefinedFocusInterval(string key, string timeZoneId)
    {
      if (!string.IsNullOrEmpty(key))
      {
        ViewData["DateType"] = key;

        switch (key)
        {
          // "24hours" leaves the switch to share the 24-hour interval below with an empty or
          // missing key.
          case "24hours":
            break;

          case "1hour":
            return Connector<IPingMonitorWebServer>.GetOnlineInterval(new OnlineFocusIntervalInfo { Count = 1, Measurement = MeasuredTimeSpan.Hours }, timeZoneId);

          case "12hours":
            return Connector<IPingMonitorWebServer>.GetOnlineInterval(new OnlineFocusIntervalInfo { Count = 12, Measurement = MeasuredTimeSpan.Hours }, timeZoneId);

          case "7days":
            return Connector<IPingMonitorWebServer>.GetOnlineInterval(new OnlineFocusIntervalInfo { Count = 7, Measurement = MeasuredTimeSpan.Days }, timeZoneId);

          case "30days":
            return Connector<IPingMonitorWebServer>.GetOnlineInterval(new OnlineFocusIntervalInfo { Count = 30, Measurement = MeasuredTimeSpan.Days }, timeZoneId);

          // Unknown keys clear DateType, which acquireSession then reads as "custom".
          default:
            ViewData["DateType"] = null;
            return null;
        }
      }

      ViewData["DateType"] = "24hours";
      return Connector<IPingMonitorWebServer>.GetOnlineInterval(new OnlineFocusIntervalInfo { Count = 24, Measurement = MeasuredTimeSpan.Hours }, timeZoneId);
    }
    #endregion Target Actions
  }
}
