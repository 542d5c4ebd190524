/*
 * Declares the callback operations that a client of the duplex contract exposes to the server.
 * Monitoring callbacks deliver a MonitorDataChanges made of per-item info plus a summary type, and
 * most calls also carry an InvalidHostsSelectConditions.
 */
using System.ServiceModel;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils.FocusIntervals;
using IXREVAN.PingMonitor.Core.Alerts;

namespace IXREVAN.PingMonitor.Core.Web
{
	/// <summary>
	/// WCF treats this as a contract through the CallbackContract setting on
	/// IPingMonitorDuplexWebServer, without a ServiceContract attribute of its own.
	/// </summary>
	public interface IPingMonitorWebClient : IWebClient
	{
		/// <summary>
		/// None of these operations is marked one-way, so each callback waits for the client's
		/// ResultInfo reply before the server-side call returns.
		/// </summary>
		[OperationContract] ResultInfo MonitoringSystemStatusChanged(MonitoringSystemStatus currentStatus, InvalidHostsSelectConditions invalidConditions, OnlineFocusIntervalInfo[] intervals);

		[OperationContract] ResultInfo HostStateMonitorDataChanged(MonitorDataChanges<MonitoredHostInfo, HostStateSummary> changes, InvalidHostsSelectConditions invalidConditions);
		[OperationContract] ResultInfo GroupStateMonitorDataChanged(MonitorDataChanges<MonitoredGroupInfo, HostStateSummary> changes, InvalidHostsSelectConditions invalidConditions);
		[OperationContract] ResultInfo DisplayHostState(DetailedMonitoredHostInfo response);

		[OperationContract] ResultInfo HostQualityMonitorDataChanged(MonitorDataChanges<HostConnectionQualityInfo, ConnectionQualitySummary> changes, InvalidHostsSelectConditions invalidConditions);
		[OperationContract] ResultInfo GroupQualityMonitorDataChanged(MonitorDataChanges<GroupConnectionQualityInfo, ConnectionQualitySummary> changes, InvalidHostsSelectConditions invalidConditions);
		[OperationContract] ResultInfo DisplayHostConnectionQuality(DetailedHostConnectionQualityInfo response);

		[OperationContract] ResultInfo DisplayHosts(Page<HostBrowserEntryInfo> response, InvalidHostsSelectConditions invalidConditions);
		[OperationContract] ResultInfo DisplayAlerts(BasicHostInfo[] alertsHosts, Page<AlertInfo> activeAlerts, Page<AlertHistoryInfo> alertsHistory, InvalidHostsSelectConditions invalidConditions);
	}
}
