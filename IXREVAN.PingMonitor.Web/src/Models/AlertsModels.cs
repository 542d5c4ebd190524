using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Threading;

using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Alerts;
using IXREVAN.PingMonitor.Core.Web;

using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;

using IXREVAN.Utils;
using IXREVAN.Utils.FocusIntervals;
using IXREVAN.Utils.Runtime;

using IXREVAN.Web.WCF;


namespace IXREVAN.PingMonitor.Web.Models
{
	/// <summary>
	/// represents data of alerts monitored by server. Basically 
	/// used for communication between client and server for 
	/// alerts monitored operation
	/// </summary>
	/// <remarks>
	/// Client requests operation from server, then server monitors alerts and 
	/// reports to client. When connection is to be closed, server stops monitoring
	/// operation and releases connection. <c>AlertsMonitoredData</c> 
	/// class is data passed between mentioned parties.
	/// </remarks>
	public class AlertsMonitoredData
	{
		/// <summary>
		/// Null means the rights did not change since the last report; true or false is a fresh
		/// value the client should apply.
		/// </summary>
		public bool? CanManageActivity;
		///<summary>
		/// alerts hosts data
		///</summary>
		public Dictionary<long, Core.BasicHostInfo> AlertsHosts;
		/// <summary>
		/// active alerts data
		/// </summary>
		public Page<AlertInfo> ActiveAlerts;
		
		/// <summary>
		/// Alerts history data
		/// </summary>
		public Page<AlertHistoryInfo> AlertsHistory;

		/// <summary>
		/// Any of the parts may be null; the sessions in this file pass the empty pages instead of
		/// null pages, and null hosts and rights when nothing changed.
		/// </summary>
		public AlertsMonitoredData(
			Dictionary<long, Core.BasicHostInfo> alertsHosts, 
			Page<AlertInfo> activeAlerts, Page<AlertHistoryInfo> alertsHistory,
			bool? canManageActivity)
		{
			this.AlertsHosts = alertsHosts;
			this.ActiveAlerts = activeAlerts;
			this.AlertsHistory = alertsHistory;
			this.CanManageActivity = canManageActivity;
		}
	}

	/// <summary>
	/// represents configuration of server session for alerts monitoring
	/// </summary>
	public class AlertsMonitoringSessionConfiguration 
		: PagedMonitoringSessionConfiguration
	{
		/// <summary>
		/// Configuration of alerts history page
		/// </summary>
		public PageRequest HistoryPageRequest { get; private set; }

		public AlertsMonitoringSessionConfiguration(
			ConnectorCredentials credentials,
			MonitoredParameter monitoringType, HostsSelectCondition condition,
			SortInfo[] alertsSortInfo, PageRequest alertsPageRequest,
			FocusIntervalInfo historyFocusInterval,
			PageRequest historyPageRequest)
			: base(
				credentials, monitoringType, condition, alertsSortInfo, 
				alertsPageRequest, historyFocusInterval)
		{
			this.HistoryPageRequest = historyPageRequest;
		}

		public override string GetKey()
		{
			// The history page request is appended so two sessions that differ only in their
			// history page get different keys.
			return base.GetKey() + " And Second_" + 
				serializePageRequest(HistoryPageRequest);
		}
	}

	/// <summary>
	/// represents server side of linearly connected session of monitoring 
	/// alert changes. This session monitores set of hosts, filtered by conditions that
	/// is defined by client, that is connected with server by this session.
	/// 
	/// When client requests first for monitoring operation<br/>
	/// Client calls connect operation, here client must specify which 
	/// type of monitoring does it request. Also connection must contain 
	/// credentials of client user. As result of connect operation, client
	/// receives copy of all hosts assigned to authenticated user. When
	/// this session has no client connected, it periodicaly request current
	/// alerts.
	/// 
	/// When client requests update of monitored data:<br/>
	/// Client calls get hosts operation. When this request arrives here, when 
	/// this session has any new update of monitored data, it is returned ot client here.
	/// Otherwise this operation will be waiting until new set of data is received from 
	/// Ping Monitor Server or until client side will be disconnected.
	/// </summary>
	[CallbackBehavior(
		UseSynchronizationContext = false,
		ConcurrencyMode = ConcurrencyMode.Multiple,
		IncludeExceptionDetailInFaults = true, MaxItemsInObjectGraph = Int32.MaxValue)]
	public class AlertsMonitoringSession : MonitoringSession
	{
		/// <summary>
		/// holds copy of data that is provided to all currently connected clients.
		/// </summary>
		private class BasicDiff : Diff
		{
			public Dictionary<long, Core.BasicHostInfo> alertsHosts;
			public Page<AlertInfo> currentActiveAlerts;
			public Page<AlertHistoryInfo> currentAlertsHistory;
			public bool? canManageActivity;
			
