/*
 * Serves long-polling web clients with the detailed state or the connection quality of one host,
 * chosen by the configuration's monitoring type. The server callbacks DisplayHostState and
 * DisplayHostConnectionQuality store the newest value. Once the session is initialized, they also
 * copy that value into every connected client's BasicDiff and wake all waiters with PulseAll on
 * the clients dictionary. ConnectToMonitoredHost registers a client and hands it the current
 * snapshot. GetMonitoredHost then blocks until that client's diff holds a value, takes it and
 * clears the slot. The snapshot fields and the per-client diffs are read and written while holding
 * the monitor on clients.
 */
using System;
using System.Diagnostics;
using System.Threading;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.FocusIntervals;
using IXREVAN.Utils.Runtime;
using ServiceModel = System.ServiceModel;

namespace IXREVAN.PingMonitor.Web.Models
{
   /// <summary>
   /// Callbacks may arrive concurrently and outside any synchronization context, so the methods
   /// below lock the clients dictionary before they touch the snapshot or the diffs.
   /// </summary>
   [ServiceModel.CallbackBehavior(UseSynchronizationContext = false,
                                  ConcurrencyMode = ServiceModel.ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true,
                                  MaxItemsInObjectGraph = int.MaxValue)]
   public class HostMonitoringSession : MonitoringSession
   {
      /// <summary>
      /// Returned by GetMonitoredHost when a poll ends without a new value; it is a separate
      /// instance from the DELETED_* objects.
      /// </summary>
      public static DetailedMonitoredHostInfo EMPTY_HOST_STATE;
      public static DetailedHostConnectionQualityInfo EMPTY_HOST_QUALITY;
      /// <summary>
      /// Used in place of a null value pushed by the server, and as the snapshot before the first
      /// update arrives.
      /// </summary>
      public static DetailedMonitoredHostInfo DELETED_HOST_STATE;
      public static DetailedHostConnectionQualityInfo DELETED_HOST_QUALITY;

      static HostMonitoringSession ()
      {
         EMPTY_HOST_STATE = new DetailedMonitoredHostInfo ();
         EMPTY_HOST_QUALITY = new DetailedHostConnectionQualityInfo ();
         DELETED_HOST_STATE = new DetailedMonitoredHostInfo ( );
         DELETED_HOST_QUALITY = new DetailedHostConnectionQualityInfo ( );
      }

      /// <summary>
      /// Latest value received from the server; newly connecting clients get it whole, while
      /// already connected clients get it through their diffs.
      /// </summary>
      private DetailedMonitoredHostInfo currentHostState;
      private DetailedHostConnectionQualityInfo currentHostConnectionQuality;

      /// <summary>
      /// Per-client mailbox: a non-null field is a value the client has not fetched yet. Each
      /// callback overwrites the field, so a slow client sees only the newest value and never the
      /// intermediate ones.
      /// </summary>
      private class BasicDiff : Diff
      {
         public DetailedMonitoredHostInfo currentHostState;
         public DetailedHostConnectionQualityInfo currentHostConnectionQuality;

         public BasicDiff(string id) : base(id)
         {
         }
      }

      // details monitoring data
      private long HostID => Configuration.Condition.HostIDs [ 0 ];

      /// <summary>
      /// The DELETED_* instances keep the snapshot non-null, so ConnectToMonitoredHost never hands
      /// out a null payload before the first server callback.
      /// </summary>
      public HostMonitoringSession(MonitoringSessionConfiguration configuration) : base(configuration)
      {
         this.currentHostState = DELETED_HOST_STATE;
         this.currentHostConnectionQuality = DELETED_HOST_QUALITY;
      }

      /// <summary>
      /// Creates a fresh GUID client id and a BasicDiff whose fields start as null, so the client's
      /// first GetMonitoredHost waits for the next server update. The current snapshot is returned
      /// directly instead, and only the field matching the monitoring type is filled.
      /// </summary>
      public MonitoredHostData ConnectToMonitoredHost ( out string clientId, out MonitoringErrorsNotification errors )
      {
         clientId = Guid.NewGuid().ToString();

         Monitor.Enter(clients);
         try
         {
            clients[clientId] = new BasicDiff(clientId);

            errors = isNoErrorReported()
                        ? null
                        : new MonitoringErrorsNotification(unhandledError, handledError, null);

            return (Configuration.MonitoringType == MonitoredParameter.HostQualityDetails)
                      ? new MonitoredHostData(null, currentHostConnectionQuality)
                      : new MonitoredHostData(currentHostState, null);
         }
         finally
         {
            // Restarting the session-wide stopwatch keeps isUnused from treating the session as
            // idle. The connect event is raised after the lock is released, so handlers do not run
            // while holding clients.
            sinceLastUpdate = Stopwatch.StartNew();
            Monitor.Exit(clients);
            ReportClientConnect( clientId, this );
         }
      }

