// Ping Monitor server stand-in (test/demo double, not the real server): the in-memory data
// (groups, hosts, ping samples, alert descriptors, alerts, alert history, focus intervals, rights)
// loaded from the stand-in's own data file (data.txt), and what is computed from it: host
// state/quality, state and quality intervals, statistics, selections by the web app's conditions.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Alerts;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.Data.Filtering;
using IXREVAN.Utils.FocusIntervals;

namespace PingMonitorServer
{
	public class GroupRec { public long ID; public long? ParentID; public string Name, Description; }

	public class HostRec
	{
		public long ID; public long? GroupID; public string HostName, Label, IP, Description;
		public Activity Activity;
		public int[] Pattern; public int PatternPos;
		// Samples in time order: response in hundredths of a millisecond, -1 = no reply.
		public List<RawPingStatusData> Samples = new List<RawPingStatusData>();
	}

	public class HistoryRec { public long ID; public long HostID; public string Name; public AlertSeverity Severity; public DateTime Start, End; public AlertState Status; }

	public class Store
	{
		public readonly object Sync = new object();
		public long Rights = -1;
		public TimeSpan SampleSpacing = TimeSpan.FromMinutes(1);
		public TimeSpan History = TimeSpan.FromHours(48);
		public TimeSpan Tick = TimeSpan.FromSeconds(5);
		public readonly DateTime Started = DateTime.UtcNow;
		public List<OnlineFocusIntervalInfo> FocusIntervals = new List<OnlineFocusIntervalInfo>();
		public List<GroupRec> Groups = new List<GroupRec>();
		public List<HostRec> Hosts = new List<HostRec>();
		public List<AlertDescriptor> Descriptors = new List<AlertDescriptor>();
		public List<Alert> Alerts = new List<Alert>();
		public List<HistoryRec> AlertHistory = new List<HistoryRec>();
		public PerformanceCheckInfo Performance = new PerformanceCheckInfo();
		public QualityCheckConditionInfo LatencyQuality, PacketLossQuality, JitterQuality;
		// The latency of a quality window is this percentile of its replies.
		public int LatencyPercentile = 100;

