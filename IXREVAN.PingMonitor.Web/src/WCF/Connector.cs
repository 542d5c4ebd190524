/*
 * Wraps calls to a remote ping-monitor web server in typed methods. Each method forwards its
 * arguments to Server, inherited from AbstractConnector, and passes the returned ResultInfo to
 * validateResultInfo before handing back any out value. Connector<T> holds the request/response
 * calls shared by both server contracts. Connector binds them to the plain contract, and
 * DuplexConnector binds them to the duplex contract, adding session calls and Begin/End pairs that
 * start and stop server-pushed monitoring. Static helpers build the FocusIntervalInfo arguments
 * that several of these calls take.
 */
using System;
using System.ServiceModel;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.FocusIntervals;
using IXREVAN.Web.WCF;

namespace IXREVAN.PingMonitor.Web.WCF
{
    /// <summary>
    /// T is constrained to IPingMonitorWebServer, so every call in this class is available through
    /// both the plain and the duplex contract.
    /// </summary>
    public abstract class Connector<T> : AbstractConnector<T> where T : class, IPingMonitorWebServer
    {
        #region Static members

        /// <summary>
        /// Wraps a date range and a time zone id into a historical focus interval; non-custom
        /// ranges are passed through unchanged.
        /// </summary>
        public static FocusIntervalInfo GetHistoricalInterval(IDateRange range, string timeZonedId)
        {
            // For a custom range the end is moved back one day, for example start day 1 and end
            // day 8 become start day 1 and end day 7. This changes the caller's own range object,
            // so each call on the same object moves its end back one more day.
            if (range.Type == DateRangeType.Custom)
            {
                CustomDateRange customDateRange = (CustomDateRange)range;
                // customDateRange and range are the same object, so the new Range is built from
                // the old values before they are replaced.
                customDateRange.Range = new Range<DateTime>(range.Range.Start, range.Range.End.AddDays(-1));
            }
            return new FocusIntervalInfo(timeZonedId, new HistoricalFocusIntervalInfo(range));
        }

        /// <summary>
        /// Online intervals are used as given and only paired with the time zone id.
        /// </summary>
        public static FocusIntervalInfo GetOnlineInterval(OnlineFocusIntervalInfo focusInterval, string timeZonedId)
        {
            return new FocusIntervalInfo(timeZonedId, focusInterval);
        }
        #endregion

        public Connector(ConnectorCredentials creadentials)
            : base(creadentials)
        { }

        /// <summary>
        /// The update array is sent as is, with no local checks before the server result is
        /// validated.
        /// </summary>
        public void UpdateAlerts(AlertUpdate[] updates)
        {
            var result = Server.UpdateAlerts(updates);
            validateResultInfo(result);
        }

        /// <summary>
        /// Start, stop, pause and resume take the same host ID array shape and differ only in the
        /// server operation they call.
        /// </summary>
        public void StartMonitoring(long[] hostIDs)
        {
            var result = Server.StartMonitoring(hostIDs);
            validateResultInfo(result);
        }

        public void StopMonitoring(long[] hostIDs)
        {
            var result = Server.StopMonitoring(hostIDs);
            validateResultInfo(result);
        }

        public void PauseMonitoring(long[] hostIDs)
        {
            var result = Server.PauseMonitoring(hostIDs);
            validateResultInfo(result);
        }

        public void ResumeMonitoring(long[] hostIDs)
        {
            var result = Server.ResumeMonitoring(hostIDs);
            validateResultInfo(result);
        }

        public FilterGroupInfo[] ListGroups()
        {
            // Passing a null condition with a Name ascending sort asks for the groups in name
            // order, and the out list is returned only after its result has been validated.
            ResultInfo result = Server.RequestGroups((GroupsSelectCondition)null, new SortInfo[] { new SortInfo("Name", System.Data.SqlClient.SortOrder.Ascending) }, out FilterGroupInfo[] list);
            validateResultInfo(result);
            return list;
        }

        public Page<BasicHostInfo> ListHosts(HostsSelectCondition condition, PageRequest pageInfo)
        {
            // The sort is fixed to Address ascending, and only the paging comes from the caller.
            ResultInfo result = Server.RequestHosts(condition, new SortInfo[] { new SortInfo("Address", System.Data.SqlClient.SortOrder.Ascending) }, pageInfo, out Page<BasicHostInfo> list);
            validateResultInfo(result);
            return list;
        }


