/*
 * Base for a web-facing monitoring session. It opens a DuplexConnector with the configured
 * credentials, registers itself as the server's callback target, and keeps one Diff per web client
 * in the clients dictionary. The monitor of that dictionary guards the shared state and is also
 * the signal that long-polls wait on. Start connects, begins the server session and monitoring,
 * then runs a background thread that sends keep-alives and watches for idleness. When that thread
 * ends (through Stop, ServerShutdown, idleness or a failure), it raises OnShutdown, ends
 * monitoring, closes the server session and disconnects. Subclasses override beginMonitoring,
 * endMonitoring and the callbacks to fill their diffs, and they block client requests with
 * waitForEvent.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.WCF;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.FocusIntervals;
using IXREVAN.Utils.Runtime;
using IXREVAN.Web.WCF;
using ServiceModel = System.ServiceModel;

namespace IXREVAN.PingMonitor.Web.Models
{
   /// <summary>
   /// session for monitoring of data from a server. this class will maintain the list of web clients (as well as the latest state when
   /// requested by a client)
   /// </summary>
   [ServiceModel.CallbackBehavior(UseSynchronizationContext = false,
      ConcurrencyMode = ServiceModel.ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true,
      MaxItemsInObjectGraph = int.MaxValue)]
   public class MonitoringSession : IPingMonitorWebClient
   {
      /// <summary>
      /// OnConnect is raised by subclasses through ReportClientConnect. OnDisconnect is raised by
      /// DisconnectClient and for clients expired in isUnused. OnShutdown is raised from the
      /// monitor thread's cleanup.
      /// </summary>
      public delegate void ClientConnect (string clientId, MonitoringSession session);
      public delegate void ClientDisconnect (string clientId) ;
      public delegate void SessionShutdown (MonitoringSession session) ;

      public event ClientConnect OnConnect;
      public event ClientDisconnect OnDisconnect;
      public event SessionShutdown OnShutdown;

      ///<summary>
      /// timeout in ms after which the session expired
      ///</summary>
      private const long CLIENT_TIMEOUT_MS = 120000; // 120 s

      public MonitoringSessionConfiguration Configuration { get; }
      public DuplexConnector Connector => connector;

      /// <summary>
      /// Created in Start and null until then.
      /// </summary>
      protected DuplexConnector connector;

      /// <summary>
      /// Cancelling this token stops the monitor thread. Stop, ServerShutdown, detected idleness
      /// and a failure inside the loop all cancel it.
      /// </summary>
      private CancellationTokenSource token;
      private Thread monitor;
      /// <summary>
      /// Set only after BeginSession and beginMonitoring succeed. Once it is true, Start returns at
      /// once, and subclass callbacks fill client diffs only while it is true.
      /// </summary>
      protected bool initialized;
      protected readonly Dictionary<string, Diff> clients;
      /// <summary>
      /// Number of requests currently inside a long-poll; subclasses maintain it and isUnused
      /// checks it.
      /// </summary>
      protected int activeClients;

      /// <summary>
      /// Per-client state. sinceLastUpdate is restarted while the client polls, and the entry
      /// expires after CLIENT_TIMEOUT_MS without that. sequence is the counter subclasses compare
      /// with the client's copy.
      /// </summary>
      protected class Diff
      {
         public readonly string id;
         public readonly Stopwatch sinceLastUpdate;
         public InvalidHostsSelectConditions invalidConditions = null;
         public long sequence;

         public Diff(string id)
         {
            this.id = id;
            this.sinceLastUpdate = Stopwatch.StartNew();
            this.sequence = 0;
         }
      }

      public static InvalidHostsSelectConditions EMPTY_INVALID_CONDITIONS;

      protected InvalidHostsSelectConditions invalidConditions;
      protected string unhandledError, handledError;
      /// <summary>
      /// Session-wide idle clock, restarted by client requests in subclasses and by Start; it is
      /// null before Start.
      /// </summary>
      protected Stopwatch sinceLastUpdate;
      /// <summary>
      /// Set by ServerShutdown. After that, the teardown skips EndSession and the subclass
      /// connector end calls.
      /// </summary>
      protected bool serviceStopped;
      /// <summary>
      /// A null value means no rights, which NoRights reports.
      /// </summary>
      protected long? effectiveRights;
      /// <summary>
      /// Static, so the last AboutInfo received by any session is shared by all sessions.
      /// </summary>
      public static AboutInfo LicenseInfo;

      static MonitoringSession()
      {
         // MissingGroups and MissingHosts share one empty array. changeInvalidConditionsChanged
         // compares against this instance when it is given null.
         EMPTY_INVALID_CONDITIONS = new InvalidHostsSelectConditions();
         EMPTY_INVALID_CONDITIONS.MissingGroups = new long[0];
         EMPTY_INVALID_CONDITIONS.MissingHosts = EMPTY_INVALID_CONDITIONS.MissingGroups;
      }

      public MonitoringSession(MonitoringSessionConfiguration configuration)
      {
         this.Configuration = configuration;

         this.clients = new Dictionary<string, Diff>();
         this.initialized = false;
         this.activeClients = 0;
         this.invalidConditions = EMPTY_INVALID_CONDITIONS;
      }

      public bool NoRights => (!effectiveRights.HasValue);

      public bool IsServiceStopped => serviceStopped;

      public List<string> GetClientIds()
      {
         return new List<string>(clients.Keys);
      }

      protected void ReportClientConnect(string clientId, MonitoringSession session)
      {
         OnConnect?.Invoke(clientId, session);
      }

      public void DisconnectClient(string clientId)
      {
         Monitor.Enter(clients);
         try
         {
            // The event fires under the lock and before removal, so handlers still see the client
            // in the dictionary. Afterwards, a GetMonitoredHost for this id returns null.
            OnDisconnect?.Invoke(clientId);
            clients.Remove(clientId);
         }
         finally
         {
            Monitor.Exit(clients);
         }
      }

      public string GetUnhandledError()
      {
         return unhandledError;
      }

      public string GetHandledError()
      {
         return handledError;
      }

      public bool IsErrorReported()
      {
         return !isNoErrorReported();
      }

      protected bool isNoErrorReported()
      {
         // Either message counts, and any reported error ends every waitForEvent loop.
         return unhandledError == null && handledError == null;
      }

      /// <summary>
      /// Must be called with the clients monitor held; untilConditionMeet returns true while the
      /// caller should keep waiting. A null or positive timeout waits in slices of at most 500 ms,
      /// releasing the lock in Monitor.Wait so callbacks can fill diffs and pulse. A negative
      /// timeout sleeps once instead and hands the remaining delay back as a negative number.
      /// </summary>
      protected void waitForEvent(Diff diff, Func<bool> isClientConnected, Func<bool> untilConditionMeet,
                                  ref int? timeout)
      {
         int time = 0;
         int pollingInterval = 500;
         diff.sinceLastUpdate.Restart();
         if (timeout == null || timeout > 0)
         {
            while (isClientConnected() && isNoErrorReported() && untilConditionMeet() &&
                   (timeout == null || timeout > time))
            {
               // Each slice is charged to time in full, even when a pulse wakes the wait early.
               // For example, timeout 1200 gives slices of 500, 500 and 200.
               int t = pollingInterval;
               if (timeout != null)
               {
                  int rest = timeout.Value - time;
                  t = (rest < pollingInterval) ? rest : pollingInterval;
               }
               Monitor.Wait(clients, t); // i.e. wait() until a shutdown request arrives
               time = time + t;
               // Restarting the client's clock on every slice keeps isUnused from expiring a
               // client during a long poll.
               diff.sinceLastUpdate.Restart();
            }

            // A finished null or positive wait always reports 0.
            timeout = 0;
         }
         else
         {
            // Example with -1200: timeout becomes 1200, t = 500, the thread sleeps 500 ms, and
            // timeout = 500 - 1200 = -700. With -300 it sleeps 300 ms and yields 0. With 0 it
            // sleeps 0 ms and stays 0.
            timeout = -timeout;
            int t = (timeout > pollingInterval)
                       ? pollingInterval
                       : timeout.Value;
            timeout = t - timeout;
            Thread.Sleep(t); // i.e. sleep(t)
            diff.sinceLastUpdate.Restart();
         }
      }

      public bool IsRunning()
      {
         // Running means started, not cancelled and not idle; calling isUnused also expires stale
         // clients.
         return token != null && !token.IsCancellationRequested && !isUnused();
      }

      ///<summary>
      /// initializes the web client
      /// (monitoring will not start before this function is called)
      ///</summary>
      public void Start(out string connectionError)
      {
         connectionError = null;
         if (initialized)
            return;

         // The session passes itself as the callback target, so server pushes arrive in the
         // virtual IPingMonitorWebClient methods below. If Connect fails, connectionError is
         // filled, nothing else is set up and a later Start can try again.
         connector = new DuplexConnector(Configuration.Credentials);
         if (connector.Connect(out connectionError, this))
         {
            bool sessionStarted = false;
            try
            {
               // sessionStarted and initialized record how far setup got, so the catch block
               // undoes only the steps that completed.
               connector.BeginSession();
               sessionStarted = true;
               beginMonitoring();
               initialized = true;

               // Started before the thread, so isUnused never reads a null stopwatch and a new
               // session gets a full idle window.
               sinceLastUpdate = Stopwatch.StartNew();

               this.token = new CancellationTokenSource();
               this.monitor = new Thread(() =>
               {
                  try
                  {
                     int count = 0;
                     while (!this.token.IsCancellationRequested)
                     {
                        if (isUnused())
                        {
                           // shut down monitoring (no client activity)
                           this.token.Cancel();
                           break;
                        }

                        // count++ compares before incrementing, so the keep-alive goes out on
                        // every sixth pass of the loop, and the server time it returns is passed
                        // to RemoteTimestamp.
                        if (count++ == 5)
                        {
                           // every 5 seconds send a keep alive request
                           DateTime timestamp;
                           connector.KeepAlive(out timestamp);
                           RemoteTimestamp.Synchronize(timestamp);
                           count = 0;
                        }

                        // Waiting on the token's handle instead of sleeping lets a cancellation
                        // end the loop at once.
                        this.token.Token.WaitHandle.WaitOne(1000);
                     }
                  }
                  catch (Exception)
                  {
                     // the session ends, so mark it as no longer running
                     this.token.Cancel();
                  }
                  finally
                  {
                     // Cleanup order: notify listeners, end monitoring (which wakes waiting
                     // polls), end the server session unless the server shut down, then
                     // disconnect. Failures in each step are ignored so the next step still runs.
                     OnShutdown?.Invoke(this);
                     try
                     {
                        endMonitoringMain();
                     }
                     catch (Exception)
                     {
                        // ignore
                     }

                     try
                     {
                        if (!IsServiceStopped)
                        {
                           connector.EndSession();
                        }
                     }
                     catch (Exception)
                     {
                        // ignore
                     }

                     try
                     {
                        connector.Disconnect();
                     }
                     catch (Exception)
                     {
                        // ignore
                     }
                  }
               });
               this.monitor.Start();
            }
            catch (Exception)
            {
               // Undoes the steps that completed, in reverse order, then rethrows to the caller.
               if (initialized)
               {
                  try
                  {
                     endMonitoringMain();
                  }
                  catch (Exception)
                  {
                     // ignore
                  }
               }

               if (sessionStarted)
               {
                  try
                  {
                     connector.EndSession();
                  }
                  catch (Exception)
                  {
                     // ignore
                  }
               }

               try
               {
                  connector.Disconnect();
               }
               catch (Exception)
               {
                  // ignore
               }

               throw;
            }
         }
      }

      protected virtual void beginMonitoring()
      {
         //override
      }

      /// <summary>
      /// Holds the clients lock so subclass teardown and the clearing of clients do not interleave
      /// with polls. It then pulses so that every blocked waitForEvent wakes and re-evaluates its
      /// conditions.
      /// </summary>
      protected virtual void endMonitoringMain()
      {
         Monitor.Enter(clients);
         try
         {
            try
            {
               endMonitoring();
            }
            catch (Exception)
            {
               // ignore
            }

            Monitor.PulseAll(clients); // i.e. notifyAll() on clients which are blocked in the wait() above
         }
         finally
         {
            Monitor.Exit(clients);
         }
      }

      /// <summary>
      /// HostMonitoringSession calls this after its own connector calls, so the clients are dropped
      /// last.
      /// </summary>
      protected virtual void endMonitoring()
      {
         //override
         clients.Clear();
      }

      /// <summary>
      /// Cancels the token and joins the monitor thread, so the teardown in its finally block has
      /// finished when Stop returns. A call before Start or a second call does nothing.
      /// </summary>
      public void Stop()
      {
         if (monitor != null)
         {
            this.token.Cancel();
            this.monitor.Join();
            this.monitor = null;
         }
      }

      /// <summary>
      /// Expires clients whose own clock exceeds CLIENT_TIMEOUT_MS (120000 ms). The session counts
      /// as idle only when no poll is in progress and no request has restarted sinceLastUpdate for
      /// that long. Disconnect events for expired ids are raised after the lock is released.
      /// </summary>
      private bool isUnused()
      {
         List<string> disconnected = new List<string>();

         Monitor.Enter(clients);
         try
         {
            // Iterating a copy allows removing entries from clients inside the loop.
            foreach (Diff diff in new List<Diff>(clients.Values).ToArray())
            {
               if (diff.sinceLastUpdate.ElapsedMilliseconds > CLIENT_TIMEOUT_MS)
               {
                  disconnected.Add(diff.id);
                  clients.Remove(diff.id);
               }
            }

            return (activeClients == 0) && (sinceLastUpdate.ElapsedMilliseconds > CLIENT_TIMEOUT_MS);
         }
         finally
         {
            Monitor.Exit(clients);

            foreach (string id in disconnected)
            {
               OnDisconnect?.Invoke(id);
            }
         }
      }

      #region IPingMonitorWebClient Members

      /// <summary>
      /// These defaults accept and ignore the push; subclasses override the ones that match their
      /// monitoring type.
      /// </summary>
      public virtual ResultInfo HostStateMonitorDataChanged(MonitorDataChanges<MonitoredHostInfo, HostStateSummary> changes,
                                                            InvalidHostsSelectConditions invalidConditions)
      {
         return ResultInfo.OKResultInfo;
      }

      public virtual ResultInfo GroupStateMonitorDataChanged(MonitorDataChanges<MonitoredGroupInfo, HostStateSummary> changes, InvalidHostsSelectConditions invalidConditions)
      {
         return ResultInfo.OKResultInfo;
      }

      public virtual ResultInfo HostQualityMonitorDataChanged(MonitorDataChanges<HostConnectionQualityInfo, ConnectionQualitySummary> changes, InvalidHostsSelectConditions invalidConditions)
      {
         return ResultInfo.OKResultInfo;
      }

      public virtual ResultInfo GroupQualityMonitorDataChanged(MonitorDataChanges<GroupConnectionQualityInfo, ConnectionQualitySummary> changes, InvalidHostsSelectConditions invalidConditions)
      {
         return ResultInfo.OKResultInfo;
      }

      public virtual ResultInfo MonitoringSystemStatusChanged(MonitoringSystemStatus currentStatus,
                                                              InvalidHostsSelectConditions invalidConditions,
                                                              OnlineFocusIntervalInfo[] intervals)
      {
         return ResultInfo.OKResultInfo;
      }

      public virtual ResultInfo DisplayAlerts(BasicHostInfo[] alertsHosts,
                                              Page<AlertInfo> activeAlerts,
                                              Page<IXREVAN.PingMonitor.Core.Alerts.AlertHistoryInfo> alertsHistory,
                                              InvalidHostsSelectConditions invalidConditions)
      {
         return ResultInfo.OKResultInfo;
      }

      public virtual ResultInfo DisplayHosts(Page<HostBrowserEntryInfo> response,
                                             InvalidHostsSelectConditions invalidConditions)
      {
         return ResultInfo.OKResultInfo;
      }

      public virtual ResultInfo DisplayHostConnectionQuality(DetailedHostConnectionQualityInfo response)
      {
         return ResultInfo.OKResultInfo;
      }

      public virtual ResultInfo DisplayHostState(DetailedMonitoredHostInfo response)
      {
         return ResultInfo.OKResultInfo;
      }

      /// <summary>
      /// Storing the message and pulsing ends every waiting poll, since waitForEvent stops on any
      /// reported error. Exceptions are swallowed so the callback returns normally.
      /// </summary>
      public virtual void OnUnhandledError(string error)
      {
         Monitor.Enter(clients);
         try
         {
            this.unhandledError = error;
            Monitor.PulseAll(clients);
         }
         catch (Exception)
         {
            //ignore
         }
         finally
         {
            Monitor.Exit(clients);
         }
      }

      public virtual void OnHandledError(string error)
      {
         Monitor.Enter(clients);
         try
         {
            handledError = error;
            Monitor.PulseAll(clients);
         }
         catch (Exception)
         {
            //ignore
         }
         finally
         {
            Monitor.Exit(clients);
         }
      }

      /// <summary>
      /// Not locked; a null value makes NoRights true.
      /// </summary>
      public virtual void OnAccessChange(long? effectiveRights)
      {
         this.effectiveRights = effectiveRights;
      }

      public virtual ResultInfo UpdateAboutInfo(AboutInfo[] info)
      {
         Monitor.Enter(clients);
         try
         {
            // Only the first entry is kept. An empty or null array throws here, the catch swallows
            // it, LicenseInfo stays unchanged and OK is still returned.
            LicenseInfo = info[0];
            Monitor.PulseAll(clients);
         }
         catch (Exception)
         {
            //ignore
         }
         finally
         {
            Monitor.Exit(clients);
         }

         return ResultInfo.OKResultInfo;
      }

      public virtual void ServerShutdown()
      {
         // Marks the server as gone, so the monitor thread's cleanup skips EndSession and the
         // subclass end calls. It then cancels the token to stop that thread.
         this.serviceStopped = true;
         this.token.Cancel();
      }

      #endregion

      /// <summary>
      /// Turns null into EMPTY_INVALID_CONDITIONS, compares the result with the stored value
      /// through Equals, stores the new value and reports whether it differed. The parameter
      /// shadows the field, hence this. on the field.
      /// </summary>
      protected bool changeInvalidConditionsChanged(InvalidHostsSelectConditions invalidConditions)
      {
         invalidConditions = (invalidConditions == null) ? EMPTY_INVALID_CONDITIONS : invalidConditions;
         bool modified = !invalidConditions.Equals(this.invalidConditions);
         this.invalidConditions = invalidConditions;
         return modified;
      }
   }
}