		/// <summary>Reads the data file: one record a line, fields separated by '|', '#' starts a comment.</summary>
		public static Store Load(string path)
		{
			var s = new Store();
			DateTime now = s.Started;
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				if (line.Length == 0 || line.StartsWith("#")) continue;
				string[] f = line.Split('|');
				switch (f[0])
				{
					case "rights": s.Rights = long.Parse(f[1], CultureInfo.InvariantCulture); break;
					case "sampling":
						s.SampleSpacing = TimeSpan.FromSeconds(int.Parse(f[1]));
						s.History = TimeSpan.FromHours(int.Parse(f[2]));
						s.Tick = TimeSpan.FromSeconds(int.Parse(f[3]));
						break;
					case "focus": s.FocusIntervals.Add(new OnlineFocusIntervalInfo { Count = int.Parse(f[1]), Measurement = int.Parse(f[2]) }); break;
					case "group": s.Groups.Add(new GroupRec { ID = long.Parse(f[1]), ParentID = Opt(f[2]), Name = f[3], Description = f[4] }); break;
					case "host":
						var h = new HostRec
						{
							ID = long.Parse(f[1]), GroupID = Opt(f[2]), HostName = f[3], Label = f[4], IP = f[5], Description = f[6],
							Activity = (Activity)Enum.Parse(typeof(Activity), f[7]),
							Pattern = f[8].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(v => v == "x" ? -1 : (int)(double.Parse(v, CultureInfo.InvariantCulture) * 100)).ToArray()
						};
						// History is laid out from the pattern back from the start time, oldest first.
						int count = (int)(s.History.Ticks / s.SampleSpacing.Ticks);
						for (int k = count; k > 0; k--)
							h.Samples.Add(new RawPingStatusData { timestamp = (now - TimeSpan.FromTicks(s.SampleSpacing.Ticks * k)).Ticks, response = h.Pattern[(count - k) % h.Pattern.Length] });
						h.PatternPos = count % h.Pattern.Length;
						s.Hosts.Add(h);
						break;
					case "performance":
						var pc = new PerformanceCheckConditionInfo { MediumCondition = Condition(f[2], f[3]), LowCondition = Condition(f[4], f[5]) };
						typeof(PerformanceCheckInfo).GetField(f[1] + "Condition").SetValue(s.Performance, pc);
						break;
					case "performance-small-latency-for-cv": s.Performance.SmallLatencyForCV = double.Parse(f[1], CultureInfo.InvariantCulture); break;
					case "quality":
						var qc = new QualityCheckConditionInfo { WarningCondition = Condition(f[2], f[3]), BadCondition = Condition(f[4], f[5]) };
						if (f[1] == "Latency") s.LatencyQuality = qc; else if (f[1] == "PacketLoss") s.PacketLossQuality = qc; else s.JitterQuality = qc;
						break;
					case "quality-latency-percentile": s.LatencyPercentile = int.Parse(f[1]); break;
					case "descriptor":
						s.Descriptors.Add(new AlertDescriptor { ID = long.Parse(f[1]), Name = f[2], Description = f[3], Condition = f[4], Severity = (AlertSeverity)Enum.Parse(typeof(AlertSeverity), f[5]) });
						break;
					case "alert":
						var alert = new Alert
						{
							ID = long.Parse(f[1]), HostID = long.Parse(f[2]), DescriptorID = long.Parse(f[3]),
							Severity = (AlertSeverity)Enum.Parse(typeof(AlertSeverity), f[4]), State = (AlertState)Enum.Parse(typeof(AlertState), f[5]),
							Start = now.AddMinutes(-int.Parse(f[6])), OnHoldComment = f.Length > 7 && f[7].Length > 0 ? f[7] : null,
							HoldType = f.Length > 8 && f[8].Length > 0 ? (AlertHoldType)Enum.Parse(typeof(AlertHoldType), f[8]) : (AlertHoldType?)null
						};
						// A timed hold runs from the stand-in's start.
						TimeSpan? hold = alert.HoldType?.GetHoldLength();
						if (hold != null) alert.OnHoldTill = now + hold.Value;
						s.Alerts.Add(alert);
						break;
					case "history":
						s.AlertHistory.Add(new HistoryRec
						{
							ID = long.Parse(f[1]), HostID = long.Parse(f[2]), Name = f[3], Severity = (AlertSeverity)Enum.Parse(typeof(AlertSeverity), f[4]),
							Start = now.AddMinutes(-int.Parse(f[5])), End = now.AddMinutes(-int.Parse(f[6])), Status = (AlertState)Enum.Parse(typeof(AlertState), f[7])
						});
						break;
				}
			}
			return s;
		}

		static BinaryOperatorDoubleCondition Condition(string op, string value)
		{
			return new BinaryOperatorDoubleCondition { Operator = (BinaryOperatorTypeExt)Enum.Parse(typeof(BinaryOperatorTypeExt), op), ReferenceValue = double.Parse(value, CultureInfo.InvariantCulture) };
		}

		static long? Opt(string v) { return string.IsNullOrEmpty(v) ? (long?)null : long.Parse(v); }

		/// <summary>Appends the next sample of every monitored host (pattern continued); returns whether anything was added.</summary>
		public bool Advance(DateTime now)
		{
			bool any = false;
			foreach (var h in Hosts)
			{
				if (h.Activity != Activity.Active) continue;
				h.Samples.Add(new RawPingStatusData { timestamp = now.Ticks, response = h.Pattern[h.PatternPos] });
				h.PatternPos = (h.PatternPos + 1) % h.Pattern.Length;
				while (h.Samples.Count > 0 && new DateTime(h.Samples[0].timestamp) < now - History) h.Samples.RemoveAt(0);
				any = true;
			}
			return any;
		}

		public HostRec Host(long id) { return Hosts.FirstOrDefault(h => h.ID == id); }
		public GroupRec Group(long? id) { return id == null ? null : Groups.FirstOrDefault(g => g.ID == id); }

		public string GroupPath(long? id)
		{
			var g = Group(id);
			return g == null ? null : (g.ParentID != null ? GroupPath(g.ParentID) + "/" : "") + g.Name;
		}

