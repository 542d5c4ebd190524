using System;
using System.Diagnostics;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils.FocusIntervals;
using IXREVAN.Utils.Runtime;
using IXREVAN.Web.WCF;


namespace IXREVAN.PingMonitor.Web.Models
{
	/// <summary>
	/// represents server side of linearly connected session of monitoring 
	/// staus changes of monitored system. This session monitores count of hosts
	/// that are in different status, filtered by conditions that
	/// is defined by client, that is connected with server by this session.
	/// 
	/// When client requests first for monitoring operation<br/>
	/// Client calls connect operation, here client must specify which 
	/// type of monitoring does it request. Also connection must contain 
	/// credentials of client user. As result of connect operation, client
	/// receives current status of monitored system. When
	/// this session has no client connected, it periodicaly request current
	/// status.
	/// 
	/// When client requests update of monitored data:<br/>
	/// Client calls get status operation. When this request arrives here, when 
	/// this session has any new update of monitored data, it is returned ot client here.
	/// Otherwise this operation will be waiting until new set of data is received from 
	/// Ping Monitor Server or until client side will be disconnected.
	/// </summary>
	[CallbackBehavior(
		UseSynchronizationContext = false,
		ConcurrencyMode = ConcurrencyMode.Multiple,
		IncludeExceptionDetailInFaults = true, MaxItemsInObjectGraph = Int32.MaxValue)]
	public class SystemStatusMonitoringSession : MonitoringSession
	{
		/// <summary>
		/// holds copy of data that is provided to all currently connected clients.
		/// </summary>
		private class BasicDiff : Diff
		{
			public MonitoringSystemStatus currentStatus;
			public BasicDiff(string id) : base(id)
			{
			}
		}

		/// <summary>
		/// holds the lates copy of status data that is going to be reported to clients
		/// </summary>
		private MonitoringSystemStatus currentStatus;


		/// <summary>
		/// Replaced on every status update and read without taking the clients lock.
		/// </summary>
		public OnlineFocusIntervalInfo[] Intervals { get; protected set; }


		public static MonitoringSystemStatus EMPTY_STATUS = new MonitoringSystemStatus();

		/// <summary>
		/// creates new instance of system status monitoring session.
		/// </summary>
		/// <param name="configuration"></param>
		public SystemStatusMonitoringSession(MonitoringSessionConfiguration configuration) : base(configuration)
		{
		}

		/// <summary>
		/// client calls this operation when begins monitoring
		/// </summary>
		/// <param name="clientId"></param>
		/// <param name="errors"></param>
		/// <returns></returns>
		public MonitoringSystemStatus ConnectToSystemStatus(out string clientId, out MonitoringErrorsNotification errors)
		{
			clientId = Guid.NewGuid().ToString();

			// critical code and loop monitor
			Monitor.Enter(clients);
			try
			{
				clients[clientId] = 
					new BasicDiff(clientId);

				errors = (!isNoErrorReported() ||
					      invalidConditions != EMPTY_INVALID_CONDITIONS ? 
						  new MonitoringErrorsNotification(unhandledError, handledError, invalidConditions) : null);

				
				// Can be null before the first status arrives; unlike the other sessions no empty
				// status is put in its place.
				return currentStatus;
			}
			finally
			{
				sinceLastUpdate = Stopwatch.StartNew();

				// exit monitor
				Monitor.Exit(clients);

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
		public MonitoringSystemStatus GetStatus(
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
				// A null status with zero timeout tells the client to stop: session stopped,
				// unknown client or sequence mismatch.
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
					() => diff.currentStatus == null && diff.invalidConditions == null,
					ref timeout);

				errors = (!isNoErrorReported() ||
					      diff.invalidConditions != null ? 
						  new MonitoringErrorsNotification(unhandledError, handledError, diff.invalidConditions) : null);

				diff.invalidConditions = null;
				// A non-zero timeout means the wait ended without data; the shared empty status is
				// returned and pending data stays.
				if (timeout != 0)
				{
					sequence = sequence == null ? null : (long?)diff.sequence;
					return EMPTY_STATUS;
				}

				// prepare data to send
				MonitoringSystemStatus status = diff.currentStatus;
				// Taking the status clears the diff so each status is delivered once.
				diff.currentStatus = null;
				// Only a delivered status advances the sequence.
				if(status != null && sequence != null) 
					diff.sequence += 1;

				sequence = sequence == null ? null : (long?)diff.sequence;
				return status == null ? EMPTY_STATUS : status;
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
			if(Configuration.MonitoringType == MonitoredParameter.SystemStatus)
			{
				// System status uses the interval and condition only; no paging applies.
				connector.BeginMonitorSystemStatus(Configuration.Condition, Configuration.Interval);
			}
		}

		protected override void endMonitoring()
		{
			// When the service is already stopped the connector is not asked to stop monitoring.
			if(!IsServiceStopped && Configuration.MonitoringType == MonitoredParameter.SystemStatus)
				connector.EndMonitorSystemStatus();

			base.endMonitoring();
		}

		/// <summary>
		/// signals session about update of system status that has been received from 
		/// Ping Monitor Server
		/// </summary>
		/// <param name="currentStatus"></param>
		/// <param name="invalidConditions"></param>
		/// <param name="intervals"></param>
		/// <returns></returns>
		public override ResultInfo MonitoringSystemStatusChanged(MonitoringSystemStatus currentStatus, InvalidHostsSelectConditions invalidConditions, OnlineFocusIntervalInfo[] intervals)
		{
			Monitor.Enter(clients);
			try
			{
				
				// Intervals are stored before the status so a reader of both sees intervals at
				// least as new as the status.
				Intervals = intervals;
				bool isInvalidConditionsChanged = changeInvalidConditionsChanged(invalidConditions);
				this.currentStatus = currentStatus;

				// waiting for first data and data that is being setted on start is stored
				// in current hosts and will be sended with firs request, so it is no necessary
				// to set data for clients where is no data for them expected
				if (initialized)
					foreach (BasicDiff diff in clients.Values)
					{
						// All clients share the same status instance from this update.
						diff.currentStatus = currentStatus;
						if(isInvalidConditionsChanged) 
							diff.invalidConditions = this.invalidConditions;
					}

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
	}
}
