/*
 * Streams host list changes for one client's monitoring session over the base WebSocket loop, in
 * normal or quality mode. Each fetch stores the session's change set, which is checked for added,
 * changed or removed hosts and serialized as JSON in the client's time zone.
 */
using System;
using System.Web;
using IXREVAN.PingMonitor.Web.Helpers;
using IXREVAN.PingMonitor.Web.Models;

namespace IXREVAN.PingMonitor.Web.Controllers
{
    public class WSController : BaseWSMonitorController
    {
        private MonitoringErrorsNotification errors;
        private MonitoringChanges changes;

        private bool qualityMode;

        protected override void init()
        {
            // Runs first so clientId and session are set before the mode is read.
            base.init();
            // Query value "m=quality" switches the JSON to quality mode.
            qualityMode = HttpContext.Current.Request.QueryString["m"] == "quality";
        }

        protected override void resetChanges()
        {
            changes = null;
        }

        protected override void fetchChanges(Func<bool> isClientConnected, ref int? timeout)
        {
            long? detailsHostId = null;

            // A null result makes getRestartReason report NoSession, and the base loop checks that
            // before hasChanges, so hasChanges never sees null.
            changes = ((SQMonitoringSession)session).GetChanges(isClientConnected, clientId, ref timeout, out errors, ref detailsHostId);
        }

        /// <summary>
        /// Sends only when hosts were added, changed or removed; an empty set of changes sends
        /// nothing.
        /// </summary>
        protected override bool hasChanges()
        {
            return (changes.Added.Length != 0 || changes.Changed.Length != 0 || changes.Removed.Length != 0);
        }

        protected override String serializeChanges()
        {
            return
                MonitorHelper.ChangesToJSON(changes, null, currentTimeZone, qualityMode, errors, null);
        }

        protected override RestartReason getRestartReason()
        {
            return changes != null ? RestartReason.NotNeeded : RestartReason.NoSession;
        }
    }
}