		bool InGroup(HostRec h, long? groupID, bool deep)
		{
			if (groupID == null) return deep || h.GroupID == null;
			if (h.GroupID == groupID) return true;
			if (!deep) return false;
			for (var g = Group(h.GroupID); g != null; g = Group(g.ParentID))
				if (g.ParentID == groupID) return true;
			return false;
		}

		/// <summary>Hosts a condition selects: parent groups (subtree or immediate) and host IDs, then its filter.</summary>
		public List<HostRec> Select(HostsSelectCondition cond, out InvalidHostsSelectConditions invalid, bool applyFilter = true)
		{
			invalid = new InvalidHostsSelectConditions { MissingGroups = new long[0], MissingHosts = new long[0] };
			IEnumerable<HostRec> result = Hosts;
			if (cond != null && cond.ParentGroups != null)
			{
				var groups = cond.ParentGroups;
				var ids = cond.HostIDs ?? new long[0];
				invalid.MissingGroups = groups.Where(p => p.ID != null && Group(p.ID) == null).Select(p => p.ID.Value).ToArray();
				invalid.MissingHosts = ids.Where(i => Host(i) == null).ToArray();
				result = Hosts.Where(h => ids.Contains(h.ID) || groups.Any(p => InGroup(h, p.ID, p.Depth == IXREVAN.Data.Tree.Depth.Infinite)));
			}
			else if (cond != null && cond.HostIDs != null && cond.HostIDs.Length > 0)
			{
				invalid.MissingHosts = cond.HostIDs.Where(i => Host(i) == null).ToArray();
				result = Hosts.Where(h => cond.HostIDs.Contains(h.ID));
			}
			var list = result.ToList();
			if (applyFilter && cond != null && !string.IsNullOrEmpty(cond.Filter))
			{
				var filter = Filter.Parse(cond.Filter);
				list = list.Where(h => filter(Fill(new HostBrowserEntryInfo(), h))).ToList();
			}
			return list;
		}

		public List<GroupRec> SelectGroups(List<HostRec> hosts)
		{
			// Groups shown for a selection: every group (and its ancestors) holding a selected host.
			var set = new HashSet<long>();
			foreach (var h in hosts)
				for (var g = Group(h.GroupID); g != null; g = Group(g.ParentID)) set.Add(g.ID);
			return Groups.Where(g => set.Contains(g.ID)).ToList();
		}

		// ---- per-sample evaluation ----
		public static HostState StateOf(RawPingStatusData s) { return s.response >= 0 ? HostState.Up : HostState.Down; }

		/// <summary>Quality of a window of samples: its latency, packet loss and jitter graded by the data file's quality conditions.</summary>
		public ConnectionQuality QualityOf(IList<RawPingStatusData> window, out ConnectionQualityDataInfo data)
		{
			int n = window.Count, failed = window.Count(x => x.response < 0);
			var ok = window.Where(x => x.response >= 0).Select(x => x.response / 100.0).ToArray();
			// Nearest rank: the smallest reply at or above the percentile.
			double? latency = ok.Length > 0 ? ok.OrderBy(v => v).ElementAt(Math.Max(0, (int)Math.Ceiling(LatencyPercentile / 100.0 * ok.Length) - 1)) : (double?)null;
			double? jitter = ok.Length > 1 ? ok.Zip(ok.Skip(1), (a, b) => Math.Abs(a - b)).Average() : (double?)null;
			double loss = n == 0 ? 0 : failed * 100.0 / n;
			data = new ConnectionQualityDataInfo
			{
				SampleSize = n, LatencyPercentile = LatencyPercentile, Latency = latency, PacketLoss = loss, Jitter = jitter,
				LatencyCondition = LatencyQuality, PacketLossCondition = PacketLossQuality, JitterCondition = JitterQuality
			};
			return data.Quality;
		}

		const int QualityWindow = 20;

		static IList<RawPingStatusData> WindowAt(List<RawPingStatusData> samples, int index)
		{
			int from = Math.Max(0, index - QualityWindow + 1);
			return samples.GetRange(from, index - from + 1);
		}

		public ConnectionQuality QualityAt(List<RawPingStatusData> samples, int index)
		{
			ConnectionQualityDataInfo d;
			return QualityOf(WindowAt(samples, index), out d);
		}