      /// <summary>
      /// Long-poll entry point; timeout and sequence are both in/out. After a finished wait,
      /// timeout comes back as 0. When the caller supplied a sequence, it comes back as the diff's
      /// current counter.
      /// </summary>
      public MonitoredHostData GetMonitoredHost(Func<bool> isClientConnected, string clientId,
                                                ref int? timeout, out MonitoringErrorsNotification errors, ref long? sequence)
      {
         MonitoredHostData result;

         Monitor.Enter(clients);
         try
         {
            // Counts polls in progress; isUnused never reports the session idle while this is
            // above zero. The finally block decrements it on every exit path, including the early
            // return.
            activeClients++;

            // check the arguments (e.g. a client could call window.close(), superfluously leaving the long polling request alive on the server)
            if (serviceStopped || !clients.TryGetValue(clientId, out Diff diff) || (sequence != null && sequence!=((BasicDiff)diff).sequence))
            {
               // The poll ends with null and timeout 0 when the service has stopped or the client
               // id is unknown (removed by DisconnectClient, expired by isUnused or cleared by
               // endMonitoring). It also ends that way when the supplied sequence differs from the
               // diff's.
               timeout = 0;
               errors = null;
               return null;
            }

            BasicDiff res_diff = (BasicDiff)diff;

            if (Configuration.MonitoringType == MonitoredParameter.HostQualityDetails)
            {
               // The predicate stays true while nothing is pending. waitForEvent therefore keeps
               // waiting until a callback fills the slot, an error is reported, the client
               // disconnects or the timeout runs out.
               waitForEvent(res_diff, isClientConnected, () => res_diff.currentHostConnectionQuality == null, ref timeout);

               errors = isNoErrorReported()
                           ? null
                           : new MonitoringErrorsNotification(unhandledError, handledError, null);

               // waitForEvent leaves timeout nonzero only for a negative request whose size
               // exceeds its 500 ms slice: -1200 becomes -700. The poll then returns the empty
               // marker without consuming the slot.
               if (timeout != 0)
               {
                  sequence = (sequence == null) ? null : (long?)res_diff.sequence;
                  result = new MonitoredHostData(null, EMPTY_HOST_QUALITY);
                  return result;
               }

               // Taking the value and nulling the slot delivers each update to a client once. A
               // wait that ended without a value yields null here, and EMPTY_HOST_QUALITY is sent
               // instead.
               DetailedHostConnectionQualityInfo info = res_diff.currentHostConnectionQuality;
               res_diff.currentHostConnectionQuality = null;
               // The counter advances only on a real delivery and only when the caller tracks
               // sequences. For example, sequence 3 with a pending value returns 4, and a later
               // request still carrying 3 is rejected by the check above.
               if (info != null && sequence != null)
                  res_diff.sequence++;
               sequence = (sequence == null) ? null : (long?)res_diff.sequence;
               result = new MonitoredHostData(null, info ?? EMPTY_HOST_QUALITY);
               return result;
            }

            // Same flow as the quality branch, applied to the host state slot.
            waitForEvent ( res_diff, isClientConnected, () => res_diff.currentHostState == null, ref timeout );

            errors = isNoErrorReported()
                        ? null
                        : new MonitoringErrorsNotification(unhandledError, handledError, null);

            if ( timeout != 0 )
            {
               sequence = (sequence == null) ? null : (long?)res_diff.sequence;
               result = new MonitoredHostData ( EMPTY_HOST_STATE, null );
               return result;
            }

            DetailedMonitoredHostInfo curState = res_diff.currentHostState;
            res_diff.currentHostState = null;
            if ( curState != null && sequence != null )
               res_diff.sequence++;
            sequence = (sequence == null) ? null : (long?)res_diff.sequence;
            result = new MonitoredHostData ( curState ?? EMPTY_HOST_STATE, null );
         }
         finally
         {
            activeClients--;
            sinceLastUpdate = Stopwatch.StartNew();
            Monitor.Exit(clients);
         }

         return result;
      }

      protected override void beginMonitoring()
      {
         base.beginMonitoring();

         if (Configuration.MonitoringType == MonitoredParameter.HostStateDetails)
            connector.BeginMonitorDetailedHostState(HostID);
         else if (Configuration.MonitoringType == MonitoredParameter.HostQualityDetails)
            connector.BeginMonitorDetailedHostQuality(HostID);
      }

      protected override void endMonitoring()
      {
         if (!IsServiceStopped)
         {
            if (Configuration.MonitoringType == MonitoredParameter.HostStateDetails)
               connector.EndMonitorDetailedHostState();
            else if (Configuration.MonitoringType == MonitoredParameter.HostQualityDetails)
               connector.EndMonitorDetailedHostQuality();
         }

         base.endMonitoring();
      }

      public override ResultInfo DisplayHostConnectionQuality(DetailedHostConnectionQualityInfo response)
      {
         Monitor.Enter(clients);
         try
         {
            if (response==null)
               response = DELETED_HOST_QUALITY;
            currentHostConnectionQuality = response;
            {
               if (initialized)
               {
                  foreach (BasicDiff diff in clients.Values)
                  {
                     diff.currentHostConnectionQuality = response;
                  }
               }
            }
            Monitor.PulseAll(clients);
         }
         catch (Exception ex)
         {
            return new ResultInfo(new CriticalErrorResult(ex));
         }
         finally
         {
            Monitor.Exit(clients);
         }
         return ResultInfo.OKResultInfo;
      }

      public override ResultInfo DisplayHostState(DetailedMonitoredHostInfo response)
      {
         Monitor.Enter(clients);
         try
         {
            if (response==null)
               response = DELETED_HOST_STATE;
            currentHostState = response;
            {
               if (initialized)
               {
                  foreach (BasicDiff diff in clients.Values)
                  {
                     diff.currentHostState = response;
                  }
               }
            }
            Monitor.PulseAll(clients);
         }
         catch (Exception ex)
         {
            return new ResultInfo(new CriticalErrorResult(ex));
         }
         finally
         {
            Monitor.Exit(clients);
         }
         return ResultInfo.OKResultInfo;
      }
   }
}
