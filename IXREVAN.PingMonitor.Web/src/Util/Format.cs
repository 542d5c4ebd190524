/*
 * Turns monitoring values into display pieces for web pages: CSS class strings, localized labels,
 * interval lengths in seconds and timestamp format patterns. Most helpers are static mappings from
 * enums or nullable enums. Their overloads unpack a MonitoredHostInfo or HostConnectionQualityInfo
 * and forward to a general version, where an Unreachable kind adds an extra class or text part.
 * GetInvalidConditionsClearURL and its string wrapper differ: they read the current HTTP request
 * and edit the URL passed in.
 */
using System;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.FocusIntervals;
using IXREVAN.Utils.Formatters;
using IXREVAN.Web.Util;
using System.Web;

namespace IXREVAN.PingMonitor.Web.Util
{
	public class Format
	{
		/// <summary>
		/// Seconds per unit, indexed by OnlineFocusIntervalInfo.Measurement; both label arrays must
		/// keep this order so one index picks matching labels.
		/// </summary>
		static int[] SecondsInUnit = new int[] { 60, 3600, 86400, 1 };
		/// <summary>
		/// Labels used only when Count is exactly 1; IntervalUnitMany covers every other count,
		/// zero included.
		/// </summary>
		static string[] IntervalUnitSingle = new string[] { 
			Utils.Properties.Resources.String47, 
			Utils.Properties.Resources.String45,
			Utils.Properties.Resources.String43,
			Utils.Properties.Resources.String49 };
		static string[] IntervalUnitMany = new string[] { 
			Utils.Properties.Resources.String48, 
			Utils.Properties.Resources.String46,
			Utils.Properties.Resources.String44,
			Utils.Properties.Resources.String50 };

		/// <summary>
		/// For example, Count 5 with Measurement 1 gives 5 * 3600 = 18000; an index outside 0 to 3
		/// throws IndexOutOfRangeException.
		/// </summary>
		public static long InSeconds(OnlineFocusIntervalInfo interval)
		{
			return interval.Count * SecondsInUnit[interval.Measurement];
		}

		public static string FocusIntervalAsString(OnlineFocusIntervalInfo interval)
		{
			return string.Format("{0} {1}", interval.Count.ToString(),
				(interval.Count == 1 ? IntervalUnitSingle : IntervalUnitMany)[interval.Measurement]);
		}

		/// <summary>
		/// Returns the position of the interval whose length in seconds equals the value, or null
		/// when seconds is null or nothing matches. If two entries are equally long, such as Count
		/// 60 at index 0 and Count 1 at index 1 (both 3600), the first wins.
		/// </summary>
		public static int? FocusIntervalIndex(long? seconds, OnlineFocusIntervalInfo[] intervals)
		{
			if (seconds.HasValue)
			{
				for (int i = 0; i < intervals.Length; ++i)
				{
					long saveInSec = Format.InSeconds(intervals[i]);
					if (saveInSec == seconds)
						return i;
				}
			}

			return default(int?);
		}

		/// <summary>
		/// Removes each skipParams key from the cleaned URL before rendering it; a null skipParams
		/// removes nothing, and a null invalidConditions yields null.
		/// </summary>
		public static string GetInvalidConditionsClearURLStr(URL clearMissing, InvalidHostsSelectConditions invalidConditions, string[] skipParams)
		{
			URL url = GetInvalidConditionsClearURL(clearMissing, invalidConditions);
			if (url != null && skipParams != null)
			{
				foreach (string skipParam in skipParams)
					url.Parameters.Remove(skipParam);
			}
			return url == null ? null : url.GetURL(true);
		}

		/// <summary>
		/// Rebuilds the g, gi and h parameters of clearMissing from the current request's query
		/// string, so it only works during a request. The passed URL is changed in place and
		/// returned; a null invalidConditions returns null and leaves it untouched.
		/// </summary>
		public static URL GetInvalidConditionsClearURL(URL clearMissing, InvalidHostsSelectConditions invalidConditions)
		{
			if (invalidConditions != null)
			{
				long?[] sg = URLQuery.GetSelectedIDsNFrom(HttpContext.Current.Request.QueryString, "g");
				long?[] sgi = URLQuery.GetSelectedIDsNFrom(HttpContext.Current.Request.QueryString, "gi");
				long[] sh = URLQuery.GetSelectedIDsFrom(HttpContext.Current.Request.QueryString, "h");

				// clear currently attached query paramateres with missing ID's
				clearMissing.Parameters.Remove("g");
				clearMissing.Parameters.Remove("gi");
				clearMissing.Parameters.Remove("h");

				// Example: request g=1&g=2 with 2 in MissingGroups leaves only g=1. gi IDs are
				// checked against MissingGroups too, h IDs against MissingHosts.
				foreach (long? ID in sg)
				{
					if (Array.IndexOf(invalidConditions.MissingGroups, ID) == -1)
						clearMissing.Parameters.Add("g", ID.ToString());
				}
				foreach (long? ID in sgi)
				{
					if (Array.IndexOf(invalidConditions.MissingGroups, ID) == -1)
						clearMissing.Parameters.Add("gi", ID.ToString());
				}
				foreach (long ID in sh)
				{
					if (Array.IndexOf(invalidConditions.MissingHosts, ID) == -1)
						clearMissing.Parameters.Add("h", ID.ToString());
				}

				return clearMissing;
			}

			return null;
		}