        /// <summary>
        /// Unlike ListHosts, the sort order here comes from the caller and is passed through
        /// unchanged.
        /// </summary>
        public StatisticsSummaryResponse ListSummaryRecords(HostsSelectCondition condition, FocusIntervalInfo focusInterval, SortInfo[] order, PageRequest pageInfo)
        {
            ResultInfo result = Server.RequestStatisticsSummary(condition, focusInterval, order, pageInfo, out StatisticsSummaryResponse response);
            validateResultInfo(result);
            return response;
        }

        /// <summary>
        /// The response combines three separately sorted and paged sections. States and quality
        /// states each take a sort, a filter string and a page, while events take only a sort and a
        /// page.
        /// </summary>
        public DetailedStatisticsRecord GetDetailedStatistics(
            long hostID,
            FocusIntervalInfo focusInterval,
            SortInfo[] statesSortInfo,
            string stateIntervalsFilter,
            PageRequest statesPage,
            SortInfo[] qualityStatesSortInfo,
            string qualityIntervalsFilter,
            PageRequest qualityStatesPage,
            SortInfo[] eventsSortInfo,
            PageRequest eventsRequest)
        {
            ResultInfo result = Server.RequestStatisticsDetails(hostID, focusInterval,
                statesSortInfo, stateIntervalsFilter, statesPage,
                qualityStatesSortInfo, qualityIntervalsFilter, qualityStatesPage,
                eventsSortInfo, eventsRequest, out DetailedStatisticsRecord response);
            validateResultInfo(result);
            return response;
        }

        public OnlineFocusIntervalInfo[] ListFocusIntervals()
        {
            ResultInfo result = Server.RequestFocusIntervals(out OnlineFocusIntervalInfo[] intervals);
            validateResultInfo(result);
            return intervals;
        }

        /// <summary>
        /// Timeline data for one host over the interval is returned only after its result has been
        /// validated.
        /// </summary>
        public TimelineDataRecord GetSnapshot(long hostID, FocusIntervalInfo focusInterval)
        {
            ResultInfo result = Server.RequestTimelineData(hostID, focusInterval, out TimelineDataRecord response);
            validateResultInfo(result);
            return response;
        }

        /// <summary>
        /// Raw per-ping data for one host over the interval is returned as an array, after the
        /// result is checked.
        /// </summary>
        public RawPingStatusData[] GetRawPingStatusData(long hostID, FocusIntervalInfo focusInterval)
        {
            ResultInfo result = Server.RequestRawPingsData(hostID, focusInterval, out RawPingStatusData[] response);
            validateResultInfo(result);
            return response;

        }
    }

    /// <summary>
    /// Non-generic connector for the request/response server contract, with no push callbacks.
    /// </summary>
    public class Connector : Connector<IPingMonitorWebServer>
    {
        #region constructor

        public Connector(ConnectorCredentials creadentials)
            : base(creadentials)
        { }
        #endregion
    }

    /// <summary>
    /// Connector for the duplex contract. Besides the shared calls, it opens a session, starts and
    /// stops push subscriptions, and keeps the channel alive.
    /// </summary>
    public class DuplexConnector : Connector<IPingMonitorDuplexWebServer>
    {
        #region constructor

        public DuplexConnector(ConnectorCredentials creadentials) : base(creadentials)
        { }
        #endregion

        /// <summary>
        /// The duplex contract needs a callback object, so when the caller passes none, a
        /// StubClient is supplied before the base connect runs.
        /// </summary>
        public override bool Connect(out string noPrivileges, IWebClient client = null)
        {
            if (client == null)
                client = new StubClient();
            return base.Connect(out noPrivileges, client);
        }

        /// <summary>
        /// Callback target that accepts every push from the server and discards it: each ResultInfo
        /// callback returns OKResultInfo, and each void callback does nothing.
        /// </summary>
        class StubClient : IPingMonitorWebClient
        {
            #region IPingMonitorWebClient Members

            ResultInfo IPingMonitorWebClient.DisplayAlerts(BasicHostInfo[] alertsHosts, Page<AlertInfo> activeAlerts, Page<Core.Alerts.AlertHistoryInfo> alertsHistory, InvalidHostsSelectConditions invalidConditions)
            {
                return ResultInfo.OKResultInfo;
            }