			public BasicDiff(string id) : base(id)
			{
			}
		}

		/// <summary>
		/// holds the lates copy of data that is going to be reported to clients
		/// </summary>
		private Dictionary<long, Core.BasicHostInfo> currentHosts;
		/// <summary>
		/// holds the lates copy of alerts data that is going to be reported to clients
		/// </summary>
		private Page<AlertInfo> currentActiveAlerts;
		/// <summary>
		/// holds the lates copy of alerts history data that is going to be reported to clients
		/// </summary>
		private Page<AlertHistoryInfo> currentAlertsHistory;
		/// <summary>
		/// flag whether user connected to this session has rig to manage alert activities
		/// </summary>
		private bool canManageActivity;

		public static Page<AlertInfo> EMPTY_ACTIVE_ALERTS = new Page<AlertInfo>();
		public static Page<AlertHistoryInfo> EMPTY_ALERTS_HISTORY = new Page<AlertHistoryInfo>();
		public static Page<AlertInfo> DELETED_HOST_ALERTS = new Page<AlertInfo>();

		/// <summary>
		/// creates new instance of alerts monitoring session.
		/// </summary>
		/// <param name="configuration"></param>
		public AlertsMonitoringSession(MonitoringSessionConfiguration configuration) : base(configuration)
		{
		}

		/// <summary>
		/// client calls this operation when begins monitoring
		/// </summary>
		/// <param name="clientId"></param>
		/// <param name="errors"></param>
		/// <returns></returns>
		public AlertsMonitoredData ConnectToMonitoredPage(out string clientId, out MonitoringErrorsNotification errors)
		{
			// Each connect gets a fresh id, so a client that reconnects is registered as a new
			// client with its own diff.
			clientId = Guid.NewGuid().ToString();

			// critical code and loop monitor
			Monitor.Enter(clients);
			try
			{
				clients[clientId] = 
					new BasicDiff(clientId);

				// Reference comparison: errors are sent on connect whenever some error is stored
				// or the invalid conditions are not the shared empty instance.
				errors = (!isNoErrorReported() ||
					      invalidConditions != EMPTY_INVALID_CONDITIONS ? 
						  new MonitoringErrorsNotification(unhandledError, handledError, invalidConditions) : null);
				
				// A new client gets the session's latest copy directly, because its diff stays
				// empty until the next update arrives.
				return new AlertsMonitoredData(
					currentHosts,
					currentActiveAlerts == null ? EMPTY_ACTIVE_ALERTS : currentActiveAlerts,
					currentAlertsHistory == null ? EMPTY_ALERTS_HISTORY : currentAlertsHistory,
					canManageActivity);
			}
			finally
			{
				sinceLastUpdate = Stopwatch.StartNew();

				// exit monitor
				Monitor.Exit(clients);

				
				// Called after the monitor is released, so the connect report does not run while
				// the clients lock is held.
				ReportClientConnect(clientId, this);
			}
		}

