/*
 * Turns a MonitoringChanges delta into the JSON payload of the monitor page. Added, changed and
 * removed items are flattened into one list tagged "add", "change" or "remove", together with
 * status totals, error notifications, timestamps and license info. The quality flag selects
 * throughout between connection-quality and host-state views: it decides which subtype each group
 * or host is cast to, which fields are emitted and which totals are built. IsGroupMode decides
 * whether items are converted as groups or as hosts, and removed items carry only their id.
 */
using System;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.PingMonitor.Web.Util;
using IXREVAN.Utils;
using IXREVAN.Utils.Formatters;
using IXREVAN.Web.Util;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using Format = IXREVAN.PingMonitor.Web.Util.Format;
using IXREVAN.Server.Core.Web;
using IXREVAN.Server.Core.Data;
using System.Web;
using IXREVAN.Server.Core;
using IXREVAN.Web.WCF;

namespace IXREVAN.PingMonitor.Web.Helpers
{
	public class MonitorHelper : HelpersShared
	{
		
		/// <summary>
		/// Entries come out in a fixed order: all added, then all changed, then all removed, with
		/// no gaps in between.
		/// </summary>
		public static string ChangesToJSON(MonitoringChanges changes, string clientId, TimeZoneInfo currentTimeZone, bool quality, 
															MonitoringErrorsNotification errors, long? sequence)
		{
			var formatter = Format.GetDateTimeFormatProvider(currentTimeZone);
			var now = Timestamp.UtcNow;
			
			// With 2 added, 3 changed and 1 removed there are 6 slots, and the removed entry lands
			// at index 5.
			var converted = new object[changes.Added.Length + changes.Changed.Length + changes.Removed.Length];
			long j = 0;
			foreach (var item in changes.Added)
			{
				// IsGroupMode holds for the whole batch, so every added or changed item is read as
				// a group, or every one as a host.
				converted[j] = changes.IsGroupMode ?
					convertGroupChange(item as BasicGroupInfo, "add", formatter, quality)
					:
					convertHostChange(item as MonitoredHostInfo, "add", formatter, quality, now);
				++j;
			}
			foreach (var item in changes.Changed)
			{
				converted[j] = changes.IsGroupMode ?
					convertGroupChange(item as BasicGroupInfo, "change", formatter, quality)
					:
					convertHostChange(item as MonitoredHostInfo, "change", formatter, quality, now);
				++j;
			}
			foreach (var item in changes.Removed)
			{
				// A removed entry carries the raw item as its id and no other data.
				converted[j] = new { type = "remove", id = item };
				++j;
			}

			// The request's query is kept with the path set to /monitor, for links built by
			// convertInvalidConditions.
			var url = new URL(HttpContext.Current.Request.RawUrl);
			url.RelativePath = "/monitor";
			// totals is null only when changes is the EMPTY_RESPONSE sentinel, matched by
			// reference; demo is null without license info and otherwise true when Field15 is
			// below 30.
			return JSON.Encode(new
			{
				sequence = sequence,
				client = clientId,
				changes = converted,
				totals = (changes == SQMonitoringSession.EMPTY_RESPONSE) ? null : convertChangeTotals(changes, quality),
				unhandledError = errors?.UnhandledError,
				handledError = errors?.HandledError,
				invalidConditions = convertInvalidConditions(url, errors?.InvalidConditions),
				timestamp = formatter.Format(now),
				timestampTicks = (now - Timestamp.UnixEpoch).TotalMilliseconds,
				demo = MonitoringSession.LicenseInfo == null ? (bool?)null : MonitoringSession.LicenseInfo.Field15 < 30,
				licenseInfo = convertLicenseInfo(MonitoringSession.LicenseInfo)
			});
		}

		/// <summary>
		/// Quality mode yields five buckets (critical, bad, warning, good, pending) and state mode
		/// yields three (down, up, pending), each a count string with a tooltip.
		/// </summary>
		private static object convertChangeTotals(MonitoringChanges changes, bool quality)
		{
			if (quality)
			{
				string critical, bad, warning, good, pending;
				string criticalTooltip, badTooltip, warningTooltip, goodTooltip, pendingTooltip;
				getQualityTotals(changes, out critical, out bad, out warning, out good, out pending, out criticalTooltip, out badTooltip, out warningTooltip, out goodTooltip, out pendingTooltip);
				return new
					{
						critical = critical,
						bad = bad,
						warning = warning,
						good = good,
						pending = pending,
						criticalTip = criticalTooltip,
						badTip = badTooltip,
						warningTip = warningTooltip,
						goodTip = goodTooltip,
						pendingTip = pendingTooltip
					};
			}

