/*
 * Serializes one page of host browser rows into the JSON payload that the hosts page polls for.
 * Each HostBrowserEntryInfo becomes an anonymous object holding a display label, HTML-formatted
 * readings and CSS class names taken from Format. The rows are wrapped in an envelope with the
 * client id, sequence, pager, error notifications, the current time and license info. When the
 * EMPTY_HOSTS sentinel is passed, the same envelope is sent with null hosts and pager. The demo
 * flag is true when the edition's numeric value is below 30.
 */
using System;
using IXREVAN.Server.Core.Data;
using IXREVAN.Utils;
using IXREVAN.Web.Util;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.PingMonitor.Web.Util;
using IXREVAN.Server.Core.Web;
using System.Web;
using IPAddressExt = IXREVAN.Utils.IPAddressExt;
using Format = IXREVAN.PingMonitor.Web.Util.Format;

namespace IXREVAN.PingMonitor.Web.Helpers
{
	public class HostsHelper : HelpersShared
	{
		public static string HostsToJSON(ProductEdition edition, Page<HostBrowserEntryInfo> records, Pager pager, bool? canManageActivity, string clientId, TimeZoneInfo currentTimeZone, MonitoringErrorsNotification errors, long? sequence)
		{
			// The formatter renders the timestamp in the caller's time zone, while timestampTicks
			// gives the same instant as milliseconds since the Unix epoch.
			var formatter = Format.GetDateTimeFormatProvider(currentTimeZone);
			var now = Timestamp.UtcNow;
			// The query of the current request is kept and the path is replaced with /hosts; this
			// URL is given to convertInvalidConditions.
			var url = new URL(HttpContext.Current.Request.RawUrl);
			url.RelativePath = "/hosts";

			// The sentinel is matched by reference, so a different empty page still goes through
			// the full path below.
			if (records == HostsMonitoringSession.EMPTY_HOSTS)
				return JSON.Encode(new
					{
						sequence = sequence,
						client = clientId,
						manageActivity = canManageActivity,
						demo = (int)edition < 30,
						hosts = (object)null,
						pager = (object)null,
						unhandledError = errors?.UnhandledError,
						handledError = errors?.HandledError,
						invalidConditions = convertInvalidConditions(url, errors?.InvalidConditions),
						timestamp = formatter.Format(now),
						timestampTicks = (now - Timestamp.UnixEpoch).TotalMilliseconds,
						licenseInfo = convertLicenseInfo(MonitoringSession.LicenseInfo),
					});
				
			// One slot per entry, filled in entry order through j.
			var convertredRecords = new object[records.Entries.Length];
			long j = 0;
			foreach (var host in records.Entries)
			{
				// An empty label falls back to the host name, and ipName then repeats the host
				// name only when a distinct label is shown.
				var label = string.IsNullOrEmpty(host.Label) ? host.HostName : host.Label;
				string tooltip = TooltipProvider.GetHostRowBrowserTooltip(host);

				// Readings with no value become empty strings; a percent value such as "12%"
				// becomes "12<span class=\"units nosp\">%</span>".
				string packetLossReading = !host.PacketLoss.HasValue ? "" : IXREVAN.PingMonitor.Core.FormatProviders.ValueFormatProviders.PercentsDisplayFormatProvider.Format(host.PacketLoss)
										   .Replace("%", "<span class=\"units nosp\">%</span>");
				// Latency and jitter append the trimmed String106 resource inside a units span,
				// each using its own formatter.
				string latencyReading = !host.Latency.HasValue ? "" : IXREVAN.PingMonitor.Core.FormatProviders.ValueFormatProviders.NoMilisecondsResponseTimeFormatProvider.Format(host.Latency)
										   + string.Format("<span class=\"units\">{0}</span>", IXREVAN.PingMonitor.Core.Properties.Resources.String106.Trim());
				string jitterReading = !host.Jitter.HasValue ? "" :  IXREVAN.PingMonitor.Core.FormatProviders.ValueFormatProviders.ExactNoMilisecondsResponseTimeFormatProvider.Format(host.Jitter)
										   + string.Format("<span class=\"units\">{0}</span>", IXREVAN.PingMonitor.Core.Properties.Resources.String106.Trim());

				string latencyClass = Format.GetParameterQualityClass(host.LatencyQuality);
				string jitterClass = Format.GetParameterQualityClass(host.JitterQuality);
				string packetLossClass = Format.GetParameterQualityClass(host.PacketLossQuality);

				// The template puts the main state text first and the interval detail in a subtext
				// div; quality uses the same layout.
				string stateText = Format.GetStateText(host.State, host.StateKind, host.IsUnstable, "{0}<div class=\"subtext\">{1}</div>");
				string qualityText = Format.GetQualityText(host.Quality, host.QualityKind, "{0}<div class=\"subtext\">{1}</div>");
				// pending is true while the current activity differs from the last non-pending
				// one, whose class and text are the ones displayed.
				convertredRecords[j] = new
					{
						Id = host.ID,
						name = label,
						ipName = label != host.HostName ? host.HostName : "",
						group = host.Group,
						tooltip = tooltip,
						activityClass = Format.GetActivityClass(host.LastNonPendingActivity),
						pending = host.CurrentActivity != host.LastNonPendingActivity,
						activity = Format.GetActivityText(host.LastNonPendingActivity, host.LastNonPendingActivity, null),
						stateClass = Format.GetParameterStateClass(host.State),
						state = stateText,
						qualityClass = Format.GetParameterQualityClass(host.Quality),
						quality = qualityText,
						ip = host.IP != null ? IXREVAN.Web.Util.Format.GetDemoIP(host.IP) : "",
						packetLossClass = packetLossClass,
						packetLoss = packetLossReading,
						latencyClass = latencyClass,
						latency = latencyReading,
						jitterClass = jitterClass,
						jitter = jitterReading,
						autorun = host.AutoStartMode.GetDisplayName(),
						isDynamicIP = host.IsIPDynamic
					};
				++j;
			}

			// Same envelope as the sentinel case, with the converted rows and the pager mapped by
			// VueHelpers.
			return JSON.Encode(new
				{
					sequence = sequence,
					client = clientId,
					manageActivity = canManageActivity,
					demo = (int)edition < 30,
					hosts = convertredRecords,
					pager = VueHelpers.convertPager(pager),
					unhandledError = errors?.UnhandledError,
					handledError = errors?.HandledError,
					invalidConditions = convertInvalidConditions(url, errors?.InvalidConditions),
					timestamp = formatter.Format(now),
					timestampTicks = (now - Timestamp.UnixEpoch).TotalMilliseconds,
					licenseInfo = convertLicenseInfo(MonitoringSession.LicenseInfo)
				});
		}
	}
}
