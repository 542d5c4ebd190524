/*
 * Holds one point of an analysis chart: a timestamp, the point's total and pause time, nullable
 * round-trip statistics, regular and unreachable time pairs for up, down and pending states and
 * for good, warning, bad, critical and pending quality, plus succeeded and failed counts. The raw
 * values are set once by a constructor and serialized as a data contract, and every total,
 * percentage and score is derived from them on read. Totals add a regular and an unreachable value
 * and become null when either half is missing. Percentage arrays are built on first use and kept
 * in non-serialized fields. ActualInactiveTime is the one stored value computed at construction,
 * from a caller-given actual span minus active and pause time rounded down to whole thousands.
 */
using System;
using System.Runtime.Serialization;
using IXREVAN.Utils;
using IXREVAN.Utils.Data;

namespace IXREVAN.PingMonitor.Core
{
    /// <summary>Contains the data of an analysis chart point</summary>
    [DataContract]
    public class AnalysisChartPointData
    {
        /// <summary>
        /// Point identity: GetHashCode uses only this value, and Equals requires it to match along
        /// with every other serialized value.
        /// </summary>
        [DataMember]
        public readonly DateTime Timestamp;
        /// <summary>
        /// Round-trip statistics; all four stay null for a point built with the three-argument
        /// constructor, and IsEmpty treats any of them being set as the point holding statistics.
        /// </summary>
        [DataMember]
        public readonly double? Minimum;
        [DataMember]
        public readonly double? Maximum;
        [DataMember]
        public readonly double? Average;
        [DataMember]
        public readonly double? Deviation;
        /// <summary>
        /// Nominal span of the point; InactiveTime subtracts active and pause time from it, while
        /// ActualInactiveTime is based on the separate actual span handed to a constructor.
        /// </summary>
        [DataMember]
        public readonly long TotalTime;
        /// <summary>
        /// Non-nullable, so an absent pause is 0; any nonzero value makes IsEmpty false.
        /// </summary>
        [DataMember]
        public readonly long PauseTime;
        /// <summary>
        /// Each state and quality is stored as a regular and an unreachable pair; the matching
        /// Total property sums a pair only when both halves have values and is null otherwise.
        /// </summary>
        [DataMember]
        public readonly long? RegularUpTime;
        [DataMember]
        public readonly long? UnreachableUpTime;
        [DataMember]
        public readonly long? RegularDownTime;
        [DataMember]
        public readonly long? UnreachableDownTime;
        [DataMember]
        public readonly long? RegularPendingTime;
        [DataMember]
        public readonly long? UnreachablePendingTime;
        [DataMember]
        public readonly long? RegularGoodQualityTime;
        [DataMember]
        public readonly long? UnreachableGoodQualityTime;
        [DataMember]
        public readonly long? RegularWarningQualityTime;
        [DataMember]
        public readonly long? UnreachableWarningQualityTime;
        [DataMember]
        public readonly long? RegularBadQualityTime;
        [DataMember]
        public readonly long? UnreachableBadQualityTime;
        [DataMember]
        public readonly long? RegularCriticalQualityTime;
        [DataMember]
        public readonly long? UnreachableCriticalQualityTime;
        [DataMember]
        public readonly long? RegularPendingQualityTime;
        [DataMember]
        public readonly long? UnreachablePendingQualityTime;

        /// <summary>
        /// Computed once by SetActualInactiveTime during construction rather than on read; the
        /// protected setter lets a derived class change it, and ActualInactiveTimePercentage, which
        /// is not cached, follows such a change while the cached arrays do not depend on it.
        /// </summary>
        [DataMember]
        public long ActualInactiveTime { get; protected set; }

        /// <summary>
        /// Private but still serialized through DataMember; used only to build PacketLoss and
        /// checked by IsEmpty and Equals.
        /// </summary>
        [DataMember]
        private long? succeeded;
        [DataMember]
        private long? failed;

