/*
 * Defines two serializable host records derived from BasicHostInfo. StatisticsRecord pairs a host
 * with a MonitoringStatisticsInfo and a PerformanceCheckInfo. Its read-only properties forward to
 * Statistics, and its performance properties grade those values through the check's conditions. A
 * static Sort orders an array by a list of field names, each with its own direction.
 * MonitoredHostInfo carries a host's address, resolved name, state and activities, parses the
 * address on demand, and copies those values in FillFrom; both types hash only through the base.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data.SqlClient;

using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.Extensions;
using IXREVAN.Utils.Data;

namespace IXREVAN.PingMonitor.Core
{
	[DataContract]
	public class StatisticsRecord : BasicHostInfo
	{
		/// <summary>
		/// Also used as a Sort key, so a SortInfo.Field of "OutagesCount" orders records by
		/// OutagesCount.
		/// </summary>
		public const string OutagesCountColumnName = "OutagesCount";

		/// <summary>
		/// Source of every forwarding property below; when it is null they all return null and
		/// HasMonitoringData is false.
		/// </summary>
		[DataMember]
		public MonitoringStatisticsInfo Statistics;
		/// <summary>
		/// Thresholds used by the performance properties; when null, every grade is null except the
		/// Faulty case of UptimePerformance.
		/// </summary>
		[DataMember]
		public PerformanceCheckInfo PerformanceCheckCondition;

		/// <summary>
		/// The IgnoreDataMember values are left out of the data contract, so a receiver recomputes
		/// them from the serialized Statistics and PerformanceCheckCondition.
		/// </summary>
		[IgnoreDataMember]
		public TimeSpan? MonitoringTime => Statistics?.MonitoringTime;
		[IgnoreDataMember]
		public TimeSpan? PauseTime => Statistics?.PauseTime;

		/// <summary>
		/// Unlike its neighbours this is a serialized, settable value and is not read from
		/// Statistics, so it has to be filled in separately.
		/// </summary>
		[DataMember]
		public long? OutagesCount { get; set; }
		[IgnoreDataMember]
		public double? Uptime => Statistics?.Uptime;
		[IgnoreDataMember]
		public double? Downtime => Statistics?.Downtime;

		[IgnoreDataMember]
		public PercentageValue UptimeExt => Statistics?.UptimeExt;
		[IgnoreDataMember]
		public PercentageValue DowntimeExt => Statistics?.DowntimeExt;

		[IgnoreDataMember]
		public double? GoodQualityPercentage => Statistics?.GoodQualityPercentage;
		[IgnoreDataMember]
		public double? WarningQualityPercentage => Statistics?.WarningQualityPercentage;
		[IgnoreDataMember]
		public double? BadQualityPercentage => Statistics?.BadQualityPercentage;
		[IgnoreDataMember]
		public double? CriticalQualityPercentage => Statistics?.CriticalQualityPercentage;

		[IgnoreDataMember]
		public PercentageValue GoodQualityPercentageExt => Statistics?.GoodQualityPercentageExt;
		[IgnoreDataMember]
		public PercentageValue WarningQualityPercentageExt => Statistics?.WarningQualityPercentageExt;
		[IgnoreDataMember]
		public PercentageValue BadQualityPercentageExt => Statistics?.BadQualityPercentageExt;
		[IgnoreDataMember]
		public PercentageValue CriticalQualityPercentageExt => Statistics?.CriticalQualityPercentageExt;

		[IgnoreDataMember]
		public TimeSpan? UptimeInterval => Statistics?.UptimeInterval;
		[IgnoreDataMember]
		public TimeSpan? DowntimeInterval => Statistics?.DowntimeInterval;

		[IgnoreDataMember]
		public TimeSpan? GoodQualityInterval => Statistics?.GoodQualityInterval;
		[IgnoreDataMember]
		public TimeSpan? WarningQualityInterval => Statistics?.WarningQualityInterval;
		[IgnoreDataMember]
		public TimeSpan? BadQualityInterval => Statistics?.BadQualityInterval;
		[IgnoreDataMember]
		public TimeSpan? CriticalQualityInterval => Statistics?.CriticalQualityInterval;

		[IgnoreDataMember]
		public double? PassedPings => Statistics?.PassedPings;
		[IgnoreDataMember]
		public double? PacketLoss => Statistics?.PacketLoss;
		[IgnoreDataMember]
		public long? SucceededPingsCount => Statistics?.SucceededPingsCount;
		[IgnoreDataMember]
		public long? FailedPingsCount => Statistics?.FailedPingsCount;

		[IgnoreDataMember]
		public double? MinimumResponseTime => Statistics?.MinimumResponseTime;
		[IgnoreDataMember]
		public double? MaximumResponseTime => Statistics?.MaximumResponseTime;
		[IgnoreDataMember]
		public double? AverageResponseTime => Statistics?.AverageResponseTime;

		/// <summary>
		/// Reads Statistics.ResponseDeviation; Sort and the grading code refer to it as Deviation.
		/// </summary>
		[IgnoreDataMember]
		public double? Deviation => Statistics?.ResponseDeviation;

		[IgnoreDataMember]
		public double? CV => Statistics?.CV;

		[IgnoreDataMember]
		public double? MOS => Statistics?.MOS;
		[IgnoreDataMember]
		public double? MOSRating => Statistics?.MOSRating;

		/// <summary>
		/// Overall grade built from six metrics at once; null when there is no check or when its
		/// CalcPerformance returns null.
		/// </summary>
		[IgnoreDataMember]
		public Performance? Performance => PerformanceCheckCondition?.CalcPerformance(Uptime, PacketLoss, AverageResponseTime, Deviation, CV, MOS)?.Performance;
		/// <summary>
		/// A known uptime that is not above zero (for example 0) is graded Faulty without
		/// consulting the uptime condition; a null uptime still goes to the condition, which
		/// receives null.
		/// </summary>
		[IgnoreDataMember]
		public Performance? UptimePerformance => (Uptime.HasValue) && !(Uptime > 0) ? IXREVAN.PingMonitor.Core.Performance.Faulty : PerformanceCheckCondition?.UptimeCondition?.CalcPerformance(Uptime);
		/// <summary>
		/// This grade and the ones after it are null whenever Uptime is missing, even if a matching
		/// condition exists.
		/// </summary>
		[IgnoreDataMember]
		public Performance? LatencyPerformance => Uptime.HasValue ? PerformanceCheckCondition?.LatencyCondition?.CalcPerformance(AverageResponseTime) : null;
		[IgnoreDataMember]
		public Performance? PacketLossPerformance => Uptime.HasValue ? PerformanceCheckCondition?.PacketLossCondition?.CalcPerformance(PacketLoss) : null;
		[IgnoreDataMember]
		public Performance? DeviationPerformance => Uptime.HasValue ? PerformanceCheckCondition?.DeviationCondition?.CalcPerformance(Deviation) : null;
		/// <summary>
		/// The CV grade also needs the check to not mark CV as ignored for the current average
		/// response time; a null check makes the ?? yield false, so the result is null.
		/// </summary>
		[IgnoreDataMember]
		public Performance? CVPerformance => (Uptime.HasValue) && ((!PerformanceCheckCondition?.IsCVIgnored(AverageResponseTime) ?? false)) ? PerformanceCheckCondition?.CVCondition?.CalcPerformance(CV) : (Performance?)null;
		[IgnoreDataMember]
		public Performance? MOSPerformance => Uptime.HasValue ? PerformanceCheckCondition?.MOSCondition?.CalcPerformance(MOS) : null;

		[IgnoreDataMember]
		public virtual bool HasMonitoringData
		{
			get
			{
				return (Statistics != null) && Statistics.HasMonitoringData;
			}
		}

		/// <summary>
		/// Records that differ only in Statistics hash alike, which keeps hashing consistent with
		/// Equals as long as the base pair agrees.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			var data = obj as StatisticsRecord;
			// obj must be a StatisticsRecord; Statistics is compared with object.Equals, so two
			// null Statistics count as equal, while OutagesCount and PerformanceCheckCondition are
			// not compared.
			return (data != null) && base.Equals(obj) && object.Equals(Statistics, data.Statistics);
		}

		/// <summary>
		/// Sorts the array in place; Array.Sort is not stable, so records equal on every key may
		/// change their relative order.
		/// </summary>
		public static void Sort(StatisticsRecord[] data, SortInfo[] sortInfo)
		{
			Array.Sort(data, new Comparison<StatisticsRecord>((value1, value2) =>
				{
					int result = 0;
					// Keys are tried in order until one differs; for keys [Label ascending, Uptime
					// descending] with equal labels, uptimes 99.5 and 98 compare positive, the
					// negation makes it negative, and 99.5 comes first.
					for (int i = 0; (i < sortInfo.Length) && (result == 0); ++i)
					{
						switch (sortInfo[i].Field)
						{
							// The literal "Address" compares Address, while
							// AddressPropertyName_Web compares HostName; the string cases use
							// culture-sensitive string.Compare.
							case "Address":
								result = string.Compare(value1.Address, value2.Address);
								break;
							case LabelPropertyName:
								result = string.Compare(value1.Label, value2.Label);
								break;
							case AddressPropertyName_Web:
								result = string.Compare(value1.HostName, value2.HostName);
								break;
							case DescriptionPropertyName:
								result = string.Compare(value1.Description, value2.Description);
								break;
							// A field name that matches no case leaves result at 0, so that key is
							// skipped and the next one decides.
							case OutagesCountColumnName:
								result = value1.OutagesCount.CompareTo(value2.OutagesCount);
								break;
							case "MonitoringTime":
								result = value1.MonitoringTime.CompareTo(value2.MonitoringTime);
								break;
							case "PauseTime":
								result = value1.PauseTime.CompareTo(value2.PauseTime);
								break;
							case "MinimumResponseTime":
								result = value1.MinimumResponseTime.CompareTo(value2.MinimumResponseTime);
								break;
							case "AverageResponseTime":
								result = value1.AverageResponseTime.CompareTo(value2.AverageResponseTime);
								break;
							case "MaximumResponseTime":
								result = value1.MaximumResponseTime.CompareTo(value2.MaximumResponseTime);
								break;
							case "Deviation":
								result = value1.Deviation.CompareTo(value2.Deviation);
								break;
							case "Uptime":
								result = value1.Uptime.CompareTo(value2.Uptime);
								break;
							case "UptimeInterval":
								result = value1.UptimeInterval.CompareTo(value2.UptimeInterval);
								break;
							case "DowntimeInterval":
								result = value1.DowntimeInterval.CompareTo(value2.DowntimeInterval);
								break;
							case "PassedPings":
								result = value1.PassedPings.CompareTo(value2.PassedPings);
								break;
							case "SucceededPingsCount":
								result = value1.SucceededPingsCount.CompareTo(value2.SucceededPingsCount);
								break;
							case "FailedPingsCount":
								result = value1.FailedPingsCount.CompareTo(value2.FailedPingsCount);
								break;
							case "PacketLoss":
								result = value1.PacketLoss.CompareTo(value2.PacketLoss);
								break;
							case "CV":
								result = value1.CV.CompareTo(value2.CV);
								break;
							case "MOS":
								result = value1.MOS.CompareTo(value2.MOS);
								break;
							case "Performance":
								result = value1.Performance.NullableCompareTo(value2.Performance);
								break;
						}
						// Only a nonzero result is negated, so ties stay ties and the loop goes on
						// to the next key.
						if (((SortOrder.Descending == sortInfo[i].Order) && (result != 0)))
						{
							result = -result;
						}
					}
					return result;
				}
			));
		}

		/// <summary>
		/// Shared zero-length array; callers can return it instead of allocating a new empty one.
		/// </summary>
		public static readonly StatisticsRecord[] EmptyRecords = new StatisticsRecord[] {};
	}

	[DataContract]
	public class MonitoredHostInfo : BasicHostInfo
	{
		public const string IPPropertyName = "IP";
		public const string ResolvedHostNameName = "ResolvedHostName";
		public const string StatePropertyName = "State";
		public const string StateKindPropertyName = "StateKind";
		public const string IsUnstablePropertyName = "IsUnstable";
		public const string StateSincePropertyName = "StateSince";
		public const string CurrentActivityPropertyName = "CurrentActivity";
		public const string LastNonPendingActivityPropertyName = "LastNonPendingActivity";

		/// <summary>
		/// Change counter taken from the versions array at the MonitoredHostInfo slot; it is not
		/// serialized and is not part of Equals.
		/// </summary>
		[IgnoreDataMember]
		public uint MonitoredHostInfoVersion;

		/// <summary>
		/// The base takes its slots first; versions must reach index
		/// MonitoredObjectChanges.MonitoredHostInfo or the indexing throws.
		/// </summary>
		public override void SetVersions(uint[] versions)
		{
			base.SetVersions(versions);
			MonitoredHostInfoVersion = versions[MonitoredObjectChanges.MonitoredHostInfo];
		}

		[IgnoreDataMember]
		IPAddressExt ipAddressExt;

		[IgnoreDataMember]
		string ipAddress;

		[DataMember]
		public string IPAddress
		{
			get { return ipAddress; }
			set
			{
				ipAddress = value;
				// Dropping the cached parse makes the next read of IP parse the new string.
				ipAddressExt = null;
			}
		}

		[DataMember]
		public string ResolvedHostName { get; set; }

		[DataMember]
		public Activity CurrentActivity { get; set; }

		[DataMember]
		public Activity LastNonPendingActivity { get; set; }

		[DataMember]
		public HostState? State { get; set; }
		[DataMember]
		public IntervalKind? StateKind { get; set; }
		[DataMember]
		public bool IsUnstable { get; set; }
		[DataMember]
		public TimestampInfo StateTimestamp { get; set; }
		[DataMember]
		public TimestampInfo StateKindTimestamp { get; set; }

		[IgnoreDataMember]
		public IPAddressExt IP
		{
			get
			{
				// The parsed address is cached after the first successful parse. A null, empty or
				// unparsable IPAddress leaves the cache empty, so parsing is tried again on each
				// read. The cache is cleared when IPAddress changes.
				if ((ipAddressExt == null) && (IPAddress != null) && (!string.IsNullOrEmpty(IPAddress)) && (System.Net.IPAddress.TryParse(IPAddress, out System.Net.IPAddress ip)))
				{
					ipAddressExt = new IPAddressExt(ip);
				}
				// Stays null while IPAddress is null, empty or not a valid address.
				return ipAddressExt;
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException unless hostInfo is a MonitoredHostInfo;
		/// MonitoredHostInfoVersion is not copied.
		/// </summary>
		public override void FillFrom(BasicHostInfo hostInfo)
		{
			base.FillFrom(hostInfo);
			var mhInfo = (MonitoredHostInfo)hostInfo;
			// Assigning through the property also clears the cached IP, so it reflects the copied
			// address.
			IPAddress = mhInfo.IPAddress;
			ResolvedHostName = mhInfo.ResolvedHostName;
			State = mhInfo.State;
			StateKind = mhInfo.StateKind;
			IsUnstable = mhInfo.IsUnstable;
			StateKindTimestamp = mhInfo.StateKindTimestamp;
			StateTimestamp = mhInfo.StateTimestamp;
			CurrentActivity = mhInfo.CurrentActivity;
			LastNonPendingActivity = mhInfo.LastNonPendingActivity;
		}

		/// <summary>
		/// Hashes through the base only, like StatisticsRecord.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			var data = obj as MonitoredHostInfo;
			// Compares every value FillFrom copies, but not the version counter or the cached IP.
			return (data != null) && base.Equals(obj) && object.Equals(IPAddress, data.IPAddress) && object.Equals(ResolvedHostName, data.ResolvedHostName) && object.Equals(State, data.State) && object.Equals(StateKind, data.StateKind) && object.Equals(CurrentActivity, data.CurrentActivity) && object.Equals(LastNonPendingActivity, data.LastNonPendingActivity) && object.Equals(StateTimestamp, data.StateTimestamp) && object.Equals(StateKindTimestamp, data.StateKindTimestamp) && object.Equals(IsUnstable, data.IsUnstable);
		}
	}
}
