/*
 * Keeps one shared monitoring session per configuration key and records which session each client
 * ID is connected to. GetSession reuses a running session or builds a subclass for the monitored
 * parameter, hooks its events and starts it. The connect, disconnect and shutdown events then keep
 * client2session and sessions current. One lock on the sessions dictionary guards both maps and
 * the restart flag. Bulk stops copy the sessions under that lock and call Stop outside it.
 */
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Web.Properties;
using IXREVAN.Utils.Exceptions;
using IXREVAN.Web.Util;
using System;
using System.Collections.Generic;
using System.Security.Principal;
using System.ServiceModel;
using System.Web;

namespace IXREVAN.PingMonitor.Web.Models
{
    /// <summary>
    /// One instance serves all clients; its public methods may be called from many request threads
    /// at once.
    /// </summary>
    public class MonitoringSessionManager
    {
        /// <summary>
        /// Sessions keyed by MonitoringSessionConfiguration.GetKey(); it also serves as the lock
        /// object for every field here.
        /// </summary>
        protected Dictionary<string, MonitoringSession> sessions;
        /// <summary>
        /// Client ID to the session that client joined; filled by OnConnect and cleared by
        /// OnDisconnect or OnShutdown.
        /// </summary>
        protected Dictionary<string, MonitoringSession> client2session;

        /// <summary>
        /// Set when starting a session fails with a service-shutdown or service-starting error, or
        /// when a session shuts down because the service stopped; cleared by the next successful
        /// start.
        /// </summary>
        protected bool serviceIsRestarting;

        public MonitoringSessionManager()
        {
            this.sessions = new Dictionary<string, MonitoringSession>();
            this.client2session = new Dictionary<string, MonitoringSession>();
        }

        /// <summary>
        /// Indicates whether service was used to check credentials and now is restarting
        /// </summary>
        public bool IsServiceRestarting
        {
            get { return this.serviceIsRestarting; }
        }

        /// <summary>
        /// Stops every session whose credentials carry this session ID; working on a copy means
        /// removals made by OnShutdown cannot disturb the loop.
        /// </summary>
        public void LogoutCredentialsSession(string sessionId)
        {
            List<MonitoringSession> monitoringSessions;
            lock (this.sessions)
            {
                monitoringSessions = new List<MonitoringSession>(this.sessions.Values);
            }

            foreach (var session in monitoringSessions)
            {
                if (session.Configuration.Credentials.SessionId == sessionId)
                    session.Stop();
            }
        }

        public MonitoringSession GetClientSession(string clientId)
        {
            lock (this.sessions)
            {
                if (!this.client2session.ContainsKey(clientId))
                    return null;

                return this.client2session[clientId];
            }
        }

        /// <summary>
        /// Start runs while the lock is held, so other callers wait until the connection attempt
        /// ends; a stored session that is no longer running is replaced, not restarted.
        /// </summary>
        public MonitoringSession GetSession(MonitoringSessionConfiguration configuration, out string connectionError)
        {
            lock (this.sessions)
            {
                MonitoringSession session;

                var key = configuration.GetKey();
                if (!this.sessions.ContainsKey(key) || !this.sessions[key].IsRunning())
                {
                    session = this.createSession(configuration);
                    // Handlers are attached and the session is stored before Start, so clients
                    // that connect during startup are already recorded.
                    session.OnConnect += new MonitoringSession.ClientConnect(this.OnConnect);
                    session.OnDisconnect += new MonitoringSession.ClientDisconnect(this.OnDisconnect);
                    session.OnShutdown += new MonitoringSession.SessionShutdown(this.OnShutdown);
                    this.sessions[key] = session;

                    try
                    {
                        session.Start(out connectionError);
                    }
                    catch (Exception ex)
                    {
                        // An error code that is already set stays set; only the shutdown and
                        // starting codes turn the flag on, and the exception is always rethrown.
                        if (!this.serviceIsRestarting)
                        {
                            // check exceptions thrown when user credentials was changed on a remote host and all current connections was closed
                            // these exceptions demand WebView restart
                            this.serviceIsRestarting = ex is OperationException && (((OperationException)ex).ErrorCode == IXREVAN.Web.Controllers.DefaultController.ERR_SERVICE_SHUTDOWN || ((OperationException)ex).ErrorCode == IXREVAN.Web.Controllers.DefaultController.ERR_SERVICE_STARTING);
                        }
                        throw;
                    }

                    this.serviceIsRestarting = false;

                    // A reported connection error removes the new session and returns null, and
                    // the caller reads connectionError.
                    if (connectionError != null)
                    {
                        this.sessions.Remove(key);
                        return null;
                    }
                }
                else
                {
                    session = this.sessions[key];
                    connectionError = null;
                }

                return session;
            }
        }

        private MonitoringSession createSession(MonitoringSessionConfiguration configuration)
        {
            switch (configuration.MonitoringType)
            {
                case MonitoredParameter.HostState:
                case MonitoredParameter.GroupState:
                case MonitoredParameter.HostQuality:
                case MonitoredParameter.GroupQuality:
                    return new SQMonitoringSession(configuration);

                case MonitoredParameter.SystemStatus:
                    return new SystemStatusMonitoringSession(configuration);

                case MonitoredParameter.Hosts:
                    return new HostsMonitoringSession(configuration);

                case MonitoredParameter.HostStateDetails:
                case MonitoredParameter.HostQualityDetails:
                    return new HostMonitoringSession(configuration);

                case MonitoredParameter.Alerts:
                case MonitoredParameter.HostAlerts:
                    return new AlertsMonitoringSession(configuration);

                default:
                    return new MonitoringSession(configuration);
            }
        }

        /// <summary>
        /// Stops every known session; any removals come through OnShutdown, not here.
        /// </summary>
        public void Shutdown()
        {
            List<MonitoringSession> monitoringSessions;
            lock (this.sessions)
            {
                monitoringSessions = new List<MonitoringSession>(this.sessions.Values);
            }

            foreach (var session in monitoringSessions)
            {
                session.Stop();
            }
        }

        private void OnConnect(string clientId, MonitoringSession session)
        {
            lock (this.sessions)
            {
                this.client2session[clientId] = session;
            }
        }

        private void OnDisconnect(string clientId)
        {
            lock (this.sessions)
            {
                this.client2session.Remove(clientId);
            }
        }

        /// <summary>
        /// Removes the session only when the key still maps to this exact instance; a newer session
        /// started under the same key stays in place. Its clients' mappings go with it.
        /// </summary>
        private void OnShutdown(MonitoringSession session)
        {
            lock (this.sessions)
            {
                if (session.IsServiceStopped)
                    this.serviceIsRestarting = true;

                var sesionKey = session.Configuration.GetKey();
                if (this.sessions.ContainsKey(sesionKey) && this.sessions[sesionKey] == session)
                {
                    this.sessions.Remove(sesionKey);
                    foreach (var clientId in session.GetClientIds())
                    {
                        this.client2session.Remove(clientId);
                    }
                }
            }
        }
    }
}