		/// <summary>
		/// Bad or Critical give "hbad", Warning gives "hwarn", anything else including null gives
		/// an empty string.
		/// </summary>
		public static string GetParameterQualityClass(ConnectionQuality? quality)
		{
			return (quality == ConnectionQuality.Bad || quality == ConnectionQuality.Critical) ? "hbad" :
				quality == ConnectionQuality.Warning ? "hwarn" : "";
		}

		public static string GetParameterPerformanceClass(Performance? quality)
		{
			return (quality == Performance.Bad || quality == Performance.Critical) ? "hbad" :
				quality == Performance.Warning ? "hwarn" : "";
		}

		public static string GetParameterStateClass(HostState? state)
		{
			return state == HostState.Off ? "hbad" : "";
		}

		public static string GetStateIcoClass(MonitoredHostInfo info)
		{
			return GetStateClass(info) + (info.LastNonPendingActivity == Activity.Paused ? " paused" : "");
		}
		public static string GetStateClass(MonitoredHostInfo info)
		{
			return GetStateClass(info.State, info.StateKind, info.IsUnstable);
		}
		/// <summary>
		/// Non-Paused values are cast to HostState by underlying number and passed without kind or
		/// unstable flag, so no suffix is added and an unmatched number gives "none".
		/// </summary>
		public static string GetStateIntervalClass(StateIntervalType interval)
		{
			return interval == StateIntervalType.Paused ? "paused" :
				GetStateClass((HostState)interval, null, false);
		}
		/// <summary>
		/// Starts from "none", replaced for Off, On or Pending, then adds one suffix. Unreachable
		/// wins over the unstable flag: (On, Unreachable, true) gives "on unreachable", and (null,
		/// null, true) gives "none unstable".
		/// </summary>
		public static string GetStateClass(HostState? state, IntervalKind? kind, bool unstable)
		{
			string classStr = "none";
			switch (state)
			{
				case HostState.Off:
					classStr = "off";
					break;
				case HostState.On:
					classStr = "on";
					break;
				case HostState.Pending:
					classStr = "pending";
					break;
			}
			switch (kind)
			{
				case IntervalKind.Unreachable:
					classStr += " unreachable";
					break;
				default:
					if (unstable)
						classStr += " unstable";
					break;
			}

			return classStr;
		}

		public static string GetActivityText(MonitoredHostInfo info)
		{
			return GetActivityText(info.LastNonPendingActivity, info.CurrentActivity, "{0} ({1})");
		}
		public static string GetNPActivityText(MonitoredHostInfo info)
		{
			return GetActivityText(info.LastNonPendingActivity, info.LastNonPendingActivity, null);
		}
		/// <summary>
		/// Equal activities give main's display name alone, so GetNPActivityText never reaches its
		/// null format.
		/// </summary>
		public static string GetActivityText(Activity main, Activity secondary, string extendedFormat)
		{
			string activityText = main.GetDisplayName();
			if (secondary != main)
				activityText = string.Format(extendedFormat, activityText, secondary.GetDisplayName());

			return activityText;
		}

		public static string GetStateText(MonitoredHostInfo info)
		{
			return GetStateText(info.State, info.StateKind, info.IsUnstable, "{0} ({1})");
		}
		public static string GetStateText(HostState? state, IntervalKind? kind, bool unstable)
		{
			return GetStateText(state, kind, unstable, "{0} ({1})");
		}
		/// <summary>
		/// A null state gives an empty string. An Unreachable kind appends the kind's display name.
		/// Only otherwise does the unstable flag append Core String13, so the two never appear
		/// together.
		/// </summary>
		public static string GetStateText(HostState? state, IntervalKind? kind, bool unstable, string extendedFormat)
		{
			if (!state.HasValue)
				return "";

			string stateText = state.HasValue ? state.GetValueOrDefault().GetDisplayName() : null;
			if (kind == IntervalKind.Unreachable)
				stateText = string.Format(extendedFormat, stateText,
					kind.HasValue ? kind.GetValueOrDefault().GetDisplayName() : null);
			else if (unstable)
				stateText = string.Format(extendedFormat, stateText, Core.Properties.Resources.String13);

			return stateText;
		}