		/// <summary>
		/// client calls this operation periodically for info from monitored servers
		/// </summary>
		/// <param name="isClientConnected"></param>
		/// <param name="clientId"></param>
		/// <param name="timeout"></param>
		/// <param name="errors"></param>
		/// <param name="sequence"></param>
		/// <returns></returns>
		public AlertsMonitoredData GetMonitoredPage(
			Func<bool> isClientConnected, string clientId, ref int? timeout, out MonitoringErrorsNotification errors,
			ref long? sequence)
		{
			// critical code and loop monitor
			Monitor.Enter(clients);
			try
			{
				activeClients++;

				// acting condition
				// session may be stopped, when client crashed immediately after connect
				Diff hostDiff;
				// A null result with timeout 0 tells the caller to stop polling: the session is
				// stopped, the client id is unknown, or the client's sequence no longer matches,
				// as when a response was lost or repeated.
				if (serviceStopped || 
					!clients.TryGetValue(clientId, out hostDiff) ||
					(sequence != null && sequence != hostDiff.sequence))
				{
					timeout = 0;
					errors = null;
					return null;
				}

				// Every diff in this session is created as this session's BasicDiff on connect, so
				// the cast holds.
				BasicDiff diff = (BasicDiff)hostDiff;

				// waiting for client data
				waitForEvent(
					diff, isClientConnected,
					() => diff.currentActiveAlerts == null && diff.invalidConditions == null,
					ref timeout);
				
				errors = (!isNoErrorReported() ||
					      diff.invalidConditions != null ? 
						  new MonitoringErrorsNotification(unhandledError, handledError, diff.invalidConditions) : null);

				diff.invalidConditions = null;
				// A non-zero timeout here means the wait ended without new data; the client gets
				// empty pages and its pending data stays in the diff.
				if (timeout != 0)
				{
					// The sequence is echoed only for clients that sent one; clients without a
					// sequence keep getting null.
					sequence = sequence == null ? null : (long?)diff.sequence;
					return new AlertsMonitoredData(null, EMPTY_ACTIVE_ALERTS, EMPTY_ALERTS_HISTORY, null);
				}

				// prepare data to send
				Dictionary<long, Core.BasicHostInfo> alertsHosts = diff.alertsHosts;
				Page<AlertInfo> activeAlerts = diff.currentActiveAlerts;
				Page<AlertHistoryInfo> alertsHistory = diff.currentAlertsHistory;
				bool? canManageActivity = diff.canManageActivity;

				// Taking the data clears the diff, so the same update is delivered to a client
				// only once.
				diff.alertsHosts = null;
				diff.currentActiveAlerts = null;
				diff.currentAlertsHistory = null;
				diff.canManageActivity = null;
				// The sequence moves only when real alert data was delivered, e.g. a client at 4
				// receives data and next must send 5.
				if (activeAlerts != null && sequence != null)
					diff.sequence += 1;

				sequence = sequence == null ? null : (long?)diff.sequence;
				return new AlertsMonitoredData(alertsHosts,
					activeAlerts == null ? EMPTY_ACTIVE_ALERTS : activeAlerts,
					alertsHistory == null ? EMPTY_ALERTS_HISTORY : alertsHistory, canManageActivity);
			}
			finally
			{
				activeClients -= 1;
				sinceLastUpdate = Stopwatch.StartNew();

				// exit monitor
				Monitor.Exit(clients);
			}
		}

		protected override void beginMonitoring()
		{
			base.beginMonitoring();

			// The cast assumes this session was created with an
			// AlertsMonitoringSessionConfiguration; the history page request exists only there.
			var config = ((AlertsMonitoringSessionConfiguration)Configuration);

			if(Configuration.MonitoringType == MonitoredParameter.Alerts)
			{
				connector.BeginDisplayAlerts(
					Configuration.Condition, 
					config.SortInfo, 
					config.PageRequest, 
					Configuration.Interval, 
					config.HistoryPageRequest);
			}
			else if (Configuration.MonitoringType == MonitoredParameter.HostAlerts)
			{
				// Host alerts watch a single host: only the first host id of the condition is
				// used, and the condition must be a MonitoringObjectsSelectCondition for its
				// filter.
				connector.BeginDisplayAlerts(
					Configuration.Condition.HostIDs[0],
					((MonitoringObjectsSelectCondition)Configuration.Condition).Filter,
					config.SortInfo, 
					config.PageRequest, 
					Configuration.Interval,
					config.HistoryPageRequest);
			}
		}

		protected override void endMonitoring()
		{
			// When the service is already stopped the connector is not asked to end the display.
			if(!IsServiceStopped)
			{
				if(Configuration.MonitoringType == MonitoredParameter.Alerts ||
				   Configuration.MonitoringType == MonitoredParameter.HostAlerts)
				   connector.EndDisplayAlerts();
			}
			base.endMonitoring();
		}

