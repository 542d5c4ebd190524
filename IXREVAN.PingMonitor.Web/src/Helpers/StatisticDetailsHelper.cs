/*
 * Turns one detailed statistics record into a single JSON string for a details view: headline
 * analysis values with performance classes and tooltips, formatted detail figures, chart series
 * with axis ranges, event rows, pager state and refresh time. DetailsToJSON drives the work. It
 * gets the uptime series from PrepareUptimeDetailsChartData, the response-time series and hints
 * from PrepareResponseAnalysisChartData, and the state and quality series from
 * StateAndQualityChartData. It then merges their ranges and encodes everything as one anonymous
 * object. All three chart builders walk the same AnalysisData.AggregatedData array in order and
 * label each point with milliseconds since the Unix epoch plus text, so their rows line up by x.
 * The methods shown keep no state of their own between calls.
 */
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.FormatProviders;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.PingMonitor.Web.Util;
using IXREVAN.Utils;
using IXREVAN.Utils.Data;
using IXREVAN.Utils.Formatters;
using IXREVAN.Web.Util;

namespace IXREVAN.PingMonitor.Web.Helpers
{
    using System;
    using System.Collections.Generic;
    using Properties = IXREVAN.Utils.Properties;
    using Format = IXREVAN.PingMonitor.Web.Util.Format;

