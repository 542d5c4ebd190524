/*
 * Serializes one monitored host's detail view into a JSON string for a web client, built from
 * either its host-state record or its connection-quality record. The public HostToJSON picks the
 * state or quality overload. Each overload returns a bare deleted marker for the deleted sentinel
 * and an envelope with null data for the empty sentinel. Otherwise it builds chart row arrays
 * through PrepareHostStateMonitoringChartsJSON or PrepareHostQualityMonitoringChartsJS and wraps
 * them with formatted host fields. Both chart builders share PrepareHostDetailsMonitorHAxis, which
 * sets the horizontal axis and returns the shift that maps relative sample positions (oldest
 * negative, newest zero) onto non-negative x values. Runs of consecutive equal samples are
 * detected with IsHostStateEquals or IsConnectionQualityEquals.
 */
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.PingMonitor.Core;
using IXREVAN.Web.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using IXREVAN.PingMonitor.Web.Util;
using IXREVAN.Utils;
using IXREVAN.Utils.Formatters;
using IXREVAN.PingMonitor.Core.FormatProviders;
using IXREVAN.PingMonitor.Core.Web;
using Resources = IXREVAN.PingMonitor.Core.Properties.Resources;
using UtilsResources = IXREVAN.Utils.Properties.Resources;
using Format = IXREVAN.PingMonitor.Web.Util.Format;

namespace IXREVAN.PingMonitor.Web.Helpers
{
    /// <summary>
    /// Static helpers that turn monitoring snapshots into JSON strings and into chart row arrays
    /// whose first row describes the columns.
    /// </summary>
    public class HostMonitorHelper : HelpersShared
    {
        /// <summary>
        /// The state record wins when both State and Quality are set, and null is returned when
        /// neither is, so callers must handle a null string. sequence and clientId are echoed
        /// unchanged into the envelope. errors may be null, which makes both error fields null.
        /// currentTimeZone only affects how times are formatted.
        /// </summary>
        public static string HostToJSON(MonitoredHostData data, string clientId, TimeZoneInfo currentTimeZone, MonitoringErrorsNotification errors, long? sequence)
        {
            if ((data.State != null))
            {
                return HostToJSON(data.State, clientId, currentTimeZone, errors, sequence);
            }
            else if (data.Quality != null)
            {
                return HostToJSON(data.Quality, clientId, currentTimeZone, errors, sequence);
            }
            return null;
        }

        /// <summary>
        /// Quality-view serializer. The two sentinels are recognised by comparing host with ==
        /// against the session's DELETED_HOST_QUALITY and EMPTY_HOST_QUALITY values.
        /// </summary>
        private static string HostToJSON(DetailedHostConnectionQualityInfo host, string clientId, TimeZoneInfo currentTimeZone, MonitoringErrorsNotification errors, long? sequence)
        {
            // The deleted reply carries only { deleted: true }, with no sequence, clientId, errors
            // or timestamp.
            if (host == HostMonitoringSession.DELETED_HOST_QUALITY)
            {
                return JSON.Encode(new { deleted = true });
            }
            // The formatter and the clock are read once, so every time field in the payload uses
            // the same zone and the same instant.
            DateTimeFormatProvider formatter = Format.GetDateTimeFormatProvider(currentTimeZone);
            DateTime now = Timestamp.UtcNow;
            // An empty record still gets the full envelope (sequence, errors, time, license info),
            // but data is null.
            if (host == HostMonitoringSession.EMPTY_HOST_QUALITY)
            {
                // timestamp is milliseconds since the Unix epoch as a double, e.g. one second
                // after the epoch gives 1000.
                return JSON.Encode(new
                {
                    sequence,
                    clientId,
                    data = (object)null,
                    unhandledError = errors?.UnhandledError,
                    handledError = errors?.HandledError,
                    time = formatter.Format(now),
                    timestamp = (now - Timestamp.UnixEpoch).TotalMilliseconds,
                    licenseInfo = convertLicenseInfo(MonitoringSession.LicenseInfo)
                });
            }
            // The charts are built first because many data fields below (series, ticks and axis
            // limits) are read from this single object.
            HostDetailsMonitoringCharts charts = PrepareHostQualityMonitoringChartsJS(host, formatter);

            // Age of the current quality run in milliseconds, truncated by the long cast: a run
            // that began 1.2345 s ago gives 1234. A missing QualityTimestamp gives -1.
            long qualityTimestampMillisecondsUntilNow = host.QualityTimestamp != null ? (long)(now - host.QualityTimestamp.Since).TotalMilliseconds : -1L;
            // The flag passed here is true, while the state overload passes false for its
            // intervals.
            object[] distResults = convertIntervals(host.RecentQualityIntervals, true, formatter);
            // The label is used when it is non-empty, else the host name. When the two differ, the
            // host name is appended in parentheses, e.g. label "Core switch" with host "gw1" gives
            // "Core switch (gw1)". string.Equals is ordinal, so a label differing only in case
            // also gets the suffix.
            string hostName = (string.IsNullOrEmpty(host.Label) ? host.HostName : host.Label);
            if (!host.HostName.Equals(hostName))
            {
                hostName += " (" + host.HostName + ")";
            }

            // Without a quality value, two resource words joined by a space replace the enum
            // display name.
            string displayQuality = host.Quality != null ? host.Quality.Value.GetDisplayName() : string.Format("{0} {1}", UtilsResources.Quality, UtilsResources.String84);
            // Kind text appears only for Fixed. Any other kind, including null, yields an empty
            // string.
            string displayQualityKind = host.QualityKind == IntervalKind.Fixed
                    ? host.QualityKind.Value.GetDisplayName()
                    : "";

            // Each metric follows one pattern. *Class comes from that metric's quality, and
            // *ClassOutLimits is "na" when the value is null. The formatted value gets a units
            // span only when the value exists (packet loss instead wraps every "%" in a span). The
            // tooltip is empty when QualityData or that metric's condition is missing, and
            // *TooltipType is true only when the condition exists. Description newlines are kept
            // and followed by "<br/>". itemClassType is "mon" only when the last non-pending
            // activity is Monitoring.
            return JSON.Encode(new
            {
                sequence,
                clientId,
                data = new
                {
                    itemClassType = (host.LastNonPendingActivity == Activity.Monitoring ? "mon" : "nmon"),
                    name = hostName,
                    group = host.Group,
                    helpHint = TooltipProvider.GetHostDescriptionTooltip(host, host.Group),
                    description = (string.IsNullOrEmpty(host.Description) ? "" : host.Description).Replace("\n", "\n<br/>"),
                    displayQuality = displayQuality,
                    displayQualityKind = displayQualityKind,
                    qualityClass = Format.GetHostQualityClass(host.Quality, host.QualityKind),
                    hqualityCheckTooltip = host.Quality == null
                        ? null
                        : TooltipProvider.QualityCheckTooltip(host.QualityData),
                    hqualityCheckTooltipType = (host.QualityData != null) && (host.QualityData.LatencyCondition != null),
                    latencyClass = Format.GetParameterQualityClass(host.LatencyQuality),
                    latencyClassOutLimits = host.Latency == null? "na" : "",
                    latency = ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(host.Latency) + (host.Latency != null ? @"<span class=""units"">" + Resources.String106.Trim() + "</span>" : ""),
                    latencyTooltip = (host.QualityData == null) || (host.QualityData.LatencyCondition == null)
                        ? ""
                        : TooltipProvider.QualityCondition(host.LatencyQuality, host.QualityData.LatencyCondition, Resources.String106),
                    packetLossTooltipType = (host.QualityData != null) && (host.QualityData.PacketLossCondition != null),
                    packetLossClass = Format.GetParameterQualityClass(host.PacketLossQuality),
                    packetLossClassOutLimits = host.PacketLoss == null ? "na" : "",
                    packetLoss = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(host.PacketLoss).Replace("%", @"<span class=""units nosp"">%</span>"),
                    packetLossTooltip = (host.QualityData == null) || (host.QualityData.PacketLossCondition == null)
                        ? ""
                        : TooltipProvider.QualityCondition(host.PacketLossQuality, host.QualityData.PacketLossCondition, "%"),  
                    jitterTooltipType = (host.QualityData != null) && (host.QualityData.JitterCondition != null),
                    jitterClass = Format.GetParameterQualityClass(host.JitterQuality),
                    jitterClassOutLimits = host.Jitter == null ? "na" : "",
                    jitter = ValueFormatProviders.OptimizedExactNoMilisecondsResponseTimeFormatProvider.Format(host.Jitter) + (host.Jitter != null ? @"<span class=""units"">" + Resources.String106.Trim() + "</span>" : ""),
                    jitterTooltip = (host.QualityData == null) || (host.QualityData.JitterCondition == null)
                        ? ""
                        : TooltipProvider.QualityCondition(host.JitterQuality, host.QualityData.JitterCondition, Resources.String106),
                    sampleSize = host.QualityData.SampleSize,
                    latencyPercentile = host.QualityData.LatencyPercentile,
                    sinceTimestamp = formatter.Format(host.QualityTimestamp?.Since),
                    qualityTimestampMilisecondsUntilNow = qualityTimestampMillisecondsUntilNow,
                    qualityStateJSON = charts.StateJSON,
                    responseSeriesJSON = charts.ReponseDetailsJSON,
                    packetDistributionSeriesJSON = charts.PacketDistributionJSON,
                    hAxisTicks = charts.TicksJSON,
                    hAxisMin = charts.hAxisMin,
                    hAxisMax = charts.hAxisMax,
                    vAxisMin = charts.vAxisMin,
                    vAxisMax = charts.vAxisMax,
                    hhAxisMin = charts.dhAxisMin,
                    hhAxisMax = charts.dhAxisMax,
                    hAxisTicksDist = charts.DistributionTicksJSON,
                    distResults = distResults
                },
                unhandledError = errors?.UnhandledError,
                handledError = errors?.HandledError,
                time = formatter.Format(now),
                timestamp = (now - Timestamp.UnixEpoch).TotalMilliseconds,
                licenseInfo = convertLicenseInfo(MonitoringSession.LicenseInfo)
            });
        }

