// Ping Monitor server stand-in (test/demo double, not the real server): server-side copies of the
// web server contracts (IXREVAN.PingMonitor.Core IPingMonitorDuplexWebServer and what it extends). Same interface names,
// hierarchy and operations as the web app's contracts, so names and actions match on the wire; the
// callback copy declares every callback one-way because Mono's WCF host mis-routes the replies of
// two-way callbacks (the web app keeps its two-way declaration; both work together). The web app's
// empty IDuplexServer base (no operations) is left out: a base interface without [ServiceContract]
// sends Mono's host-side contract loader into endless recursion.
using System;
using System.ServiceModel;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Alerts;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils.FocusIntervals;

namespace PingMonitorServer.Contracts
{
	[ServiceContract(SessionMode = SessionMode.Required)]
	public interface IResidentServer
	{
		[OperationContract] ResultInfo KeepAlive(out DateTime utcNow);
	}

	[ServiceContract(SessionMode = SessionMode.Required)]
	public interface IServer : IResidentServer
	{
		[OperationContract] ServerInfo GetServerInfo();
		[OperationContract] ServerState GetServerState();
	}

	[ServiceContract(SessionMode = SessionMode.Required)]
	public interface IWebServer : IServer
	{
		[OperationContract] long? GetEffectivePrivileges();
	}

