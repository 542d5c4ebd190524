/*
 * Builds the JSON payload for the statistics page. Each StatisticsRecord is flattened by
 * convertRecord into display strings, CSS class names and progress percentages, then wrapped with
 * the pager, invalid-condition info, header timestamp and license info. One
 * DateTimeFormatProvider, made for the caller's time zone, is shared by all rows and the header,
 * so every time shows in the same zone. Several values come in two forms: a "Text" form emptied
 * when the source is null, and a "Text2" form that passes the raw, possibly null value straight to
 * an "Optimized" format provider.
 */
using System;
using System.Globalization;
using System.Web;
using IXREVAN.Web.Util;
using IXREVAN.Utils.Formatters;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.FormatProviders;
using IXREVAN.PingMonitor.Core.Properties;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.PingMonitor.Web.Util;
using Format = IXREVAN.PingMonitor.Web.Util.Format;
using IXREVAN.Utils;
using IXREVAN.Web.WCF;
using IXREVAN.Utils.Data;
using System.Data.SqlClient;

namespace IXREVAN.PingMonitor.Web.Helpers
{
    public class StatisticsHelper : HelpersShared
    {
        /// <summary>
        /// Must run inside an HTTP request, because it reads HttpContext.Current to build the
        /// clear-conditions URL from the raw request URL, with its relative path replaced by
        /// "/statistics".
        /// </summary>
        public static string RecordsToJSON(IXREVAN.Utils.ProductEdition edition, StatisticsRecord[] records, Pager pager, DateTime timestamp, TimeZoneInfo currentTimeZone, InvalidHostsSelectConditions invalidConditions)
        {
            DateTimeFormatProvider dtf = Format.GetDateTimeFormatProvider(currentTimeZone);

            // rows matches records one to one and in the same order.
            object[] rows = new object[records.Length];
            long i = 0;
            foreach (StatisticsRecord record in records)
            {
                rows[i] = convertRecord(record, dtf);
                i++;
            }

            URL u = new URL(HttpContext.Current.Request.RawUrl);
            u.RelativePath = "/statistics";
            object json = new
            {
                redirectToEdition = (edition < IXREVAN.Utils.ProductEdition.Standard),
                statistics = rows,
                pager = IXREVAN.Web.Util.VueHelpers.convertPager(pager),
                invalidConditions = convertInvalidConditions(u, invalidConditions),
                headerTimeDescription = dtf.Format(timestamp),
                headerTimestamp = (timestamp - Timestamp.UnixEpoch).TotalMilliseconds,
                licenseInfo = convertLicenseInfo(MonitoringSession.LicenseInfo),
            };

            return JSON.Encode(json);
        }

        private static object convertRecord(StatisticsRecord record, DateTimeFormatProvider formatter)
        {
            // The host column prefers the label and falls back to the host name; displayName below
            // is null when the two are equal, so the host name is only sent separately alongside a
            // distinct label.
            string host = string.IsNullOrEmpty(record.Label) ? record.HostName : record.Label;

            string qualityClass;
            // A missing MOSRating counts as zero stars, giving a qualityScore of "0.00".
            double stars = record.MOSRating ?? 0;
            string qualityText = ValueFormatProviders.MOSFormatProvider.Format(record.MOS);

            bool hasData = (record.Statistics != null && record.Statistics.HasMonitoringData);
            // hasTime requires a positive monitoring time and gates hostStatus, hostClass and
            // hostLabel; hasData gates the uptime and downtime totals.
            bool hasTime = record.MonitoringTime != null && record.MonitoringTime > TimeSpan.Zero;

            // No uptime value gives "nd", a positive one gives "ut", and zero or below gives "dt";
            // this class also drives downtimeProgressPercent.
            if (record.Uptime == null)
            {
                qualityClass = "nd";
            }
            else
            {
                qualityClass = (record.Uptime > 0) ? "ut" : "dt";
            }

            string rtStr = (record.AverageResponseTime == null) ? "" :
                ValueFormatProviders.NoMilisecondsResponseTimeFormatProvider.Format(record.AverageResponseTime);
            string rtStr2 = ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(record.AverageResponseTime);

            string uptimeProgress = (record.Uptime == null) ? "nd" : "";
            // Percent strings use the invariant culture, so the decimal separator stays "."
            // whatever the server culture. For example, an uptime of 99.5 becomes "99.50", and a
            // missing uptime fills the bar with "100".
            string uptimeProgressPercent = (record.Uptime == null) ? "100" : record.Uptime.Value.ToString("0.00", CultureInfo.InvariantCulture);
            // For "dt" the value is "0", for "nd" it is "100", and otherwise it is the uptime
            // value itself.
            string downtimeProgressPercent = (qualityClass == "dt") ? "0" :
                ((qualityClass == "nd") ? "100" : record.Uptime.Value.ToString("0.00", CultureInfo.InvariantCulture));

            string uptimePercent = (record.Uptime == null) ? "" :
                ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format((record.Uptime > 0) ? record.UptimeExt : record.DowntimeExt);
            // String250 is picked only when uptime is exactly zero; a null or nonzero uptime gets
            // String47.
            string uptimeTooltip = (record.Uptime != null && record.Uptime == 0) ? Resources.String250 : 
                Resources.String47;
            string uptimeText = (record.Uptime == null) ? "" :
                ValueFormatProviders.PercentsValueFormatProvider.Format(record.UptimeExt);
            string uptimeText2 = ValueFormatProviders.OptimizedPercentsValueFormatProvider.Format(record.UptimeExt);

