/*
 * Streams alert lists over a WebSocket by filling in the hooks of the base monitoring loop. init
 * reads separate page numbers and sizes for the active alerts list and the alerts history list. On
 * each loop pass the cached results are cleared, a new page set is fetched from the alerts session
 * and, if it changed, both lists are serialized to JSON with their pagers. getRestartReason asks
 * the client to reconnect when the session yields no data or a requested page lies past the last
 * page.
 */
using System;
using System.Collections.Generic;
using System.Web;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Alerts;
using IXREVAN.PingMonitor.Web.Helpers;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.Server.Core.Web;
using IXREVAN.Web.Util;

namespace IXREVAN.PingMonitor.Web.Controllers
{
    public class WSAlertsController : BaseWSMonitorController
    {
        private MonitoringErrorsNotification errors;
        private Dictionary<Int64, BasicHostInfo> alertsHosts;
        private Page<AlertInfo> activeAlerts;
        private Page<AlertHistoryInfo> alertsHistory;
        private bool? canManageActivity;

        private int activeAlertsPageNum;
        private int activeAlertsPageSize;

        private int alertsHistoryPageNum;
        private int alertsHistoryPageSize;

        private bool showAlertsForHost;

        protected override void init()
        {
            base.init();

            // Active alerts read the default page parameter while history reads "hpage", so the
            // two lists page independently; each page size defaults to 20.
            activeAlertsPageNum = Pager.RequestedPage();
            activeAlertsPageSize = Pager.SelectedPageSize("alerts_page", 20);

            alertsHistoryPageNum = Pager.RequestedPage("hpage");
            alertsHistoryPageSize = Pager.SelectedPageSize("alerts_history_page", 20);
        }

        protected override void resetChanges()
        {
            alertsHosts = null;
            activeAlerts = null;
            alertsHistory = null;

            canManageActivity = null;
        }

        protected override void fetchChanges(Func<bool> isClientConnected, ref int? timeout)
        {
            long? alertReferralId = null;

            // The session may block and may change timeout through the ref; a null result clears
            // every field, so getRestartReason then reports NoSession.
            AlertsMonitoredData data = ((AlertsMonitoringSession)session).GetMonitoredPage(isClientConnected, clientId, ref timeout, out errors, ref alertReferralId);

            if (data == null)
            {
                alertsHosts = null;
                activeAlerts = null;
                alertsHistory = null;

                canManageActivity = null;
            }
            else
            {
                alertsHosts = data.AlertsHosts;

                activeAlerts = data.ActiveAlerts;
                alertsHistory = data.AlertsHistory;

                canManageActivity = data.CanManageActivity;
            }

            // HostAlerts means the session watches one host's alerts; the flag is passed to the
            // JSON helper.
            showAlertsForHost = ((AlertsMonitoringSession)session).Configuration.MonitoringType == MonitoredParameter.HostAlerts;
        }

        /// <summary>
        /// Compares by reference against the session's shared empty pages, so any other page object
        /// counts as a change, as does a non-null canManageActivity on its own.
        /// </summary>
        protected override bool hasChanges()
        {
            return !(activeAlerts == AlertsMonitoringSession.EMPTY_ACTIVE_ALERTS) ||
                   !(alertsHistory == AlertsMonitoringSession.EMPTY_ALERTS_HISTORY) || 
                   canManageActivity != null;
        }

        protected override String serializeChanges()
        {
            // Both pagers get the same lever settings; only the entry counts, page numbers and
            // sizes differ.
            Pager activeAlertsPager = new Pager(activeAlerts.EntriesOverall, activeAlertsPageNum, activeAlertsPageSize);
            activeAlertsPager.LeverLeft = 0;
            activeAlertsPager.LeverCenter = 3;
            activeAlertsPager.LeverRight = 0;

            Pager alertsHistoryPager = new Pager(alertsHistory.EntriesOverall, alertsHistoryPageNum, alertsHistoryPageSize);
            alertsHistoryPager.LeverLeft = 0;
            alertsHistoryPager.LeverCenter = 3;
            alertsHistoryPager.LeverRight = 0;

            return AlertsHelper.AlertsToJSON(showAlertsForHost, alertsHosts, activeAlerts, activeAlertsPager, alertsHistory, alertsHistoryPager, canManageActivity, null, currentTimeZone, errors, null);
        }

        protected override RestartReason getRestartReason()
        {
            if (activeAlerts == null || alertsHistory == null)
            {
                return RestartReason.NoSession;
            }

            // Example: with 5 history pages and hpage=7 the client must reconnect with current
            // conditions; a list with 0 pages never triggers this check.
            if ((activeAlertsPageNum > activeAlerts.Pages && activeAlerts.Pages != 0)
                || (alertsHistoryPageNum > alertsHistory.Pages && alertsHistory.Pages != 0))
            {
                return RestartReason.ActualizeConditions;
            }

            return RestartReason.NotNeeded;
        }
    }
}