        /// <summary>
        /// Lazy caches for the percentage properties, excluded from serialization, so they start
        /// null and are filled on first read; each is built only from values that do not change
        /// after construction, so a filled cache stays valid.
        /// </summary>
        [IgnoreDataMember]
        private PercentageValue[] activityPercentage;
        /// <summary>
        /// Holds the PacketLoss split of succeeded and failed; unlike the other caches it is a
        /// nullable double array produced by MathExt.CalcPercentage.
        /// </summary>
        [IgnoreDataMember]
        private double?[] plPercentage;
        [IgnoreDataMember]
        private PercentageValue[] pendingPercentage;
        [IgnoreDataMember]
        private PercentageValue[] uptimePercentage;
        [IgnoreDataMember]
        private PercentageValue[] uptimeDetailsPercentage;
        [IgnoreDataMember]
        private PercentageValue[] downtimeDetailsPercentage;
        [IgnoreDataMember]
        private PercentageValue[] pendingDetailsPercentage;
        [IgnoreDataMember]
        private PercentageValue[] pendingQualityPercentage;
        [IgnoreDataMember]
        private PercentageValue[] qualityPercentage;
        [IgnoreDataMember]
        private PercentageValue[] goodQualityDetailsPercentage;
        [IgnoreDataMember]
        private PercentageValue[] warningQualityDetailsPercentage;
        [IgnoreDataMember]
        private PercentageValue[] badQualityDetailsPercentage;
        [IgnoreDataMember]
        private PercentageValue[] criticalQualityDetailsPercentage;
        [IgnoreDataMember]
        private PercentageValue[] pendingQualityDetailsPercentage;

        /// <summary>Constructs a data point with no ping statistics</summary>
        /// <param name="actualTotalTime">Actual timespan of the point</param>
        /// <param name="totalTime">Timespan of the point</param>
        public AnalysisChartPointData(DateTime timestamp, long actualTotalTime, long totalTime)
        {
            // No statistics are passed, so all nullable values stay null and PauseTime stays 0;
            // ActiveTime is then 0 and ActualInactiveTime equals actualTotalTime, or 0 if that is
            // negative.
            Timestamp = timestamp;
            TotalTime = totalTime;
            SetActualInactiveTime(actualTotalTime);
        }
        /// <summary>Constructs a copy of the point</summary>
        public AnalysisChartPointData(DateTime timestamp, AnalysisChartPointData other)
            : this(timestamp, other.ActualInactiveTime + other.ActiveTime / 1000L * 1000L + other.PauseTime / 1000L * 1000L, other.TotalTime, other.Minimum, other.Maximum, other.Average,
                other.Deviation, other.PauseTime, other.RegularUpTime, other.UnreachableUpTime, other.RegularDownTime, other.UnreachableDownTime,
                other.RegularPendingTime, other.UnreachablePendingTime, other.RegularGoodQualityTime, other.UnreachableGoodQualityTime,
                other.RegularWarningQualityTime, other.UnreachableWarningQualityTime, other.RegularBadQualityTime, other.UnreachableBadQualityTime,
                other.RegularCriticalQualityTime, other.UnreachableCriticalQualityTime, other.RegularPendingQualityTime,
                other.UnreachablePendingQualityTime, other.succeeded, other.failed) { }
        /// <summary>Constructs a data point with ping statistics</summary>
        /// <param name="actualTotalTime">Actual timespan of the point</param>
        /// <param name="totalTime">Timespan of the point</param>
        public AnalysisChartPointData(DateTime timestamp, long actualTotalTime, long totalTime, double? min, double? max, double? avg, double? dev, long pauseTime,
            long? regularUptime, long? unreachableUptime, long? regularDowntime, long? unreachableDowntime,
            long? regularPendingTime, long? unreachablePendingTime, long? regularGoodQualityTime, long? unreachableGoodQualityTime,
            long? regularWarningQualityTime, long? unreachableWarningQualityTime, long? regularBadQualityTime, long? unreachableBadQualityTime,
            long? regularCriticalQualityTime, long? unreachableCriticalQualityTime, long? regularPendingQualityTime, long? unreachablePendingQualityTime,
            long? succeeded, long? failed)
        {
            Timestamp = timestamp;
            TotalTime = totalTime;
            PauseTime = pauseTime;

            Minimum = min;
            Maximum = max;
            Average = avg;
            Deviation = dev;

            RegularUpTime = regularUptime;
            UnreachableUpTime = unreachableUptime;
            RegularDownTime = regularDowntime;
            UnreachableDownTime = unreachableDowntime;
            RegularPendingTime = regularPendingTime;
            UnreachablePendingTime = unreachablePendingTime;
            RegularGoodQualityTime = regularGoodQualityTime;
            UnreachableGoodQualityTime = unreachableGoodQualityTime;
            RegularWarningQualityTime = regularWarningQualityTime;
            UnreachableWarningQualityTime = unreachableWarningQualityTime;
            RegularBadQualityTime = regularBadQualityTime;
            UnreachableBadQualityTime = unreachableBadQualityTime;
            RegularCriticalQualityTime = regularCriticalQualityTime;
            UnreachableCriticalQualityTime = unreachableCriticalQualityTime;
            RegularPendingQualityTime = regularPendingQualityTime;
            UnreachablePendingQualityTime = unreachablePendingQualityTime;

            // Stored raw; PacketLoss turns the pair into a percentage on first read.
            this.succeeded = succeeded;
            this.failed = failed;

            // Must run after every assignment above: SetActualInactiveTime reads ActiveTime and
            // PauseTime, and called earlier it would see PauseTime 0 and null times and subtract
            // nothing.
            SetActualInactiveTime(actualTotalTime);
        }