    /// <summary>
    /// Holds static builders that shape statistics records into anonymous objects for JSON
    /// encoding. The converters for host info, intervals and license info that DetailsToJSON calls
    /// are reached through this class, not defined in it.
    /// </summary>
    public class StatisticDetailsHelper : HelpersShared
    {
        /// <summary>
        /// Builds the full details payload in one pass. The three pagers are passed through
        /// VueHelpers.convertPager unchanged. isLive only affects how the end day dtTo is derived.
        /// timestamp becomes the refresh time, sent both as formatted text and as milliseconds.
        /// currentTimeZone drives the formatter and the day boundaries dtFrom and dtTo.
        /// </summary>
        public static string DetailsToJSON(DetailedStatisticsRecord stat, Pager sPager, Pager qPager, Pager ePager, bool isLive, DateTime timestamp, TimeZoneInfo currentTimeZone)
        {
            // One formatter for the caller's time zone serves events, tooltips and the refresh
            // time. The chart point labels switch to the local provider when the aggregation unit
            // is coarser than a second.
            var formatter = Format.GetDateTimeFormatProvider(currentTimeZone);
            // This is true only when MonitoringTime is present and positive. The same test later
            // chooses between a real performance class and "empty".
            var showTrackingPeriod = stat.MonitoringTime != null && stat.MonitoringTime > TimeSpan.Zero;

            // Uptime chart building
            var uptimeChartCompleteData = PrepareUptimeDetailsChartData(stat.AnalysisData.AggregatedData, stat.AnalysisData.AggregationMeasurementUnit, formatter);

            // Response time chart building
            var latencyChartCompleteData = PrepareResponseAnalysisChartData(stat, formatter);

            // The latency axis starts from the lowest point minimum and the highest point maximum.
            // It is then widened to cover the deviation band.
            var integratedMinV = latencyChartCompleteData.minMinV;
            var integratedMaxV = latencyChartCompleteData.maxMaxV;

            // Comparisons on nullable values are false when either side is null. So with no points
            // carrying a Minimum, all four bounds stay null and nothing changes. Example: minMinV
            // 20 and minDevV 12 give a lower bound of 12.
            if (latencyChartCompleteData.minDevV < integratedMinV)
            {
                integratedMinV = latencyChartCompleteData.minDevV;
            }
            if (latencyChartCompleteData.maxDevV > integratedMaxV)
            {
                integratedMaxV = latencyChartCompleteData.maxDevV;
            }

            // The deviation band can reach below the smallest real sample, so the lower bound is
            // floored at zero. A lower bound of -5 becomes 0; a lower bound of 12 stays 12.
            if(integratedMinV != null)
            {
                integratedMinV = Math.Max(integratedMinV.Value, 0);
            }

            // Both bounds are passed by reference, so the helper may rewrite either of them. The
            // adjusted values are what the payload sends as latencyMin and latencyMax.
            ChartUtils.LimitResponseChartAxisRange(ref integratedMinV, ref integratedMaxV, 30);

            //state/quality chart
            StateAndQualityChartData stateAndQualityChartData = StateAndQualityChartData.PrepareStateAndQualityChartData(stat.AnalysisData.AggregatedData, stat.AnalysisData.AggregationMeasurementUnit, formatter);

            // This is the write position into the events array. It advances once per entry, so the
            // array keeps the entry order and has no empty slots.
            long stateIndex = 0;
            // The array is sized exactly to the number of event entries, so an empty event list
            // yields an empty array rather than null.
            var stateIntervalsInternal = new object[stat.Events.Entries.Length];

            foreach (var pair in stat.Events.Entries)
            {
                var ei = pair.EntryInfo;

                // Each event becomes a flat row with its ID, tooltip, severity icon key, title,
                // description and a timestamp formatted in the caller's time zone.
                stateIntervalsInternal[stateIndex++] = new
                {
                    id = pair.ID,
                    tooltip = TooltipProvider.GetEventTooltip(ei, formatter),
                    severityIconKey = IXREVAN.Web.Util.Format.GetSeverityIconKey(ei.Severity),
                    title = ei.Title,
                    description = ei.Description,
                    timestamp = formatter.Format(ei.Timestamp)                    
                };
            }

            // Short alias for the aggregated points. Its length decides every fallback below.
            var aggregatedData = stat.AnalysisData.AggregatedData;

            // The start day is From converted from UTC into the caller's zone and cut to midnight.
            var dtFrom = DateTimeExtension.ConvertFromUtc(stat.From, currentTimeZone, false).Date;
            // For a finished range that spans more than one UTC date, Till is moved back one day
            // before conversion. Example: From on day D and Till on day D+3 give an end day of
            // D+2. The date check uses UTC dates, before conversion. Live ranges and single-date
            // ranges use Till as it is.
            var dtTo = DateTimeExtension.ConvertFromUtc(!isLive && stat.From.Date != stat.Till.Date ? stat.Till.AddDays(-1) : stat.Till, currentTimeZone, false).Date;

            // With no aggregated points, the axis falls back to the record's From and Till.
            DateTime startTime = aggregatedData.Length != 0 ? aggregatedData[0].Timestamp : stat.From;
            DateTime endTime = aggregatedData.Length != 0 ? aggregatedData[aggregatedData.Length - 1].Timestamp : stat.Till;
            // The bucket width is taken from the first two points only, which assumes evenly
            // spaced points. With fewer than two points, the width is the whole From-to-Till span.
            TimeSpan aggregationInterval = aggregatedData.Length > 1 ? aggregatedData[1].Timestamp - aggregatedData[0].Timestamp : stat.Till - stat.From;
            DateTime firstHalfStartTime = startTime;
            // The axis runs one bucket past the last point so the final bucket has width. Example:
            // points at 10:00, 10:05 and 10:10 give a 5-minute width and an axis end of 10:15.
            DateTime axisEndTime = aggregatedData.Length != 0 ? aggregatedData[aggregatedData.Length - 1].Timestamp + aggregationInterval : stat.Till;

            // This is true only for a positive packet loss. It decides whether packetLossBarLength
            // uses PassedPings or a full 100.
            var isPacketLossContray = stat.PacketLoss != null && stat.PacketLoss > 0;
            // This is true only when Uptime is exactly zero. It forces the uptime bar to 0 and
            // sets the downtime flag.
            var isContray = stat.Uptime != null && stat.Uptime == 0;
            // A missing MOS rating counts as 0. That gives a zero-length bar and the plural-form
            // label text.
            var MOSRating = stat.MOSRating ?? 0;
            var MOSRatingText = ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(stat.MOS);
            // This decides whether the coefficient-of-variation tooltip is shown and whether it
            // gets the appendix that names the SmallLatencyForCV threshold.
            var showCV = stat.PerformanceCheckCondition.IsCVIgnored(stat.AverageResponseTime);

            // The uptime bar is 0 when uptime is zero, 100 when it is unknown, and the raw value
            // otherwise. mosBarLength maps a 0 to 5 rating onto 0 to 100; for example, 4 gives 80.
            // msAggregation is the length of one aggregation unit in milliseconds, found by adding
            // one unit to the epoch. The date axes ask for at most 10 ticks, or 6 in the reserve
            // variants, fewer when there are fewer points. dtFrom and dtTo are measured from the
            // zone-adjusted epoch, unlike the other millisecond values.
            return JSON.Encode(new
            {
                showTrackingPeriod,
                hostinfo = convertHostInfo(stat),
                maintenanceMode = stat.TrackingData != null,
                isMaintenanceActual = stat.TrackingData != null && stat.From != stat.TrackingData.From,
                    
                analysis = new
                {
                    hasPerformance = stat.Performance != null,
                    performance = stat.MonitoringTime != null && stat.MonitoringTime > TimeSpan.Zero ? Format.GetHostPerformanceClass(stat.Performance) : "empty",
                    performanceMessage = stat.Performance == null || stat.MonitoringTime == null || stat.MonitoringTime <= TimeSpan.Zero ? Properties.Resources.String84 : stat.Performance.Value.GetDisplayName(),
                    performanceMessageTooltip = TooltipProvider.PerformanceCheckTooltip(stat.PerformanceCheckCondition),
                        
                    showUptime = stat.PerformanceCheckCondition.UptimeCondition != null,
                    isDowntimeShow = stat.UptimeExt != null && stat.UptimeExt.Value == 0 && !stat.UptimeExt.IsApproximate,
                    uptimePerformance = Format.GetParameterPerformanceClass(stat.UptimePerformance),
                    uptimeText = ValueFormatProviders.OptimizedPercentsValueFormatProvider.Format(stat.UptimeExt),
                    uptimeTooltip = TooltipProvider.PerformanceCondition(stat.UptimePerformance, stat.PerformanceCheckCondition.UptimeCondition, "%"),
                        
                    showPacketLoss = stat.PerformanceCheckCondition.PacketLossCondition != null,
                    packetLossPerformance = Format.GetParameterPerformanceClass(stat.PacketLossPerformance),
                    packetLossText = ValueFormatProviders.OptimizedPercentsValueFormatProvider.Format(stat.PacketLoss),
                    packetLossTooltip = TooltipProvider.PerformanceCondition(stat.PacketLossPerformance, stat.PerformanceCheckCondition.PacketLossCondition, "%"),
                        
                    showLatency = stat.PerformanceCheckCondition.LatencyCondition != null,
                    latencyPerformance = Format.GetParameterPerformanceClass(stat.LatencyPerformance),
                    latencyText = ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(stat.AverageResponseTime),
                    latencyTooltip = TooltipProvider.PerformanceCondition(stat.LatencyPerformance, stat.PerformanceCheckCondition.LatencyCondition, Core.Properties.Resources.String106),
                        
                    showDeviation = stat.PerformanceCheckCondition.DeviationCondition != null,
                    deviationPerformance = Format.GetParameterPerformanceClass(stat.DeviationPerformance),
                    deviationText = ValueFormatProviders.OptimizedExactNoMilisecondsResponseTimeFormatProvider.Format(stat.Deviation),
                    deviationTooltip = TooltipProvider.PerformanceCondition(stat.DeviationPerformance, stat.PerformanceCheckCondition.DeviationCondition, Core.Properties.Resources.String106),

                    showCV = stat.PerformanceCheckCondition.CVCondition != null,
                    cvShowTooltip = showCV,
                    cvPerformance = Format.GetParameterPerformanceClass(stat.CVPerformance),
                    cvText = ValueFormatProviders.OptimizedPercentsValueFormatProvider.Format(stat.CV),
                    cvTooltip = TooltipProvider.PerformanceCondition(stat.CVPerformance, stat.PerformanceCheckCondition.CVCondition, "%"),
                    cvTooltipAppendix = showCV ? string.Format(Core.Properties.Resources.String154, ValueFormatProviders.OptimizedResponseTimeFormatProvider.Format(stat.PerformanceCheckCondition.SmallLatencyForCV)) : null,
                        
                    showMOS = stat.PerformanceCheckCondition.MOSCondition != null,
                    mosPerformance = Format.GetParameterPerformanceClass(stat.MOSPerformance),
                    mosText = ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(stat.MOS),
                    mosTooltip = TooltipProvider.PerformanceCondition(stat.MOSPerformance, stat.PerformanceCheckCondition.MOSCondition, "")
                },
                details = new
                {
                    mosBarLength = MOSRating * 100 / 5,
                    mosRating = stat.MOS != null ? $"{MOSRatingText} ({ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(MOSRating)} {(MOSRating == 1 ? Core.Properties.Resources.String95 : Core.Properties.Resources.String94)})" : MOSRatingText,
                        
                    isDownTimeShow = isContray,
                    isUptimeChartShow = stat.Uptime != null,
                    uptimeBarLength = isContray ? 0 : stat.Uptime == null ? 100 : stat.Uptime.Value,
                    uptimePercentText = ValueFormatProviders.OptimizedPercentsValueFormatProvider.Format(
                        stat.Uptime == null || stat.Uptime.Value <= 0 ? stat.DowntimeExt : stat.UptimeExt),
                    uptimeTimeString = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(stat.UptimeInterval),
                    downtimeTimeString = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(stat.DowntimeInterval),

                    isPacketLossChartShow = isPacketLossContray,
                    isPacketLossShow = stat.PacketLoss != null,
                    packetLossBarLength = isPacketLossContray ? stat.PassedPings.Value : 100,
                    packetLossText = ValueFormatProviders.OptimizedPercentsValueFormatProvider.Format(stat.PacketLoss),
                    requestedNumberOfPings = ValueFormatProviders.EventsCountDisplayFormatProvider.Format(stat.FailedPingsCount),
                    passedNumberOfPings = ValueFormatProviders.EventsCountDisplayFormatProvider.Format(stat.SucceededPingsCount),
                    areOutagesPresent = stat.OutagesCount != null && stat.OutagesCount > 0,
                    outageCount = ValueFormatProviders.EventsCountDisplayFormatProvider.Format(stat.OutagesCount),
                    isLongestOutageExceeds = stat.LongestOutage != null && (stat.LongestOutage.StartExceeding || stat.LongestOutage.EndExceeding),
                    isShortestOutageExceeds = stat.ShortestOutage != null && (stat.ShortestOutage.StartExceeding || stat.ShortestOutage.EndExceeding),
                    longestOutage = ValueFormatProviders.OutageTimeDisplayFormatProvider.Format(stat.LongestOutage?.Duration),
                    shortestOutage = ValueFormatProviders.OutageTimeDisplayFormatProvider.Format(stat.ShortestOutage?.Duration),

                    standardDeviation = ValueFormatProviders.OptimizedExactNoMilisecondsResponseTimeFormatProvider.Format(stat.Deviation),
                    coefficientOfVariation = ValueFormatProviders.OptimizedPercentsValueFormatProvider.Format(stat.CV),
                    averageResponseTime = ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(stat.AverageResponseTime),
                    minimumResponseTime = ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(stat.MinimumResponseTime),
                    maximumResponseTime = ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(stat.MaximumResponseTime),

                    areStandard = stat.Deviation != null,
                    areCoefficient = stat.CV != null,
                    areAverage = stat.AverageResponseTime != null,
                    areMinimum = stat.MinimumResponseTime != null,
                    areMaximum = stat.MaximumResponseTime != null,

                    areGoodQualityTimePresent = stat.GoodQualityPercentage == null || stat.GoodQualityPercentage == 0,
                    areWarningQualityTimePresent = stat.WarningQualityPercentage == null || stat.WarningQualityPercentage == 0,
                    areBadQualityTimePresent = stat.BadQualityPercentage == null || stat.BadQualityPercentage == 0,
                    areCriticalQualityTimePresent = stat.CriticalQualityPercentage == null || stat.CriticalQualityPercentage == 0,

                    isGoodQualityPercentageShow = stat.GoodQualityPercentageExt != null,
                    isWarningQualityPercentageShow = stat.WarningQualityPercentageExt != null,
                    isBadQualityPercentageShow = stat.BadQualityPercentageExt != null,
                    isCriticalQualityPercentageShow = stat.CriticalQualityPercentageExt != null,
                    goodQualityPercentage = ValueFormatProviders.OptimizedPercentsValueFormatProvider.Format(stat.GoodQualityPercentageExt),
                    warningQualityPercentage = ValueFormatProviders.OptimizedPercentsValueFormatProvider.Format(stat.WarningQualityPercentageExt),
                    badQualityPercentage = ValueFormatProviders.OptimizedPercentsValueFormatProvider.Format(stat.BadQualityPercentageExt),
                    criticalQualityPercentage = ValueFormatProviders.OptimizedPercentsValueFormatProvider.Format(stat.CriticalQualityPercentageExt),
                    goodQualityPercentageTimeSpan = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(stat.GoodQualityInterval),
                    warningQualityPercentageTimeSpan = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(stat.WarningQualityInterval),
                    badQualityPercentageTimeSpan = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(stat.BadQualityInterval),
                    criticalQualityPercentageTimeSpan = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(stat.CriticalQualityInterval),
                    totalTime = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(stat.MonitoringTime),
                    pauseTime = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(stat.PauseTime)
                },
                xAxisValues = ChartUtil.PrepareDateAxisJSON(startTime, axisEndTime, formatter, aggregatedData.Length == 0 ? 10 : Math.Min(aggregatedData.Length, 10), stat.AnalysisData.AggregationMeasurementUnit, true),
                xAxisValuesReserve = ChartUtil.PrepareDateAxisJSON(startTime, axisEndTime, formatter, aggregatedData.Length == 0 ? 6 : Math.Min(aggregatedData.Length, 6), stat.AnalysisData.AggregationMeasurementUnit, true),
                xAxisCond = ChartUtil.PrepareDateAxisJSON(firstHalfStartTime, axisEndTime, formatter, aggregatedData.Length == 0 ? 10 : Math.Min(aggregatedData.Length, 10), stat.AnalysisData.AggregationMeasurementUnit, false),
                xAxisCondReserve = ChartUtil.PrepareDateAxisJSON(firstHalfStartTime, axisEndTime, formatter, aggregatedData.Length == 0 ? 6 : Math.Min(aggregatedData.Length, 6), stat.AnalysisData.AggregationMeasurementUnit, false),
                aggregationType = (int) stat.AnalysisData.AggregationMeasurementUnit,
                msAggregation = (long) (ChartUtil.AddDateTimeOffset(Timestamp.UnixEpoch, stat.AnalysisData.AggregationMeasurementUnit, 1) - Timestamp.UnixEpoch).TotalMilliseconds,
                durationSec = (long)(stat.Till - stat.From).TotalSeconds,
                dtFrom = (long)(dtFrom - Timestamp.UnixEpochTz(currentTimeZone)).TotalMilliseconds,
                dtTo = (long)(dtTo - Timestamp.UnixEpochTz(currentTimeZone)).TotalMilliseconds,
                miliStartTime = (long)(startTime - Timestamp.UnixEpoch).TotalMilliseconds,
                miliEndTime = (long)(endTime - Timestamp.UnixEpoch).TotalMilliseconds,
                uptimeChartSeries = uptimeChartCompleteData.chartSeriesJSON,
                uptimeMin = uptimeChartCompleteData.min,
                uptimeMax = uptimeChartCompleteData.max,
                latencyChartSeries = latencyChartCompleteData.chartSeriesJSON,
                performanceHints = latencyChartCompleteData.performanceHintsJSON,
                latencyMin = integratedMinV,
                latencyMax = integratedMaxV,
                stateTooltips = stateAndQualityChartData.stateTooltipsJSON,
                qualityTooltips = stateAndQualityChartData.qualityTooltipsJSON,
                stateSeries = stateAndQualityChartData.stateSeriesJSON,
                qualitySeries = stateAndQualityChartData.qualitySeriesJSON,
                ticks = stateAndQualityChartData.ticksJSON,
                stateIntervals = convertIntervals(stat.StateIntervals.Entries, false, formatter),
                qualityIntervals = convertIntervals(stat.QualityIntervals.Entries, true, formatter),
                events = stateIntervalsInternal,
                statePager = VueHelpers.convertPager(sPager),
                qualityPager = VueHelpers.convertPager(qPager),
                eventsPager = VueHelpers.convertPager(ePager),
                refreshTimestampStr = formatter.Format(timestamp),
                refreshTimestampSec = (long)(timestamp - Timestamp.UnixEpoch).TotalMilliseconds,
                licenseInfo = convertLicenseInfo(MonitoringSession.LicenseInfo)
            });
        }