		/// <summary>Start of the run of equal values that the last sample belongs to.</summary>
		static DateTime RunStart<T>(List<RawPingStatusData> s, Func<int, T> valueAt)
		{
			int k = s.Count - 1;
			T last = valueAt(k);
			while (k > 0 && Equals(valueAt(k - 1), last)) k--;
			return new DateTime(s[k].timestamp, DateTimeKind.Utc);
		}

		public T Fill<T>(T info, HostRec h) where T : MonitoredHostInfo
		{
			FillBasic(info, h);
			info.IPAddress = h.IP;
			info.ResolvedHostName = h.HostName;
			info.CurrentActivity = h.Activity;
			info.LastNonPendingActivity = h.Activity;
			bool has = h.Samples.Count > 0 && h.Activity != Activity.Inactive;
			if (has)
			{
				var s = h.Samples;
				info.State = StateOf(s[s.Count - 1]);
				info.StateKind = IntervalKind.Regular;
				info.StateTimestamp = new TimestampInfo(RunStart(s, i => StateOf(s[i])));
				info.StateKindTimestamp = info.StateTimestamp;
				var last = s.Skip(Math.Max(0, s.Count - 10)).Select(StateOf).ToArray();
				info.IsUnstable = last.Zip(last.Skip(1), (a, b) => a != b).Count(x => x) >= 3;
			}
			var q = info as HostConnectionQualityInfo;
			if (q != null && has)
			{
				var s = h.Samples;
				ConnectionQualityDataInfo data;
				q.Quality = QualityOf(WindowAt(s, s.Count - 1), out data);
				q.QualityData = data;
				q.QualityKind = IntervalKind.Regular;
				q.QualityTimestamp = new TimestampInfo(RunStart(s, i => QualityAt(s, i)));
				q.QualityKindTimestamp = q.QualityTimestamp;
			}
			var b = info as HostBrowserEntryInfo;
			if (b != null) b.AutoStartMode = HostAutoStartMode.RestoreActivity;
			return info;
		}

		public T FillBasic<T>(T info, HostRec h) where T : BasicHostInfo
		{
			info.ID = h.ID; info.HostID = h.ID; info.ParentID = h.GroupID;
			info.HostName = h.HostName; info.Label = h.Label; info.Description = h.Description; info.Group = GroupPath(h.GroupID);
			return info;
		}

		// ---- intervals ----
		public static Range<DateTime> Resolve(FocusIntervalInfo interval, DateTime nowUtc)
		{
			if (interval == null) return new Range<DateTime>(nowUtc.AddHours(-24), nowUtc);
			if (interval.OnlineInterval != null)
				return new Range<DateTime>(nowUtc - new MeasuredTimeSpan(interval.OnlineInterval.Count, interval.OnlineInterval.Measurement).TimeSpan, nowUtc);
			if (interval.DefaultTimeZone == null) interval.DefaultTimeZone = TimeZoneInfo.Utc;
			return interval.GetHistoricalRangeUtc();
		}

		public static List<RawPingStatusData> SamplesIn(HostRec h, Range<DateTime> r)
		{
			return h.Samples.Where(x => x.timestamp >= r.Start.Ticks && x.timestamp <= r.End.Ticks).ToList();
		}

		/// <summary>Runs of equal state (quality=false) or quality (quality=true) over the samples of a range.</summary>
		public IntervalInfo[] Intervals(HostRec h, Range<DateTime> r, bool quality)
		{
			var all = h.Samples;
			var list = new List<IntervalInfo>();
			int first = all.FindIndex(x => x.timestamp >= r.Start.Ticks);
			if (first < 0) return list.ToArray();
			short? cur = null; DateTime start = default(DateTime);
			for (int k = first; k < all.Count && all[k].timestamp <= r.End.Ticks; k++)
			{
				short type = quality ? (short)(QualityIntervalType)(int)QualityAt(all, k) : (short)(StateIntervalType)(int)StateOf(all[k]);
				var at = new DateTime(all[k].timestamp, DateTimeKind.Utc);
				if (cur != type)
				{
					if (cur != null) list.Add(Interval(list.Count + 1, cur.Value, start, at));
					cur = type; start = at;
				}
			}
			if (cur != null)
			{
				var end = new DateTime(Math.Min(r.End.Ticks, all[all.Count - 1].timestamp), DateTimeKind.Utc);
				list.Add(Interval(list.Count + 1, cur.Value, start, end));
			}
			return list.ToArray();
		}

