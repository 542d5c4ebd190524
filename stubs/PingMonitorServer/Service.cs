// Ping Monitor server stand-in (test/demo double, not the real server): one service instance per
// web app session. Every operation is answered from the Store; Begin* subscriptions get their
// first callback before the call returns, then a callback whenever the data they show changes
// (new ping samples each tick, start/stop/pause/resume, alert changes).
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Alerts;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.FocusIntervals;
using IXREVAN.PingMonitor.Core.HostEvents;
using IXREVAN.Utils.Runtime;
using IPingMonitorDuplexWebServer = PingMonitorServer.Contracts.IPingMonitorDuplexWebServer;
using IPingMonitorWebClient = PingMonitorServer.Contracts.IPingMonitorWebClient;

namespace PingMonitorServer
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession, ConcurrencyMode = ConcurrencyMode.Single,
		AddressFilterMode = AddressFilterMode.Any, IncludeExceptionDetailInFaults = true, MaxItemsInObjectGraph = int.MaxValue)]
	public class PingMonitorService : IPingMonitorDuplexWebServer
	{
		const int DetailsSize = 60;
		static Store Data => StandIn.Current.Store;
		static ResultInfo OK => new ResultInfo { Severity = Severity.OK, Date = DateTime.UtcNow };
		static ResultInfo Error(string message) => new ResultInfo { Severity = Severity.Error, Message = message, Date = DateTime.UtcNow };

		IPingMonitorWebClient client;
		// Subscriptions and what was last sent for them.
		HostsSelectCondition hostState, groupState, hostQuality, groupQuality, displayHostsCond, statusCond, alertsCond;
		FocusIntervalInfo statusInterval, alertsHistoryInterval;
		long? detailState, detailQuality, alertsHost;
		string alertsFilter;
		SortInfo[] displayHostsSort, alertsSort;
		PageRequest displayHostsPage, alertsPage, alertsHistoryPage;
		Dictionary<long, object> sentHostState, sentGroupState, sentHostQuality, sentGroupQuality;
		object sentStatus, sentDisplayHosts, sentAlerts;

		// ---- session ----
		public ResultInfo BeginSession()
		{
			client = OperationContext.Current.GetCallbackChannel<IPingMonitorWebClient>();
			StandIn.Current.Register(this);
			var channel = OperationContext.Current.Channel;
			channel.Closed += (s, e) => StandIn.Current.Unregister(this);
			channel.Faulted += (s, e) => StandIn.Current.Unregister(this);
			long? rights = Data.Rights;
			Call(() => client.OnAccessChange(rights));
			// The web client handles callbacks concurrently; the pause lets the rights arrive before the first data.
			Thread.Sleep(50);
			return OK;
		}

		public void EndSession() { StandIn.Current.Unregister(this); }

		public ResultInfo KeepAlive(out DateTime utcNow) { utcNow = DateTime.UtcNow; return OK; }

		public ServerInfo GetServerInfo()
		{
			return new ServerInfo { AboutInfo = new[] { StandIn.Current.AboutInfo() }, Version = ProductInfo.Version, TimeZone = TimeZoneInfo.Local.Id, ServerMode = (int)ServerMode.Normal, ID = "stand-in" };
		}

		public ServerState GetServerState()
		{
			return new ServerState { Uptime = (long)(DateTime.UtcNow - Data.Started).TotalSeconds, Clients = new ClientInfo[0] };
		}

		public long? GetEffectivePrivileges() { return Data.Rights; }

		// ---- changes applied to the data ----
		public ResultInfo StartMonitoring(long[] hostIDs) { return SetActivity(hostIDs, h => Activity.Active); }
		public ResultInfo StopMonitoring(long[] hostIDs) { return SetActivity(hostIDs, h => Activity.Inactive); }
		public ResultInfo PauseMonitoring(long[] hostIDs) { return SetActivity(hostIDs, h => h.Activity == Activity.Active ? Activity.Paused : h.Activity); }
		public ResultInfo ResumeMonitoring(long[] hostIDs) { return SetActivity(hostIDs, h => h.Activity == Activity.Paused ? Activity.Active : h.Activity); }

		ResultInfo SetActivity(long[] ids, Func<HostRec, Activity> next)
		{
			lock (Data.Sync)
			{
				var missing = (ids ?? new long[0]).Where(id => Data.Host(id) == null).ToArray();
				if (missing.Length > 0) return Error("Unknown host " + string.Join(",", missing));
				foreach (long id in ids) { var h = Data.Host(id); h.Activity = next(h); }
			}
			StandIn.Current.Changed();
			return OK;
		}

		public ResultInfo UpdateAlerts(AlertUpdate[] updates)
		{
			lock (Data.Sync)
			{
				foreach (var u in updates ?? new AlertUpdate[0])
				{
					var a = Data.Alerts.FirstOrDefault(x => x.ID == u.ID);
					if (a == null) return Error("Unknown alert " + u.ID);
					if (u.Severity != null) a.Severity = u.Severity.Value;
					if (u.State != null) a.State = u.State.Value;
					if (u.HoldType != null || u.State == AlertState.Active) { a.HoldType = u.HoldType; a.OnHoldTill = u.OnHoldTill; }
					if (u.OnHoldComment != null) a.OnHoldComment = u.OnHoldComment;
					if (a.State == AlertState.Resolved || a.State == AlertState.Cancelled)
					{
						// A closed alert leaves the active list and becomes history.
						a.End = DateTime.UtcNow;
						Data.Alerts.Remove(a);
						var d = Data.Descriptors.FirstOrDefault(x => x.ID == a.DescriptorID);
						Data.AlertHistory.Add(new HistoryRec { ID = a.ID ?? 0, HostID = a.HostID, Name = d?.Name, Severity = a.Severity, Start = a.Start, End = a.End.Value, Status = a.State });
					}
				}
			}
			StandIn.Current.Changed();
			return OK;
		}

		// ---- requests ----
		public ResultInfo RequestGroups(GroupsSelectCondition condition, SortInfo[] sortInfo, out FilterGroupInfo[] response)
		{
			lock (Data.Sync)
			{
				var all = Data.Groups.Select(g => new FilterGroupInfo { ID = g.ID, GroupID = g.ID, ParentID = g.ParentID, Name = g.Name, Description = g.Description, Level = Level(g) });
				if (condition != null && !string.IsNullOrEmpty(condition.Filter)) { var f = Filter.Parse(condition.Filter); all = all.Where(x => f(x)); }
				response = SortBy(all.ToArray(), sortInfo);
			}
			return OK;
		}

		static int Level(GroupRec g) { int n = 0; for (var p = Data.Group(g.ParentID); p != null; p = Data.Group(p.ParentID)) n++; return n; }

		public ResultInfo RequestHosts(HostsSelectCondition condition, SortInfo[] sortInfo, PageRequest request, out Page<BasicHostInfo> response)
		{
			lock (Data.Sync)
			{
				InvalidHostsSelectConditions invalid;
				var hosts = Data.Select(condition, out invalid).Select(h => Data.FillBasic(new BasicHostInfo(), h)).ToArray();
				response = Store.PageOf(SortBy(hosts, sortInfo), request);
			}
			return OK;
		}

		public ResultInfo RequestFocusIntervals(out OnlineFocusIntervalInfo[] response)
		{
			response = Data.FocusIntervals.ToArray();
			return OK;
		}

		public ResultInfo RequestStatisticsSummary(HostsSelectCondition condition, FocusIntervalInfo interval, SortInfo[] sortInfo, PageRequest request, out StatisticsSummaryResponse response)
		{
			lock (Data.Sync)
			{
				var now = DateTime.UtcNow;
				var range = Store.Resolve(interval, now);
				InvalidHostsSelectConditions invalid;
				// The filter of a summary names statistics columns, so it is applied to the records.
				string filter = condition?.Filter;
				if (condition != null) condition.Filter = null;
				var records = Data.Select(condition, out invalid).Select(h => Record(new StatisticsRecord(), h, range)).ToArray();
				if (!string.IsNullOrEmpty(filter)) { var f = Filter.Parse(filter); records = records.Where(r => f(r)).ToArray(); }
				response = new StatisticsSummaryResponse
				{
					GenerationTimestamp = now, From = range.Start, Till = range.End, InvalidConditions = invalid, IsIntervalMissing = false,
					Page = Store.PageOf(Store.Sorted(records, sortInfo, StatisticsRecord.Sort), request)
				};
			}
			return OK;
		}

		static T Record<T>(T r, HostRec h, Range<DateTime> range) where T : StatisticsRecord
		{
			Data.FillBasic(r, h);
			r.Statistics = Data.Statistics(h, range);
			r.OutagesCount = Data.OutagesCount(h, range);
			r.PerformanceCheckCondition = Data.Performance;
			return r;
		}

		public ResultInfo RequestStatisticsDetails(long hostID, FocusIntervalInfo interval, SortInfo[] stateIntervalsSortInfo, string stateIntervalsFilter, PageRequest stateIntervalsRequest, SortInfo[] qualityIntervalsSortInfo, string qualityIntervalsFilter, PageRequest qualityIntervalsRequest, SortInfo[] eventsSortInfo, PageRequest eventsRequest, out DetailedStatisticsRecord response)
		{
			lock (Data.Sync)
			{
				response = null;
				var h = Data.Host(hostID);
				if (h == null) return Error("Unknown host " + hostID);
				var now = DateTime.UtcNow;
				var range = Store.Resolve(interval, now);
				var r = Record(new DetailedStatisticsRecord(), h, range);
				r.GenerationTimestamp = now; r.From = range.Start; r.Till = range.End;
				var states = Data.Intervals(h, range, false);
				var outages = states.Where(i => i.Type == (short)StateIntervalType.Down).OrderBy(i => i.EndDate - i.StartDate).ToArray();
				r.ShortestOutage = outages.FirstOrDefault();
				r.LongestOutage = outages.LastOrDefault();
				r.StateIntervals = Store.PageOf(Store.Sorted(Where(states, stateIntervalsFilter), stateIntervalsSortInfo, IntervalInfo.SortIntervals), stateIntervalsRequest);
				r.QualityIntervals = Store.PageOf(Store.Sorted(Where(Data.Intervals(h, range, true), qualityIntervalsFilter), qualityIntervalsSortInfo, IntervalInfo.SortIntervals), qualityIntervalsRequest);
				r.Events = Store.PageOf(Store.Sorted(Events.Of(h, states), eventsSortInfo, HostEventInfo.SortEvents), eventsRequest);
				r.AnalysisData = Analysis(h, range);
				response = r;
			}
			return OK;
		}

		static T[] Where<T>(T[] all, string filter, string only = null)
		{
			if (string.IsNullOrEmpty(filter)) return all;
			var f = Filter.Parse(filter, only);
			return all.Where(x => f(x)).ToArray();
		}

		static StatisticsAnalysisData Analysis(HostRec h, Range<DateTime> range)
		{
			var span = range.End - range.Start;
			var unit = span <= TimeSpan.FromHours(2) ? DateTimeMeasureUnitExt.Minute : span <= TimeSpan.FromDays(3) ? DateTimeMeasureUnitExt.Hour : DateTimeMeasureUnitExt.Day;
			var step = unit == DateTimeMeasureUnitExt.Minute ? TimeSpan.FromMinutes(5) : unit == DateTimeMeasureUnitExt.Hour ? TimeSpan.FromHours(1) : TimeSpan.FromDays(1);
			var points = new List<AnalysisChartPointData>();
			for (var t = range.Start; t < range.End; t += step)
			{
				var b = new Range<DateTime>(t, t + step < range.End ? t + step : range.End);
				var ok = Store.SamplesIn(h, b).Where(x => x.response >= 0).Select(x => x.response / 100.0).ToList();
				var all = Store.SamplesIn(h, b);
				long total = (long)(b.End - b.Start).TotalMilliseconds;
				if (all.Count == 0) { points.Add(new AnalysisChartPointData(t, total, total)); continue; }
				var st = Data.Statistics(h, b);
				Func<TimeSpan?, long?> ms = v => v.HasValue ? (long)v.Value.TotalMilliseconds : (long?)null;
				double? avg = ok.Count > 0 ? ok.Average() : (double?)null;
				double? dev = ok.Count > 1 ? Math.Sqrt(ok.Sum(v => (v - avg.Value) * (v - avg.Value)) / ok.Count) : (double?)null;
				points.Add(new AnalysisChartPointData(t, total, total, ok.Count > 0 ? ok.Min() : (double?)null, ok.Count > 0 ? ok.Max() : (double?)null, avg, dev, 0,
					ms(st.RegularUptimeInterval), 0, ms(st.RegularDowntimeInterval), 0, 0, 0,
					ms(st.RegularGoodQualityInterval), 0, ms(st.RegularWarningQualityInterval), 0, ms(st.RegularBadQualityInterval), 0,
					ms(st.RegularCriticalQualityInterval), 0, 0, 0, st.SucceededPingsCount, st.FailedPingsCount));
			}
			return new StatisticsAnalysisData { AggregatedData = points.ToArray(), AggregationMeasurementUnit = unit };
		}

		public ResultInfo RequestTimelineData(long hostID, FocusIntervalInfo focusInterval, out TimelineDataRecord response)
		{
			lock (Data.Sync)
			{
				response = null;
				var h = Data.Host(hostID);
				if (h == null) return Error("Unknown host " + hostID);
				var now = DateTime.UtcNow;
				var range = Store.Resolve(focusInterval, now);
				response = Data.FillBasic(new TimelineDataRecord(), h);
				response.Data = new TimelineDataInfo
				{
					GenerationTimestamp = now, From = range.Start, Till = range.End, PingStatuses = Store.SamplesIn(h, range).ToArray(),
					StateIntervals = Data.Intervals(h, range, false), QualityIntervals = Data.Intervals(h, range, true)
				};
			}
			return OK;
		}

		public ResultInfo RequestRawPingsData(long hostID, FocusIntervalInfo interval, out RawPingStatusData[] response)
		{
			lock (Data.Sync)
			{
				response = null;
				var h = Data.Host(hostID);
				if (h == null) return Error("Unknown host " + hostID);
				response = Store.SamplesIn(h, Store.Resolve(interval, DateTime.UtcNow)).ToArray();
			}
			return OK;
		}

		public ResultInfo NormalizeMonitorSelection(HostsSelectCondition condition, out long[] normalizedHostIds)
		{
			lock (Data.Sync)
			{
				InvalidHostsSelectConditions invalid;
				normalizedHostIds = Data.Select(condition, out invalid).Select(h => h.ID).ToArray();
			}
			return OK;
		}

		// ---- subscriptions ----
		public ResultInfo BeginMonitorSystemStatus(HostsSelectCondition condition, FocusIntervalInfo interval) { statusCond = condition; statusInterval = interval; sentStatus = null; return Push(); }
		public void EndMonitorSystemStatus() { statusCond = null; statusInterval = null; }
		public ResultInfo BeginMonitorHostState(HostsSelectCondition condition) { hostState = condition ?? new HostsSelectCondition(); sentHostState = null; return Push(); }
		public void EndMonitorHostState() { hostState = null; }
		public ResultInfo BeginMonitorGroupState(HostsSelectCondition condition) { groupState = condition ?? new HostsSelectCondition(); sentGroupState = null; return Push(); }
		public void EndMonitorGroupState() { groupState = null; }
		public ResultInfo BeginMonitorHostQuality(HostsSelectCondition condition) { hostQuality = condition ?? new HostsSelectCondition(); sentHostQuality = null; return Push(); }
		public void EndMonitorHostQuality() { hostQuality = null; }
		public ResultInfo BeginMonitorGroupQuality(HostsSelectCondition condition) { groupQuality = condition ?? new HostsSelectCondition(); sentGroupQuality = null; return Push(); }
		public void EndMonitorGroupQuality() { groupQuality = null; }
		public ResultInfo BeginMonitorDetailedHostState(long hostID) { detailState = hostID; return Push(); }
		public void EndMonitorDetailedHostState() { detailState = null; }
		public ResultInfo BeginMonitorDetailedHostQuality(long hostID) { detailQuality = hostID; return Push(); }
		public void EndMonitorDetailedHostQuality() { detailQuality = null; }
		public ResultInfo BeginDisplayHosts(HostsSelectCondition condition, SortInfo[] sortInfo, PageRequest request) { displayHostsCond = condition ?? new HostsSelectCondition(); displayHostsSort = sortInfo; displayHostsPage = request; sentDisplayHosts = null; return Push(); }
		public void EndDisplayHosts() { displayHostsCond = null; }
		public ResultInfo BeginDisplayAlerts(HostsSelectCondition condition, SortInfo[] alertsSortInfo, PageRequest alertsPageRequest, FocusIntervalInfo historyFocusInterval, PageRequest historyPageRequest)
		{
			alertsCond = condition ?? new HostsSelectCondition(); alertsHost = null; alertsFilter = null;
			alertsSort = alertsSortInfo; alertsPage = alertsPageRequest; alertsHistoryInterval = historyFocusInterval; alertsHistoryPage = historyPageRequest; sentAlerts = null;
			return Push();
		}
		public ResultInfo BeginDisplayHostAlerts(long hostID, string filter, SortInfo[] alertsSortInfo, PageRequest alertsPageRequest, FocusIntervalInfo historyFocusInterval, PageRequest historyPageRequest)
		{
			alertsCond = null; alertsHost = hostID; alertsFilter = filter;
			alertsSort = alertsSortInfo; alertsPage = alertsPageRequest; alertsHistoryInterval = historyFocusInterval; alertsHistoryPage = historyPageRequest; sentAlerts = null;
			return Push();
		}
		public void EndDisplayAlerts() { alertsCond = null; alertsHost = null; }

		ResultInfo Push()
		{
			try { Refresh(); }
			catch (FormatException ex) { Console.Error.WriteLine(ex.Message); return Error(ex.Message); }
			// The first push travels ahead of this call's reply; a short pause lets the client take it first.
			Thread.Sleep(50);
			return OK;
		}

		/// <summary>Sends every subscription whose data differs from what this session was last sent.</summary>
		public void Refresh()
		{
			// One refresh of a session at a time (a call's first push and the tick's may meet).
			lock (refreshLock) RefreshCore();
		}

		readonly object refreshLock = new object();

		void RefreshCore()
		{
			if (client == null) return;
			var sends = new List<Action>();
			lock (Data.Sync)
			{
				var now = DateTime.UtcNow;
				InvalidHostsSelectConditions invalid;
				if (hostState != null)
				{
					var hosts = Data.Select(hostState, out invalid);
					var changes = Diff<MonitoredHostInfo, HostStateSummary>(hosts.Select(h => Data.Fill(new MonitoredHostInfo(), h)).ToArray(), x => x.ID, ref sentHostState);
					if (changes != null) { changes.OverallInfo = StateSummary(hosts); sends.Add(() => client.HostStateMonitorDataChanged(changes, invalid)); }
				}
				if (hostQuality != null)
				{
					var hosts = Data.Select(hostQuality, out invalid);
					var changes = Diff<HostConnectionQualityInfo, ConnectionQualitySummary>(hosts.Select(h => Data.Fill(new HostConnectionQualityInfo(), h)).ToArray(), x => x.ID, ref sentHostQuality);
					if (changes != null) { changes.OverallInfo = QualitySummary(hosts); sends.Add(() => client.HostQualityMonitorDataChanged(changes, invalid)); }
				}
				if (groupState != null)
				{
					// The filter of a group board names group columns (e.g. "Up > 0"), so it is applied to the groups.
					var hosts = Data.Select(groupState, out invalid, false);
					var groups = Where(Data.SelectGroups(hosts).Select(g => new MonitoredGroupInfo { ID = g.ID, GroupID = g.ID, ParentID = g.ParentID, Name = g.Name, Description = g.Description, Group = Data.GroupPath(g.ParentID), States = StateSummary(HostsUnder(hosts, g)) }).ToArray(), groupState.Filter);
					var changes = Diff<MonitoredGroupInfo, HostStateSummary>(groups, x => x.ID, ref sentGroupState);
					if (changes != null) { changes.OverallInfo = StateSummary(hosts); sends.Add(() => client.GroupStateMonitorDataChanged(changes, invalid)); }
				}
				if (groupQuality != null)
				{
					var hosts = Data.Select(groupQuality, out invalid, false);
					var groups = Where(Data.SelectGroups(hosts).Select(g => new GroupConnectionQualityInfo { ID = g.ID, GroupID = g.ID, ParentID = g.ParentID, Name = g.Name, Description = g.Description, Group = Data.GroupPath(g.ParentID), Qualities = QualitySummary(HostsUnder(hosts, g)) }).ToArray(), groupQuality.Filter);
					var changes = Diff<GroupConnectionQualityInfo, ConnectionQualitySummary>(groups, x => x.ID, ref sentGroupQuality);
					if (changes != null) { changes.OverallInfo = QualitySummary(hosts); sends.Add(() => client.GroupQualityMonitorDataChanged(changes, invalid)); }
				}
				if (detailState != null)
				{
					var h = Data.Host(detailState.Value);
					if (h != null)
					{
						var info = Data.Fill(new DetailedMonitoredHostInfo(), h);
						var s = h.Samples; int from = Math.Max(0, s.Count - DetailsSize);
						info.DetailsSize = DetailsSize;
						info.StateMonitorDetails = Enumerable.Range(from, s.Count - from).Select(k => new StateMonitorChartPointData { PingStatus = s[k], State = new HostStateInfo(Store.StateOf(s[k])), StateTimestamp = new DateTime(s[k].timestamp, DateTimeKind.Utc), KindTimestamp = new DateTime(s[k].timestamp, DateTimeKind.Utc) }).ToArray();
						info.RecentStateIntervals = Data.Intervals(h, new Range<DateTime>(now - IntervalInfo.RecentTimeout, now), false);
						sends.Add(() => client.DisplayHostState(info));
					}
				}
				if (detailQuality != null)
				{
					var h = Data.Host(detailQuality.Value);
					if (h != null)
					{
						var info = Data.Fill(new DetailedHostConnectionQualityInfo(), h);
						// The quality details are the samples the current quality is computed from.
						var s = h.Samples; int from = Math.Max(0, s.Count - (info.QualityData?.SampleSize ?? 0));
						info.QualityMonitorDetails = Enumerable.Range(from, s.Count - from).Select(k =>
						{
							var at = new DateTime(s[k].timestamp, DateTimeKind.Utc);
							return new QualityMonitorChartPointData { PingStatus = s[k], Quality = new ConnectionQualityInfo { Quality = Data.QualityAt(s, k), Kind = IntervalKind.Regular }, QualityTimestamp = at, KindTimestamp = at };
						}).ToArray();
						info.RecentQualityIntervals = Data.Intervals(h, new Range<DateTime>(now - IntervalInfo.RecentTimeout, now), true);
						sends.Add(() => client.DisplayHostConnectionQuality(info));
					}
				}
				if (displayHostsCond != null)
				{
					var hosts = Data.Select(displayHostsCond, out invalid).Select(h => Data.Fill(new HostBrowserEntryInfo(), h)).ToArray();
					if (displayHostsSort != null && displayHostsSort.Length > 0) HostConnectionQualityInfo.Sort(hosts, displayHostsSort);
					var page = Store.PageOf(hosts, displayHostsPage);
					if (!Equals(page, sentDisplayHosts)) { sentDisplayHosts = page; var inv = invalid; sends.Add(() => client.DisplayHosts(page, inv)); }
				}
				if (alertsCond != null || alertsHost != null) SendAlerts(now, sends);
				if (statusCond != null) SendStatus(now, sends);
			}
			// Sent outside the data lock, so a slow client does not hold up the other sessions.
			foreach (var send in sends) Call(send);
		}

		void SendAlerts(DateTime now, List<Action> sends)
		{
			InvalidHostsSelectConditions invalid = new InvalidHostsSelectConditions { MissingGroups = new long[0], MissingHosts = new long[0] };
			HashSet<long> ids;
			if (alertsHost != null)
			{
				ids = new HashSet<long> { alertsHost.Value };
				if (Data.Host(alertsHost.Value) == null) invalid.MissingHosts = new[] { alertsHost.Value };
			}
			else ids = new HashSet<long>(Data.Select(alertsCond, out invalid, false).Select(h => h.ID));
			// The filter of an alerts view names alert columns (e.g. "State == 0"), so it is applied to the alerts.
			string filter = alertsHost != null ? alertsFilter : alertsCond.Filter;
			var active = Where(Data.Alerts.Where(a => ids.Contains(a.HostID)).Select(Data.AlertInfoOf).ToArray(), filter);
			if (alertsSort != null && alertsSort.Length > 0) AlertInfo.Sort(active, alertsSort);
			var range = Store.Resolve(alertsHistoryInterval, now);
			var history = Data.AlertHistory.Where(r => ids.Contains(r.HostID) && r.End >= range.Start && r.Start <= range.End).OrderByDescending(r => r.Start).Select(Data.HistoryInfoOf).ToArray();
			// Closed alerts take the filter's severity terms; its state terms name the state of the active ones.
			history = Where(history, filter, "Severity");
			var activePage = Store.PageOf(active, alertsPage);
			var historyPage = Store.PageOf(history, alertsHistoryPage);
			var hostIDs = new HashSet<long>(activePage.Entries.Select(a => a.HostID).Concat(historyPage.Entries.Where(r => r.HostID != null).Select(r => r.HostID.Value)));
			var hosts = Data.Hosts.Where(h => hostIDs.Contains(h.ID)).Select(h => Data.FillBasic(new BasicHostInfo(), h)).ToArray();
			var key = Tuple.Create(string.Join(",", activePage.Entries.Select(a => a.GetHashCode() + ":" + a.Severity + a.State + a.HoldType + a.OnHoldComment)), activePage.EntriesOverall, historyPage.EntriesOverall);
			if (Equals(key, sentAlerts)) return;
			sentAlerts = key;
			sends.Add(() => client.DisplayAlerts(hosts, activePage, historyPage, invalid));
		}

		void SendStatus(DateTime now, List<Action> sends)
		{
			InvalidHostsSelectConditions invalid;
			var hosts = Data.Select(statusCond, out invalid);
			var range = Store.Resolve(statusInterval, now);
			var qualities = QualitySummary(hosts);
			var summary = new MonitorSummary
			{
				Active = hosts.Count(h => h.Activity == Activity.Active), Paused = hosts.Count(h => h.Activity == Activity.Paused), Inactive = hosts.Count(h => h.Activity == Activity.Inactive),
				States = StateSummary(hosts), Qualities = qualities
			};
			var ids = new HashSet<long>(hosts.Select(h => h.ID));
			var alerts = Data.Alerts.Where(a => ids.Contains(a.HostID)).ToList();
			Func<AlertState, AlertSeverity, int> count = (st, sv) => alerts.Count(a => a.State == st && a.Severity == sv);
			var status = new MonitoringSystemStatus
			{
				Hosts = summary,
				Alerts = new AlertsSummary { ActiveCritical = count(AlertState.Active, AlertSeverity.Critical), ActiveMajor = count(AlertState.Active, AlertSeverity.Major), ActiveMinor = count(AlertState.Active, AlertSeverity.Minor), OnHoldCritical = count(AlertState.OnHold, AlertSeverity.Critical), OnHoldMajor = count(AlertState.OnHold, AlertSeverity.Major), OnHoldMinor = count(AlertState.OnHold, AlertSeverity.Minor) },
				Statistics = StatisticsChanges(hosts, range, now)
			};
			var key = Tuple.Create(summary.Active, summary.Paused, summary.Inactive, summary.States.RegularUp, summary.States.RegularDown, qualities.RegularGood + "/" + qualities.RegularWarning + "/" + qualities.RegularBad + "/" + qualities.RegularCritical, alerts.Count + ":" + string.Join(",", alerts.Select(a => a.State + "" + a.Severity)));
			if (Equals(key, sentStatus)) return;
			sentStatus = key;
			var intervals = Data.FocusIntervals.ToArray();
			sends.Add(() => client.MonitoringSystemStatusChanged(status, invalid, intervals));
		}

		static StatisticsSummaryChanges StatisticsChanges(List<HostRec> hosts, Range<DateTime> range, DateTime now)
		{
			var span = range.End - range.Start;
			var unit = span <= TimeSpan.FromHours(2) ? DateTimeMeasureUnitExt.Minute : span <= TimeSpan.FromDays(3) ? DateTimeMeasureUnitExt.Hour : DateTimeMeasureUnitExt.Day;
			var step = unit == DateTimeMeasureUnitExt.Minute ? TimeSpan.FromMinutes(10) : unit == DateTimeMeasureUnitExt.Hour ? TimeSpan.FromHours(1) : TimeSpan.FromDays(1);
			var points = new List<StatisticsSummaryPointData>();
			for (var t = range.Start; t < range.End; t += step)
			{
				var b = new Range<DateTime>(t, t + step);
				var p = new StatisticsSummaryPointData { Timestamp = t };
				// Performance of each host in the bucket, graded by the data file's performance conditions as in Statistics.
				foreach (var h in hosts)
					if (Store.SamplesIn(h, b).Count > 0) p.RegisterHostPerformance(Record(new StatisticsRecord(), h, b).Performance);
				points.Add(p);
			}
			return new StatisticsSummaryChanges { Timestamp = now, From = range.Start, Till = range.End, MeasurementUnit = unit, Changed = points.ToArray(), Removed = new DateTime[0] };
		}

		static List<HostRec> HostsUnder(List<HostRec> hosts, GroupRec g)
		{
			return hosts.Where(h => { for (var p = Data.Group(h.GroupID); p != null; p = Data.Group(p.ParentID)) if (p.ID == g.ID) return true; return false; }).ToList();
		}

		static HostStateSummary StateSummary(IEnumerable<HostRec> hosts)
		{
			var sum = new HostStateSummary();
			foreach (var h in hosts)
			{
				var info = Data.Fill(new MonitoredHostInfo(), h);
				if (info.State == HostState.Up) sum.RegularUp++;
				else if (info.State == HostState.Down) sum.RegularDown++;
				else if (info.State != null) sum.RegularPending++;
				if (info.IsUnstable) sum.Unstable++;
			}
			return sum;
		}

		static ConnectionQualitySummary QualitySummary(IEnumerable<HostRec> hosts)
		{
			var sum = new ConnectionQualitySummary();
			foreach (var h in hosts)
			{
				switch (Data.Fill(new HostConnectionQualityInfo(), h).Quality)
				{
					case ConnectionQuality.Good: sum.RegularGood++; break;
					case ConnectionQuality.Warning: sum.RegularWarning++; break;
					case ConnectionQuality.Bad: sum.RegularBad++; break;
					case ConnectionQuality.Critical: sum.RegularCritical++; break;
					case null: break;
					default: sum.RegularPending++; break;
				}
			}
			return sum;
		}

		/// <summary>Change set against what was sent before: everything is Added the first time.</summary>
		static MonitorDataChanges<T, V> Diff<T, V>(T[] current, Func<T, long> id, ref Dictionary<long, object> sent)
		{
			bool first = sent == null;
			var previous = sent ?? new Dictionary<long, object>();
			var added = current.Where(x => !previous.ContainsKey(id(x))).ToArray();
			var changed = current.Where(x => previous.ContainsKey(id(x)) && !Equals(previous[id(x)], x)).ToArray();
			var ids = new HashSet<long>(current.Select(id));
			var removed = previous.Keys.Where(k => !ids.Contains(k)).ToArray();
			sent = current.ToDictionary(id, x => (object)x);
			if (!first && added.Length == 0 && changed.Length == 0 && removed.Length == 0) return null;
			return new MonitorDataChanges<T, V> { Added = added, Changed = changed, Removed = removed };
		}

		static T[] SortBy<T>(T[] items, SortInfo[] sort)
		{
			if (sort == null || sort.Length == 0) return items;
			IOrderedEnumerable<T> ordered = null;
			foreach (var s in sort)
			{
				Func<T, object> key = x => Filter.Value(x, s.Field);
				bool desc = s.Order == System.Data.SqlClient.SortOrder.Descending;
				ordered = ordered == null ? (desc ? items.OrderByDescending(key, Comparer<object>.Default) : items.OrderBy(key, Comparer<object>.Default))
					: (desc ? ordered.ThenByDescending(key, Comparer<object>.Default) : ordered.ThenBy(key, Comparer<object>.Default));
			}
			return ordered.ToArray();
		}

		void Call(Action callback)
		{
			try { callback(); }
			catch (Exception ex) { Console.Error.WriteLine("callback failed, session dropped: " + ex.Message); client = null; StandIn.Current.Unregister(this); }
		}
	}
}