            ResultInfo IPingMonitorWebClient.DisplayHosts(Page<HostBrowserEntryInfo> response, InvalidHostsSelectConditions invalidConditions)
            {
                return ResultInfo.OKResultInfo;
            }

            ResultInfo IPingMonitorWebClient.DisplayHostConnectionQuality(DetailedHostConnectionQualityInfo response)
            {
                return ResultInfo.OKResultInfo;
            }

            ResultInfo IPingMonitorWebClient.DisplayHostState(DetailedMonitoredHostInfo response)
            {
                return ResultInfo.OKResultInfo;
            }

            ResultInfo IPingMonitorWebClient.HostQualityMonitorDataChanged(MonitorDataChanges<HostConnectionQualityInfo, ConnectionQualitySummary> changes, InvalidHostsSelectConditions invalidConditions)
            {
                return ResultInfo.OKResultInfo;
            }

            ResultInfo IPingMonitorWebClient.HostStateMonitorDataChanged(MonitorDataChanges<MonitoredHostInfo, HostStateSummary> changes, InvalidHostsSelectConditions invalidConditions)
            {
                return ResultInfo.OKResultInfo;
            }

            ResultInfo IPingMonitorWebClient.GroupQualityMonitorDataChanged(MonitorDataChanges<GroupConnectionQualityInfo, ConnectionQualitySummary> changes, InvalidHostsSelectConditions invalidConditions)
            {
                return ResultInfo.OKResultInfo;
            }

            ResultInfo IPingMonitorWebClient.GroupStateMonitorDataChanged(MonitorDataChanges<MonitoredGroupInfo, HostStateSummary> changes, InvalidHostsSelectConditions invalidConditions)
            {
                return ResultInfo.OKResultInfo;
            }


            ResultInfo IPingMonitorWebClient.MonitoringSystemStatusChanged(MonitoringSystemStatus currentStatus, InvalidHostsSelectConditions invalidConditions, OnlineFocusIntervalInfo[] intervals)
            {
                return ResultInfo.OKResultInfo;
            }

            void IClient.OnHandledError(string message)
            {
            }

            void IClient.OnUnhandledError(string error)
            {
            }

            void IWebClient.OnAccessChange(long? effectiveRights)
            {
            }

            void IClient.ServerShutdown()
            {
            }

            ResultInfo IClient.UpdateAboutInfo(AboutInfo[] aboutInfo)
            {
                return ResultInfo.OKResultInfo;
            }

            #endregion
        }
        #region IPingMonitorDuplexWebServer Members
        /// <summary>
        /// The server's current UTC time is written to utcNow by the server call, before the result
        /// is validated.
        /// </summary>
        public void KeepAlive(out DateTime utcNow)
        {
            ResultInfo result = Server.KeepAlive(out utcNow);
            validateResultInfo(result);
        }

        /// <summary>
        /// The session is opened and its result validated before anything else happens in this
        /// method.
        /// </summary>
        public void BeginSession()
        {
            var result = Server.BeginSession();
            validateResultInfo(result);
        }

        /// <summary>
        /// Like the other End calls, this forwards to the server and passes nothing to
        /// validateResultInfo.
        /// </summary>
        public void EndSession()
        {
            Server.EndSession();
        }
        /// <summary>
        /// Asks the server to turn the condition into concrete host IDs and writes them back into
        /// the caller's condition object. HostIDs is assigned only after validateResultInfo
        /// returns.
        /// </summary>
        public void NormalizeHostsSelectionCondition(HostsSelectCondition condition)
        {
            var result = Server.NormalizeMonitorSelection(condition, out long[] ids);
            validateResultInfo(result);
            condition.HostIDs = ids;
        }

        /// <summary>
        /// Each Begin method starts one push subscription and validates the result, and its
        /// matching End method stops it. Updates arrive through the client callbacks given to
        /// Connect.
        /// </summary>
        public void BeginMonitorHostState(HostsSelectCondition condition)
        {
            ResultInfo result = Server.BeginMonitorHostState(condition);
            validateResultInfo(result);
        }

        public void EndMonitorHostState()
        {
            Server.EndMonitorHostState();
        }

