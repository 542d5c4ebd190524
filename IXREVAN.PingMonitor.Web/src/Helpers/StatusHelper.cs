/*
 * Builds the JSON for the status dashboard: host and alert counts, a four-series quality chart
 * over time, period choices, error details and license info. StatusToJSON takes a short path for
 * the empty status, sending nulls for the counts and chart but still sending the errors, header
 * time and license. Otherwise it calls PrepareStatisticsChartData, which turns each changed point
 * into a chart row and a Tooltip and collects axis ticks and the overall min and max. Tooltip and
 * TooltipEntry are the typed objects held in the tooltip array.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Web;
using IXREVAN.Web.Util;
using IXREVAN.Utils.Formatters;
using IXREVAN.Utils.Properties;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.FormatProviders;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.PingMonitor.Web.Util;
using Format = IXREVAN.PingMonitor.Web.Util.Format;
using IXREVAN.Utils;
using IXREVAN.Server.Core;
using IXREVAN.Web.WCF;
using IXREVAN.Utils.Data;
using System.Data.SqlClient;


namespace IXREVAN.PingMonitor.Web.Helpers
{
    public class StatusHelper : HelpersShared
    {
        /// <summary>
        /// Must run during an HTTP request, since it reads HttpContext.Current for the raw URL and
        /// resets the relative path to "/" for the clear-conditions link. On both paths an explicit
        /// info wins, and only a null info falls back to MonitoringSession.LicenseInfo.
        /// </summary>
        public static string StatusToJSON(MonitoringSystemStatus changes, AboutInfo info, string clientId, PeriodInfo current, List<PeriodInfo> allowedPeriods, TimeZoneInfo currentTimeZone, MonitoringErrorsNotification errors, long? sequence)
        {
            DateTimeFormatProvider dtf = Format.GetDateTimeFormatProvider(currentTimeZone);
            // The header time is the moment the JSON is built, in UTC, not the end of the
            // statistics range.
            DateTime generatedOnServer = Timestamp.UtcNow;

            URL u = new URL(HttpContext.Current.Request.RawUrl);
            u.RelativePath = "/";

            // Compared with ==, so matching depends on how MonitoringSystemStatus defines
            // equality; a match skips PrepareStatisticsChartData entirely.
            if (changes == SystemStatusMonitoringSession.EMPTY_STATUS) {
                object json = new {
                    sequence = sequence,
                    clientId = clientId,
                    hostsStatistics = (object) null,
                    alertsStatistics = (object) null,
                    chart = (object) null,
                    unhandledErrors = (errors != null) ? errors.UnhandledError : null,
                    handledError = (errors != null) ? errors.HandledError : null,
                    invalidConditions = convertInvalidConditions(u, (errors != null) ? errors.InvalidConditions : null),
                    headerTimeDescription = dtf.Format(generatedOnServer),
                    headerTimestamp = (generatedOnServer - Timestamp.UnixEpoch).TotalMilliseconds,
                    licenseInfo = convertLicenseInfo(info ?? MonitoringSession.LicenseInfo),
                };

                return JSON.Encode(json);
            }

            // From and Till are read from changes.Statistics and become start and end as whole
            // milliseconds since Timestamp.UnixEpoch, unlike the double header timestamp.
            SingleRangeChartData data = PrepareStatisticsChartData(changes.Statistics, dtf);
            var from = changes.Statistics.From;
            var till = changes.Statistics.Till;
            // hostsNodata takes the Pending count of the state breakdown, while hostsPending takes
            // the Pending count of the quality breakdown. displayPeriod is null when no allowed
            // periods are given, and the object cast gives both branches a common type.
            object json2 = new {
                sequence = sequence,
                clientId = clientId,
                hostsStatistics = new {
                    activeHosts = changes.Hosts.Active,
                    inactiveHosts = changes.Hosts.Inactive,
                    pausedHosts = changes.Hosts.Paused,
                    hostsUp = changes.Hosts.States.Up,
                    hostsDown = changes.Hosts.States.Down,
                    hostsNodata = changes.Hosts.States.Pending,
                    hostsGood = changes.Hosts.Qualities.Good,
                    hostsWarning = changes.Hosts.Qualities.Warning,
                    hostsBad = changes.Hosts.Qualities.Bad,
                    hostsCritical = changes.Hosts.Qualities.Critical,
                    hostsPending = changes.Hosts.Qualities.Pending,
                },
                alertsStatistics = new {
                    activeCritical = changes.Alerts.ActiveCritical,
                    activeMajor = changes.Alerts.ActiveMajor,
                    activiMinor = changes.Alerts.ActiveMinor,
                    notificationsPaused = changes.Alerts.OnHold
                },
                start = (long) ((from - Timestamp.UnixEpoch).TotalMilliseconds),
                end = (long) ((till - Timestamp.UnixEpoch).TotalMilliseconds),
                series = data.chartSeriesJSON,
                ticks = data.ticksJSON,
                tooltips = data.tooltipsJSON,
                displayPeriod = (allowedPeriods != null) ? (object) VueHelpers.convertPeriodChooser(current, allowedPeriods, currentTimeZone) : null,
                unhandledErrors = (errors != null) ? errors.UnhandledError : null,
                handledError = (errors != null) ? errors.HandledError : null,
                invalidConditions = convertInvalidConditions(u, (errors != null) ? errors.InvalidConditions : null),
                headerTimeDescription = dtf.Format(generatedOnServer),
                headerTimestamp = (generatedOnServer - Timestamp.UnixEpoch).TotalMilliseconds,
                licenseInfo = convertLicenseInfo(info ?? MonitoringSession.LicenseInfo),
            };

            return JSON.Encode(json2);
        }

        /// <summary>
        /// Builds a table whose row 0 is the header and each later row one changed point, so three
        /// points give four rows. The columns are time, then the High, Medium, Low and Faulty
        /// percentages under the Excellent, Good, Warning and Critical labels.
        /// </summary>
        private static SingleRangeChartData PrepareStatisticsChartData(StatisticsSummaryChanges changes, DateTimeFormatProvider formatter)
        {
            SingleRangeChartData data = new SingleRangeChartData();

            Object[] chartData = new Object[changes.Changed.Length + 1];
            chartData[0] = new Object[] {
            new { label = Resources.Time, type = "date" },
            new { label = Performance.Excellent.GetDisplayName(), type = "number" },
            new { label = Performance.Good.GetDisplayName(), type = "number" },
            new { label = Performance.Warning.GetDisplayName(), type = "number" },
            new { label = Performance.Critical.GetDisplayName(), type = "number" }
        };
            DateTimeMeasureUnitExt unit = changes.MeasurementUnit;
            TimeSpan period;
            // Hour and Minute units step ticks by one hour or one minute; every other unit steps
            // by one day.
            switch (unit) {
                case DateTimeMeasureUnitExt.Hour:
                    period = TimeSpan.FromHours(1);
                    break;
                case DateTimeMeasureUnitExt.Minute:
                    period = TimeSpan.FromMinutes(1);
                    break;
                default:
                    period = TimeSpan.FromDays(1);
                    break;
            }
            List<Object> ticks = new List<object>();
            // Ticks run from From to Till inclusive: From at 10:00 and Till at 13:00 in hours give
            // four ticks, and a Till earlier than From yields none.
            for (DateTime current = changes.From; current <= changes.Till; current += period) {
                // Units that compare at or below Hour use the caller's time-zone formatter; units
                // above Hour use DateTimeFormatProvider.Local.
                string displayName = Format.Timestamp(unit <= DateTimeMeasureUnitExt.Hour ? formatter : DateTimeFormatProvider.Local, current, unit, false);
                Object tick = new { v = (long) ((current - Timestamp.UnixEpoch).TotalMilliseconds), f = displayName };
                ticks.Add(tick);
            }

            Tooltip[] tooltips = new Tooltip[changes.Changed.Length];
            int index = 0;
            foreach (StatisticsSummaryPointData point in changes.Changed) {
                string pointDisplayName = Format.Timestamp(unit <= DateTimeMeasureUnitExt.Hour ? formatter : DateTimeFormatProvider.Local, point.Timestamp, unit, false);
                Object tick = new { v = (long) ((point.Timestamp - Timestamp.UnixEpoch).TotalMilliseconds), f = pointDisplayName };

                // The minimum and maximum across all four percentages of all points are kept; the
                // null check lets the first point set them.
                double min = Math.Min(point.HighPercentage.Value, Math.Min(point.MediumPercentage.Value, Math.Min(point.LowPercentage.Value, point.FaultyPercentage.Value)));
                if (data.min == null || data.min > min)
                    data.min = min;

                double max = Math.Max(point.HighPercentage.Value, Math.Max(point.MediumPercentage.Value, Math.Max(point.LowPercentage.Value, point.FaultyPercentage.Value)));
                if (data.max == null || data.max < max)
                    data.max = max;

                // Pre-increment keeps row 0 for the header, so point n goes in row n+1 and its
                // tooltip in slot n, keeping tooltips aligned with data rows.
                chartData[++index] = new Object[] { tick, point.HighPercentage.Value, point.MediumPercentage.Value, point.LowPercentage.Value, point.FaultyPercentage.Value };
                tooltips[index - 1] = new Tooltip {
                    high = new TooltipEntry { title = Performance.Excellent.GetDisplayName(), percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.HighPercentage), number = point.High.ToString() },
                    medium = new TooltipEntry { title = Performance.Good.GetDisplayName(), percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.MediumPercentage), number = point.Medium.ToString() },
                    low = new TooltipEntry { title = Performance.Warning.GetDisplayName(), percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.LowPercentage), number = point.Low.ToString() },
                    faulty = new TooltipEntry { title = Performance.Critical.GetDisplayName(), percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.FaultyPercentage), number = point.Faulty.ToString() },
                };
            }

            data.chartSeriesJSON = chartData;
            data.ticksJSON = ticks.ToArray();
            data.tooltipsJSON = tooltips;
            // Runs after every point is seen, passing min and max by reference so the helper may
            // change them, with 30 as its third argument.
            ChartUtils.LimitUptimeChartAxisRange(ref data.min, ref data.max, 30);

            return data;
        }

            /// <summary>
            /// Holds one tooltip per chart point: high, medium, low and faulty carry the Excellent,
            /// Good, Warning and Critical entries in that order. DataMember Order fixes the member
            /// order for data contract serialization, and IsRequired makes each member mandatory
            /// when deserialized.
            /// </summary>
            [DataContract]
        public class Tooltip
        {
            [DataMember(Order = 0, IsRequired = true)]
            public TooltipEntry high;
            [DataMember(Order = 1, IsRequired = true)]
            public TooltipEntry medium;
            [DataMember(Order = 2, IsRequired = true)]
            public TooltipEntry low;
            [DataMember(Order = 3, IsRequired = true)]
            public TooltipEntry faulty;
        }

        /// <summary>
        /// One line of a tooltip: the performance label as title, the formatted percentage, and the
        /// point count as text from ToString.
        /// </summary>
        [DataContract]
        public class TooltipEntry
        {
            [DataMember(Order = 0, IsRequired = true)]
            public string title;
            [DataMember(Order = 1, IsRequired = true)]
            public string percent;
            [DataMember(Order = 2, IsRequired = true)]
            public string number;
        }
    }
}