		public static string GetActivityClass(Activity activity)
		{
			switch (activity)
			{
				case Activity.Active:
					return "active";
				case Activity.Inactive:
					return "inactive";
				case Activity.Paused:
					return "paused";
				default:
					return "";
			}
		}
		/// <summary>
		/// Non-Paused values are cast to ConnectionQuality by number with no kind, so no
		/// unreachable suffix appears.
		/// </summary>
		public static string GetQualityIntervalClass(QualityIntervalType interval)
		{
			return interval == QualityIntervalType.Paused ? "paused" :
				GetHostQualityClass((ConnectionQuality)interval, null);
		}
		public static string GetHostQualityClass(HostConnectionQualityInfo info)
		{
			return GetHostQualityClass(info.Quality, info.QualityKind);
		}
		public static string GetQualityText(HostConnectionQualityInfo info)
		{
			return GetQualityText(info.Quality, info.QualityKind, "{0} ({1})");
		}
		public static string GetQualityText(ConnectionQuality? quality, IntervalKind? kind)
		{
			return GetQualityText(quality, kind, "{0} ({1})");
		}
		/// <summary>
		/// Has no unstable flag: only an Unreachable kind extends the display name.
		/// </summary>
		public static string GetQualityText(ConnectionQuality? quality, IntervalKind? kind, string extendedFormat)
		{
			if (!quality.HasValue)
				return "";

			string qValue = quality.HasValue ? quality.GetValueOrDefault().GetDisplayName() : null;
			if (kind == IntervalKind.Unreachable)
				qValue = string.Format(extendedFormat, qValue, kind.HasValue ? kind.GetValueOrDefault().GetDisplayName() : null);

			return qValue;
		}

		/// <summary>
		/// Null or unlisted values stay "none"; for example, Bad with Unreachable gives "bad
		/// unreachable".
		/// </summary>
		public static string GetHostQualityClass(ConnectionQuality? quality, IntervalKind? kind)
		{
			string classStr = "none";
			if (quality == ConnectionQuality.Good)
				classStr = "good";
			else if (quality == ConnectionQuality.Warning)
				classStr = "warn";
			else if (quality == ConnectionQuality.Bad)
				classStr = "bad";
			else if (quality == ConnectionQuality.Critical)
				classStr = "critical";
			else if (quality == ConnectionQuality.Pending)
				classStr = "pending";

			switch (kind)
			{
				case IntervalKind.Unreachable:
					classStr += " unreachable";
					break;
			}

			return classStr;
		}
		public static string GetHostPerformanceClass(Performance? quality)
		{
			string classStr = "none";
			if (quality == Performance.Good)
				classStr = "good";
			else if (quality == Performance.Warning)
				classStr = "warn";
			else if (quality == Performance.Bad)
				classStr = "bad";
			else if (quality == Performance.Critical)
				classStr = "critical";

			return classStr;
		}

		/// <summary>
		/// Day, Month and Year ignore forceDate; "y" is the .NET year-month pattern. Second uses
		/// the culture's long time pattern and other units its short time pattern. With forceDate,
		/// the short date pattern and a space go in front.
		/// </summary>
		public static string GetTimestampFormat(DateTimeMeasureUnitExt measurementUnit, bool forceDate)
		{
			switch (measurementUnit)
			{
				case DateTimeMeasureUnitExt.Day:
					return System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
				case DateTimeMeasureUnitExt.Month:
					return "y";
				case DateTimeMeasureUnitExt.Year:
					return "yyyy";
				default:
					string format = measurementUnit == DateTimeMeasureUnitExt.Second
						? System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern
						: System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern;
					if (forceDate)
						format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + format;
					return format;
			}
		}

		public static DateTimeFormatProvider GetDateTimeFormatProvider(TimeZoneInfo info)
		{
			return new DateTimeFormatProvider(Utils.Properties.Resources.String84, info == null ? TimeZoneInfo.Local : info);
		}
		/// <summary>
		/// The date is shown only when the timestamp falls on another calendar day than
		/// forceDateTS, after both pass through ConvertFromUtc with the formatter's zone. For
		/// example, a reference at 23:00 and a timestamp at 01:00 the next local day differ.
		/// </summary>
		public static string Timestamp(DateTimeFormatProvider formatter,
			DateTime timestamp, DateTimeMeasureUnitExt measurementUnit, DateTime forceDateTS)
		{
			bool forceDate = forceDateTS.ConvertFromUtc(formatter.TimeZone).Date != timestamp.ConvertFromUtc(formatter.TimeZone).Date;
			return Timestamp(formatter, timestamp, measurementUnit, forceDate);
		}
		public static string Timestamp(DateTimeFormatProvider formatter,
			DateTime timestamp, DateTimeMeasureUnitExt measurementUnit, bool forceDate)
		{
			return formatter.Format(Util.Format.GetTimestampFormat(measurementUnit, forceDate), timestamp);
		}
	}
}
