/*
 * Declares the session-bound duplex service contract. It inherits every request-reply operation of
 * IPingMonitorWebServer and IDuplexWebServer, and adds Begin/End operation pairs whose results
 * come back through the IPingMonitorWebClient callback contract. Each Begin call takes a
 * selection, either a HostsSelectCondition or a single host ID, and returns a ResultInfo. Its End
 * counterpart takes no arguments and returns nothing.
 */
using System.ServiceModel;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils.FocusIntervals;

namespace IXREVAN.PingMonitor.Core.Web
{
	/// <summary>
	/// SessionMode.Required makes WCF refuse, when the host opens, any binding that cannot carry a
	/// session, which the callback channel to IPingMonitorWebClient needs.
	/// </summary>
	[ServiceContract(SessionMode = SessionMode.Required, CallbackContract=typeof(IPingMonitorWebClient))]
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
		/// <summary>
		/// Both alert displays share the single EndDisplayAlerts below; this host variant swaps the
		/// condition for a host ID plus a filter string.
		/// </summary>
		[OperationContract] ResultInfo BeginDisplayHostAlerts(long hostID, string filter, SortInfo[] alertsSortInfo, PageRequest alertsPageRequest, FocusIntervalInfo historyFocusInterval, PageRequest historyPageRequest);
		[OperationContract] void EndDisplayAlerts();
	}
}