        /// <summary>
        /// Stores the actual span minus ActiveTime and PauseTime, each rounded down to a whole
        /// multiple of 1000 by integer division, floored at 0. Example: actual 60000, ActiveTime
        /// 45678 and PauseTime 2500 give 60000 - 45000 - 2000 = 13000. The copy constructor passes
        /// other.ActualInactiveTime plus the same two rounded values, so the copy gets the same
        /// ActualInactiveTime, including 0 when the source value was floored.
        /// </summary>
        protected void SetActualInactiveTime(long actualTotalTime)
        {
            // Rounding down before subtracting leaves any remainder below 1000 of active or pause
            // time inside the inactive figure; Math.Max keeps the result from going negative when
            // rounded active and pause time exceed the actual span.
            ActualInactiveTime = Math.Max(
                /* Actual total time */
                actualTotalTime -
                /* Prevents extreme data errors caused by Windows layers overloading/optimization */
                ActiveTime / 1000L * 1000L -
                /* Prevents extreme data errors caused by Windows layers overloading/optimization */
                PauseTime / 1000L * 1000L,
                0L);
        }

        /// <summary>Checks if the ping statistics is empty (the point is empty)</summary>
        [IgnoreDataMember]
        public bool IsEmpty
        {
            // Looks only at the statistics: Timestamp, TotalTime and ActualInactiveTime are
            // ignored, so a point with a nonzero span can still be empty. A single non-null value,
            // a nonzero PauseTime, or a non-null succeeded or failed count makes it non-empty.
            get
            {
                /* Special checks */
                if (Average.HasValue || Maximum.HasValue || Minimum.HasValue || Deviation.HasValue ||
                    RegularUpTime.HasValue || UnreachableUpTime.HasValue || RegularDownTime.HasValue || UnreachableDownTime.HasValue ||
                    RegularPendingTime.HasValue || UnreachablePendingTime.HasValue ||
                    RegularGoodQualityTime.HasValue || UnreachableGoodQualityTime.HasValue ||
                    RegularWarningQualityTime.HasValue || UnreachableWarningQualityTime.HasValue ||
                    RegularBadQualityTime.HasValue || UnreachableBadQualityTime.HasValue ||
                    RegularCriticalQualityTime.HasValue || UnreachableCriticalQualityTime.HasValue ||
                    RegularPendingQualityTime.HasValue || UnreachablePendingQualityTime.HasValue ||
                    PauseTime != 0 || succeeded.HasValue || failed.HasValue)
                {
                    return false;
                }
                return true;
            }
        }
        /// <summary>Packet Loss percentage</summary>
        [IgnoreDataMember]
        public double? PacketLoss
        {
            // Computed once and cached in plPercentage. Index 1 is the entry for failed, the
            // second value passed in; how a null count is handled is left to
            // MathExt.CalcPercentage.
            get
            {
                if (plPercentage == null)
                {
                    plPercentage = MathExt.CalcPercentage(new long?[] { succeeded, failed });
                }
                return plPercentage[1];
            }
        }
        /// <summary>CV - Coefficient of Variation with values: none=0, very low=1-15, low=16-35, medium=35+, high=volatile</summary>
        [IgnoreDataMember]
        public double? CV { get { return BasicHostInfo.CalcCV(Deviation, Average); } }
        /// <summary>MOS - Mean Opinion Score with values: bad/no connection=0-1, poor=1-2, fair=2-3, good=3-4, excellent=4+</summary>
        [IgnoreDataMember]
        public double? MOS { get { return BasicHostInfo.CalcMOS(Average, Deviation, PacketLoss); } }