        /// <summary>
        /// Builds the response-time chart rows, a matching list of hint strings, and the min/max of
        /// the point minimum, maximum, average and deviation band. DetailsToJSON uses those values
        /// to size the latency axis.
        /// </summary>
        private static ResponseAnalysisChartData PrepareResponseAnalysisChartData(DetailedStatisticsRecord stat, DateTimeFormatProvider formatter)
        {
            // Every bound starts null. It stays null if no point has a Minimum, and the caller has
            // to handle that.
            var data = new ResponseAnalysisChartData();

            // Each row has 11 cells: the x label, one-hot columns for good, warning, bad and
            // critical, then minimum, maximum, average and deviation, and two trailing nulls.
            var chartSeries = new List<object>();
            // There is one hint per row in chartSeries, so a hint's index matches its row's index.
            var performanceHints = new List<object>();

            // This is the state of the previous point. It is used to spot a change of state
            // between neighbouring points.
            string previousState = null;

            // All three values are read once from the record. The loop uses them for every point.
            var performanceCheckCondition = stat.PerformanceCheckCondition;
            var source = stat.AnalysisData.AggregatedData;
            var mUnit = stat.AnalysisData.AggregationMeasurementUnit;

            foreach (var point in source)
            {
                // A unit coarser than a second uses the local provider for labels. Finer units use
                // the caller's time-zone formatter.
                string timestamp = Format.Timestamp(mUnit > DateTimeMeasureUnitExt.Second ? DateTimeFormatProvider.Local: formatter, point.Timestamp, mUnit, true);
                
                object[] pointData =
                {
                    new
                    {
                        // x is whole milliseconds since the Unix epoch. The fraction is dropped by
                        // the long cast.
                        x = (long)(point.Timestamp - Timestamp.UnixEpoch).TotalMilliseconds,
                        text = timestamp
                    },
                };

                // Only points with a Minimum count toward the bounds. Such points must also carry
                // Average and Deviation, since their .Value is read below.
                if (point.Minimum != null)
                {
                    if (data.minMinV == null || data.minMinV > point.Minimum)
                    {
                        data.minMinV = point.Minimum;
                    }
                    if (data.maxMinV == null || data.maxMinV < point.Minimum)
                    {
                        data.maxMinV = point.Minimum;
                    }
                    // Maximum and Average are compared as nullables. A null value leaves its bound
                    // unchanged instead of throwing.
                    if (data.minMaxV == null || data.minMaxV > point.Maximum)
                    {
                        data.minMaxV = point.Maximum;
                    }
                    if (data.maxMaxV == null || data.maxMaxV < point.Maximum)
                    {
                        data.maxMaxV = point.Maximum;
                    }

                    if (data.minAvgV == null || data.minAvgV > point.Average)
                    {
                        data.minAvgV = point.Average;
                    }
                    if (data.maxAvgV == null || data.maxAvgV < point.Average)
                    {
                        data.maxAvgV = point.Average;
                    }


                    // The returned array holds the lower and upper edges of the deviation band for
                    // this point. It is worked out from the average, deviation, minimum and
                    // maximum.
                    double[] deviationValues = MathExt.CalcDeviationRange(
                        point.Average.Value,
                        point.Deviation.Value,
                        point.Minimum.Value,
                        point.Maximum.Value);
                    double minDevV = deviationValues[0];
                    double maxDevV = deviationValues[1];

                    if (data.minDevV == null || data.minDevV > minDevV)
                    {
                        data.minDevV = minDevV;
                    }
                    if (data.maxDevV == null || data.maxDevV < maxDevV)
                    {
                        data.maxDevV = maxDevV;
                    }
                }

                // One-hot state columns. The state the point is in gets 1; the others stay null so
                // no bar is drawn for them.
                int? goodV = null;
                int? warningV = null;
                int? badV = null;
                int? criticalV = null;

                // This stays null when there is no performance condition or no result. Such a
                // point adds no state and breaks any transition chain.
                string state = null;
                string explanationMsg = null;

                if (performanceCheckCondition != null)
                {
                    // The point's uptime, packet loss, average, deviation, CV and MOS are checked
                    // against the configured conditions in one call.
                    PerformanceInfo perfInfo = performanceCheckCondition.CalcPerformance(point.Uptime?.Value,
                        point.PacketLoss, point.Average, point.Deviation, point.CV, point.MOS);
                    if (perfInfo != null)
                    {
                        // Warning, bad and critical carry the name of the condition that fired as
                        // their hint. Good carries none.
                        if (perfInfo.Performance == Performance.Warning)
                        {
                            warningV = 1;
                            state = "warning";
                            explanationMsg = perfInfo.TriggeredCondition;
                        }
                        else if (perfInfo.Performance == Performance.Bad)
                        {
                            badV = 1;
                            state = "bad";
                            explanationMsg = perfInfo.TriggeredCondition;
                        }
                        else if (perfInfo.Performance == Performance.Critical)
                        {
                            criticalV = 1;
                            state = "critical";
                            explanationMsg = perfInfo.TriggeredCondition;
                        }
                        else
                        {
                            // Any other performance value lands here and is shown as good.
                            goodV = 1;
                            state = "good";
                        }
                    }
                }

                // The hint goes in before any extra transition row. That works because a
                // transition row's hint is null, so the two hint values are interchangeable in
                // order.
                performanceHints.Add(explanationMsg);

                // An extra row is added only when the state changes between two points that both
                // have a state. Example: warning, warning, bad gives, at the third point's x, a
                // row with warning set to 2, then a row with bad set to 1.
                if (state != previousState && previousState != null && state != null)
                {
                    // The extra row puts 2 in the previous state's column at the new point's x. It
                    // reuses the new point's latency values.
                    if (previousState == "warning")
                    {
                        chartSeries.Add(new object[]
                        {
                            pointData[0],
                            null,
                            2,
                            null,
                            null,
                            point.Minimum,
                            point.Maximum,
                            point.Average,
                            point.Deviation,
                            null,
                            null
                        });
                    }
                    else if (previousState == "bad")
                    {
                        chartSeries.Add(new object[]
                        {
                            pointData[0],
                            null,
                            null,
                            2,
                            null,
                            point.Minimum,
                            point.Maximum,
                            point.Average,
                            point.Deviation,
                            null,
                            null
                        });
                    }
                    else if (previousState == "critical")
                    {
                        chartSeries.Add(new object[]
                        {
                            pointData[0],
                            null,
                            null,
                            null,
                            2,
                            point.Minimum,
                            point.Maximum,
                            point.Average,
                            point.Deviation,
                            null,
                            null
                        });
                    }
                    else
                    {
                        // A previous state of good, or any string not matched above, uses the good
                        // column.
                        chartSeries.Add(new object[]
                        {
                            pointData[0],
                            2,
                            null,
                            null,
                            null,
                            point.Minimum,
                            point.Maximum,
                            point.Average,
                            point.Deviation,
                            null,
                            null
                        });
                    }
                    // The hint for the inserted row keeps both lists the same length.
                    performanceHints.Add(null);
                }

                // This is updated even when the state is null. So after a point with no state, the
                // next point starts a new chain with no extra row.
                previousState = state;

                // Every point adds exactly one regular row, in source order, after any transition
                // row.
                chartSeries.Add(new object[]
                {
                    pointData[0],
                    goodV,
                    warningV,
                    badV,
                    criticalV,
                    point.Minimum,
                    point.Maximum,
                    point.Average,
                    point.Deviation,
                    null,
                    null
                });
            }

            // Both lists become arrays for the encoder. Their lengths are always equal.
            data.performanceHintsJSON = performanceHints.ToArray();
            data.chartSeriesJSON = chartSeries.ToArray();

            return data;
        }

