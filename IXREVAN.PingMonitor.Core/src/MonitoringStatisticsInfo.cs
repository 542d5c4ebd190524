/*
 * Holds ping monitoring totals for a data contract and derives report values from them when they
 * are read. Stored members split each time interval into a regular part and an unreachable part,
 * and keep raw latency sums and ping counts. Computed members add the two halves, turn the
 * intervals into uptime and quality percentages, and turn the counts into loss, mean, deviation
 * and MOS figures. Three percentage arrays are cached on first read and are rebuilt only after
 * Reset, so code that changes stored values must call Reset before reading them again. Equals and
 * GetHashCode cover the same stored members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using IXREVAN.Utils;
using IXREVAN.Utils.Data;

namespace IXREVAN.PingMonitor.Core
{
	[DataContract]
	public class MonitoringStatisticsInfo
	{
		/// <summary>
		/// Column and property names for the members below; the quality names follow the same
		/// display name plus suffix pattern that the three static builders use.
		/// </summary>
		public const string MinimumResponseColumnName = "MinimumResponseTime";
		public const string AverageResponseColumnName = "AverageResponseTime";
		public const string MaximumResponseColumnName = "MaximumResponseTime";
		public const string ResponseDeviationColumnName = "Deviation";
		public const string MOSColumnName = "MOS";
		public const string MOSRatingColumnName = "MOSRating";
		public const string CVColumnName = "CV";
		public const string UptimeColumnName = "Uptime";
		public const string DowntimeColumnName = "Downtime";
		public const string UptimeExtColumnName = "UptimeExt";
		public const string DowntimeExtColumnName = "DowntimeExt";
		public const string MonitoringTimeColumnName = "MonitoringTime";
		public const string PauseTimeColumnName = "PauseTime";
		public const string UptimeIntervalColumnName = "UptimeInterval";
		public const string DowntimeIntervalColumnName = "DowntimeInterval";
		public const string GoodQualityPercentageColumnName = "GoodQualityPercentage";
		public const string WarningQualityPercentageColumnName = "WarningQualityPercentage";
		public const string BadQualityPercentageColumnName = "BadQualityPercentage";
		public const string CriticalQualityPercentageColumnName = "CriticalQualityPercentage";
		public const string GoodQualityPercentageExtColumnName = "GoodQualityPercentageExt";
		public const string WarningQualityPercentageExtColumnName = "WarningQualityPercentageExt";
		public const string BadQualityPercentageExtColumnName = "BadQualityPercentageExt";
		public const string CriticalQualityPercentageExtColumnName = "CriticalQualityPercentageExt";
		public const string GoodQualityIntervalColumnName = "GoodQualityInterval";
		public const string WarningQualityIntervalColumnName = "WarningQualityInterval";
		public const string BadQualityIntervalColumnName = "BadQualityInterval";
		public const string CriticalQualityIntervalColumnName = "CriticalQualityInterval";
		public const string PassedPingsColumnName = "PassedPings";
		public const string PacketLossColumnName = "PacketLoss";
		public const string SucceededPingsColumnName = "SucceededPingsCount";
		public const string FailedPingsColumnName = "FailedPingsCount";
		public const string PerformancePropertyName = "Performance";
		public const string HasStatisticsPropertyName = "HasMonitoringData";

		/// <summary>
		/// Builds the name from the quality's display name, so it equals one of the constants above
		/// only when that display name is the constant's prefix, such as Good giving
		/// GoodQualityPercentage.
		/// </summary>
		public static string QualityPercentageColumnName(ConnectionQuality quality)
		{
			return quality.GetDisplayName() + "QualityPercentage";
		}

		public static string QualityPercentageExtColumnName(ConnectionQuality quality)
		{
			return quality.GetDisplayName() + "QualityPercentageExt";
		}

		public static string QualityIntervalColumnName(ConnectionQuality quality)
		{
			return quality.GetDisplayName() + "QualityInterval";
		}

		/// <summary>
		/// Drops the three cached percentage arrays so the next read recomputes them from the
		/// current stored values; setters do not do this themselves, while values computed on each
		/// read, such as totals, averages and MOS, need no reset.
		/// </summary>
		public void Reset()
		{
			plPercentage = null;
			uptimePercentage = null;
			qualityPercentage = null;
		}

		[DataMember]
		public TimeSpan PauseTime { get; set; }

		/// <summary>
		/// Each interval is kept as a regular part and an unreachable part; the combined getters
		/// below return null unless both parts are set.
		/// </summary>
		[DataMember]
		public TimeSpan? RegularUptimeInterval { get; set; }

		[DataMember]
		public TimeSpan? UnreachableUptimeInterval { get; set; }

		[DataMember]
		public TimeSpan? RegularDowntimeInterval { get; set; }

		[DataMember]
		public TimeSpan? UnreachableDowntimeInterval { get; set; }

		[DataMember]
		public TimeSpan? RegularPendingInterval { get; set; }

		[DataMember]
		public TimeSpan? UnreachablePendingInterval { get; set; }

		[DataMember]
		public TimeSpan? RegularGoodQualityInterval { get; set; }

		[DataMember]
		public TimeSpan? UnreachableGoodQualityInterval { get; set; }

		[DataMember]
		public TimeSpan? RegularWarningQualityInterval { get; set; }

		[DataMember]
		public TimeSpan? UnreachableWarningQualityInterval { get; set; }

		[DataMember]
		public TimeSpan? RegularBadQualityInterval { get; set; }

		[DataMember]
		public TimeSpan? UnreachableBadQualityInterval { get; set; }

		[DataMember]
		public TimeSpan? RegularCriticalQualityInterval { get; set; }

		[DataMember]
		public TimeSpan? UnreachableCriticalQualityInterval { get; set; }

		/// <summary>
		/// Pending quality intervals are stored, hashed and compared, but they take no part in the
		/// quality percentages.
		/// </summary>
		[DataMember]
		public TimeSpan? RegularPendingQualityInterval { get; set; }

		[DataMember]
		public TimeSpan? UnreachablePendingQualityInterval { get; set; }

		[DataMember]
		public double? MinimumResponseTime { get; set; }

		[DataMember]
		public double? MaximumResponseTime { get; set; }

		/// <summary>
		/// Running sums of response times and of their squares over succeeded pings; together with
		/// SucceededPingsCount they give the mean and the deviation without keeping every sample.
		/// </summary>
		[DataMember]
		public double? LatencySum { get; set; }

		[DataMember]
		public double? LatencySquareSum { get; set; }

		[DataMember]
		public long? SucceededPingsCount { get; set; }

		[DataMember]
		public long? FailedPingsCount { get; set; }

		[IgnoreDataMember]
		public TimeSpan? UptimeInterval
		{
			get
			{
				var regular = RegularUptimeInterval;
				var unreachable = UnreachableUptimeInterval;
				// A half-filled pair gives null rather than a partial total, so regular 5 minutes
				// with unreachable null yields null, not 5 minutes.
				if(!regular.HasValue || !unreachable.HasValue)
					return null;
				return regular.GetValueOrDefault() + unreachable.GetValueOrDefault();
			}
		}

		[IgnoreDataMember]
		public TimeSpan? DowntimeInterval
		{
			get
			{
				var regular = RegularDowntimeInterval;
				var unreachable = UnreachableDowntimeInterval;
				if(!regular.HasValue || !unreachable.HasValue)
					return null;
				return regular.GetValueOrDefault() + unreachable.GetValueOrDefault();
			}
		}

		[IgnoreDataMember]
		public TimeSpan? PendingInterval
		{
			get
			{
				var regular = RegularPendingInterval;
				var unreachable = UnreachablePendingInterval;
				if(!regular.HasValue || !unreachable.HasValue)
					return null;
				return regular.GetValueOrDefault() + unreachable.GetValueOrDefault();
			}
		}

		/// <summary>
		/// Indexes 0 and 1 follow the order, uptime then downtime, in which the intervals are
		/// passed to CalcTimingPercentage; a null entry gives a null value.
		/// </summary>
		[IgnoreDataMember]
		public double? Uptime => UptimePercentage[0]?.Value;

		[IgnoreDataMember]
		public double? Downtime => UptimePercentage[1]?.Value;

		[IgnoreDataMember]
		public PercentageValue UptimeExt => UptimePercentage[0];

		[IgnoreDataMember]
		public PercentageValue DowntimeExt => UptimePercentage[1];

		[IgnoreDataMember]
		private PercentageValue[] UptimePercentage
		{
			get
			{
				// Computed once and cached; pending time is left out of the inputs, so only uptime
				// and downtime are weighed against each other.
				if(uptimePercentage == null)
					uptimePercentage = CalcTimingPercentage(
						Array.ConvertAll(
							new[] {UptimeInterval, DowntimeInterval},
							(TimeSpan? val) => {
								if(!val.HasValue)
									return (long?)null;
								// Converts to whole milliseconds with the fraction truncated, and
								// keeps null as null so a missing interval stays missing in the
								// result.
								return (long)val.Value.TotalMilliseconds;
								}));
				return uptimePercentage;
			}
		}

		[IgnoreDataMember]
		public TimeSpan MonitoringTime => UptimeInterval + DowntimeInterval + PendingInterval ?? TimeSpan.Zero;

		[IgnoreDataMember]
		public double? PassedPings => PacketLossPercentage[0];

		[IgnoreDataMember]
		public double? PacketLoss => PacketLossPercentage[1];

		[IgnoreDataMember]
		private double?[] PacketLossPercentage
		{
			get
			{
				if(plPercentage == null)
					plPercentage = MathExt.CalcPercentage(SucceededPingsCount, FailedPingsCount);
				return plPercentage;
			}
		}

		[IgnoreDataMember]
		public double? AverageResponseTime => SucceededPingsCount > 0 ?
			LatencySum / (double?)SucceededPingsCount :
			null;

		[IgnoreDataMember]
		public double? ResponseDeviation
		{
			get
			{
				// A single sample has no spread, so zero is returned directly.
				if(SucceededPingsCount == 1L)
					return 0;
				// Population deviation computed as sqrt(E[x^2] - mean^2): latencies 10 and 20 give
				// sum 30, square sum 500 and mean 15, then 250 - 225 = 25 and a deviation of 5.
				// Math.Max clamps the small negative results that rounding can produce when all
				// samples are nearly equal.
				if(SucceededPingsCount > 1L && AverageResponseTime.HasValue && LatencySquareSum.HasValue)
					return Math.Sqrt(Math.Max(0, LatencySquareSum.Value / SucceededPingsCount.Value - AverageResponseTime.Value * AverageResponseTime.Value));
				return null;
			}
		}

		[IgnoreDataMember]
		public double? MOS => BasicHostInfo.CalcMOS(AverageResponseTime, ResponseDeviation, PacketLoss);

		[IgnoreDataMember]
		public double? MOSRating
		{
			get
			{
				var val = MOS;
				if(val.HasValue)
				{
					// Shifts MOS so that 1 maps to 1 and 4.5 maps to 5: 4.5 - 1 = 3.5, times 4 /
					// 3.5 = 4, plus 1 = 5. Values under 1 become 1, and values above 4.5 are not
					// capped.
					val -= 1;
					if(val < 0)
						val = 0;
					val = val * 4 / 3.5 + 1;
				}
				return val;
			}
		}

		[IgnoreDataMember]
		public double? CV => BasicHostInfo.CalcCV(ResponseDeviation, AverageResponseTime);

		[IgnoreDataMember]
		public TimeSpan? GoodQualityInterval
		{
			get
			{
				var regular = RegularGoodQualityInterval;
				var unreachable = UnreachableGoodQualityInterval;
				if(!regular.HasValue || !unreachable.HasValue)
					return null;
				return regular.GetValueOrDefault() + unreachable.GetValueOrDefault();
			}
		}

		[IgnoreDataMember]
		public TimeSpan? WarningQualityInterval
		{
			get
			{
				var regular = RegularWarningQualityInterval;
				var unreachable = UnreachableWarningQualityInterval;
				if(!regular.HasValue || !unreachable.HasValue)
					return null;
				return regular.GetValueOrDefault() + unreachable.GetValueOrDefault();
			}
		}

		[IgnoreDataMember]
		public TimeSpan? BadQualityInterval
		{
			get
			{
				var regular = RegularBadQualityInterval;
				var unreachable = UnreachableBadQualityInterval;
				if(!regular.HasValue || !unreachable.HasValue)
					return null;
				return regular.GetValueOrDefault() + unreachable.GetValueOrDefault();
			}
		}

		[DataMember]
		public long? OutagesCount;

		[IgnoreDataMember]
		public TimeSpan? CriticalQualityInterval
		{
			get
			{
				var regular = RegularCriticalQualityInterval;
				var unreachable = UnreachableCriticalQualityInterval;
				if(!regular.HasValue || !unreachable.HasValue)
					return null;
				return regular.GetValueOrDefault() + unreachable.GetValueOrDefault();
			}
		}

		[IgnoreDataMember]
		public double? GoodQualityPercentage => QualityPercentage[0]?.Value;

		[IgnoreDataMember]
		public double? WarningQualityPercentage => QualityPercentage[1]?.Value;

		[IgnoreDataMember]
		public double? BadQualityPercentage => QualityPercentage[2]?.Value;

		[IgnoreDataMember]
		public double? CriticalQualityPercentage => QualityPercentage[3]?.Value;

		[IgnoreDataMember]
		public PercentageValue GoodQualityPercentageExt => QualityPercentage[0];

		[IgnoreDataMember]
		public PercentageValue WarningQualityPercentageExt => QualityPercentage[1];

		[IgnoreDataMember]
		public PercentageValue BadQualityPercentageExt => QualityPercentage[2];

		[IgnoreDataMember]
		public PercentageValue CriticalQualityPercentageExt => QualityPercentage[3];

		[IgnoreDataMember]
		private PercentageValue[] QualityPercentage
		{
			get
			{
				// Same caching as the uptime array, over the good, warning, bad and critical
				// intervals in that order, matching the indexes 0 to 3 used above.
				if(qualityPercentage == null)
					qualityPercentage = CalcTimingPercentage(
						Array.ConvertAll(
							new[] {GoodQualityInterval, WarningQualityInterval, BadQualityInterval, CriticalQualityInterval},
							(TimeSpan? val) => {
								if(!val.HasValue)
									return (long?)null;
								return (long)val.Value.TotalMilliseconds;
							}));
				return qualityPercentage;
			}
		}

		public virtual bool HasMonitoringData
		{
			get
			{
				// Reports false only when nothing has been recorded: no time, no pause, no latency
				// values and no pings either way. Quality intervals and OutagesCount are not
				// consulted, so values set only there still give false. A half-set interval pair
				// also counts as empty, because its combined total is null.
				if(MonitoringTime <= TimeSpan.Zero && PauseTime <= TimeSpan.Zero && !(UptimeInterval + DowntimeInterval + PendingInterval > TimeSpan.Zero) &&
					UptimeInterval == null && DowntimeInterval == null && PendingInterval == null &&
					MinimumResponseTime == null && MaximumResponseTime == null && LatencySum == null && LatencySquareSum == null &&
					!(SucceededPingsCount > 0L) && !(FailedPingsCount > 0L))
					return false;
				return true;
			}
		}

		public override int GetHashCode()
		{
			// Folds every stored member into one value, starting from the seed 7; it must list the
			// same members as Equals so that equal instances hash equally.
			return Hash.GetHashCode(PauseTime,
				Hash.GetHashCode(RegularUptimeInterval,
				Hash.GetHashCode(UnreachableUptimeInterval,
				Hash.GetHashCode(RegularDowntimeInterval,
				Hash.GetHashCode(UnreachableDowntimeInterval,
				Hash.GetHashCode(RegularPendingInterval,
				Hash.GetHashCode(UnreachablePendingInterval,
				Hash.GetHashCode(RegularGoodQualityInterval,
				Hash.GetHashCode(UnreachableGoodQualityInterval,
				Hash.GetHashCode(RegularWarningQualityInterval,
				Hash.GetHashCode(UnreachableWarningQualityInterval,
				Hash.GetHashCode(RegularBadQualityInterval,
				Hash.GetHashCode(UnreachableBadQualityInterval,
				Hash.GetHashCode(RegularCriticalQualityInterval,
				Hash.GetHashCode(UnreachableCriticalQualityInterval,
				Hash.GetHashCode(RegularPendingQualityInterval,
				Hash.GetHashCode(UnreachablePendingQualityInterval,
				Hash.GetHashCode(MinimumResponseTime,
				Hash.GetHashCode(MaximumResponseTime,
				Hash.GetHashCode(LatencySum,
				Hash.GetHashCode(LatencySquareSum,
				Hash.GetHashCode(SucceededPingsCount,
				Hash.GetHashCode(FailedPingsCount,
				Hash.GetHashCode(OutagesCount, 7))))))))))))))))))))))));
		}

		/// <summary>
		/// Compares the stored fields by value, so two distinct instances with identical fields
		/// compare equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			// The two-argument Equals calls resolve to object.Equals, which boxes each value and
			// treats two nulls as equal.
			var other = obj as MonitoringStatisticsInfo;
			return other != null && Equals(PauseTime, other.PauseTime) &&
				Equals(RegularUptimeInterval, other.RegularUptimeInterval) && Equals(UnreachableUptimeInterval, other.UnreachableUptimeInterval) &&
				Equals(RegularDowntimeInterval, other.RegularDowntimeInterval) && Equals(UnreachableDowntimeInterval, other.UnreachableDowntimeInterval) &&
				Equals(RegularPendingInterval, other.RegularPendingInterval) && Equals(UnreachablePendingInterval, other.UnreachablePendingInterval) &&
				Equals(RegularGoodQualityInterval, other.RegularGoodQualityInterval) && Equals(UnreachableGoodQualityInterval, other.UnreachableGoodQualityInterval) &&
				Equals(RegularWarningQualityInterval, other.RegularWarningQualityInterval) && Equals(UnreachableWarningQualityInterval, other.UnreachableWarningQualityInterval) &&
				Equals(RegularBadQualityInterval, other.RegularBadQualityInterval) && Equals(UnreachableBadQualityInterval, other.UnreachableBadQualityInterval) &&
				Equals(RegularCriticalQualityInterval, other.RegularCriticalQualityInterval) && Equals(UnreachableCriticalQualityInterval, other.UnreachableCriticalQualityInterval) &&
				Equals(RegularPendingQualityInterval, other.RegularPendingQualityInterval) && Equals(UnreachablePendingQualityInterval, other.UnreachablePendingQualityInterval) &&
				Equals(MinimumResponseTime, other.MinimumResponseTime) && Equals(MaximumResponseTime, other.MaximumResponseTime) &&
				Equals(LatencySum, other.LatencySum) && Equals(LatencySquareSum, other.LatencySquareSum) &&
				Equals(SucceededPingsCount, other.SucceededPingsCount) && Equals(FailedPingsCount, other.FailedPingsCount) &&
				Equals(OutagesCount, other.OutagesCount);
		}

		public static PercentageValue[] CalcTimingPercentage(long?[] parts)
		{
			// Sums only the non-null parts, so a missing interval neither adds time nor blocks the
			// total.
			long total = 0;
			for(int i = 0; i < parts.Length; i++)
			{
				if(parts[i] != null)
					total += parts[i].Value;
			}
			// Marks every result approximate when the total is above 1 ms and some part lies
			// between 1 and 999 ms, that is, under a second. Parts 500 and 3,600,000 set the flag,
			// while parts 0 and 60,000 do not. Array.Find returns null when no part matches.
			bool approximate = total > 1 && Array.Find(parts, (long? val) => val > 0 && val < 1000) != null;
			// Percentages come from MathExt.CalcPercentage in the same order as the parts; null
			// results stay null instead of being wrapped.
			return Array.ConvertAll(MathExt.CalcPercentage(parts), (double? val) => {
				if(val == null)
					return null;
				return new PercentageValue(val.Value, approximate);
			});
		}

		/// <summary>
		/// Caches filled lazily by the private getters and cleared by Reset; they are not
		/// serialized, so a deserialized instance starts with them empty.
		/// </summary>
		[IgnoreDataMember]
		private double?[] plPercentage;
		[IgnoreDataMember]
		private PercentageValue[] uptimePercentage;
		[IgnoreDataMember]
		private PercentageValue[] qualityPercentage;
	}
}