            string packetLossProgress = (record.PacketLoss == null) ? "nd" : "";
            // Null or non-positive packet loss fills the bar with "100"; otherwise the bar uses
            // PassedPings, so 97.5 passed becomes "97.50".
            string packetLossProgressPercent = (record.PacketLoss == null || record.PacketLoss <= 0) ? "100" :
                record.PassedPings.Value.ToString("0.00", CultureInfo.InvariantCulture);

            string packetLossPercent = (record.PacketLoss == null) ? "" :
                ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(record.PacketLoss);
            string packetLossText = (record.PacketLoss == null) ? "" :
                ValueFormatProviders.PercentsValueFormatProvider.Format(record.PacketLoss);
            string packetLossText2 = ValueFormatProviders.OptimizedPercentsValueFormatProvider.Format(record.PacketLoss);

            // Uses plain ToString with the current culture, and gives an empty string for null.
            string outagesCountText = record.OutagesCount.HasValue ? record.OutagesCount.Value.ToString() : "";
            string outagesCountText2 = ValueFormatProviders.EventsCountDisplayFormatProvider.Format(record.OutagesCount);

            string deviationTooltip = (record.Deviation == null) ? "" :
                ValueFormatProviders.ExactNoMilisecondsResponseTimeFormatProvider.Format(record.Statistics.ResponseDeviation);
            string deviationText = ValueFormatProviders.OptimizedExactNoMilisecondsResponseTimeFormatProvider.Format(record.Deviation);

            string CVText = (record.CV == null) ? "" :
                ValueFormatProviders.PercentsValueFormatProvider.Format(record.CV);
            string CVText2 = ValueFormatProviders.OptimizedPercentsValueFormatProvider.Format(record.CV);

            // hostStatus and hostLabel2 share the same condition but differ on the missing case:
            // null here, and an empty string for hostLabel2.
            string hostStatus = (!hasTime || record.Performance == null) ? null : record.Performance.Value.GetDisplayName();

            // Divides stars by five and multiplies by 100, so 3.5 stars gives "70.00".
            string qualityScoreCSS = $"{(stars * 100 / 5).ToString("0.00", CultureInfo.InvariantCulture)}";
            string qualityText2 = qualityText;
            // When MOS exists, the text gains the star count followed by String95 when stars is
            // exactly 1 and String94 otherwise; without MOS, mosText and qualityText match.
            if (record.MOS != null) qualityText2 = $"{qualityText} ({ValueFormatProviders.MOSFormatProvider.Format(stars)} {((stars == 1) ? Resources.String95 : Resources.String94)})";

            // A null Uptime makes the lifted comparison false, so the flag is set only when there
            // is both an interval and a positive uptime.
            bool uptimeProgressNotZero = record.UptimeInterval != null && record.Uptime > 0;
            // Without monitoring data, null is passed and the empty display is left to the
            // provider.
            string uptimeTotalTime = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(hasData ? record.UptimeInterval : null);
            string downtimeTotalTime = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(hasData ? record.DowntimeInterval : null);

            // Each parameter's performance value maps to its own class through the same Format
            // helper.
            string uptimeClass2 = Format.GetParameterPerformanceClass(record.UptimePerformance);
            string latencyClass2 = Format.GetParameterPerformanceClass(record.LatencyPerformance);
            string packetLossClass2 = Format.GetParameterPerformanceClass(record.PacketLossPerformance);
            string deviationClass2 = Format.GetParameterPerformanceClass(record.DeviationPerformance);
            string cvClass2 = Format.GetParameterPerformanceClass(record.CVPerformance);
            string performanceClass2 = Format.GetParameterPerformanceClass(record.Performance);
            string mosClass2 = Format.GetParameterPerformanceClass(record.MOSPerformance);

            // hostClass stays empty without monitoring time, even when Performance is set.
            string hostClass2 = hasTime ? Format.GetHostPerformanceClass(record.Performance) : "";
            string hostLabel2 = (!hasTime || record.Performance == null) ? "" : record.Performance.Value.GetDisplayName();

            return new
            {
                id = record.ID,
                host = host,
                displayName = record.HostName.Equals(host) ? null : record.HostName,
                group = record.Group,
                description = TooltipProvider.GetHostRowStatisticsTooltip(record),
                hasData = hasData,

                averageResponseTimeText = rtStr,
                averageResponseTimeText2 = rtStr2,
                uptimeProgress = uptimeProgress,
                uptimeProgressPercent = uptimeProgressPercent,
                downtimeProgressPercent = downtimeProgressPercent,
                uptimePercent = uptimePercent,
                uptimeTooltip = uptimeTooltip,
                uptimeText = uptimeText,
                uptimeText2 = uptimeText2,
                packetLossProgress = packetLossProgress,
                packetLossProgressPercent = packetLossProgressPercent,
                packetLossPercent = packetLossPercent,
                packetLossText = packetLossText,
                packetLossText2 = packetLossText2,
                outagesCountText = outagesCountText,
                outagesCountText2 = outagesCountText2,
                deviationTooltip = deviationTooltip,
                deviationText = deviationText,
                CVText = CVText,
                CVText2 = CVText2,
                hostStatus = hostStatus,

                qualityScore = qualityScoreCSS,
                mosText = qualityText,
                qualityText = qualityText2,
                hasUptimeProgress = uptimeProgressNotZero,
                uptimeTotalTime = uptimeTotalTime,
                downtimeTotalTime = downtimeTotalTime,
                uptimeClass = uptimeClass2,
                latencyClass = latencyClass2,
                packetLossClass = packetLossClass2,
                deviationClass = deviationClass2,
                CVClass = cvClass2,
                performanceClass = performanceClass2,
                mosClass = mosClass2,
                hostClass = hostClass2,
                hostLabel = hostLabel2,
            };
        }
    }
}
