using System;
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
using IXREVAN.Utils.Runtime;
using IXREVAN.Web.WCF;


namespace IXREVAN.PingMonitor.Web.Models
{
	/// <summary>
	/// represents server side of linearly connected session of monitoring 
	/// host changes. This session monitores set of hosts, filtered by conditions that
	/// is defined by client, that is connected with server by this session.
	/// 
	/// When client requests first for monitoring operation<br/>
	/// Client calls connect operation, here client must specify which 
	/// type of monitoring does it request. Also connection must contain 
	/// credentials of client user. As result of connect operation, client
	/// receives copy of all hosts assigned to authenticated user. When
	/// this session has no client connected, it periodicaly request current
	/// hosts.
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
	public class HostsMonitoringSession : MonitoringSession
	{
		/// <summary>
		/// holds copy of data that is provided to all currently connected clients.
		/// </summary>
		private class BasicDiff : Diff
		{
			public Page<HostBrowserEntryInfo> currentHosts;
			public bool? canManageActivity;

			public BasicDiff(string id) : base(id)
			{
			}
		}

		/// <summary>
		/// holds the lates copy of hosts data that is going to be reported to clients
		/// </summary>
		private Page<HostBrowserEntryInfo> currentHosts;
		/// <summary>
		/// flag whether user connected to this session has permission to manage hosts
		/// </summary>
		private bool canManageActivity;

		public static Page<HostBrowserEntryInfo> EMPTY_HOSTS = new Page<HostBrowserEntryInfo>();

		/// <summary>
		/// creates new instance of hosts monitoring session.
		/// </summary>
		/// <param name="configuration"></param>
		public HostsMonitoringSession(MonitoringSessionConfiguration configuration) : base(configuration)
		{
			// Starts as true, so clients see management allowed until the first access change
			// reports the real rights.
			canManageActivity = true;
		}

		/// <summary>
		/// client calls this operation when begins monitoring
		/// </summary>
		/// <param name="clientId"></param>
		/// <param name="errors"></param>
		/// <returns></returns>
		public MonitoredPageData<HostBrowserEntryInfo> ConnectToMonitoredPage(out string clientId, out MonitoringErrorsNotification errors)
		{
			clientId = Guid.NewGuid().ToString();

			// critical code and loop monitor
			Monitor.Enter(clients);
			try
			{
				clients[clientId] = 
					new BasicDiff(clientId);

				// The same error rule as for alerts: errors are sent when stored or when invalid
				// conditions differ from the shared empty instance.
				errors = (!isNoErrorReported() ||
				          invalidConditions != EMPTY_INVALID_CONDITIONS ? 
						  new MonitoringErrorsNotification(unhandledError, handledError, invalidConditions) : null);

				
				// The first response uses the session's own copy, since the new diff stays empty
				// until the next update.
				return new MonitoredPageData<HostBrowserEntryInfo>(
							currentHosts == null ? EMPTY_HOSTS : currentHosts, this.canManageActivity);
			}
			finally
			{
				sinceLastUpdate = Stopwatch.StartNew();

				// exit monitor
				Monitor.Exit(clients);

				// Reported after the lock is released so the report does not hold up other
				// clients.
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
		public MonitoredPageData<HostBrowserEntryInfo> GetMonitoredPage(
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
				Diff m_hostDiff;
				// A stopped session, an unknown client or a mismatched sequence ends polling with
				// a null result and zero timeout.
				if (serviceStopped ||
					!clients.TryGetValue(clientId, out m_hostDiff) ||
					(sequence != null && sequence != m_hostDiff.sequence))
				{
					timeout = 0;
					errors = null;
					return null;
				}

				BasicDiff diff = (BasicDiff)m_hostDiff;

				// waiting for client data
				waitForEvent(
					diff, isClientConnected,
					() => diff.currentHosts == null && diff.invalidConditions == null,
					ref timeout);

				errors = (!isNoErrorReported() ||
					      diff.invalidConditions != null ? 
						  new MonitoringErrorsNotification(unhandledError, handledError, diff.invalidConditions) : null);

				diff.invalidConditions = null;
				// A non-zero timeout means no new data; the client gets the empty page and null
				// rights, which signals no change.
				if (timeout != 0)
				{
					sequence = sequence == null ? null : (long?)diff.sequence;
					return new MonitoredPageData<HostBrowserEntryInfo>(EMPTY_HOSTS, null);
				}

				// prepare data to send
				Page<HostBrowserEntryInfo> hosts = diff.currentHosts;
				bool? canManageActivity = diff.canManageActivity;
				// Clearing the diff makes each update reach the client once.
				diff.currentHosts = null;
				diff.canManageActivity = null;
				// Only delivered host data advances the sequence the client must echo next.
				if(hosts != null && sequence != null) 
					diff.sequence += 1;

				sequence = sequence == null ? null : (long?)diff.sequence;
				return new MonitoredPageData<HostBrowserEntryInfo>(
						  hosts == null ? EMPTY_HOSTS : hosts, canManageActivity);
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

			if(Configuration.MonitoringType == MonitoredParameter.Hosts)
			{
				// Both casts assume a paged configuration; a hosts session must be built with one.
				connector.BeginDisplayHosts(
					Configuration.Condition, 
					((PagedMonitoringSessionConfiguration)Configuration).SortInfo, 
					((PagedMonitoringSessionConfiguration)Configuration).PageRequest);
			}
		}

		protected override void endMonitoring()
		{
			if(!IsServiceStopped)
			{
				if(Configuration.MonitoringType == MonitoredParameter.Hosts)
					connector.EndDisplayHosts();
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
				// All bits of HostsManagement must be set; null rights give no permission.
				this.canManageActivity =
					this.effectiveRights != null && 
					(this.effectiveRights & (long)IXREVAN.PingMonitor.Core.AccessRight.HostsManagement) == (long)IXREVAN.PingMonitor.Core.AccessRight.HostsManagement;

				// Clients without pending hosts get an empty page, which wakes them so the changed
				// permission reaches them with the next response.
				if (initialized)
					foreach (BasicDiff diff in clients.Values)
					{
						diff.canManageActivity = canManageActivity;
						if (diff.currentHosts == null)
							diff.currentHosts = EMPTY_HOSTS;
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
		/// signals session about update of hosts that has been received from 
		/// Ping Monitor Server
		/// </summary>
		/// <param name="response"></param>
		/// <param name="invalidConditions"></param>
		/// <returns></returns>
		public override ResultInfo DisplayHosts(
			Page<HostBrowserEntryInfo> response, InvalidHostsSelectConditions invalidConditions)
		{
			Monitor.Enter(clients);
			try
			{
				bool isInvalidConditionsChanged = changeInvalidConditionsChanged(invalidConditions);

				// The session keeps the latest page for clients that connect later.
				currentHosts = response;

				UpdateClientsData(response, isInvalidConditionsChanged);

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

		private void UpdateClientsData(Page<HostBrowserEntryInfo> hosts, bool invalidConditionsChanged)
		{
			// waiting for first data and data that is being setted on start is stored
			// in current hosts and will be sended with firs request, so it is no necessary
			// to set data for clients where is no data for them expected
			if (initialized)
				foreach (BasicDiff diff in clients.Values)
				{
					diff.canManageActivity = canManageActivity;
					diff.currentHosts = hosts;
					if (invalidConditionsChanged)
						diff.invalidConditions = invalidConditions;
				}
		}
	}
}
