/*
 * Streams the system status to a client over the base WebSocket loop, together with the online
 * refresh periods it may choose from. Each fetch takes the status from the client's status
 * session, then rebuilds the period list from the session's intervals and picks the one matching
 * the configured online interval as current. A status that differs by reference from the session's
 * empty marker is serialized as JSON with the license info, the periods and the client's time
 * zone; a null status reports NoSession.
 */
using System;
using System.Collections.Generic;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Web.Helpers;
using IXREVAN.PingMonitor.Web.Models;
using Format = IXREVAN.PingMonitor.Web.Util.Format;
using IXREVAN.Web.Util;

namespace IXREVAN.PingMonitor.Web.Controllers
{
    public class WSStatusController : BaseWSMonitorController
    {
        private MonitoringErrorsNotification errors;
        private MonitoringSystemStatus changes;

        private List<PeriodInfo> onlinePeriods;
        private PeriodInfo currentPeriod;

        protected override void resetChanges()
        {
            changes = null;
        }

        protected override void fetchChanges(Func<bool> isClientConnected, ref int? timeout)
        {
            SystemStatusMonitoringSession ss = (SystemStatusMonitoringSession)session;

            long? detailsHostId = null;
            changes = ss.GetStatus(isClientConnected, clientId, ref timeout, out errors, ref detailsHostId);

            // Period choices are rebuilt on every fetch from the session's intervals, with ids in
            // seconds.
            List<PeriodInfo> allowedPeriods = new List<PeriodInfo>();
            // This local shadows the field, which is set only after the list is complete.
            PeriodInfo currentPeriod = null;

            var defaultInterval = ss.Configuration.Interval?.OnlineInterval;
            // Null when the configuration has no interval or no online interval, so no period
            // matches and the fallback below applies.
            String defaultPeriodId = (defaultInterval != null) ? Format.InSeconds(defaultInterval).ToString() : null;

            foreach (var period in ss.Intervals)
            {
                PeriodInfo pi = new PeriodInfo(Format.InSeconds(period).ToString(), Format.FocusIntervalAsString(period), null, true);
                allowedPeriods.Add(pi);

                // Ids are compared as strings; if several intervals share the default's id, the
                // last one wins.
                if (pi.Id == defaultPeriodId)
                {
                    currentPeriod = pi;
                }
            }

            // With no configured interval, or none matching, the first allowed interval is used;
            // this needs at least one interval.
            if (currentPeriod == null)
            {
                currentPeriod = allowedPeriods[0];
            }

            this.onlinePeriods = allowedPeriods;
            this.currentPeriod = currentPeriod;
        }

        protected override bool hasChanges()
        {
            // EMPTY_STATUS is compared by reference.
            return changes != SystemStatusMonitoringSession.EMPTY_STATUS;
        }

        protected override String serializeChanges()
        {
            return StatusHelper.StatusToJSON(changes, MonitoringSession.LicenseInfo, null, currentPeriod, onlinePeriods, currentTimeZone, errors, null);
        }

        protected override RestartReason getRestartReason()
        {
            return changes != null ? RestartReason.NotNeeded : RestartReason.NoSession;
        }
    }
}