		static IntervalInfo Interval(long id, short type, DateTime start, DateTime end)
		{
			return new IntervalInfo { ID = id, Type = type, Intervals = new[] { new BasicIntervalInfo { Kind = (short)IntervalKind.Regular, StartDate = start, EndDate = end } } };
		}

		// ---- statistics ----
		public MonitoringStatisticsInfo Statistics(HostRec h, Range<DateTime> r)
		{
			var st = new MonitoringStatisticsInfo();
			var samples = SamplesIn(h, r);
			if (samples.Count == 0) return st;
			var ok = samples.Where(x => x.response >= 0).Select(x => x.response / 100.0).ToList();
			st.SucceededPingsCount = ok.Count;
			st.FailedPingsCount = samples.Count - ok.Count;
			if (ok.Count > 0)
			{
				st.MinimumResponseTime = ok.Min(); st.MaximumResponseTime = ok.Max();
				st.LatencySum = ok.Sum(); st.LatencySquareSum = ok.Sum(v => v * v);
			}
			TimeSpan up = TimeSpan.Zero, down = TimeSpan.Zero, good = TimeSpan.Zero, warn = TimeSpan.Zero, bad = TimeSpan.Zero, crit = TimeSpan.Zero;
			foreach (var i in Intervals(h, r, false))
			{
				if (i.Type == (short)StateIntervalType.Up) up += i.EndDate - i.StartDate; else down += i.EndDate - i.StartDate;
			}
			foreach (var i in Intervals(h, r, true))
			{
				var d = i.EndDate - i.StartDate;
				switch ((QualityIntervalType)i.Type)
				{
					case QualityIntervalType.Good: good += d; break;
					case QualityIntervalType.Warning: warn += d; break;
					case QualityIntervalType.Bad: bad += d; break;
					default: crit += d; break;
				}
			}
			st.RegularUptimeInterval = up; st.RegularDowntimeInterval = down; st.RegularPendingInterval = TimeSpan.Zero;
			st.RegularGoodQualityInterval = good; st.RegularWarningQualityInterval = warn; st.RegularBadQualityInterval = bad;
			st.RegularCriticalQualityInterval = crit; st.RegularPendingQualityInterval = TimeSpan.Zero;
			st.UnreachableUptimeInterval = st.UnreachableDowntimeInterval = st.UnreachablePendingInterval = TimeSpan.Zero;
			st.UnreachableGoodQualityInterval = st.UnreachableWarningQualityInterval = st.UnreachableBadQualityInterval = TimeSpan.Zero;
			st.UnreachableCriticalQualityInterval = st.UnreachablePendingQualityInterval = TimeSpan.Zero;
			return st;
		}

		public long OutagesCount(HostRec h, Range<DateTime> r)
		{
			return Intervals(h, r, false).Count(i => i.Type == (short)StateIntervalType.Down);
		}

		// ---- alerts ----
		public AlertInfo AlertInfoOf(Alert a)
		{
			return new AlertInfo { Alert = a, AlertDescriptor = Descriptors.FirstOrDefault(d => d.ID == a.DescriptorID) };
		}

		public AlertHistoryInfo HistoryInfoOf(HistoryRec r)
		{
			return new AlertHistoryInfo { ID = r.ID, HostID = r.HostID, AlertName = r.Name, Severity = r.Severity, Start = r.Start, End = r.End, Status = r.Status };
		}

		public static T[] Sorted<T>(T[] data, SortInfo[] sort, Action<T[], SortInfo[]> sorter)
		{
			if (sort != null && sort.Length > 0) sorter(data, sort);
			return data;
		}

		public static Page<T> PageOf<T>(T[] all, PageRequest request)
		{
			return request == null ? new Page<T>(all, 1, all.Length) : Page<T>.SelectPage(all, request);
		}
	}
}