			string down, up, statePending, downTooltip, upTooltip, statePendingTooltip;
			getStateTotals(changes, out down, out up, out statePending, out downTooltip, out upTooltip, out statePendingTooltip);
			return new
				{
					down = down,
					up = up,
					pending = statePending,
					downTip = downTooltip,
					upTip = upTooltip,
					pendingTip = statePendingTooltip
				};
		}

		/// <summary>
		/// The counts are taken from the overall status; each tooltip is built from both the
		/// selected and the overall count and passes true as the last flag, where the quality
		/// totals pass false.
		/// </summary>
		private static void getStateTotals(MonitoringChanges changes, out string down, out string up, out string pending, out string downTooltip, out string upTooltip, out string pendingTooltip)
		{
			int downCount = changes.OverallStatusInfo.Down;
			int upCount = changes.OverallStatusInfo.Up;
			int pendingCount = changes.OverallStatusInfo.Pending;
			down = downCount.ToString();
			up = upCount.ToString();
			pending = pendingCount.ToString();
			downTooltip = TooltipProvider.GetTotalsTooltip(HostState.Down.GetDisplayName(),
				changes.SelectedStatusInfo.Down, changes.OverallStatusInfo.Down, false, false, true);
			upTooltip = TooltipProvider.GetTotalsTooltip(HostState.Up.GetDisplayName(),
				changes.SelectedStatusInfo.Up, changes.OverallStatusInfo.Up, false, false, true);
			pendingTooltip = TooltipProvider.GetTotalsTooltip(HostState.Pending.GetDisplayName(),
				changes.SelectedStatusInfo.Pending, changes.OverallStatusInfo.Pending, false, false, true);

		}

		/// <summary>
		/// Mirrors getStateTotals for the five quality buckets, reading OverallQualityInfo and
		/// SelectedQualityInfo.
		/// </summary>
		private static void getQualityTotals(MonitoringChanges changes, out string critical, out string bad, out string warning, out string good, out string pending,
			   out string criticalTooltip, out string badTooltip, out string warningTooltip, out string goodTooltip, out string pendingTooltip)
		{
			int criticalCount = changes.OverallQualityInfo.Critical;
			int badCount = changes.OverallQualityInfo.Bad;
			int warningCount = changes.OverallQualityInfo.Warning;
			int goodCount = changes.OverallQualityInfo.Good;
			int pendingCount = changes.OverallQualityInfo.Pending;
			critical = criticalCount.ToString();
			bad = badCount.ToString();
			warning = warningCount.ToString();
			good = goodCount.ToString();
			pending = pendingCount.ToString();
			criticalTooltip = TooltipProvider.GetTotalsTooltip(ConnectionQuality.Critical.GetDisplayName(),
				changes.SelectedQualityInfo.Critical, changes.OverallQualityInfo.Critical, false, false, false);
			badTooltip = TooltipProvider.GetTotalsTooltip(ConnectionQuality.Bad.GetDisplayName(),
				changes.SelectedQualityInfo.Bad, changes.OverallQualityInfo.Bad, false, false, false);
			warningTooltip = TooltipProvider.GetTotalsTooltip(ConnectionQuality.Warning.GetDisplayName(),
				changes.SelectedQualityInfo.Warning, changes.OverallQualityInfo.Warning, false, false, false);
			goodTooltip = TooltipProvider.GetTotalsTooltip(ConnectionQuality.Good.GetDisplayName(),
				changes.SelectedQualityInfo.Good, changes.OverallQualityInfo.Good, false, false, false);
			pendingTooltip = TooltipProvider.GetTotalsTooltip(ConnectionQuality.Pending.GetDisplayName(),
				changes.SelectedQualityInfo.Pending, changes.OverallQualityInfo.Pending, false, false, false);
	
		}

		/// <summary>
		/// The group is cast to GroupConnectionQualityInfo or MonitoredGroupInfo depending on
		/// quality, so a group of the other subtype throws InvalidCastException; kind is always
		/// "none".
		/// </summary>
		private static object convertGroupChange(BasicGroupInfo group, string changeType, DateTimeFormatProvider formatter, bool quality)
		{
			var id = group.ID.ToString();
			if (quality)
			{
				var qualityInfo = (GroupConnectionQualityInfo) group;
				return new {
							type = changeType,
							cid = id,
							kind = "none",
							tooltip = TooltipProvider.GetGroupQualityTooltip(qualityInfo, formatter),
							name = group.Name,
							group = qualityInfo.Group,
							pending = qualityInfo.Pending,
							critical = qualityInfo.Critical,
							bad = qualityInfo.Bad,
							warning = qualityInfo.Warning,
							good = qualityInfo.Good,
							unreachable = qualityInfo.HasUnreachable
						};
			}
			else
			{
				var stateInfo = (MonitoredGroupInfo) group;
				return new {
							type = changeType,
							cid = id,
							kind = "none",
							tooltip = TooltipProvider.GetGroupStateTooltip(stateInfo, formatter),
							name = group.Name,
							group = stateInfo.Group,
							down = stateInfo.Down,
							up = stateInfo.Up,
							pending = stateInfo.Pending,
							unreachable = stateInfo.HasUnreachable
						};
			}
		}

