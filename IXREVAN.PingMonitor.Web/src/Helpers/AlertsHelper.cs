/*
 * Builds the JSON payload for the alerts view from a page of active alerts and a page of alert
 * history, plus pager state, error notices, license info and the current time. Two marker pages
 * cut the work short: one reports a deleted host, and the other returns the usual envelope with
 * every alert field null. Otherwise each active alert and each history entry becomes an anonymous
 * object, with times formatted in the caller's time zone. History rows take their host details
 * from the supplied host dictionary, since those entries carry only a host ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Alerts;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.PingMonitor.Web.Util;
using Format = IXREVAN.PingMonitor.Web.Util.Format;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Web.Util;

namespace IXREVAN.PingMonitor.Web.Helpers
{
    public class AlertsHelper : HelpersShared
    {
        /// <summary>
        /// Returns a JSON string that echoes sequence as clientState and passes clientId and
        /// canManageActivity through unchanged.
        /// </summary>
        public static string AlertsToJSON(
            bool showAlertsForHost,
            Dictionary<long, BasicHostInfo> alertsHosts,
            Page<AlertInfo> activeAlerts,
            IXREVAN.Web.Util.Pager activeAlertsPager,
            Page<AlertHistoryInfo> alertsHistory, 
            IXREVAN.Web.Util.Pager alertsHistoryPager,
            bool? canManageActivity,
            string clientId,
            TimeZoneInfo currentTimeZone,
            MonitoringErrorsNotification errors,
            long? sequence)
        {
            // The deleted-host marker yields only { deleted: true }, and none of the other
            // arguments are read in that case.
            if (activeAlerts == AlertsMonitoringSession.DELETED_HOST_ALERTS)
            {
                return JSON.Encode(new { deleted = true });
            }

            var f = Format.GetDateTimeFormatProvider(currentTimeZone);
            var now = Timestamp.UtcNow;

            // The alerts page URL is the current request's raw URL with its path replaced by
            // /alerts. Both the empty payload and the full payload pass it to the
            // invalid-conditions conversion, so it must be built before the empty check.
            var url = new URL(HttpContext.Current.Request.RawUrl);
            url.RelativePath = "/alerts";


            // With the empty marker the envelope keeps its shape: host, alert lists and pagers are
            // null, but the error, license and time fields are still filled.
            if (activeAlerts == AlertsMonitoringSession.EMPTY_ACTIVE_ALERTS)
            {
                return JSON.Encode(new
                {
                    clientState = sequence,
                    clientId,
                    canManageActivity,
                    host = (object) null,
                    activeAlerts = (object) null,
                    activeAlertsPager = (object) null,
                    alertsHistory = (object) null,
                    alertsHistoryPager = (object) null,
                    unhandledError = errors?.UnhandledError,
                    handledError = errors?.HandledError,
                    invalidConditions = convertInvalidConditions(url, errors?.InvalidConditions),
                    sampled = f.Format(now),
                    currentTime = (now - Timestamp.UnixEpoch).TotalMilliseconds,
                    license = convertLicenseInfo(MonitoringSession.LicenseInfo)
                });
            }

            // Result arrays are sized from the page entries and filled in order through idx, so
            // the output keeps the page order.
            var jalertsHistory = new object[alertsHistory.Entries.Length];
            var jactiveAlerts = new object[activeAlerts.Entries.Length];

            var idx = 0UL;
            foreach (var alert in activeAlerts.Entries)
            {
                var host = alert.Host;

                // A non-empty label takes the display slot and the raw host name moves to
                // hostNameExtra. For label "Core switch" on host "sw01", the row shows "Core
                // switch" with extra "sw01", while a host without a label gets an empty extra.
                var hostName = string.IsNullOrEmpty(host.Label)
                    ? host.HostName
                    : host.Label;

                var tooltip = TooltipProvider.GetAlertTooltip(alert, f);

                // Elapsed time of a still-open alert, in whole milliseconds from its start to now.
                var alertDuration = (long) (now - alert.Alert.Start).TotalMilliseconds;

                // -1 marks an alert with no hold time left. Otherwise the remaining hold is
                // OnHoldTill minus now in milliseconds, so a hold ending 90 seconds from now gives
                // 90000.
                var alertHoldTimeLeft = alert.Alert.HoldDurationLeft == null
                    ? -1
                    : (long) (alert.Alert.OnHoldTill.Value - now).TotalMilliseconds;

                var state = alert.Alert.State == AlertState.Active
                    ? "active"
                    : "onhold";

                // Paused alerts get a second space-separated token, so the state becomes "active
                // paused" or "onhold paused".
                if (alert.IsPaused)
                {
                    state += " paused";
                }

                // Severity maps Critical to "critical", Major to "major", and every other value to
                // "minor".
                jactiveAlerts[idx] = new
                {
                    alertId = alert.Alert.ID,
                    hostId = alert.Host.ID,
                    severity = alert.Alert.Severity == AlertSeverity.Critical
                        ? "critical"
                        : (alert.Alert.Severity == AlertSeverity.Major
                            ? "major"
                            : "minor"),
                    severityName = alert.Alert.Severity.GetDisplayName(),
                    messageKey = alert.AlertDescriptor.Name,
                    start = f.Format(alert.Alert.Start),
                    startDuration = alertDuration,
                    state,
                    stateName = alert.Alert.State.GetDisplayName(),

                    holdTimeLeft = alertHoldTimeLeft,
                    holdReason = alert.Alert.OnHoldComment,
                    holdType = alert.Alert.HoldType,

                    tooltip,
                    hostName,
                    hostNameExtra = hostName != alert.Host.HostName ? alert.Host.HostName : "",
                    hostLocation = alert.Host.Group
                };
                idx++;
            }

            // Reset so history rows start at index 0 of their own array.
            idx = 0;
            foreach (var alert in alertsHistory.Entries)
            {
                BasicHostInfo host;
                var hostName = "<Unknown>";
                var hostLocation = "<Unknown>";
                var hostNameExtra = "";
                var tooltip = "";
                // Hosts missing from alertsHosts keep the "<Unknown>" name and location and an
                // empty tooltip.
                if (alertsHosts.TryGetValue(alert.HostID.Value, out host))
                {
                    hostName = string.IsNullOrEmpty(host.Label)
                        ? host.HostName
                        : host.Label;

                    hostLocation = host.Group;

                    hostNameExtra = hostName != host.HostName ? host.HostName : "";

                    tooltip = TooltipProvider.GetAlertHistoryTooltip(alert, host, f);
                }

                // History duration is the closed span End minus Start, not the time since start as
                // for active alerts.
                var alertDuration = (long) (alert.End - alert.Start).TotalMilliseconds;

                // Status Resolved maps to "resolved", and every other status is reported as
                // "cancelled".
                jalertsHistory[idx] = new
                {
                    alertId = alert.ID,
                    hostId = alert.HostID,
                    severity = alert.Severity == AlertSeverity.Critical
                        ? "critical"
                        : (alert.Severity == AlertSeverity.Major
                            ? "major"
                            : "minor"),
                    severityName = alert.Severity.GetDisplayName(),
                
                    messageKey = alert.AlertName,
                    start = f.Format(alert.Start),
                    end = f.Format(alert.End),
                    startDuration = alertDuration,
                    state = alert.Status == AlertState.Resolved
                        ? "resolved"
                        : "cancelled",
                    stateName = alert.Status.GetDisplayName(),
                    tooltip,
                    hostName,
                    hostNameExtra,
                    hostLocation
                };
                idx++;
            }

            var hostInfo = (object)null;
            // Host details are sent only when the caller asks for one host's alerts and the
            // dictionary holds exactly one host; otherwise host stays null.
            if (showAlertsForHost)
            {
                if ((alertsHosts?.Count ?? 0) == 1)
                {
                    hostInfo = convertHostInfo(alertsHosts.Values.First());
                }
            }

            // currentTime is milliseconds since the Unix epoch, while sampled is the same instant
            // formatted in the caller's time zone.
            return JSON.Encode(new
            {
                clientState = sequence,
                clientId,
                canManageActivity,
                host = hostInfo,

                activeAlerts = jactiveAlerts,
                activeAlertsPager = VueHelpers.convertPager(activeAlertsPager),
                
                alertsHistory = jalertsHistory,
                alertsHistoryPager = VueHelpers.convertPager(alertsHistoryPager),

                unhandledError = errors?.UnhandledError,
                handledError = errors?.HandledError,
                invalidConditions = convertInvalidConditions(url, errors?.InvalidConditions),

                sampled = f.Format(now),
                currentTime = (now - Timestamp.UnixEpoch).TotalMilliseconds,
                license = convertLicenseInfo(MonitoringSession.LicenseInfo)
            });
        }
    }
}
