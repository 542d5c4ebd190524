/*
 * Serves as the shared base for the monitoring page controllers. It records the request's view URL
 * parameters when constructed. It answers AJAX calls with script that passes JSON data to the
 * client-side filterModel for the group and host selectors. It also turns the "start", "pall" and
 * date parameters into an IntervalData. That IntervalData holds either a live focus interval or a
 * historical range. Along the way it sets ViewData entries such as "_iData", "IsLive",
 * "ActualIntervalLength" and "ExportPeriods", which views and subclasses read.
 */
#region usings

using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.Helpers;
using IXREVAN.PingMonitor.Web.Util;
using Format = IXREVAN.PingMonitor.Web.Util.Format;
using IXREVAN.PingMonitor.Web.WCF;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.FocusIntervals;
using IXREVAN.Web.Controllers;
using IXREVAN.Web.Util;
using IXREVAN.Web.WCF;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

#endregion usings

namespace IXREVAN.PingMonitor.Web.Controllers
{
  public abstract class BaseController : DefaultOnlineController
  {
    public BaseController()
    {
      // Runs for each controller instance, so the URL parameters are recorded before any action
      // method executes.
      StatQuery.RecordViewURLParameters();
    }

    /// <summary>
    /// Queries with an empty parent group list and the single host ID, and passes no page request.
    /// It returns null when the service gives no page or an empty one, and otherwise returns the
    /// first entry.
    /// </summary>
    protected BasicHostInfo getHostInfo(long id, DuplexConnector cInstance)
    {
      HostsSelectCondition selectCondition = new HostsSelectCondition();
      selectCondition.ParentGroups = ParentGroupInfo.EmptyInfos;
      selectCondition.HostIDs = new long[] { id };
      Page<BasicHostInfo> idPage = cInstance.ListHosts(selectCondition, null);
      if (idPage == null || idPage.Entries.Length == 0)
      {
        return null;
      }
      return idPage.Entries[0];
    }

    public ActionResult loadGroups()
    {
      // The JavaScript response is produced by the bindLoadGroups binder, whose parameters match
      // the delegate this helper expects.
      return RenderAJAXJSResponse<DuplexConnector>("",
        bindLoadGroups, "");
    }

    /// <summary>
    /// Public only so it can be passed as a delegate; NonAction stops MVC from routing requests to
    /// it directly.
    /// </summary>
    [NonAction]
    public ActionResult bindLoadGroups(URL pageUrl, DuplexConnector cInstance, System.TimeZoneInfo currentTimeZone)
    {
      // "g" selects groups together with their whole subtree, while "gi" selects groups with their
      // immediate children only.
      long?[] groups = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "g");
      long?[] immediateGroups = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "gi");