        /// <summary>
        /// Same rounding and zero floor as SetActualInactiveTime, but taken from TotalTime and
        /// computed on each read. Example: TotalTime 60000, ActiveTime 45678 and PauseTime 2500
        /// give 13000; when TotalTime is larger than the actual span, InactiveTime exceeds
        /// ActualInactiveTime by that difference unless a floor applied.
        /// </summary>
        [IgnoreDataMember]
        public long InactiveTime
        {
            get
            {
                return Math.Max(
                    /* Actual total time */
                    TotalTime -
                    /* Prevents extreme data errors caused by Windows layers overloading/optimization */
                    ActiveTime / 1000L * 1000L -
                    /* Prevents extreme data errors caused by Windows layers overloading/optimization */
                    PauseTime / 1000L * 1000L,
                    0L);
            }
        }
        /// <summary>
        /// Null unless both regular and unreachable uptime are known, so a partly filled pair never
        /// yields a half total; the other pair totals below follow the same rule.
        /// </summary>
        [IgnoreDataMember]
        public long? TotalUpTime
        {
            get
            {
                /* Special checks */
                if (!RegularUpTime.HasValue || !UnreachableUpTime.HasValue)
                {
                    return null;
                }

                // Example: 30000 regular plus 5000 unreachable gives 35000.
                return RegularUpTime.Value + UnreachableUpTime.Value;
            }
        }
        [IgnoreDataMember]
        public long? TotalDownTime
        {
            get
            {
                /* Special checks */
                if (!RegularDownTime.HasValue || !UnreachableDownTime.HasValue)
                {
                    return null;
                }

                return RegularDownTime.Value + UnreachableDownTime.Value;
            }
        }
        /// <summary>
        /// Needs all four up and down values through TotalUpTime and TotalDownTime; a single
        /// missing one makes it null.
        /// </summary>
        [IgnoreDataMember]
        public long? TotalNonPendingTime
        {
            get
            {
                /* Special checks */
                if (!TotalUpTime.HasValue || !TotalDownTime.HasValue)
                {
                    return null;
                }

                return TotalUpTime.Value + TotalDownTime.Value;
            }
        }
        [IgnoreDataMember]
        public long? TotalPendingTime
        {
            get
            {
                /* Special checks */
                if (!RegularPendingTime.HasValue || !UnreachablePendingTime.HasValue)
                {
                    return null;
                }

                return RegularPendingTime.Value + UnreachablePendingTime.Value;
            }
        }
        [IgnoreDataMember]
        public long? TotalGoodQualityTime
        {
            get
            {
                /* Special checks */
                if (!RegularGoodQualityTime.HasValue || !UnreachableGoodQualityTime.HasValue)
                {
                    return null;
                }

                return RegularGoodQualityTime.Value + UnreachableGoodQualityTime.Value;
            }
        }
        [IgnoreDataMember]
        public long? TotalWarningQualityTime
        {
            get
            {
                /* Special checks */
                if (!RegularWarningQualityTime.HasValue || !UnreachableWarningQualityTime.HasValue)
                {
                    return null;
                }

                return RegularWarningQualityTime.Value + UnreachableWarningQualityTime.Value;
            }
        }
        [IgnoreDataMember]
        public long? TotalBadQualityTime
        {
            get
            {
                /* Special checks */
                if (!RegularBadQualityTime.HasValue || !UnreachableBadQualityTime.HasValue)
                {
                    return null;
                }

                return RegularBadQualityTime.Value + UnreachableBadQualityTime.Value;
            }
        }
        [IgnoreDataMember]
        public long? TotalCriticalQualityTime
        {
            get
            {
                /* Special checks */
                if (!RegularCriticalQualityTime.HasValue || !UnreachableCriticalQualityTime.HasValue)
                {
                    return null;
                }

                return RegularCriticalQualityTime.Value + UnreachableCriticalQualityTime.Value;
            }
        }
        /// <summary>
        /// Requires all eight good, warning, bad and critical values; example: pair totals of 100,
        /// 20, 5 and 0 sum to 125.
        /// </summary>
        [IgnoreDataMember]
        public long? TotalNonPendingQualityTime
        {
            get
            {
                /* Special checks */
                if (!TotalGoodQualityTime.HasValue || !TotalWarningQualityTime.HasValue ||
                    !TotalBadQualityTime.HasValue || !TotalCriticalQualityTime.HasValue)
                {
                    return null;
                }

                return TotalGoodQualityTime.Value + TotalWarningQualityTime.Value +
                    TotalBadQualityTime.Value + TotalCriticalQualityTime.Value;
            }
        }
        [IgnoreDataMember]
        public long? TotalPendingQualityTime
        {
            get
            {
                /* Special checks */
                if (!RegularPendingQualityTime.HasValue || !UnreachablePendingQualityTime.HasValue)
                {
                    return null;
                }

                return RegularPendingQualityTime.Value + UnreachablePendingQualityTime.Value;
            }
        }