        /// <summary>
        /// State-view serializer. It follows the same sentinel and envelope rules as the quality
        /// overload, but uses DELETED_HOST_STATE and EMPTY_HOST_STATE.
        /// </summary>
        private static string HostToJSON(DetailedMonitoredHostInfo host, string clientId, TimeZoneInfo currentTimeZone, MonitoringErrorsNotification errors, long? sequence)
        {
            if (host == HostMonitoringSession.DELETED_HOST_STATE)
            {
                return JSON.Encode(new { deleted = true });
            }
            DateTimeFormatProvider formatter = Format.GetDateTimeFormatProvider(currentTimeZone);
            DateTime now = Timestamp.UtcNow;
            // An empty state record gets the envelope with null data, like the quality overload.
            if (host == HostMonitoringSession.EMPTY_HOST_STATE)
            {
                return JSON.Encode(new
                {
                    sequence,
                    clientId,
                    data = (object)null,
                    unhandledError = errors?.UnhandledError,
                    handledError = errors?.HandledError,
                    time = formatter.Format(now),
                    timestamp = (now - Timestamp.UnixEpoch).TotalMilliseconds,
                    licenseInfo = convertLicenseInfo(MonitoringSession.LicenseInfo)
                });
            }

            // Besides the series, this call sets the Delivered, Lost and Unreachable counts. It
            // sets them only when there are detail samples, and the count fields below depend on
            // that.
            HostDetailsMonitoringCharts charts = PrepareHostStateMonitoringChartsJSON(host, formatter);
            // -1 marks a missing StateTimestamp. Otherwise this is the whole milliseconds since
            // the current state run began.
            long stateTimestampMillisecondsUntilNow = host.StateTimestamp == null ? -1L : (long)(now - host.StateTimestamp.Since).TotalMilliseconds;
            // Recent state intervals are converted with the flag false, unlike the quality
            // overload.
            object[] distResults = convertIntervals(host.RecentStateIntervals, false, formatter);
            // The name is built the same way as in the quality overload: the label, with the host
            // name appended in parentheses when they differ.
            string hostName = (string.IsNullOrEmpty(host.Label) ? host.HostName : host.Label);
            if (!host.HostName.Equals(hostName))
            {
                hostName += " (" + host.HostName + ")";
            }
            // Fixed takes precedence: a Fixed kind shows its display name even when IsUnstable is
            // set. An unstable non-Fixed host shows String13, and any other host shows nothing.
            string stateKind = host.StateKind == IntervalKind.Fixed ? host.StateKind.Value.GetDisplayName() : host.IsUnstable ? Resources.String13 : "";
            // The three counts are sent as strings: the number when the chart builder set it, else
            // String84. The same String84 stands in for a missing IP or resolved host name. The IP
            // is passed through GetDemoIP before display.
            return JSON.Encode(new
            {
                sequence,
                clientId,
                data = new
                {
                    itemClassType = (host.LastNonPendingActivity == Activity.Monitoring ? "mon" : "nmon"),
                    name = hostName,
                    group = host.Group,
                    helpHint = TooltipProvider.GetHostDescriptionTooltip(host, host.Group),
                    description = (string.IsNullOrEmpty(host.Description) ? "" : host.Description).Replace("\n", "\n<br/>"),
                    displayState = host.State != null ? host.State.Value.GetDisplayName() : string.Format("{0} {1}", UtilsResources.State, UtilsResources.String84),
                    displayStateKind = stateKind,
                    stateClass = Format.GetStateClass(host.State, host.StateKind, host.IsUnstable),
                    size = host.DetailsSize,
                    sinceTimestamp = formatter.Format(host.StateTimestamp?.Since),
                    stateTimestampMilisecondsUntilNow = stateTimestampMillisecondsUntilNow,
                    ip = host.IP != null ? IXREVAN.Web.Util.Format.GetDemoIP(host.IP) : UtilsResources.String84,
                    host = host.ResolvedHostName != null ? host.ResolvedHostName : UtilsResources.String84,
                    stateSeriesJSON = charts.StateJSON,
                    responseSeriesJSON = charts.ReponseDetailsJSON,
                    packetSeriesJSON = charts.PacketLossJSON,
                    hAxisTicks = charts.TicksJSON,
                    hAxisMin = charts.hAxisMin,
                    hAxisMax = charts.hAxisMax,
                    distResults = distResults,
                    recentPacketCount = !charts.Delivered.HasValue ? UtilsResources.String84 : charts.Delivered.ToString(),
                    lostRequestsCount = !charts.Lost.HasValue ? UtilsResources.String84 : charts.Lost.ToString(),
                    unreachableRequestsCount = !charts.Unreachable.HasValue ? UtilsResources.String84 : charts.Unreachable.ToString(),
                },
                unhandledError = errors?.UnhandledError,
                handledError = errors?.HandledError,
                time = formatter.Format(now),
                timestamp = (now - Timestamp.UnixEpoch).TotalMilliseconds,
                licenseInfo = convertLicenseInfo(MonitoringSession.LicenseInfo)
            });
        }

