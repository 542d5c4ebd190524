/*
 * Declares the request-reply service contract for a client session: bulk alert updates, monitoring
 * control over sets of host IDs, and queries. Query data comes back through out parameters
 * alongside a ResultInfo. The contract has no callback; IPingMonitorDuplexWebServer extends it
 * with the Begin/End operations.
 */
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using System.ServiceModel;
using IXREVAN.Utils.FocusIntervals;

namespace IXREVAN.PingMonitor.Core.Web
{
	[ServiceContract(SessionMode = SessionMode.Required)]
	public interface IPingMonitorWebServer : IWebServer
	{
		[OperationContract] ResultInfo UpdateAlerts(AlertUpdate[] updates);

		/// <summary>
		/// The four monitoring controls share one shape, an array of host IDs, so one call can
		/// cover many hosts.
		/// </summary>
		[OperationContract] ResultInfo StartMonitoring(long[] hostIDs);
		[OperationContract] ResultInfo StopMonitoring(long[] hostIDs);
		[OperationContract] ResultInfo PauseMonitoring(long[] hostIDs);
		[OperationContract] ResultInfo ResumeMonitoring(long[] hostIDs);

		[OperationContract] ResultInfo RequestGroups(GroupsSelectCondition condition, SortInfo[] sortInfo, out FilterGroupInfo[] response);
		[OperationContract] ResultInfo RequestHosts(HostsSelectCondition condition, SortInfo[] sortInfo, PageRequest request, out Page<BasicHostInfo> response);
		[OperationContract] ResultInfo RequestFocusIntervals(out OnlineFocusIntervalInfo[] response);

		[OperationContract] ResultInfo RequestStatisticsSummary(HostsSelectCondition condition, FocusIntervalInfo interval, SortInfo[] sortInfo, PageRequest request, out StatisticsSummaryResponse response);
		/// <summary>
		/// The parameters come in three groups, state intervals, quality intervals and events. Each
		/// group has its own sort and page request, and the first two groups also take a filter
		/// string.
		/// </summary>
		[OperationContract] ResultInfo RequestStatisticsDetails(long hostID, FocusIntervalInfo interval, SortInfo[] stateIntervalsSortInfo, string stateIntervalsFilter, PageRequest stateIntervalsRequest, SortInfo[] qualityIntervalsSortInfo, string qualityIntervalsFilter, PageRequest qualityIntervalsRequest, SortInfo[] eventsSortInfo, PageRequest eventsRequest, out DetailedStatisticsRecord response);
		[OperationContract] ResultInfo RequestTimelineData(long hostID, FocusIntervalInfo focusInterval, out TimelineDataRecord response);
		[OperationContract] ResultInfo RequestRawPingsData(long hostID, FocusIntervalInfo interval, out RawPingStatusData[] response);
	}
}