      var jsGroups = FilterHelper.GroupsToJSON(cInstance.ListGroups(), groups, immediateGroups);
      // The reply is a script statement that hands the JSON to the client-side filterModel.
      return JavaScript(String.Format("filterModel.setGroups({0});", jsGroups));
    }

    public ActionResult loadHosts()
    {
      return RenderAJAXJSResponse<DuplexConnector>("",
        bindLoadHosts, "");
    }

    [NonAction]
    public ActionResult bindLoadHosts(URL pageUrl, DuplexConnector cInstance, System.TimeZoneInfo currentTimeZone)
    {
      // "g" takes precedence over "gi". With ?g=5&gi=7, all hosts under group 5 are listed at any
      // depth and 7 is ignored. Only when "g" is absent is "gi" read, with depth One.
      HostsSelectCondition selectCondition = new HostsSelectCondition();
      var depth = Data.Tree.Depth.Infinite;
      var parentGroupIDString = HttpContext.Request.QueryString["g"];
      if (parentGroupIDString == null)
      {
        depth = Data.Tree.Depth.One;
        parentGroupIDString = HttpContext.Request.QueryString["gi"];
      }
      long parentGroupId;
      // An empty or non-numeric ID still yields one parent entry, with no ID and the chosen depth.
      // For example, ?g=abc gives an entry with no ID and infinite depth.
      if (String.IsNullOrEmpty(parentGroupIDString) || !long.TryParse(parentGroupIDString, out parentGroupId))
      {
        selectCondition.ParentGroups = new ParentGroupInfo[] {
           new ParentGroupInfo()
           {
             Depth = depth
           }
        };
      }
      else
      {
        selectCondition.ParentGroups = new ParentGroupInfo[] {
           new ParentGroupInfo()
           {
             ID = parentGroupId,
             Depth = depth
           }
        };
      }

      string queryText = HttpContext.Request.QueryString["qf"];
      if (!String.IsNullOrEmpty(queryText))
      {
        // Doubling single quotes keeps the text inside the quoted literal of the Contains
        // expression: O'Brien becomes 'O''Brien'.
        queryText = queryText.Replace("'", "''");
        selectCondition.Filter = "Contains([Address], '" + queryText + "')";
      }
      int pageNo = Pager.RequestedPage();
      // The page size comes from the "selector_page" selection and defaults to 20.
      int pageSize = Pager.SelectedPageSize("selector_page", 20);
      PageRequest pageRequest = new PageRequest(pageNo, pageSize);
      Page<BasicHostInfo> filteredHosts = cInstance.ListHosts(selectCondition, pageRequest);
      // The pager uses the overall entry count rather than the length of this page, so the page
      // links cover the whole filtered set.
      Pager pager = new Pager(filteredHosts.EntriesOverall, pageNo, pageSize);
      pager.LeverLeft = 0;
      pager.LeverCenter = 2;
      pager.LeverRight = 0;

      var jsHosts = FilterHelper.HostsToJSON(filteredHosts.Entries, pager);
      return JavaScript(String.Format("filterModel.setFilterNodes({0});", jsHosts));
    }

    protected IntervalData processIntervalParameters(DuplexConnector cInstance, TimeZoneInfo currentTimeZone, bool useHistorical = true)
    {
      var iData = new IntervalData();
      // Stored before it is filled, so the view and the caller share the same object.
      ViewData["_iData"] = iData;

      // Arguments:
      bool isOverall = URLQuery.GetLong("pall") == 1;
      OnlineFocusIntervalInfo[] focusIntervals = cInstance.ListFocusIntervals();
      int focusIntervalIndex = 0;
      iData.currentTimeZone = currentTimeZone;

      long? liveParam = URLQuery.GetLong("start");
      // IsLive is false only when "start" is present, GetLong yields null for it, and historical
      // periods are allowed.
      ViewData["IsLive"] = HttpContext.Request["start"] == null || liveParam != null || !useHistorical;

      // Historical period:
      IDateRange historicalPeriod = null;

      // Determine if this is historical or online interval:
      string dateType;
      if ((bool)ViewData["IsLive"])
      {
        // Null means the requested value matches none of the service's focus intervals.
        int? idxParam = Format.FocusIntervalIndex(liveParam, focusIntervals);

        // If invalid focus interval index specified, determine the closest one:
        if (liveParam != null && idxParam == null)
        {
          iData.error = "focus_interval";
          // The unmatched value is read as a count of minutes, and the nearest focus interval is
          // used instead. The "focus_interval" error tells the view that a substitute was chosen.
          idxParam = OnlineFocusIntervalInfo.FindClosest(
            new OnlineFocusIntervalInfo() { Count = (int)liveParam.Value, Measurement = MeasuredTimeSpan.Minutes }, focusIntervals);
        }

        // Without a usable "start", the first focus interval is used.
        focusIntervalIndex = (idxParam == null) ? 0 : idxParam.Value;
        long interval = IXREVAN.PingMonitor.Web.Util.Format.InSeconds(focusIntervals[focusIntervalIndex]);
        // For live mode, the date type is the interval length in seconds as a string. This matches
        // the IDs given to the live period entries below, so the period control can select the
        // entry.
        dateType = interval.ToString();
        ViewData["ActualIntervalLength"] = IXREVAN.PingMonitor.Web.Util.Format.InSeconds(focusIntervals[focusIntervalIndex]);  // [secs.]
      }
      else
      {
        // A historical range is read in the user's time zone. Its length is then measured on the
        // UTC dates, so a one-day range gives 86400 seconds.
        historicalPeriod = getDateRange(iData.currentTimeZone);

        // Calculate dates in UTC:
        Range<DateTime> actualPeriod = GetActualDatesUtc(historicalPeriod, iData.currentTimeZone).Value;

        if (ViewData["DateType"] != null)
        {
          // A DateType already placed in ViewData is kept; otherwise the range is labelled
          // "custom".
          dateType = (string)ViewData["DateType"];
        }
        else
        {
          dateType = "custom";
        }

        ViewData["ActualIntervalLength"] = (long)(actualPeriod.End - actualPeriod.Start).TotalSeconds;  // [secs.]
      }

      // Bind periods for period control:
      List<PeriodInfo> livePeriods = new List<PeriodInfo>();
      List<PeriodInfo> exportPeriods = new List<PeriodInfo>();
      // Each focus interval yields a live entry whose ID is its length in seconds, plus a copy of
      // that entry for the export list.
      foreach (OnlineFocusIntervalInfo info in focusIntervals)
      {
        livePeriods.Add(new PeriodInfo(IXREVAN.PingMonitor.Web.Util.Format.InSeconds(info).ToString(),
          IXREVAN.PingMonitor.Web.Util.Format.FocusIntervalAsString(info), null, true));
        exportPeriods.Add(new PeriodInfo(livePeriods[livePeriods.Count - 1]));
      }
      // IsLastInGroup marks the boundary with the historical group that follows, so it is set only
      // when historical periods are used.
      if (useHistorical && livePeriods.Count > 0) livePeriods[livePeriods.Count - 1].IsLastInGroup = true;
      // ... add "Today" item to historical periods for proper calucalting exported selection and its caption via JS:
      exportPeriods.Add(new PeriodInfo(PredefinedDateRange.Today.ID, PredefinedDateRange.Today.ToString(),
        PredefinedDateRange.Today.GetRange(currentTimeZone), false));

      if (useHistorical && exportPeriods.Count > 0) exportPeriods[exportPeriods.Count - 1].IsLastInGroup = true;

      var statsPeriods = useHistorical ? predefinedPeriodsForStatistics(iData.currentTimeZone) : new List<PeriodInfo>();
      bindPeriodControlData(dateType, livePeriods, statsPeriods);
      // The export list is the live copies, then "Today", then the statistics periods.
      ViewData["ExportPeriods"] = mergePeriods(exportPeriods, statsPeriods);

      // Compose focus interval:
      iData.interval = (isOverall) ? null :
        (bool)ViewData["IsLive"] ?
          Connector<IPingMonitorWebServer>.GetOnlineInterval(focusIntervals[focusIntervalIndex], iData.currentTimeZone.Id) :
            Connector<IPingMonitorWebServer>.GetHistoricalInterval(historicalPeriod, iData.currentTimeZone.Id);

      // interval is null when pall=1. Otherwise it is an online interval for the chosen focus
      // interval or a historical one for the range.
      return iData;
    }

    /// <summary>
    /// The "ovr" cancel link is used only when it points at this site.
    /// </summary>
    protected bool isLocalOrSameHostUrl(string url)
    {
      if (Url.IsLocalUrl(url))
        return true;
      Uri absolute;
      return Uri.TryCreate(url, UriKind.Absolute, out absolute)
        && (absolute.Scheme == Uri.UriSchemeHttp || absolute.Scheme == Uri.UriSchemeHttps)
        && Request.Url != null
        && string.Equals(absolute.Authority, Request.Url.Authority, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Length and Range read interval, so they may only be used when interval is set, which is not
    /// the case for pall=1.
    /// </summary>
    protected class IntervalData {
      public string error;
      public FocusIntervalInfo interval;
      public TimeZoneInfo currentTimeZone;
      public long Length {
        get {
          // An online interval gives its length in seconds; a historical one gives End minus
          // Start.
          if (interval.OnlineInterval != null)
            return IXREVAN.PingMonitor.Web.Util.Format.InSeconds(interval.OnlineInterval);
          else return (long)(interval.HistoricalInterval.End - interval.HistoricalInterval.Start).TotalSeconds;
        }
      }
      public Range<DateTime> Range {
        get {
          if (interval.OnlineInterval != null)
          {
            // Built on each read. A 3600-second online interval yields the span from now to one
            // hour ahead, so two reads give different ranges.
            DateTime start = Timestamp.UtcNow;
            return new Range<DateTime>(start, start.AddSeconds(Length));
          }
          else return interval.HistoricalInterval.Range.Range;
        }
      }
    }
  }
}