        /// <summary>
        /// Builds three row arrays for the quality view. The response series has one row per sample
        /// slot (SampleSize rows after the header). The state table has one row per run boundary.
        /// The packet distribution has one row per histogram bucket. Every data row must match its
        /// header's column count: 6, 12 and 2.
        /// </summary>
        private static HostDetailsMonitoringCharts PrepareHostQualityMonitoringChartsJS(DetailedHostConnectionQualityInfo host, DateTimeFormatProvider formatter)
        {
            HostDetailsMonitoringCharts chartsData = new HostDetailsMonitoringCharts();

            // Names the Fixed variant of a column: the quality's display name followed by the
            // Fixed kind's name in parentheses.
            string fixedKindLabelFormat = "{0} ({1})";

            // The padding rows plus the detail rows must together fill exactly the SampleSize
            // slots after the header.
            object[] responseSeries = new object[host.QualityData.SampleSize + 1];
            // Columns: x position, measured response, status bar, style for the status bar,
            // percentile line labelled with LatencyPercentile, and annotation text.
            responseSeries[0] = new object[]
                {
                                        new { label = Resources.String125, type = "number" },
                                        new { label = Resources.String107, type = "number" },
                                        new { label = UtilsResources.Status, type = "number" },
                                        new { role = "style" },
                                        new { label = string.Format(Resources.String135, host.QualityData.LatencyPercentile), type = "number" },
                                        new { type = "string", role = "annotation" }
                };

            List<object> stateResults = new System.Collections.Generic.List<object>();
            // Twelve columns: x, tooltip, then a plain and a Fixed column for each of the five
            // qualities. Each data row puts 1 in at most one of these ten columns and null in the
            // rest.
            stateResults.Add(new object[] {
                                 new { label = Resources.String125, type = "number" },
                                 new { role = "tooltip", type = "string" },
                                 new { label= ConnectionQuality.Critical.GetDisplayName(), type="number"},
                                 new { label= string.Format(fixedKindLabelFormat, ConnectionQuality.Critical.GetDisplayName(), IntervalKind.Fixed.GetDisplayName()), type="number"},
                                 new { label= ConnectionQuality.Serious.GetDisplayName(), type="number"},
                                 new { label= string.Format(fixedKindLabelFormat, ConnectionQuality.Serious.GetDisplayName(), IntervalKind.Fixed.GetDisplayName()), type="number"},
                                 new { label= ConnectionQuality.Regular.GetDisplayName(), type="number"},
                                 new { label= string.Format(fixedKindLabelFormat, ConnectionQuality.Regular.GetDisplayName(), IntervalKind.Fixed.GetDisplayName()), type="number"},
                                 new { label= ConnectionQuality.Excellent.GetDisplayName(), type="number"},
                                 new { label= string.Format(fixedKindLabelFormat, ConnectionQuality.Excellent.GetDisplayName(), IntervalKind.Fixed.GetDisplayName()), type="number"},
                                 new { label= ConnectionQuality.Unknown.GetDisplayName(), type="number"},
                                 new { label= string.Format(fixedKindLabelFormat, ConnectionQuality.Unknown.GetDisplayName(), IntervalKind.Fixed.GetDisplayName()), type="number"},
                             });

            // With detail samples, the array has eleven slots: the header plus ten bucket rows.
            // Without them it holds only the header.
            object[] packetDistributionSeries = new object[(host.QualityMonitorDetails.Length != 0) ? 11 : 1];
            packetDistributionSeries[0] = new[]
                {
                                                               new { label = Resources.String107, type = "number" },
                                                               new { label = Resources.String124, type = "number" }
                };

            // timeShift is SampleSize-1. Adding it to every relative position maps positions
            // -(SampleSize-1)..0 onto 0..SampleSize-1, the range set as hAxisMin..hAxisMax.
            int timeShift = PrepareHostDetailsMonitorHAxis(chartsData, host.QualityData.SampleSize);

            // This default vertical range is kept only when there are no detail samples. Otherwise
            // the histogram overwrites it.
            chartsData.vAxisMin = 0;
            chartsData.vAxisMax = 10;

            // Next free row of responseSeries, starting after the header row.
            int lIndex = 1;

            // Example: SampleSize 10 with 4 details gives chartStart -9 and chartEnd -3. Padding
            // then covers -9..-4 (6 rows) and details cover -3..0 (4 rows). With no details
            // chartEnd is 1, so padding covers every slot.
            int chartStart = -host.QualityData.SampleSize + 1;
            int chartEnd = (host.QualityMonitorDetails.Length != 0) ? -host.QualityMonitorDetails.Length + 1 : 1;

            // Padding is written only when there are fewer detail samples than slots.
            if (host.QualityData.SampleSize - host.QualityMonitorDetails.Length > 0)
            {
                // Two rows with all ten flags null mark the start and end of the padding span,
                // each with the GatewayPending display name as tooltip. The second row's label
                // shows -Length, while its x is chartEnd = -Length+1.
                string tag = string.Format("{0} {1}", Resources.String125, chartStart);
                string activityText = Activity.GatewayPending.GetDisplayName();
                stateResults.Add(new object[] { new { v = chartStart + timeShift, f = tag }, activityText, null, null, null, null, null, null, null, null, null, null });

                int numErased = -host.QualityMonitorDetails.Length;
                tag = string.Format("{0} {1}", Resources.String125, numErased);
                activityText = Activity.GatewayPending.GetDisplayName();
                stateResults.Add(new object[] { new { v = chartEnd + timeShift, f = tag }, activityText, null, null, null, null, null, null, null, null, null, null });

                // Padding response rows set only x. The one exception applies when there is
                // exactly one detail sample: the row at index SampleSize-2 gets response 0. For
                // example, SampleSize 5 fills padding rows 1..4, and row 3 (position -2) gets 0.
                for (int j = chartStart; j < chartEnd; ++j)
                {
                    responseSeries[lIndex] = new object[]
                    {
                        new { v = j + timeShift, f = string.Format("{0} {1}", Resources.String125, j) },
                        (host.QualityMonitorDetails.Length == 1) && (lIndex == responseSeries.Length - 3) ? new { v = 0 } : (object)null,
                        null,
                        null,
                        null,
                        null
                    };

                    ++lIndex;
                }
            }

            // All histogram, run and response work needs at least one detail sample, because it
            // indexes QualityMonitorDetails.
            if (host.QualityMonitorDetails.Length != 0)
            {
                // The histogram is built over each sample's PingStatus.Response. It supplies the
                // data min and max, the distribution axis limits, the bucket ticks, the bucket
                // counts and the bucket size.
                var histData = new ChartUtils.HistogramData<QualityMonitorChartPointData>(host.QualityMonitorDetails, r => r.PingStatus.Response);

                chartsData.vAxisMin = histData.DataMin;
                chartsData.vAxisMax = histData.DataMax;

                chartsData.dhAxisMin = histData.DistributionHAxisMin;
                chartsData.dhAxisMax = histData.DistributionHAxisMax;

                for (int d = 0; d < histData.Distribution.Length; d++)
                {
                    // Each bucket label uses one format string. The first bucket uses String166
                    // and the last uses String167. Middle buckets use String193 when buckets are
                    // exactly 1.0 wide on a non-fractional scale, else String48. Each format
                    // receives the lower bound, the upper bound (lower + BucketSize) and
                    // String107.
                    string bucketKey = (d == 0 ? Resources.String166 : (d < histData.Distribution.Length - 1 ? (histData.BucketSize == 1.0 && histData.NoFractionalScale ? Resources.String193 : Resources.String48) : Resources.String167));
                    string from = ValueFormatProviders.OptimizedExactResponseTimeFormatProvider.Format(histData.Ticks[d]);
                    string to = ValueFormatProviders.OptimizedExactResponseTimeFormatProvider.Format(histData.Ticks[d] + histData.BucketSize);

                    // The row goes at d+1 because row 0 is the header. The x value is the bucket's
                    // lower tick, and the y value is its count.
                    packetDistributionSeries[d + 1] = new object[] {
                        new { v = histData.Ticks[d], f = string.Format(bucketKey, from, to, Resources.String107) },
                        histData.Distribution[d]
                    };
                }

                // Raw tick values, not formatted strings, are sent for the distribution axis.
                chartsData.DistributionTicksJSON = histData.Ticks;

                // This call rewrites vAxisMin and vAxisMax in place, so it must come after they
                // are copied from the histogram.
                ChartUtils.LimitResponseChartAxisRange(ref chartsData.vAxisMin, ref chartsData.vAxisMax, 30d);

                // Lower-cased words reused for every tooltip and status-bar label in the loop
                // below.
                string sinceText = UtilsResources.Since.ToLower();
                string indefinite = Resources.String76.ToLower();

                string fixedText = Core.IntervalKind.Fixed.GetDisplayName().ToLower();

                // Outline colours for status bars. downColor marks misses where the gateway was
                // reachable, and unreachableColor marks the rest.
                string downColor = ChartUtil.GetMappedWebColor("down");
                string unreachableColor = ChartUtil.GetMappedWebColor("unreachable");

                // The run currently open, with its start times. It stays null until the first
                // sample, so the first sample always opens a run.
                ConnectionQualityInfo? qstate = null;
                DateTime? qstateSince = null;
                DateTime? qkindSince = null;

                string updatedFormattedLatency = ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(host.Latency);
                // Annotation text is the current latency plus units, or null without a latency.
                // statusCurrentResponseF is always null and serves as the empty cell for all other
                // rows.
                object statusCurrentResponseV = host.Latency != null ? string.Format("{0} {1}", updatedFormattedLatency, Resources.String106.Trim()) : (object)null;
                object statusCurrentResponseF = null;
                object updatedV = host.Latency != null ? host.Latency : statusCurrentResponseF;

                // Walks the detail samples oldest to newest. xpos maps position chartEnd to index
                // 0 and position 0 to index Length-1; e.g. 3 details give chartEnd -2 and xpos 0,
                // 1, 2.
                for (int lIndex1 = chartEnd; lIndex1 <= 0; ++lIndex1)
                {
                    // The annotation appears only on the first detail row. The percentile column
                    // holds the current latency only on the first and last detail rows and is null
                    // elsewhere.
                    object statusCurrentResponseV1 = lIndex1 == chartEnd ? statusCurrentResponseV : (object)null;
                    object updatedV1 = lIndex1 == chartEnd || lIndex1 == 0 ? updatedV : statusCurrentResponseF;

                    int xpos = Math.Abs(chartEnd - lIndex1);

                    string tag = string.Format("{0} {1}", Resources.String125, lIndex1);
                    // On a quality change, a closing row with the old run's flags is added at the
                    // current x. An opening row with the new run's flags follows at the same x, so
                    // each boundary has two rows sharing one x value.
                    if (!IsConnectionQualityEquals(host.QualityMonitorDetails[xpos].Quality, qstate))
                    {
                        if (qstate != null)
                        {
                            // A non-Fixed run sets its quality's plain column and a Fixed run sets
                            // its Fixed column. Every other column stays null.
                            int? critical = qstate.Value.Quality == ConnectionQuality.Critical && qstate.Value.Kind != IntervalKind.Fixed ? (int?)1 : default(int?);
                            int? serious = qstate.Value.Quality == ConnectionQuality.Serious && qstate.Value.Kind != IntervalKind.Fixed ? (int?)1 : default(int?);
                            int? regular = qstate.Value.Quality == ConnectionQuality.Regular && qstate.Value.Kind != IntervalKind.Fixed ? (int?)1 : default(int?);
                            int? excellent = qstate.Value.Quality == ConnectionQuality.Excellent && qstate.Value.Kind != IntervalKind.Fixed ? (int?)1 : default(int?);
                            int? unknown = qstate.Value.Quality == ConnectionQuality.Unknown && qstate.Value.Kind != IntervalKind.Fixed ? (int?)1 : default(int?);

                            int? stableCritical = qstate.Value.Quality == ConnectionQuality.Critical && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                            int? stableSerious = qstate.Value.Quality == ConnectionQuality.Serious && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                            int? stableRegular = qstate.Value.Quality == ConnectionQuality.Regular && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                            int? stableExcellent = qstate.Value.Quality == ConnectionQuality.Excellent && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                            int? stableUnknown = qstate.Value.Quality == ConnectionQuality.Unknown && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);

                            string qtag = string.Format("{0} {1}", Resources.String125, lIndex1);

                            string quality = qstate.Value.Quality.GetDisplayName();
                            // Tooltip format is "<quality> <since> <time>". A Fixed run appends
                            // "(<Fixed> <since> <kind time>)" using KindTimestamp. Both times were
                            // stored when this run opened.
                            string qactivityText = (qstate.Value.Kind != IntervalKind.Fixed) ? string.Format("{0} {1} {2}", quality, sinceText, formatter.Format(qstateSince.Value)) : string.Format("{0} {1} {2} ({3} {1} {4})", quality, sinceText, formatter.Format(qstateSince.Value), IntervalKind.Fixed.GetDisplayName(), formatter.Format(qkindSince.Value));

                            // Cell order follows the header: plain then Fixed for Critical,
                            // Serious, Regular, Excellent and Unknown.
                            stateResults.Add(new object[] { new { v= lIndex1 + timeShift, f= qtag }, qactivityText, critical, stableCritical, serious, stableSerious, regular, stableRegular, excellent, stableExcellent, unknown, stableUnknown } );
                        }

                        // Store the new run. Its quality and start times feed both the next
                        // closing row and the final row after the loop.
                        qstate = host.QualityMonitorDetails[xpos].Quality;

                        qstateSince = host.QualityMonitorDetails[xpos].QualityTimestamp;
                        qkindSince = host.QualityMonitorDetails[xpos].KindTimestamp;

                        // Flags for the opening row of the new run, computed with the same rule as
                        // the closing row.
                        int? iCritical = qstate.Value.Quality == ConnectionQuality.Critical && qstate.Value.Kind != IntervalKind.Fixed ? (int?)1 : default(int?);
                        int? iSerious = qstate.Value.Quality == ConnectionQuality.Serious && qstate.Value.Kind != IntervalKind.Fixed ? (int?)1 : default(int?);
                        int? iRegular = qstate.Value.Quality == ConnectionQuality.Regular && qstate.Value.Kind != IntervalKind.Fixed ? (int?)1 : default(int?);
                        int? iExcellent = qstate.Value.Quality == ConnectionQuality.Excellent && qstate.Value.Kind != IntervalKind.Fixed ? (int?)1 : default(int?);
                        int? iUnknown = qstate.Value.Quality == ConnectionQuality.Unknown && qstate.Value.Kind != IntervalKind.Fixed ? (int?)1 : default(int?);

                        int? iStableCritical = qstate.Value.Quality == ConnectionQuality.Critical && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                        int? iStableSerious = qstate.Value.Quality == ConnectionQuality.Serious && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                        int? iStableRegular = qstate.Value.Quality == ConnectionQuality.Regular && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                        int? iStableExcellent = qstate.Value.Quality == ConnectionQuality.Excellent && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                        int? iStableUnknown = qstate.Value.Quality == ConnectionQuality.Unknown && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);

                        string quality1 = qstate.Value.Quality.GetDisplayName();
                        string qactivityText1 = (qstate.Value.Kind != IntervalKind.Fixed) ? string.Format("{0} {1} {2}", quality1, sinceText, formatter.Format(qstateSince.Value)) : string.Format("{0} {1} {2} ({3} {1} {4})", quality1, sinceText, formatter.Format(qstateSince.Value), IntervalKind.Fixed.GetDisplayName(), formatter.Format(qkindSince.Value));

                        // The opening row shares x with the closing row just added, if there was
                        // one.
                        stateResults.Add(new object[] { new { v = lIndex1 + timeShift, f = tag }, qactivityText1, iCritical, iStableCritical, iSerious, iStableSerious, iRegular, iStableRegular, iExcellent, iStableExcellent, iUnknown, iStableUnknown });
                    }

                    // A measured response plots latency. Without one, a status bar of height 1 is
                    // drawn instead. GatewayReachable true labels it with the lower-cased String76
                    // in downColor. false or null labels it with the Fixed name in
                    // unreachableColor.
                    var statePoint = host.QualityMonitorDetails[xpos].PingStatus.Response;
                    if (statePoint != null)
                    {
                        responseSeries[lIndex] = new object[] { new { v = lIndex1 + timeShift, f = tag }, statePoint, null, null, updatedV1, statusCurrentResponseV1 };
                    }
                    else
                    if (host.QualityMonitorDetails[xpos].PingStatus.GatewayReachable == true)
                    {
                        responseSeries[lIndex] = new object[] { new { v = lIndex1 + timeShift, f = tag }, null, new { v = 1, f = indefinite }, "stroke-color: " + downColor + "; stroke-width: 1; fill-color: #FFFFFF", updatedV1, statusCurrentResponseV1 };
                    }
                    else
                    {
                        responseSeries[lIndex] = new object[] { new { v = lIndex1 + timeShift, f = tag }, null, new { v = 1, f = fixedText }, "stroke-color: " + unreachableColor + "; stroke-width: 1; fill-color: #FFFFFF", updatedV1, statusCurrentResponseV1 };
                    }

                    ++lIndex;
                }