        /// <summary>
        /// Index 0 of ActivityPercentage, which is built from ActiveTime, PauseTime and
        /// InactiveTime in that order; the next two properties take indices 1 and 2 of the same
        /// cached array.
        /// </summary>
        [IgnoreDataMember]
        public PercentageValue ActiveTimePercentage { get { return ActivityPercentage[0]; } }
        [IgnoreDataMember]
        public PercentageValue PauseTimePercentage { get { return ActivityPercentage[1]; } }
        [IgnoreDataMember]
        public PercentageValue InactiveTimePercentage { get { return ActivityPercentage[2]; } }
        [IgnoreDataMember]
        public PercentageValue ActualInactiveTimePercentage
        {
            // Not cached: builds a four-part split of ActiveTime, PauseTime, ActualInactiveTime
            // and the remainder InactiveTime - ActualInactiveTime, then returns the third part.
            // Example: TotalTime 60000, actual span 55000, ActiveTime 40000 and PauseTime 0 give
            // InactiveTime 20000 and ActualInactiveTime 15000, so the parts are 40000, 0, 15000
            // and 5000.
            get
            {
                PercentageValue[] perc = MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] {
                    ActiveTime, PauseTime, ActualInactiveTime, InactiveTime - ActualInactiveTime });
                return perc[2];
            }
        }
        /// <summary>
        /// Indices follow the array order in PendingPercentage and PendingDetailsPercentage:
        /// pending before non-pending, regular before unreachable.
        /// </summary>
        [IgnoreDataMember]
        public PercentageValue PendingTimePercentage { get { return PendingPercentage[0]; } }
        [IgnoreDataMember]
        public PercentageValue RegularPendingTimePercentage { get { return PendingDetailsPercentage[0]; } }
        [IgnoreDataMember]
        public PercentageValue UnreachablePendingTimePercentage { get { return PendingDetailsPercentage[1]; } }
        [IgnoreDataMember]
        public PercentageValue NonPendingTimePercentage { get { return PendingPercentage[1]; } }
        /// <summary>
        /// UptimePercentage holds up at index 0 and down at index 1; each details array holds
        /// regular at 0 and unreachable at 1.
        /// </summary>
        [IgnoreDataMember]
        public PercentageValue Uptime { get { return UptimePercentage[0]; } }
        [IgnoreDataMember]
        public PercentageValue RegularUpTimePercentage { get { return UptimeDetailsPercentage[0]; } }
        [IgnoreDataMember]
        public PercentageValue UnreachableUpTimePercentage { get { return UptimeDetailsPercentage[1]; } }
        [IgnoreDataMember]
        public PercentageValue Downtime { get { return UptimePercentage[1]; } }
        [IgnoreDataMember]
        public PercentageValue RegularDownTimePercentage { get { return DowntimeDetailsPercentage[0]; } }
        [IgnoreDataMember]
        public PercentageValue UnreachableDownTimePercentage { get { return DowntimeDetailsPercentage[1]; } }
        /// <summary>
        /// Same layout for quality: pending quality at 0 and non-pending quality at 1, with regular
        /// before unreachable in the details array.
        /// </summary>
        [IgnoreDataMember]
        public PercentageValue PendingQualityTimePercentage { get { return PendingQualityPercentage[0]; } }
        [IgnoreDataMember]
        public PercentageValue RegularPendingQualityTimePercentage { get { return PendingQualityDetailsPercentage[0]; } }
        [IgnoreDataMember]
        public PercentageValue UnreachablePendingQualityTimePercentage { get { return PendingQualityDetailsPercentage[1]; } }
        [IgnoreDataMember]
        public PercentageValue NonPendingQualityTimePercentage { get { return PendingQualityPercentage[1]; } }
        /// <summary>
        /// QualityPercentage orders good, warning, bad and critical as indices 0 to 3.
        /// </summary>
        [IgnoreDataMember]
        public PercentageValue GoodQualityTimePercentage { get { return QualityPercentage[0]; } }
        [IgnoreDataMember]
        public PercentageValue RegularGoodQualityTimePercentage { get { return GoodQualityDetailsPercentage[0]; } }
        [IgnoreDataMember]
        public PercentageValue UnreachableGoodQualityTimePercentage { get { return GoodQualityDetailsPercentage[1]; } }
        [IgnoreDataMember]
        public PercentageValue WarningQualityTimePercentage { get { return QualityPercentage[1]; } }
        [IgnoreDataMember]
        public PercentageValue RegularWarningQualityTimePercentage { get { return WarningQualityDetailsPercentage[0]; } }
        [IgnoreDataMember]
        public PercentageValue UnreachableWarningQualityTimePercentage { get { return WarningQualityDetailsPercentage[1]; } }
        [IgnoreDataMember]
        public PercentageValue BadQualityTimePercentage { get { return QualityPercentage[2]; } }
        [IgnoreDataMember]
        public PercentageValue RegularBadQualityTimePercentage { get { return BadQualityDetailsPercentage[0]; } }
        [IgnoreDataMember]
        public PercentageValue UnreachableBadQualityTimePercentage { get { return BadQualityDetailsPercentage[1]; } }
        [IgnoreDataMember]
        public PercentageValue CriticalQualityTimePercentage { get { return QualityPercentage[3]; } }
        [IgnoreDataMember]
        public PercentageValue RegularCriticalQualityTimePercentage { get { return CriticalQualityDetailsPercentage[0]; } }
        [IgnoreDataMember]
        public PercentageValue UnreachableCriticalQualityTimePercentage { get { return CriticalQualityDetailsPercentage[1]; } }

        /// <summary>A timespan in which a device reacts to ping requests</summary>
        [IgnoreDataMember]
        public long ActiveTime
        {
            // Sum of the up, down and pending totals, which together need all six regular and
            // unreachable values; if any is null the result is 0 rather than null, so a point
            // without statistics counts no active time. Example: up 30000 and 5000, down 2000 and
            // 1000, pending 500 and 0 give 38500.
            get
            {
                /* Special checks*/
                long? nonPendingTime = TotalNonPendingTime;
                long? pendingTime = TotalPendingTime;
                if (!nonPendingTime.HasValue || !pendingTime.HasValue)
                {
                    return 0;
                }
                else
                {
                    return nonPendingTime.Value + pendingTime.Value;
                }
            }
        }
        /// <summary>
        /// Each private array below is computed on first read with
        /// MonitoringStatisticsInfo.CalcTimingPercentage from the listed values and stored in its
        /// field; the public percentage properties index into it, so the order of values here fixes
        /// their indices.
        /// </summary>
        [IgnoreDataMember]
        private PercentageValue[] ActivityPercentage { get { return activityPercentage != null ? activityPercentage : (activityPercentage =
            MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] { ActiveTime, PauseTime, InactiveTime })); } }
        [IgnoreDataMember]
        private PercentageValue[] PendingPercentage { get { return pendingPercentage != null ? pendingPercentage : (pendingPercentage =
            MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] { TotalPendingTime, TotalNonPendingTime })); } }
        [IgnoreDataMember]
        private PercentageValue[] UptimePercentage { get { return uptimePercentage != null ? uptimePercentage : (uptimePercentage =
            MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] { TotalUpTime, TotalDownTime })); } }
        [IgnoreDataMember]
        private PercentageValue[] UptimeDetailsPercentage { get { return uptimeDetailsPercentage != null ? uptimeDetailsPercentage : (uptimeDetailsPercentage =
            MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] { RegularUpTime, UnreachableUpTime })); } }
        [IgnoreDataMember]
        private PercentageValue[] DowntimeDetailsPercentage { get { return downtimeDetailsPercentage != null ? downtimeDetailsPercentage : (downtimeDetailsPercentage =
            MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] { RegularDownTime, UnreachableDownTime })); } }
        [IgnoreDataMember]
        private PercentageValue[] PendingDetailsPercentage { get { return pendingDetailsPercentage != null ? pendingDetailsPercentage : (pendingDetailsPercentage =
            MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] { RegularPendingTime, UnreachablePendingTime })); } }
        [IgnoreDataMember]
        private PercentageValue[] PendingQualityPercentage { get { return pendingQualityPercentage != null ? pendingQualityPercentage : (pendingQualityPercentage =
            MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] { TotalPendingQualityTime, TotalNonPendingQualityTime })); } }
        /// <summary>
        /// Four entries, one per quality level, in the order good, warning, bad, critical, matching
        /// indices 0 to 3 used above.
        /// </summary>
        [IgnoreDataMember]
        private PercentageValue[] QualityPercentage { get { return qualityPercentage != null ? qualityPercentage : (qualityPercentage =
            MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] { TotalGoodQualityTime, TotalWarningQualityTime, TotalBadQualityTime, TotalCriticalQualityTime })); } }
        [IgnoreDataMember]
        private PercentageValue[] GoodQualityDetailsPercentage { get { return goodQualityDetailsPercentage != null ? goodQualityDetailsPercentage : (goodQualityDetailsPercentage =
            MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] { RegularGoodQualityTime, UnreachableGoodQualityTime })); } }
        [IgnoreDataMember]
        private PercentageValue[] WarningQualityDetailsPercentage { get { return warningQualityDetailsPercentage != null ? warningQualityDetailsPercentage : (warningQualityDetailsPercentage =
            MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] { RegularWarningQualityTime, UnreachableWarningQualityTime })); } }
        [IgnoreDataMember]
        private PercentageValue[] BadQualityDetailsPercentage { get { return badQualityDetailsPercentage != null ? badQualityDetailsPercentage : (badQualityDetailsPercentage =
            MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] { RegularBadQualityTime, UnreachableBadQualityTime })); } }
        [IgnoreDataMember]
        private PercentageValue[] CriticalQualityDetailsPercentage { get { return criticalQualityDetailsPercentage != null ? criticalQualityDetailsPercentage : (criticalQualityDetailsPercentage =
            MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] { RegularCriticalQualityTime, UnreachableCriticalQualityTime })); } }
        [IgnoreDataMember]
        private PercentageValue[] PendingQualityDetailsPercentage { get { return pendingQualityDetailsPercentage != null ? pendingQualityDetailsPercentage : (pendingQualityDetailsPercentage =
            MonitoringStatisticsInfo.CalcTimingPercentage(new long?[] { RegularPendingQualityTime, UnreachablePendingQualityTime })); } }

        /// <summary>
        /// Uses only Timestamp, which Equals also requires to match, so equal points always share a
        /// hash code while points with the same time and different data merely collide.
        /// </summary>
        public override int GetHashCode()
        {
            return Timestamp.GetHashCode();
        }
        public override bool Equals(object obj)
        {
            AnalysisChartPointData other = obj as AnalysisChartPointData;
            // Nullable comparisons are lifted: two nulls are equal and null against a value is
            // unequal. The lazy caches are not compared, since they follow from the compared
            // values.
            return other != null && Timestamp == other.Timestamp && ActualInactiveTime == other.ActualInactiveTime && TotalTime == other.TotalTime &&
                Minimum == other.Minimum && Maximum == other.Maximum && Average == other.Average && Deviation == other.Deviation &&
                RegularUpTime == other.RegularUpTime && UnreachableUpTime == other.UnreachableUpTime &&
                RegularDownTime == other.RegularDownTime && UnreachableDownTime == other.UnreachableDownTime &&
                RegularPendingTime == other.RegularPendingTime && UnreachablePendingTime == other.UnreachablePendingTime &&
                RegularGoodQualityTime == other.RegularGoodQualityTime && UnreachableGoodQualityTime == other.UnreachableGoodQualityTime &&
                RegularWarningQualityTime == other.RegularWarningQualityTime && UnreachableWarningQualityTime == other.UnreachableWarningQualityTime &&
                RegularBadQualityTime == other.RegularBadQualityTime && UnreachableBadQualityTime == other.UnreachableBadQualityTime &&
                RegularCriticalQualityTime == other.RegularCriticalQualityTime && UnreachableCriticalQualityTime == other.UnreachableCriticalQualityTime &&
                RegularPendingQualityTime == other.RegularPendingQualityTime && UnreachablePendingQualityTime == other.UnreachablePendingQualityTime &&
                PauseTime == other.PauseTime && succeeded == other.succeeded && failed == other.failed;
        }
        
        /// <summary>
        /// Shared zero-length array for callers that need an empty result without allocating a new
        /// one.
        /// </summary>
        public static readonly AnalysisChartPointData[] EmptyPoints = new AnalysisChartPointData[0];
    }
}