        /// <summary>
        /// Group-level state subscription for the selected hosts; its End call is
        /// EndMonitorGroupState.
        /// </summary>
        public void BeginMonitorGroupState(HostsSelectCondition condition)
        {
            ResultInfo result = Server.BeginMonitorGroupState(condition);
            validateResultInfo(result);
        }

        public void EndMonitorGroupState()
        {
            Server.EndMonitorGroupState();
        }

        /// <summary>
        /// Quality subscription for individual hosts, stopped by EndMonitorHostQuality.
        /// </summary>
        public void BeginMonitorHostQuality(HostsSelectCondition condition)
        {
            ResultInfo result = Server.BeginMonitorHostQuality(condition);
            validateResultInfo(result);
        }

        public void EndMonitorHostQuality()
        {
            Server.EndMonitorHostQuality();
        }

        /// <summary>
        /// Quality subscription at group level, stopped by EndMonitorGroupQuality.
        /// </summary>
        public void BeginMonitorGroupQuality(HostsSelectCondition condition)
        {
            ResultInfo result = Server.BeginMonitorGroupQuality(condition);
            validateResultInfo(result);
        }

        public void EndMonitorGroupQuality()
        {
            Server.EndMonitorGroupQuality();
        }

        /// <summary>
        /// The system status subscription also takes a focus interval, unlike the other monitor
        /// subscriptions.
        /// </summary>
        public void BeginMonitorSystemStatus(HostsSelectCondition condition, FocusIntervalInfo interval)
        {
            ResultInfo result = Server.BeginMonitorSystemStatus(condition, interval);
            validateResultInfo(result);
        }

        public void EndMonitorSystemStatus()
        {
            Server.EndMonitorSystemStatus();
        }

        /// <summary>
        /// The display subscription carries sorting and paging, and the server uses these to shape
        /// the pushed host pages.
        /// </summary>
        public void BeginDisplayHosts(HostsSelectCondition condition, SortInfo[] sortInfo, PageRequest request)
        {
            ResultInfo result = Server.BeginDisplayHosts(condition, sortInfo, request);
            validateResultInfo(result);
        }

        public void EndDisplayHosts()
        {
            Server.EndDisplayHosts();
        }

        /// <summary>
        /// Alerts for a whole host selection, with a separate page for active alerts and one for
        /// history over the focus interval.
        /// </summary>
        public void BeginDisplayAlerts(
            HostsSelectCondition condition,
            SortInfo[] alertsSortInfo,
            PageRequest alertsPageRequest,
            FocusIntervalInfo historyFocusInterval,
            PageRequest historyPageRequest)
        {
            ResultInfo result = Server.BeginDisplayAlerts(condition, alertsSortInfo, alertsPageRequest, historyFocusInterval, historyPageRequest);
            validateResultInfo(result);
        }

        /// <summary>
        /// Overload for a single host with a filter string. It calls BeginDisplayHostAlerts on the
        /// server, and both overloads are stopped by the same EndDisplayAlerts.
        /// </summary>
        public void BeginDisplayAlerts(
            long hostID,
            string filter,
            SortInfo[] alertsSortInfo,
            PageRequest alertsPageRequest,
            FocusIntervalInfo historyFocusInterval,
            PageRequest historyPageRequest)
        {
            ResultInfo result = Server.BeginDisplayHostAlerts(hostID, filter, alertsSortInfo, alertsPageRequest, historyFocusInterval, historyPageRequest);
            validateResultInfo(result);
        }

        public void EndDisplayAlerts()
        {
            Server.EndDisplayAlerts();
        }

        /// <summary>
        /// Detailed quality subscription for one host ID, stopped by EndMonitorDetailedHostQuality.
        /// </summary>
        public void BeginMonitorDetailedHostQuality(long hostID)
        {
            ResultInfo result = Server.BeginMonitorDetailedHostQuality(hostID);
            validateResultInfo(result);
        }

        public void EndMonitorDetailedHostQuality()
        {
            Server.EndMonitorDetailedHostQuality();
        }

        /// <summary>
        /// Detailed state subscription for one host ID, stopped by EndMonitorDetailedHostState.
        /// </summary>
        public void BeginMonitorDetailedHostState(long hostID)
        {
            ResultInfo result = Server.BeginMonitorDetailedHostState(hostID);
            validateResultInfo(result);
        }

        public void EndMonitorDetailedHostState()
        {
            Server.EndMonitorDetailedHostState();
        }
        #endregion
    }
}