		public override void OnAccessChange(long? effectiveRights)
		{
			base.OnAccessChange(effectiveRights);

			// monitor critical code
			Monitor.Enter(clients);
			try
			{
				// The right counts only when all bits of ManageAlertChanges are present; null
				// rights mean no right.
				this.canManageActivity = 
					this.effectiveRights != null && 
					(this.effectiveRights & (long)IXREVAN.PingMonitor.Core.AccessRight.ManageAlertChanges) == (long)IXREVAN.PingMonitor.Core.AccessRight.ManageAlertChanges;

				// Clients without pending alerts get an empty page rather than null so the waiting
				// condition is released and the new rights are delivered.
				if (initialized)
					foreach (BasicDiff diff in clients.Values)
					{
						diff.canManageActivity = this.canManageActivity;
						if (diff.currentActiveAlerts == null)
							diff.currentActiveAlerts = EMPTY_ACTIVE_ALERTS;
					}

				// sign possible waiting clients that the data has been arived
				Monitor.PulseAll(clients);
			}
			finally
			{
				Monitor.Exit(clients);
			}
		}

		/// <summary>
		/// signals session about update of alerts that has been received from 
		/// Ping Monitor Server
		/// </summary>
		/// <param name="alertsHosts"></param>
		/// <param name="activeAlerts"></param>
		///     <param name="alertsHistory"></param>
		/// <param name="invalidConditions"></param>
		/// <returns></returns>
		public override ResultInfo DisplayAlerts(Core.BasicHostInfo[] alertsHosts, Page<AlertInfo> activeAlerts, Page<AlertHistoryInfo>
			                                         alertsHistory, InvalidHostsSelectConditions invalidConditions)
		{
			Monitor.Enter(clients);
			try
			{
				// For host alerts a null host list means the watched host is gone; the shared
				// DELETED_HOST_ALERTS instance marks this for clients.
				if (Configuration.MonitoringType== MonitoredParameter.HostAlerts && alertsHosts == null)
				{
					activeAlerts = DELETED_HOST_ALERTS;
				}
				
				bool isInvalidConditionsChanged = changeInvalidConditionsChanged(invalidConditions);

				currentActiveAlerts = activeAlerts;
				currentAlertsHistory = alertsHistory;

				// The host map is rebuilt from scratch on each update; null input leaves it null.
				currentHosts = null;
				if (alertsHosts != null)
				{
					currentHosts = new Dictionary<long, Core.BasicHostInfo>();
					foreach (var host in alertsHosts)
					{
						// Add throws on a duplicate host id; the catch below then reports a
						// critical error and the update is not passed to clients.
						currentHosts.Add(host.ID, host);
					}
					
					// Each alert is linked to its host object from this update; alerts whose host
					// is not in the list keep their previous Host.
					if(currentActiveAlerts != null)
						foreach (AlertInfo alert in currentActiveAlerts.Entries)
						{
							Core.BasicHostInfo entryHost;
							if(currentHosts.TryGetValue(alert.HostID, out entryHost))
								alert.Host = entryHost;
						}
				}

				// Every client diff receives the same instances, so clients share the page objects
				// of this update.
				UpdateClientsData(currentHosts, activeAlerts, alertsHistory, isInvalidConditionsChanged);

				// sign possible waiting clients that the data has been arived
				Monitor.PulseAll(clients);

				return ResultInfo.OKResultInfo;
			}
			catch(Exception ex)
			{
				return new ResultInfo(new CriticalErrorResult(ex));
			}
			finally
			{
				Monitor.Exit(clients);
			}
		}

		private void UpdateClientsData(
			Dictionary<long, Core.BasicHostInfo> alertsHosts,
			Page<AlertInfo> activeAlerts, Page<AlertHistoryInfo> alertsHistory, bool invalidConditionsChanged)
		{
			// waiting for first data and data that is being setted on start is stored
			// in current hosts and will be sended with firs request, so it is no necessary
			// to set data for clients where is no data for them expected
			if (initialized)
				foreach (BasicDiff diff in clients.Values)
				{
					diff.canManageActivity = this.canManageActivity;
					diff.alertsHosts = alertsHosts;
					diff.currentActiveAlerts = activeAlerts;
					diff.currentAlertsHistory = alertsHistory;
					if (invalidConditionsChanged)
						diff.invalidConditions = this.invalidConditions;
				}
		}
	}
}