		/// <summary>
		/// The host is cast the same way, to HostConnectionQualityInfo in quality mode; both shapes
		/// share type, cid, tooltip, round, timestamp, name, ipName and group.
		/// </summary>
		private static object convertHostChange(MonitoredHostInfo host, string changeType, DateTimeFormatProvider formatter, bool quality, DateTime timestamp)
		{
			var label = string.IsNullOrEmpty(host.Label) ? host.HostName : host.Label;
			if (quality)
			{
				var qualityInfo = (HostConnectionQualityInfo) host;
				// Milliseconds since the quality interval began, measured against the payload
				// time, so a start 1.5 s earlier gives 1500; -1 means there is no start.
				long ticks = qualityInfo.QualityTimestamp?.Since == null
								  ? -1
								  : (long)(timestamp - qualityInfo.QualityTimestamp.Since).TotalMilliseconds;
				var qualityText = qualityInfo.Quality?.GetDisplayName();
				// round shows the interval kind's name only for LastDuration and is null
				// otherwise.
				string lastRound = qualityInfo.QualityKind == IntervalKind.LastDuration
								   ? qualityInfo.QualityKind?.GetDisplayName()
								   : null;

				// Latency, jitter and packet loss are sent only when QualityData holds the
				// matching condition and are null otherwise, while their class fields are always
				// sent.
				return new
					{
						type = changeType,
						cid = host.ID,
						qclass = Format.GetHostQualityClass(qualityInfo.Quality, qualityInfo.QualityKind),
						tooltip = TooltipProvider.GetHostQualityTooltip(qualityInfo, formatter),
						qtext = qualityText,
						round = lastRound,
						
						latencyClass = Format.GetParameterQualityClass(qualityInfo.LatencyQuality),
						jitterClass = Format.GetParameterQualityClass(qualityInfo.JitterQuality),
						packetLossClass = Format.GetParameterQualityClass(qualityInfo.PacketLossQuality),
						
						latency = qualityInfo.QualityData?.LatencyCondition == null
									   ? null
									   : PingMonitor.Core.FormatProviders.ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider
													.Format(qualityInfo.Latency),
						jitter = qualityInfo.QualityData?.JitterCondition == null
									   ? null
									   : PingMonitor.Core.FormatProviders.ValueFormatProviders.OptimizedExactNoMilisecondsResponseTimeFormatProvider
													.Format(qualityInfo.Jitter),
						packetLoss = qualityInfo.QualityData?.PacketLossCondition == null
									   ? null
									   : PingMonitor.Core.FormatProviders.ValueFormatProviders.OptimizedPercentsValueFormatProvider
													.Format(qualityInfo.PacketLoss),						

						timestamp = ticks,
						name = label,
						ipName = label != host.HostName ? host.HostName : "",
						group = host.Group
					};
			}
			else
			{
				// Same elapsed-time rule as the quality branch, measured from the state interval's
				// start.
				long ticks = host.StateTimestamp?.Since == null
								  ? -1
								  : (long)(timestamp - host.StateTimestamp.Since).TotalMilliseconds;
				var state = host.State?.GetDisplayName();
				// For state, a LastDuration kind shows its own name, an unstable host otherwise
				// shows the String13 resource, and any other host gets null.
				string lastRound = host.StateKind == IntervalKind.LastDuration
								   ? host.StateKind?.GetDisplayName()
								   : host.IsUnstable ? PingMonitor.Core.Properties.Resources.String13 : null;
				// A missing IP or resolved name falls back to the String84 resource rather than an
				// empty string.
				return new
					{
						type = changeType,
						cid = host.ID,
						sclass = Format.GetStateClass(host),
						tooltip = TooltipProvider.GetHostStateTooltip(host, formatter),
						stext = state,
						round = lastRound,
						timestamp = ticks,
						name = label,
						ipName = label != host.HostName ? host.HostName : "",
						group = host.Group,
						ip = host.IP != null ? IXREVAN.Web.Util.Format.GetDemoIP(host.IP) : IXREVAN.Utils.Properties.Resources.String84,
						hostName = host.ResolvedHostName != null ?
								   host.ResolvedHostName : IXREVAN.Utils.Properties.Resources.String84
					};
			}
		}

	}
}