                // The last open run is closed at position 0, so its segment reaches the right edge
                // of the chart.
                if (qstate != null)
                {
                    int? critical = (qstate.Value.Quality == ConnectionQuality.Critical && qstate.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);
                    int? serious = (qstate.Value.Quality == ConnectionQuality.Serious && qstate.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);
                    int? regular = (qstate.Value.Quality == ConnectionQuality.Regular && qstate.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);
                    int? excellent = (qstate.Value.Quality == ConnectionQuality.Excellent && qstate.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);
                    int? unknown = (qstate.Value.Quality == ConnectionQuality.Unknown && qstate.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);

                    int? stableCritical = qstate.Value.Quality == ConnectionQuality.Critical && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                    int? stableSerious = qstate.Value.Quality == ConnectionQuality.Serious && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                    int? stableRegular = qstate.Value.Quality == ConnectionQuality.Regular && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                    int? stableExcellent = qstate.Value.Quality == ConnectionQuality.Excellent && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                    int? stableUnknown = qstate.Value.Quality == ConnectionQuality.Unknown && qstate.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);

                    // Position 0 is the newest slot, which lies at x = timeShift.
                    int lIndex1 = 0;
                    string tag = string.Format("{0} {1}", Resources.String125, lIndex1);

                    string qryRowState = qstate.Value.Quality.GetDisplayName();
                    string qryRowActivityText = (qstate.Value.Kind != IntervalKind.Fixed) ? string.Format("{0} {1} {2}", qryRowState, sinceText, formatter.Format(qstateSince.Value)) : string.Format("{0} {1} {2} ({3} {1} {4})", qryRowState, sinceText, formatter.Format(qstateSince.Value), IntervalKind.Fixed.GetDisplayName(), formatter.Format(qkindSince.Value));
                    stateResults.Add(new object[] { new { v = lIndex1 + timeShift, f = tag }, qryRowActivityText, critical, stableCritical, serious, stableSerious, regular, stableRegular, excellent, stableExcellent, unknown, stableUnknown } );
                }
            }

            // HostToJSON reads these arrays under the same ReponseDetailsJSON, StateJSON and
            // PacketDistributionJSON names.
            chartsData.ReponseDetailsJSON = responseSeries;
            chartsData.StateJSON = stateResults.ToArray();

            chartsData.PacketDistributionJSON = packetDistributionSeries;

            return chartsData;
        }

        /// <summary>
        /// Treats two null values as equal and one null value as different. Two non-null values are
        /// equal only when both Kind and Quality match. The chart builder uses a false result to
        /// start a new run.
        /// </summary>
        public static bool IsConnectionQualityEquals(ConnectionQualityInfo? state, ConnectionQualityInfo? prevState)
        {
            if ((state != null) || (prevState != null))
            {
                if (((state != null) && (prevState != null)) && (((state.HasValue ? new IntervalKind?(state.GetValueOrDefault().Kind) : null) == (prevState.HasValue ? new IntervalKind?(prevState.GetValueOrDefault().Kind) : null)) && ((state.HasValue ? new ConnectionQuality?(state.GetValueOrDefault().Quality) : null) == (prevState.HasValue ? new ConnectionQuality?(prevState.GetValueOrDefault().Quality) : null))))
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the state view's chart rows. The layout matches the quality builder, with 4
        /// response columns and 8 state columns. It also counts delivered, lost and unreachable
        /// samples and builds the PacketLossJSON pie table. It does not build a histogram.
        /// </summary>
        private static HostDetailsMonitoringCharts PrepareHostStateMonitoringChartsJSON(DetailedMonitoredHostInfo host, DateTimeFormatProvider formatter)
        {
            HostDetailsMonitoringCharts chartStateDetails = new HostDetailsMonitoringCharts();

            // timeShift is DetailsSize-1, mapping positions -(DetailsSize-1)..0 onto x
            // 0..DetailsSize-1.
            int timeShift = PrepareHostDetailsMonitorHAxis(chartStateDetails, host.DetailsSize);

            string fixedKindLabelFormat = "{0} ({1})";

            object[] responseSeries = new object[host.DetailsSize + 1];
            // Columns: x, responded bar, missed bar, and style for the missed bar.
            responseSeries[0] = new object[]
                {
                                        new { label = Resources.String125, type = "number" },
                                        new { label = UtilsResources.Status, type = "number" },
                                        new { label = UtilsResources.Status, type = "number" },
                                        new { role = "style" }
                };

            List<object> stateResults = new List<object>();
            // Eight columns: x, tooltip, then plain and Fixed columns for Active, GatewayActive
            // and Inactive.
            stateResults.Add(new object[] {
                                 new { label = Resources.String125, type = "number"},
                                 new { role = "tooltip", type = "string"},
                                 new { label= HostState.Active.GetDisplayName(), type="number"},
                                 new { label= string.Format(fixedKindLabelFormat, HostState.Active.GetDisplayName(), IntervalKind.Fixed.GetDisplayName()), type="number"},
                                 new { label= HostState.GatewayActive.GetDisplayName(), type="number"},
                                 new { label= string.Format(fixedKindLabelFormat, HostState.GatewayActive.GetDisplayName(), IntervalKind.Fixed.GetDisplayName()), type="number"},
                                 new { label= HostState.Inactive.GetDisplayName(), type="number"},
                                 new { label= string.Format(fixedKindLabelFormat, HostState.Inactive.GetDisplayName(), IntervalKind.Fixed.GetDisplayName()), type="number"},
                             });

            // These stay null when there are no samples. That null later selects the all-unknown
            // pie, and the chart's count fields also stay null.
            double? lost = null;
            double? unreachable = null;
            if (host.StateMonitorDetails.Length != 0)
            {
                lost = 0.0;
                unreachable = 0.0;

                chartStateDetails.Delivered = 0;
                chartStateDetails.Lost = 0;
                chartStateDetails.Unreachable = 0;

                // Each sample lands in exactly one bucket. A response counts as Delivered. A miss
                // counts as Lost when GatewayReachable is true, and as Unreachable when it is
                // false or null.
                for (int lIndex = 0; lIndex < host.StateMonitorDetails.Length; ++lIndex)
                {
                    {
                        if (host.StateMonitorDetails[lIndex].PingStatus.HasResponseValue)
                        {
                            chartStateDetails.Delivered = chartStateDetails.Delivered + 1;
                            continue;
                        }

                        bool? gatewayReachable = host.StateMonitorDetails[lIndex].PingStatus.GatewayReachable;
                        if (gatewayReachable.GetValueOrDefault())
                        {
                            lost = lost + 1.0;
                            chartStateDetails.Lost = chartStateDetails.Lost + 1;
                        }
                        else
                        {
                            unreachable = unreachable + 1.0;
                            chartStateDetails.Unreachable = chartStateDetails.Unreachable + 1;
                        }
                    }
                }

                // Counts become percentages of all samples: 10 samples with 2 lost and 1
                // unreachable give 20.0 and 10.0.
                lost = (lost * 100.0);
                lost = lost / (double)host.StateMonitorDetails.Length;

                unreachable = (unreachable * 100.0);
                unreachable = unreachable / (double)host.StateMonitorDetails.Length;
            }

            int lIndex1 = 1;

            // Same position scheme as the quality builder, sized by DetailsSize instead of
            // SampleSize.
            int chartStart = -host.DetailsSize + 1;
            int chartEnd = (host.StateMonitorDetails.Length != 0) ? -host.StateMonitorDetails.Length + 1 : 1;

            // Padding rows are written only when there are fewer samples than DetailsSize. The
            // pending marker rows carry 8 cells to match this header.
            if (host.DetailsSize - host.StateMonitorDetails.Length > 0)
            {
                string indefinite = string.Format("{0} {1}", Resources.String125, chartStart);
                stateResults.Add(new object[] { new { v = chartStart + timeShift, f = indefinite }, Activity.GatewayPending.GetDisplayName(), null, null, null, null, null, null });

                int numErased = -host.StateMonitorDetails.Length;
                indefinite = string.Format("{0} {1}", Resources.String125, numErased);
                stateResults.Add(new object[] { new { v = chartEnd + timeShift, f = indefinite }, Activity.GatewayPending.GetDisplayName(), null, null, null, null, null, null });

                // Padding rows set only x, with the same single-sample exception as the quality
                // builder: response 0 at row index DetailsSize-2.
                for (int lIndex = chartStart; lIndex < chartEnd; lIndex++)
                {
                    responseSeries[lIndex1] = new object[]
                    {
                      new { v = lIndex + timeShift, f = string.Format("{0} {1}", Resources.String125, lIndex) },
                      host.StateMonitorDetails.Length == 1 && lIndex1 == responseSeries.Length - 3 ? new { v = 0 } : (object)null,
                      null,
                      null
                    };
                    ++lIndex1;
                }
            }

            // indefinite1 (String77) labels responded bars, fixedText (String76) labels lost bars
            // and fixedText1 (the Fixed name) labels unreachable bars. The same resources name the
            // pie slices below.
            string sinceText = UtilsResources.Since.ToLower();
            string indefinite1 = Resources.String77.ToLower();
            string fixedText = Resources.String76.ToLower();

            string fixedText1 = Core.IntervalKind.Fixed.GetDisplayName().ToLower();

            string downColor = ChartUtil.GetMappedWebColor("down");
            string unreachableColor = ChartUtil.GetMappedWebColor("unreachable");

            // The state run currently open. It stays null until the first sample, so the first
            // sample opens a run.
            HostStateInfo? state = null;
            DateTime? stateSince = null;
            DateTime? kindSince = null;

            // Walks samples oldest to newest. xpos = lIndex - chartEnd runs from 0 to Length-1.
            for (int lIndex = chartEnd; lIndex <= 0; ++lIndex)
            {

                int xpos = Math.Abs(chartEnd - lIndex);

                string tag = string.Format("{0} {1}", Resources.String125, lIndex);
                // A changed state closes the previous run and opens a new one, both at the current
                // x.
                if (!IsHostStateEquals(host.StateMonitorDetails[xpos].State, state))
                {
                    if (state != null)
                    {
                        // Flags for the closing row. Non-Fixed runs set the plain column and Fixed
                        // runs set the stable column.
                        int? active = (state.Value.State == HostState.Active && state.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);
                        int? gwactive = (state.Value.State == HostState.GatewayActive && state.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);
                        int? idle = (state.Value.State == HostState.Inactive && state.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);

                        int? stableActive = state.Value.State == HostState.Active && state.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                        int? stableGatewayActive = state.Value.State == HostState.GatewayActive && state.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                        int? stableInactive = state.Value.State == HostState.Inactive && state.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);

                        // The closing row's label names the position just before the current one,
                        // while its x stays at the current position.
                        int pos = lIndex - 1;
                        string qtag = string.Format("{0} {1}", Resources.String125, pos);

                        string qryRowState = state.Value.State.GetDisplayName();
                        string qryRowActivityText = (state.Value.Kind != IntervalKind.Fixed) ? string.Format("{0} {1} {2}", qryRowState, sinceText, formatter.Format(stateSince.Value)) : string.Format("{0} {1} {2} ({3} {1} {4})", qryRowState, sinceText, formatter.Format(stateSince.Value), IntervalKind.Fixed.GetDisplayName(), formatter.Format(kindSince.Value));
                        stateResults.Add(new object[] { new { v = lIndex + timeShift, f = qtag }, qryRowActivityText, active, stableActive, gwactive, stableGatewayActive, idle, stableInactive });
                    }

                    state = host.StateMonitorDetails[xpos].State;

                    stateSince = host.StateMonitorDetails[xpos].StateTimestamp;
                    kindSince = host.StateMonitorDetails[xpos].KindTimestamp;

                    // Despite their names, critical, serious and regular hold the Active,
                    // GatewayActive and Inactive flags of the new run.
                    int? critical = (state.Value.State == HostState.Active && state.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);
                    int? serious = (state.Value.State == HostState.GatewayActive && state.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);
                    int? regular = (state.Value.State == HostState.Inactive && state.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);

                    int? stableCritical = state.Value.State == HostState.Active && state.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                    int? stableSerious = state.Value.State == HostState.GatewayActive && state.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                    int? stableRegular = state.Value.State == HostState.Inactive && state.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);

                    string qryRowState1 = state.Value.State.GetDisplayName();
                    string qryRowActivityText1 = (state.Value.Kind != IntervalKind.Fixed) ? string.Format("{0} {1} {2}", qryRowState1, sinceText, formatter.Format(stateSince.Value)) : string.Format("{0} {1} {2} ({3} {1} {4})", qryRowState1, sinceText, formatter.Format(stateSince.Value), IntervalKind.Fixed.GetDisplayName(), formatter.Format(kindSince.Value));

                    stateResults.Add(new object[] { new { v = lIndex + timeShift, f = tag }, qryRowActivityText1, critical, stableCritical, serious, stableSerious, regular, stableRegular });
                }


                // A response fills the responded column. A miss fills the missed column and adds
                // an outline style, with the same reachable/unreachable split as the counts above.
                if (host.StateMonitorDetails[xpos].PingStatus.HasResponseValue)
                {
                    responseSeries[lIndex1] = new object[] { new { v = lIndex + timeShift, f = string.Format("{0} {1}", Resources.String125, lIndex) }, new { v = 1, f = indefinite1 }, null, null };
                }
                else
                {
                    bool? gatewayReachable = host.StateMonitorDetails[xpos].PingStatus.GatewayReachable;
                    if (gatewayReachable.GetValueOrDefault())
                    {
                        responseSeries[lIndex1] = new object[] { new { v = lIndex + timeShift, f = string.Format("{0} {1}", Resources.String125, lIndex) }, null, new { v = 1, f = fixedText }, "stroke-color: " + downColor + "; stroke-width: 1; fill-color: #FFFFFF" };
                    }
                    else
                    {
                        responseSeries[lIndex1] = new object[] { new { v = lIndex + timeShift, f = string.Format("{0} {1}", Resources.String125, lIndex) }, null, new { v = 1, f = fixedText1 }, "stroke-color: " + unreachableColor + "; stroke-width: 1; fill-color: #FFFFFF" };
                    }
                }

                ++lIndex1;
            }

            // The final run is closed at position 0, the newest slot.
            if (state != null)
            {
                {
                    int? active = (state.Value.State == HostState.Active && state.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);
                    int? gwactive = (state.Value.State == HostState.GatewayActive && state.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);
                    int? idle = (state.Value.State == HostState.Inactive && state.Value.Kind != IntervalKind.Fixed) ? (int?)1 : default(int?);

                    int? stableActive = state.Value.State == HostState.Active && state.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                    int? stableGatewayActive = state.Value.State == HostState.GatewayActive && state.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);
                    int? stableInactive = state.Value.State == HostState.Inactive && state.Value.Kind == IntervalKind.Fixed ? (int?)1 : default(int?);

                    int lIndex = 0;
                    string tag = string.Format("{0} {1}", Resources.String125, lIndex);

                    string qryRowState = state.Value.State.GetDisplayName();
                    string qryRowActivityText = (state.Value.Kind != IntervalKind.Fixed) ? string.Format("{0} {1} {2}", qryRowState, sinceText, formatter.Format(stateSince.Value)) : string.Format("{0} {1} {2} ({3} {1} {4})", qryRowState, sinceText, formatter.Format(stateSince.Value), IntervalKind.Fixed.GetDisplayName(), formatter.Format(kindSince.Value));
                    stateResults.Add(new object[] { new { v = lIndex + timeShift, f = tag }, qryRowActivityText, active, stableActive, gwactive, stableGatewayActive, idle, stableInactive });
                }
            }

            // With no samples, the String84 slice is 100 and the rest are 0. Otherwise the slices
            // are responded, lost and unreachable percentages, and String84 is 0.
            if (lost == null)
            {
                chartStateDetails.PacketLossJSON = new object[]
                {
                    new object[] { "Type", "number" },
                    new object[] { Resources.String77, 0 },
                    new object[] { Resources.String76, 0 },
                    new object[] { IntervalKind.Fixed.GetDisplayName(), 0 },
                    new object[] { UtilsResources.String84, 100 }
                };
            }
            else
            {
                double hostStateLost = (double)lost;
                double hostStateUnreachable = (double)unreachable;
                // The responded share is whatever remains, so the three slices add up to 100; e.g.
                // 20 lost and 10 unreachable leave 70.
                double hostStateResponded = 100 - hostStateLost - hostStateUnreachable;

                chartStateDetails.PacketLossJSON = new object[]
                {
                    new object[] { "Type", "number" },
                    new object[] { Resources.String77, hostStateResponded },
                    new object[] { Resources.String76, hostStateLost },
                    new object[] { IntervalKind.Fixed.GetDisplayName(), hostStateUnreachable },
                    new object[] { UtilsResources.String84, 0 }
                };
            }

            chartStateDetails.ReponseDetailsJSON = responseSeries;
            chartStateDetails.StateJSON = stateResults.ToArray();

            return chartStateDetails;
        }

        /// <summary>
        /// Treats two null values as equal and one null value as different. Two non-null values are
        /// equal only when both Kind and State match.
        /// </summary>
        public static bool IsHostStateEquals(HostStateInfo? state, HostStateInfo? prevState)
        {
            if ((state != null) || (prevState != null))
            {
                if (((state != null) && (prevState != null)) && (((state.HasValue ? new IntervalKind?(state.GetValueOrDefault().Kind) : null) == (prevState.HasValue ? new IntervalKind?(prevState.GetValueOrDefault().Kind) : null)) && ((state.HasValue ? new HostState?(state.GetValueOrDefault().State) : null) == (prevState.HasValue ? new HostState?(prevState.GetValueOrDefault().State) : null))))
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the horizontal axis to 0..dataSetSize-1 and returns dataSetSize-1 as the shift for
        /// relative positions. The loop places up to five ticks from the oldest slot, each labelled
        /// with its negative position. A "0" tick fills the last slot when the loop does not land
        /// on 0. Example: size 20 gives ticks -19, -15, -11, -7, -3 at x 0, 4, 8, 12, 16, plus "0"
        /// at x 19.
        /// </summary>
        private static int PrepareHostDetailsMonitorHAxis(HostDetailsMonitoringCharts chartsData, int dataSetSize)
        {
            int chartEnd = dataSetSize - 1;
            chartsData.hAxisMax = chartEnd;
            // This always simplifies to 0.
            chartsData.hAxisMin = 1 - dataSetSize + chartEnd;

            // (size+4)/5 is size/5 rounded up. That spacing keeps the loop to at most five ticks
            // (indices 0..4), which leaves slot 5 for the closing "0" tick. A size of 0 gives
            // spacing 0, but the loop then never runs and every slot stays null.
            int offset = (dataSetSize + 4) / 5;
            int k = dataSetSize - 1;
            int lastTickValue = k;

            int lIndex = 0;
            // Unused slots stay null. For example, size 6 gives spacing 2, ticks -5, -3, -1 in
            // slots 0..2, "0" in slot 5, and nulls in slots 3 and 4.
            object[] ticks = new object[6];
            while (k >= 0)
            {
                // The x value is chartEnd - k, so k = dataSetSize-1 lands on x 0 and k = 0 lands
                // on the right edge.
                ticks[lIndex] = new { v = chartEnd - k, f = (-k).ToString() };
                lastTickValue = k;
                k -= offset;
                ++lIndex;
            }
            // Size 21 gives spacing 5 and ends exactly on 0, so no closing tick is added and slot
            // 5 stays null.
            if (lastTickValue > 0)
            {
                ticks[5] = new { v = chartEnd, f = "0" };
            }

            chartsData.TicksJSON = ticks;
            return chartEnd;
        }
    }
}