	[ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IWebClient))]
	public interface IDuplexWebServer : IWebServer
	{
		[OperationContract] ResultInfo BeginSession();
		[OperationContract] void EndSession();
	}

	[ServiceContract(SessionMode = SessionMode.Required)]
	public interface IPingMonitorWebServer : IWebServer
	{
		[OperationContract] ResultInfo UpdateAlerts(AlertUpdate[] updates);
		[OperationContract] ResultInfo StartMonitoring(long[] hostIDs);
		[OperationContract] ResultInfo StopMonitoring(long[] hostIDs);
		[OperationContract] ResultInfo PauseMonitoring(long[] hostIDs);
		[OperationContract] ResultInfo ResumeMonitoring(long[] hostIDs);
		[OperationContract] ResultInfo RequestGroups(GroupsSelectCondition condition, SortInfo[] sortInfo, out FilterGroupInfo[] response);
		[OperationContract] ResultInfo RequestHosts(HostsSelectCondition condition, SortInfo[] sortInfo, PageRequest request, out Page<BasicHostInfo> response);
		[OperationContract] ResultInfo RequestFocusIntervals(out OnlineFocusIntervalInfo[] response);
		[OperationContract] ResultInfo RequestStatisticsSummary(HostsSelectCondition condition, FocusIntervalInfo interval, SortInfo[] sortInfo, PageRequest request, out StatisticsSummaryResponse response);
		[OperationContract] ResultInfo RequestStatisticsDetails(long hostID, FocusIntervalInfo interval, SortInfo[] stateIntervalsSortInfo, string stateIntervalsFilter, PageRequest stateIntervalsRequest, SortInfo[] qualityIntervalsSortInfo, string qualityIntervalsFilter, PageRequest qualityIntervalsRequest, SortInfo[] eventsSortInfo, PageRequest eventsRequest, out DetailedStatisticsRecord response);
		[OperationContract] ResultInfo RequestTimelineData(long hostID, FocusIntervalInfo focusInterval, out TimelineDataRecord response);
		[OperationContract] ResultInfo RequestRawPingsData(long hostID, FocusIntervalInfo interval, out RawPingStatusData[] response);
	}

	[ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IPingMonitorWebClient))]
	public interface IPingMonitorDuplexWebServer : IPingMonitorWebServer, IDuplexWebServer
	{
		[OperationContract] ResultInfo BeginMonitorSystemStatus(HostsSelectCondition condition, FocusIntervalInfo interval);
		[OperationContract] void EndMonitorSystemStatus();
		[OperationContract] ResultInfo BeginMonitorHostState(HostsSelectCondition condition);
		[OperationContract] void EndMonitorHostState();
		[OperationContract] ResultInfo BeginMonitorDetailedHostState(long hostID);
		[OperationContract] void EndMonitorDetailedHostState();
		[OperationContract] ResultInfo BeginMonitorGroupState(HostsSelectCondition condition);
		[OperationContract] void EndMonitorGroupState();
		[OperationContract] ResultInfo BeginMonitorHostQuality(HostsSelectCondition condition);
		[OperationContract] void EndMonitorHostQuality();
		[OperationContract] ResultInfo BeginMonitorDetailedHostQuality(long hostID);
		[OperationContract] void EndMonitorDetailedHostQuality();
		[OperationContract] ResultInfo NormalizeMonitorSelection(HostsSelectCondition condition, out long[] normalizedHostIds);
		[OperationContract] ResultInfo BeginMonitorGroupQuality(HostsSelectCondition condition);
		[OperationContract] void EndMonitorGroupQuality();
		[OperationContract] ResultInfo BeginDisplayHosts(HostsSelectCondition condition, SortInfo[] sortInfo, PageRequest request);
		[OperationContract] void EndDisplayHosts();
		[OperationContract] ResultInfo BeginDisplayAlerts(HostsSelectCondition condition, SortInfo[] alertsSortInfo, PageRequest alertsPageRequest, FocusIntervalInfo historyFocusInterval, PageRequest historyPageRequest);
		[OperationContract] ResultInfo BeginDisplayHostAlerts(long hostID, string filter, SortInfo[] alertsSortInfo, PageRequest alertsPageRequest, FocusIntervalInfo historyFocusInterval, PageRequest historyPageRequest);
		[OperationContract] void EndDisplayAlerts();
	}

	public interface IClient
	{
		[OperationContract(IsOneWay = true)] void UpdateAboutInfo(AboutInfo[] aboutInfo);
		[OperationContract(IsOneWay = true)] void ServerShutdown();
		[OperationContract(IsOneWay = true)] void OnHandledError(string message);
		[OperationContract(IsOneWay = true)] void OnUnhandledError(string error);
	}

	public interface IWebClient : IClient
	{
		[OperationContract(IsOneWay = true)] void OnAccessChange(long? effectiveRights);
	}

	public interface IPingMonitorWebClient : IWebClient
	{
		[OperationContract(IsOneWay = true)] void MonitoringSystemStatusChanged(MonitoringSystemStatus currentStatus, InvalidHostsSelectConditions invalidConditions, OnlineFocusIntervalInfo[] intervals);
		[OperationContract(IsOneWay = true)] void HostStateMonitorDataChanged(MonitorDataChanges<MonitoredHostInfo, HostStateSummary> changes, InvalidHostsSelectConditions invalidConditions);
		[OperationContract(IsOneWay = true)] void GroupStateMonitorDataChanged(MonitorDataChanges<MonitoredGroupInfo, HostStateSummary> changes, InvalidHostsSelectConditions invalidConditions);
		[OperationContract(IsOneWay = true)] void DisplayHostState(DetailedMonitoredHostInfo response);
		[OperationContract(IsOneWay = true)] void HostQualityMonitorDataChanged(MonitorDataChanges<HostConnectionQualityInfo, ConnectionQualitySummary> changes, InvalidHostsSelectConditions invalidConditions);
		[OperationContract(IsOneWay = true)] void GroupQualityMonitorDataChanged(MonitorDataChanges<GroupConnectionQualityInfo, ConnectionQualitySummary> changes, InvalidHostsSelectConditions invalidConditions);
		[OperationContract(IsOneWay = true)] void DisplayHostConnectionQuality(DetailedHostConnectionQualityInfo response);
		[OperationContract(IsOneWay = true)] void DisplayHosts(Page<HostBrowserEntryInfo> response, InvalidHostsSelectConditions invalidConditions);
		[OperationContract(IsOneWay = true)] void DisplayAlerts(BasicHostInfo[] alertsHosts, Page<AlertInfo> activeAlerts, Page<AlertHistoryInfo> alertsHistory, InvalidHostsSelectConditions invalidConditions);
	}
}
