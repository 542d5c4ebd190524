/*
 * Shared conversion helpers that turn monitoring data objects into anonymous objects shaped for
 * JSON, which derived helpers embed in their page payloads. Host info becomes a display name,
 * group, tooltip and note. Intervals become rows with nested sub-interval rows listed in reverse
 * order. License and invalid-condition data become small objects or null. Text fields that may
 * hold newlines get "<br/>" added after each newline, and a missing host falls back to "&nbsp;"
 * placeholders; no method keeps state between calls.
 */
using System;
using System.Web;
using IXREVAN.Web.Util;
using IXREVAN.Utils.Formatters;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.FormatProviders;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.PingMonitor.Web.Util;
using Format = IXREVAN.PingMonitor.Web.Util.Format;
using IXREVAN.Utils;
using IXREVAN.Server.Core;
using IXREVAN.Web.WCF;
using IXREVAN.Utils.Data;
using System.Data.SqlClient;


namespace IXREVAN.PingMonitor.Web.Helpers
{
    public class HelpersShared : IXREVAN.Web.Util.VueHelpers
    {
        public static string HostInfoToJSON(BasicHostInfo host)
        {
            return JSON.Encode(convertHostInfo(host));
        }

        /// <summary>
        /// Builds the name from the label, falling back to the host name, and appends the host name
        /// in parentheses when it differs. For example, Label "Core switch" with HostName "sw-core"
        /// gives "Core switch (sw-core)", while an empty label gives just "sw-core". A null host
        /// yields "&amp;nbsp;" for name and group, and empty tooltip and note.
        /// </summary>
        protected static object convertHostInfo(BasicHostInfo host)
        {
            string name = "&nbsp;";
            if (host != null) {
                name = string.IsNullOrEmpty(host.Label) ? host.HostName : host.Label;
                if (!host.HostName.Equals(name))
                    name += " (" + host.HostName + ")";
            }

            return new {
                    name = name,
                    group = (host == null) ? "&nbsp;" : host.Group,
                    tooltip = (host == null) ? "" : TooltipProvider.GetHostDescriptionTooltip(host, host.Group),
                    note = ((host == null || string.IsNullOrEmpty(host.Description)) ? "" : host.Description).Replace("\n", "\n<br/>"),
                };
        }

        /// <summary>
        /// Returns one object per interval in input order, and an empty array for null or empty
        /// input, so this method never returns null.
        /// </summary>
        protected static object[] convertIntervals(IntervalInfo[] intervals, bool isQuality, DateTimeFormatProvider formatter)
        {
            object[] opts = new object[(intervals != null) ? intervals.Length : 0];

            if (opts.Length != 0) {
                int i = 0;
                foreach (IntervalInfo interval in intervals) {
                    // Extra states exist when there are two or more sub-intervals, or exactly one
                    // whose Kind is BaseOnPing; a single sub-interval of any other kind is not
                    // listed by convertSubIntervals.
                    bool hasUnreachable = interval.Intervals.Length > 1 || (interval.Intervals.Length == 1 && interval.Intervals[0].Kind == (short)IntervalKind.BaseOnPing);
                    bool hasExtendedInfo = hasUnreachable || !string.IsNullOrWhiteSpace(interval.Comment);
                    // Type is cast to the quality or state enum according to isQuality, and the
                    // same choice drives intervalClass below.
                    string status = isQuality ? ((QualityIntervalType) interval.Type).GetDisplayName() : ((StateIntervalType) interval.Type).GetDisplayName();

                    opts[i] = new {
                        id = interval.ID,
                        hasAdditionalStates = hasUnreachable,
                        hasExtendedInfo = hasExtendedInfo,
                        tooltip = TooltipProvider.GetIntervalTooltip(interval, null, isQuality, formatter),
                        intervalClass = isQuality ? Format.GetQualityIntervalClass((QualityIntervalType) interval.Type) : Format.GetStateIntervalClass((StateIntervalType) interval.Type),
                        status = status,
                        start = formatter.Format(interval.StartDate),
                        end = formatter.Format(interval.EndDate),
                        duration = ValueFormatProviders.OutageTimeDisplayFormatProvider.Format(interval.Duration),
                        startExceeding = interval.StartExceeding,
                        endExceeding = interval.EndExceeding,
                        comment = (string.IsNullOrWhiteSpace(interval.Comment)) ? null : interval.Comment.Replace("\n", "\n<br/>"),
                        subIntervals = convertSubIntervals(interval, hasUnreachable, status, isQuality, formatter),
                    };

                    i++;
                }
            }

            return opts;
        }
        private static object[] convertSubIntervals(IntervalInfo interval, bool hasUnreachable, string status, bool isQuality, DateTimeFormatProvider formatter)
        {
            int first = (hasUnreachable || interval.Intervals.Length == 0) ? 0 : 1;
            // With one sub-interval and no extra states this gives an empty array; with no
            // sub-intervals at all the start index is zero and the array is empty.
            object[] subArr = new object[interval.Intervals.Length - first];
            int j = 0;
            // Walks sub-intervals from last to first, so the output is reversed: with three
            // sub-intervals and extra states, subArr receives input indexes 2, 1, 0 in that order.
            for (int k = interval.Intervals.Length - 1; k >= first; k--) {
                BasicIntervalInfo sub = interval.Intervals[k];
                subArr[j] = new {
                        subTooltip = TooltipProvider.GetIntervalTooltip(interval, sub, isQuality, formatter),
                        status = (sub.Kind == (short)IntervalKind.BaseOnPing) ? string.Format("{0} ({1})", status, IntervalKind.BaseOnPing.GetDisplayName()) : status,
                        start = formatter.Format(sub.StartDate),
                        end = formatter.Format(sub.EndDate),
                        duration = ValueFormatProviders.OutageTimeDisplayFormatProvider.Format(sub.Duration),
                    };

                j++;
            }

            return subArr;
        }

        /// <summary>
        /// hasValue is true only when AboutInfoHelper.GetLeft returns 0. licenseClass is chosen in
        /// order: "dh" for an empty left string, then "warn", then "warn_red", else empty, so when
        /// both warning checks pass "warn" wins.
        /// </summary>
        protected static object convertLicenseInfo(AboutInfo info)
        {
            if (info == null)
                return null;

            return new {
                hasValue = AboutInfoHelper.GetLeft(info) == 0,

                firstRow = info.Field1,
                firstRowStr = info.Field3,
                secondRowStr = info.Field4,

                licenseHasHelpLink = info.Field5,
                licenseClass = string.IsNullOrEmpty(AboutInfoHelper.GetLeftString(info)) ? "dh" : AboutInfoHelper.GetWarnOnLeft(info) ? "warn" : AboutInfoHelper.GetWarnRedOnLeft(info) ? "warn_red" : "",
                licenseWarning = AboutInfoHelper.GetLeftString(info)
            };
        }

        /// <summary>
        /// Returns null when there are no conditions, which the JSON carries as null; otherwise the
        /// clear URL is built from clearMissing, with "cid" and "_" passed to
        /// Format.GetInvalidConditionsClearURLStr.
        /// </summary>
        protected static object convertInvalidConditions(URL clearMissing, InvalidHostsSelectConditions conditions)
        {
            if (conditions != null)
                return new {
                    missingGroups = conditions.MissingGroups,
                    missingHosts = conditions.MissingHosts,
                    urlClearMissing = Format.GetInvalidConditionsClearURLStr(clearMissing, conditions, new string[] { "cid", "_" }),
                };

            return null;
        }
    }
}