        /// <summary>
        /// Builds the uptime chart as a header row followed by one row per point, and tracks the
        /// lowest and highest known uptime for the axis.
        /// </summary>
        private static SingleRangeChartData PrepareUptimeDetailsChartData(AnalysisChartPointData[] source, DateTimeMeasureUnitExt mUnit, DateTimeFormatProvider formatter)
        {
            var data = new SingleRangeChartData();

            // One slot per point plus the header, so the array is always full. An empty source
            // gives just the header row.
            var chartSeries = new object[source.Length + 1];
            // The header names the two columns and gives their data types, date and number.
            chartSeries[0] = new[]
            {
                new {v = Properties.Resources.Time, f = "date"},
                new {v = Core.Properties.Resources.String47, f = "number"}
            };

            // Pre-incremented before each write, so data rows fill slots 1 through source.Length.
            var k = 0;
            foreach (var point in source)
            {
                // Labels follow the same rule as the response chart, so x positions and labels
                // match across charts.
                string timestamp = Format.Timestamp(mUnit > DateTimeMeasureUnitExt.Second ? DateTimeFormatProvider.Local : formatter, point.Timestamp, mUnit, true);
                var pointX = new
                {
                    x = (long) (point.Timestamp - Timestamp.UnixEpoch).TotalMilliseconds,
                    text = timestamp
                };


                // A point with no uptime still takes a row with a null value, which keeps row
                // order aligned with the other charts. It is left out of min and max.
                if (point.Uptime == null)
                {
                    chartSeries[++k] = new object[]
                    {
                        pointX,
                        null
                    };
                    continue;
                }

                // Example: uptimes 99.5, null and 97 give a min of 97 and a max of 99.5.
                double v = point.Uptime.Value;
                if (data.min == null || data.min > v)
                {
                    data.min = v;
                }
                if (data.max == null || data.max < v)
                {
                    data.max = v;
                }

                chartSeries[++k] = new object[]
                {
                    pointX,
                    v
                };
            }

            // The header and data rows are handed over together as the uptime series.
            data.chartSeriesJSON = chartSeries;

            // The bounds are passed by reference, so the helper may widen or rewrite them. If no
            // point had uptime, they come in as null.
            ChartUtils.LimitUptimeChartAxisRange(ref data.min, ref data.max, 30);

            return data;
        }        
    }
}
