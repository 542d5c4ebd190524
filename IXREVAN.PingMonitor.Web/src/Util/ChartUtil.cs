/*
 * Turns monitoring data into chart-ready text and objects. Status and palette colours become HTML
 * colour strings. Interval and response-time data become rows of JavaScript literals: a header row
 * of column descriptors, then one row per point, each row followed by a comma. Date-axis ticks
 * come from one shared builder that reports each tick through a callback, so the string and JSON
 * variants produce identical ticks. All members are static and share no state between calls. Many
 * rows hold times as milliseconds since Timestamp.UnixEpoch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.Formatters;
using IXREVAN.UI;
using System.Drawing;
using Core = IXREVAN.PingMonitor.Core;
using System.Globalization;

namespace IXREVAN.PingMonitor.Web.Util
{
    /// <summary>
    /// Stateless helpers; every method takes all its inputs as parameters, so calls can be made in
    /// any order.
    /// </summary>
    public class ChartUtil
    {
        /// <summary>
        /// GetDataSegment reads element 0 as an item's start and the last element as its end, so
        /// the returned array needs at least one element, in ascending order.
        /// </summary>
        public delegate DateTime[] GetTimestamp<T>(T p);

        /// <summary>
        /// Week is applied as 7 days and Quarter as 3 months; any other unit returns dt unchanged.
        /// Example: Quarter with amount -2 becomes AddMonths(-6). Month-based steps follow
        /// DateTime.AddMonths, which clamps to the last valid day of the target month.
        /// </summary>
        public static DateTime AddDateTimeOffset(DateTime dt, DateTimeMeasureUnitExt unit, int amount)
        {
            switch (unit)
            {
                case DateTimeMeasureUnitExt.Millisecond:
                    return dt.AddMilliseconds(amount);
                case DateTimeMeasureUnitExt.Second:
                    return dt.AddSeconds(amount);
                case DateTimeMeasureUnitExt.Minute:
                    return dt.AddMinutes(amount);
                case DateTimeMeasureUnitExt.Hour:
                    return dt.AddHours(amount);
                case DateTimeMeasureUnitExt.Day:
                    return dt.AddDays(amount);
                case DateTimeMeasureUnitExt.Week:
                    return dt.AddDays(7 * amount);
                case DateTimeMeasureUnitExt.Month:
                    return dt.AddMonths(amount);
                case DateTimeMeasureUnitExt.Quarter:
                    return dt.AddMonths(3 * amount);
                case DateTimeMeasureUnitExt.Year:
                    return dt.AddYears(amount);
                default:
                    return dt;
            }
        }

        /// <summary>
        /// The index is used directly with no wrap-around, so callers must keep idx within the
        /// palette.
        /// </summary>
        public static string GetIndexedWebColor(int idx)
        {
            return GetWebColor(ColorManager.MultipleItemsPaletteColors[idx]);
        }

        /// <summary>
        /// Keys must match exactly and are case-sensitive; any unrecognised key, including null,
        /// falls back to palette colour 0. "critical" takes the connection-quality colour while
        /// "acritical" takes the alert-severity colour, and "cv" and "deviation" share one colour.
        /// The "mask-…" and "chart-unused" keys return fixed hex codes rather than palette colours.
        /// Each such code is distinct, so the values can be told apart.
        /// </summary>
        public static String GetMappedWebColor(string key)
        {
            var retVal = String.Empty;
            switch (key)
            {
                case "active":
                    retVal = GetWebColor(IXREVAN.PingMonitor.Core.Activity.Active.GetHighlightColor());
                    break;
                case "inactive":
                    retVal = GetWebColor(IXREVAN.PingMonitor.Core.Activity.Inactive.GetHighlightColor());
                    break;
                case "paused":
                    retVal = GetWebColor(IXREVAN.PingMonitor.Core.Activity.Paused.GetHighlightColor());
                    break;
                case "average":
                    retVal = GetWebColor(ColorManager.UIPaletteColors.Orange);
                    break;
                case "medium":
                    retVal = GetWebColor(Core.Performance.Medium.GetHighlightColor());
                    break;
                case "up":
                    retVal = GetWebColor(Core.HostState.Up.GetHighlightColor());
                    break;
                case "good":
                    retVal = GetWebColor(Core.ConnectionQuality.Good.GetHighlightColor());
                    break;
                case "high":
                    retVal = GetWebColor(Core.Performance.High.GetHighlightColor());
                    break;
                case "minimum":
                    retVal = GetWebColor(ColorManager.UIPaletteColors.DarkGreen);
                    break;
                case "down":
                    retVal = GetWebColor(Core.HostState.Down.GetHighlightColor());
                    break;
                case "bad":
                    retVal = GetWebColor(Core.ConnectionQuality.Bad.GetHighlightColor());
                    break;
                case "low":
                    retVal = GetWebColor(Core.Performance.Low.GetHighlightColor());
                    break;
                case "maximum":
                    retVal = GetWebColor(ColorManager.UIPaletteColors.DarkRed);
                    break;
                case "critical":
                    retVal = GetWebColor(Core.ConnectionQuality.Critical.GetHighlightColor());
                    break;
                case "acritical":
                    retVal = GetWebColor(IXREVAN.PingMonitor.Core.AlertSeverity.Critical.GetHighlightColor());
                    break;
                case "major":
                    retVal = GetWebColor(IXREVAN.PingMonitor.Core.AlertSeverity.Major.GetHighlightColor());
                    break;
                case "minor":
                    retVal = GetWebColor(IXREVAN.PingMonitor.Core.AlertSeverity.Minor.GetHighlightColor());
                    break;
                case "faulty":
                    retVal = GetWebColor(Core.Performance.Faulty.GetHighlightColor());
                    break;
                case "cv":
                case "deviation":
                    retVal = GetWebColor(ColorManager.UIPaletteColors.Gold);
                    break;
                case "current":
                    retVal = GetWebColor(ColorManager.UIPaletteColors.Blue);
                    break;
                case "unreachable":
                    retVal = GetWebColor(ColorManager.UIPaletteColors.Gray);
                    break;
                case "pending":
                    retVal = GetWebColor(Core.HostState.Unknown.GetHighlightColor());
                    break;
                case "qpending":
                    retVal = GetWebColor(Core.ConnectionQuality.Unknown.GetHighlightColor());
                    break;
                case "none":
                    retVal = GetWebColor(ColorManager.UIPaletteColors.LightGray);
                    break;
                case "text":
                    retVal = GetWebColor(ColorManager.UIPaletteColors.DarkGray);
                    break;
                case "warning":
                    retVal = GetWebColor( Core.ConnectionQuality.Warning.GetHighlightColor());
                    break;
                case "onhold":
                    retVal = GetWebColor(Core.AlertState.OnHold.GetHighlightColor());
                    break;
                case "unstable":
                    retVal = GetWebColor(ColorManager.UIPaletteColors.Yellow);
                    break;
                case "distribution":
                    retVal = GetWebColor(ColorManager.UIPaletteColors.DarkBlue);
                    break;
                case "mask-down-unreachable":
                    retVal = "#000001";
                    break;
                case "mask-up-unreachable":
                    retVal = "#000002";
                    break;
                case "mask-pending-unreachable":
                    retVal = "#000003";
                    break;
                case "mask-critical-unreachable":
                    retVal = "#000006";
                    break;
                case "mask-bad-unreachable":
                    retVal = "#000007";
                    break;
                case "mask-warning-unreachable":
                    retVal = "#000008";
                    break;
                case "mask-good-unreachable":
                    retVal = "#000009";
                    break;
                case "chart-unused":
                    retVal = "#00000A";
                    break;
                default:
                    retVal = GetIndexedWebColor(0);
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// ColorTranslator.ToHtml gives a colour name for named colours and "#RRGGBB" otherwise, so
        /// the result is not always a hex code.
        /// </summary>
        public static string GetWebColor(Color color)
        {
            return System.Drawing.ColorTranslator.ToHtml(color);
        }

        /// <summary>
        /// Uses the invariant culture so the decimal separator is always '.', whatever the server
        /// culture. For example, 1234.5 gives "1234.5" under any locale, and a missing value gives
        /// the JavaScript literal null.
        /// </summary>
        public static string DoubleToJSString(double? dVal)
        {
            if(dVal.HasValue)
            {
                return  dVal?.ToString(CultureInfo.InvariantCulture);
            }

            return "null";
        }

        /// <summary>
        /// The header declares a date column, a tooltip column and 12 number columns. These are
        /// Unstable, Critical, Bad, Good and Pending, each in a certain and an Expected form, then
        /// Inactive and an unlabeled last column. Every interval emits two rows with identical
        /// flags, one at its start and one at its end, so a value of 1 spans the whole interval.
        /// Null data returns only the header, with no gap or tail rows. The output is not wrapped
        /// in an outer array bracket.
        /// </summary>
        public static string PrepareConnectionQualityChartData(Core.IntervalInfo[] data, DateTime from, DateTime till, DateTime dataTo, DateTimeFormatProvider formatter)
        {
            const string f2 = "{0} ({1})";
            var builder =  new StringBuilder("[{type: 'date', label: '" + IXREVAN.Utils.Properties.Resources.Time +
                "'}, {type: 'string', role: 'tooltip'}, {label: '" + Core.QualityIntervalType.Unstable.GetDisplayName() + "', type: 'number'}, {label: '" + String.Format(f2, Core.QualityIntervalType.Unstable.GetDisplayName(), Core.IntervalKind.Expected.GetDisplayName()) +
                "', type: 'number'}, {label: '" + Core.QualityIntervalType.Critical.GetDisplayName() + "', type: 'number'}, {label: '" + String.Format(f2, Core.QualityIntervalType.Critical.GetDisplayName(), Core.IntervalKind.Expected.GetDisplayName()) +
                "', type: 'number'}, {label: '" + Core.QualityIntervalType.Bad.GetDisplayName() + "', type: 'number'}, {label: '" + String.Format(f2, Core.QualityIntervalType.Bad.GetDisplayName(), Core.IntervalKind.Expected.GetDisplayName()) +
                "', type: 'number'}, {label: '" + Core.QualityIntervalType.Good.GetDisplayName() + "', type: 'number'}, {label: '" + String.Format(f2, Core.QualityIntervalType.Good.GetDisplayName(), Core.IntervalKind.Expected.GetDisplayName()) +
                "', type: 'number'}, {label: '" + Core.QualityIntervalType.Pending.GetDisplayName() + "', type: 'number'}, {label: '" + String.Format(f2, Core.QualityIntervalType.Pending.GetDisplayName(), Core.IntervalKind.Expected.GetDisplayName()) +
                "', type: 'number'}, {label: '" + Core.QualityIntervalType.Inactive.GetDisplayName() + 
                "', type: 'number'}, {label: ''" +
                ", type: 'number'}],");
            // A null array skips the gap and tail filling below, so the chart gets no rows at all,
            // not even for the from–till range.
            if (data == null)
            {
                return builder.ToString();
            }
            // lastDate tracks where the previous segment ended, so a gap is detected only when the
            // next segment starts strictly after it. Overlapping or touching segments produce no
            // gap rows.
            var lastDate = from;
            String ts, timestamp, qName;
            foreach (var segment in data)
            {
                // The two all-null rows break every series across the gap. They carry the Inactive
                // activity name as their tooltip.
                if (lastDate < segment.StartDate)
                {
                    timestamp = formatter.Format(lastDate);
                    qName = Core.ActivityExtention.GetDisplayName(Core.Activity.Inactive);
                    builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', " +
                        "null, null, null, null, null, null, null, null, null, null, null, null],",
                        (lastDate - Timestamp.UnixEpoch).TotalMilliseconds, timestamp, qName);
                    timestamp = formatter.Format(segment.StartDate);
                    builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', " +
                        "null, null, null, null, null, null, null, null, null, null, null, null],",
                        (segment.StartDate - Timestamp.UnixEpoch).TotalMilliseconds, timestamp, qName);
                }
                // The segment type sets which column pair is used; each interval's kind then picks
                // the certain or Expected column of that pair.
                Core.QualityIntervalType dataType = (Core.QualityIntervalType)segment.Type;
                foreach (var basic in segment.Intervals)
                {
                    Core.IntervalKind intervalKind = (Core.IntervalKind)basic.Kind;
                    // Variables named *uncertain hold the Expected-kind flag and *certain the
                    // Certain-kind flag, matching the header's plain and "(Expected)" labels.
                    var gooduncertain = dataType == Core.QualityIntervalType.Good && intervalKind == Core.IntervalKind.Expected ? "1" : "null";
                    var baduncertain = dataType == Core.QualityIntervalType.Bad && intervalKind == Core.IntervalKind.Expected ? "1" : "null";
                    var criticaluncertain = dataType == Core.QualityIntervalType.Critical && intervalKind == Core.IntervalKind.Expected ? "1" : "null";
                    var unstableuncertain = dataType == Core.QualityIntervalType.Unstable && intervalKind == Core.IntervalKind.Expected ? "1" : "null";
                    var pendinguncertain = dataType == Core.QualityIntervalType.Pending && intervalKind == Core.IntervalKind.Expected ? "1" : "null";
                    var goodcertain = dataType == Core.QualityIntervalType.Good && intervalKind == Core.IntervalKind.Certain ? "1" : "null";
                    var badcertain = dataType == Core.QualityIntervalType.Bad && intervalKind == Core.IntervalKind.Certain ? "1" : "null";
                    var criticalcertain = dataType == Core.QualityIntervalType.Critical && intervalKind == Core.IntervalKind.Certain ? "1" : "null";
                    var unstablecertain = dataType == Core.QualityIntervalType.Unstable && intervalKind == Core.IntervalKind.Certain ? "1" : "null";
                    var pendingcertain = dataType == Core.QualityIntervalType.Pending && intervalKind == Core.IntervalKind.Certain ? "1" : "null";
                    // The Inactive flag ignores the interval kind, so both Certain and Expected
                    // inactive intervals fill the same column.
                    var inactive = dataType == Core.QualityIntervalType.Inactive ? "1" : "null";
                    string from1 = formatter.Format(basic.StartDate);
                    string to1 = formatter.Format(basic.EndDate);
                    ts = dataType.GetDisplayName();
                    // Expected intervals add the Expected display name in parentheses, e.g. "Good
                    // (Expected): 10:30 - 11:00"; other kinds give "Good: 10:30 - 11:00".
                    timestamp = intervalKind == Core.IntervalKind.Expected ? String.Format("{0} ({3}): {1} - {2}", ts, from1, to1, Core.IntervalKind.Expected.GetDisplayName()) :
                        String.Format("{0}: {1} - {2}", ts, from1, to1);
                    // Argument order must match the header: unstable, critical, bad, good and
                    // pending pairs, then inactive, then the trailing null for the unlabeled
                    // column.
                    builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, null],",
                        (basic.StartDate - Timestamp.UnixEpoch).TotalMilliseconds, from1, timestamp, unstablecertain, unstableuncertain, criticalcertain, criticaluncertain,
                        badcertain, baduncertain, goodcertain, gooduncertain, pendingcertain, pendinguncertain, inactive
                        );
                    builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', {3}, {4}, {5}, {6}, {7}, {8}, {9}, {10}, {11}, {12}, {13}, null],",
                        (basic.EndDate - Timestamp.UnixEpoch).TotalMilliseconds, to1, timestamp, unstablecertain, unstableuncertain, criticalcertain, criticaluncertain,
                        badcertain, baduncertain, goodcertain, gooduncertain, pendingcertain, pendinguncertain, inactive
                        );
                }
                // Gaps are measured from the segment's EndDate, not from its last interval.
                lastDate = segment.EndDate;
            }
            // boundDate is the earlier of dataTo and till. Up to that point, missing time counts
            // as an ordinary gap; after it, up to till, the last column is flagged instead.
            // Example: from 10:00, one Certain Good interval 10:30–11:00, dataTo 11:30, till
            // 12:00. This gives null rows at 10:00 and 10:30, Good rows at 10:30 and 11:00, null
            // rows at 11:00 and 11:30, and rows flagged in the last column at 11:30 and 12:00.
            var boundDate = dataTo < till ? dataTo : till;
            if (lastDate < boundDate)
            {
                timestamp = formatter.Format(lastDate);
                qName = Core.ActivityExtention.GetDisplayName(Core.Activity.Inactive);
                builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', " +
                    "null, null, null, null, null, null, null, null, null, null, null, null],",
                    (lastDate - Timestamp.UnixEpoch).TotalMilliseconds, timestamp, qName);
                timestamp = formatter.Format(boundDate);
                builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', " +
                    "null, null, null, null, null, null, null, null, null, null, null, null],",
                    (boundDate - Timestamp.UnixEpoch).TotalMilliseconds, timestamp, qName);
            }
            lastDate = boundDate;
            // Only the span past dataTo sets the unlabeled last column to 1; every other column
            // stays null in these rows.
            if(lastDate < till)
            {
                timestamp = formatter.Format(lastDate);
                qName = Core.ActivityExtention.GetDisplayName(Core.Activity.Inactive);
                builder.AppendFormat("[{{v:new Date({0}), f: '{2}'}}, '{2}', " +
                    "null, null, null, null, null, null, null, null, null, null, null, 1],",
                    (lastDate - Timestamp.UnixEpoch).TotalMilliseconds, timestamp, qName);
                timestamp = formatter.Format(till);
                builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', " +
                        "null, null, null, null, null, null, null, null, null, null, null, 1],",
                    (till - Timestamp.UnixEpoch).TotalMilliseconds, timestamp, qName);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Same row scheme as the quality chart, with 8 number columns: Up, Down and Pending, each
        /// in a certain and an Expected form, then Inactive and an unlabeled last column. Gaps
        /// before segments and up to the earlier of dataTo and till get all-null rows. The span
        /// from there to till flags the last column. Null data returns only the header.
        /// </summary>
        public static string PrepareConnectionStateChartData(Core.IntervalInfo[] data, DateTime from, DateTime till, DateTime dataTo, DateTimeFormatProvider formatter)
        {
            const string f2 = "{0} ({1})";
            var builder = new StringBuilder("[{type: 'date', label: '" + IXREVAN.Utils.Properties.Resources.Time +
                "'}, {type: 'string', role: 'tooltip'}, {label: '" + Core.StateIntervalType.Up.GetDisplayName() + "', type: 'number'}, {label: '" + String.Format(f2, Core.StateIntervalType.Up.GetDisplayName(), Core.IntervalKind.Expected.GetDisplayName()) +
                "', type: 'number'}, {label: '" + Core.StateIntervalType.Down.GetDisplayName() + "', type: 'number'}, {label: '" + String.Format(f2, Core.StateIntervalType.Down.GetDisplayName(), Core.IntervalKind.Expected.GetDisplayName()) +
                "', type: 'number'}, {label: '" + Core.StateIntervalType.Pending.GetDisplayName() + "', type: 'number'}, {label: '" + String.Format(f2, Core.StateIntervalType.Pending.GetDisplayName(), Core.IntervalKind.Expected.GetDisplayName()) +
                "', type: 'number'}, {label: '" + Core.StateIntervalType.Inactive.GetDisplayName() +
                "', type: 'number'}, {label: ''" +
                ", type: 'number'}],");
            // With null data no gap or tail rows are added, so even a non-empty from–till range
            // produces just the header.
            if (data == null)
            {
                return builder.ToString();
            }
            var lastDate = from;
            String ts, timestamp, qName;
            foreach (var segment in data)
            {
                // Two all-null rows at lastDate and the segment start break all series over a gap.
                // Overlapping segments skip this because the test is strict.
                if (lastDate < segment.StartDate)
                {
                    timestamp = formatter.Format(lastDate);
                    qName = Core.ActivityExtention.GetDisplayName(Core.Activity.Inactive);
                    builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', " +
                        "null, null, null, null, null, null, null, null],",
                        (lastDate - Timestamp.UnixEpoch).TotalMilliseconds, timestamp, qName);
                    timestamp = formatter.Format(segment.StartDate);
                    builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', " +
                        "null, null, null, null, null, null, null, null],",
                        (segment.StartDate - Timestamp.UnixEpoch).TotalMilliseconds, timestamp, qName);
                }
                Core.StateIntervalType dataType = (Core.StateIntervalType)segment.Type;
                foreach (var basic in segment.Intervals)
                {
                    Core.IntervalKind intervalKind = (Core.IntervalKind)basic.Kind;
                    // The unknown* variables carry the Pending state type; each variable is 1 only
                    // for its own type and kind combination.
                    var downExpected = dataType == Core.StateIntervalType.Down && intervalKind == Core.IntervalKind.Expected ? "1" : "null";
                    var upExpected = dataType == Core.StateIntervalType.Up && intervalKind == Core.IntervalKind.Expected ? "1" : "null";
                    var unknownExpected = dataType == Core.StateIntervalType.Pending && intervalKind == Core.IntervalKind.Expected ? "1" : "null";
                    var downCertain = dataType == Core.StateIntervalType.Down && intervalKind == Core.IntervalKind.Certain ? "1" : "null";
                    var upCertain = dataType == Core.StateIntervalType.Up && intervalKind == Core.IntervalKind.Certain ? "1" : "null";
                    var unknownCertain = dataType == Core.StateIntervalType.Pending && intervalKind == Core.IntervalKind.Certain ? "1" : "null";
                    var inactive = dataType == Core.StateIntervalType.Inactive ? "1" : "null";
                    string from1 = formatter.Format(basic.StartDate);
                    string to1 = formatter.Format(basic.EndDate);
                    ts = dataType.GetDisplayName();
                    timestamp = intervalKind == Core.IntervalKind.Expected ? String.Format("{0} ({3}): {1} - {2}", ts, from1, to1, Core.IntervalKind.Expected.GetDisplayName()) :
                        String.Format("{0}: {1} - {2}", ts, from1, to1);
                    // Argument order follows the header: up certain and Expected, down certain and
                    // Expected, pending certain and Expected, inactive, then null for the
                    // unlabeled column.
                    builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', {3}, {4}, {5}, {6}, {7}, {8}, {9}, null],",
                        (basic.StartDate - Timestamp.UnixEpoch).TotalMilliseconds, from1, timestamp, upCertain, upExpected,
                        downCertain, downExpected, unknownCertain, unknownExpected, inactive
                        );
                    builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', {3}, {4}, {5}, {6}, {7}, {8}, {9}, null],",
                        (basic.EndDate - Timestamp.UnixEpoch).TotalMilliseconds, to1, timestamp, upCertain, upExpected,
                        downCertain, downExpected, unknownCertain, unknownExpected, inactive
                        );
                }
                // The next segment's gap is measured from this segment's EndDate.
                lastDate = segment.EndDate;
            }
            // The earlier of dataTo and till divides ordinary gap time from time past the
            // available data.
            var boundDate = dataTo < till ? dataTo : till;
            if (lastDate < boundDate)
            {
                timestamp = formatter.Format(lastDate);
                qName = Core.ActivityExtention.GetDisplayName(Core.Activity.Inactive);
                builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', " +
                    "null, null, null, null, null, null, null, null],",
                    (lastDate - Timestamp.UnixEpoch).TotalMilliseconds, timestamp, qName);
                timestamp = formatter.Format(boundDate);
                builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', " +
                    "null, null, null, null, null, null, null, null],",
                    (boundDate - Timestamp.UnixEpoch).TotalMilliseconds, timestamp, qName);
            }
            lastDate = boundDate;
            // Only the span between dataTo and till sets the last, unlabeled column to 1.
            if (lastDate < till)
            {
                timestamp = formatter.Format(lastDate);
                qName = Core.ActivityExtention.GetDisplayName(Core.Activity.Inactive);
                builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', " +
                    "null, null, null, null, null, null, null, 1],",
                    (lastDate - Timestamp.UnixEpoch).TotalMilliseconds, timestamp, qName);
                timestamp = formatter.Format(till);
                builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, '{2}', " +
                        "null, null, null, null, null, null, null, 1],",
                    (till - Timestamp.UnixEpoch).TotalMilliseconds, timestamp, qName);
            }
            return builder.ToString();
        }

        /// <summary>
        /// Thresholds are strict. A 5-day span gives Hour, exactly 6 days still gives Hour, and 2
        /// hours gives Minute. A negative span (till before from) falls through to Minute.
        /// </summary>
        public static DateTimeMeasureUnitExt GetDefaultMeasureUnit(DateTime from, DateTime till)
        {
            var diff = till - from;
            if(diff.TotalDays > 6)
            {
                return DateTimeMeasureUnitExt.Day;
            } else if(diff.TotalHours > 3)
            {
                return DateTimeMeasureUnitExt.Hour;
            } else
            {
                return DateTimeMeasureUnitExt.Minute;
            }
        }

        /// <summary>
        /// Each raw sample becomes a row holding its time and either its value formatted "F2" with
        /// the invariant culture, or null when it has no response. min and max track only samples
        /// that have values. Example: responses 12.5, none, 8 give rows "12.50", null, "8.00", with
        /// min 8 and max 12.5. When segmentTo lies past dataTo, two rows at those times flag the
        /// unlabeled third column to mark the span without data. Null rawData leaves only the
        /// header and no min or max before the range limit is applied.
        /// </summary>
        public static SingleRangeChartData PrepareResponseTimeChartData (Core.RawPingStatusData[] rawData, DateTime dataTo, DateTime segmentTo,
            DateTimeFormatProvider formatter)
        {
            SingleRangeChartData retVal = new SingleRangeChartData();
            StringBuilder builder = new StringBuilder("[{label: '" + IXREVAN.Utils.Properties.Resources.Time + "', type: 'date'}, " +
                "{label: '" + Core.Properties.Resources.String107 + "', type: 'number'}, {label: '', type: 'number'}],");
            if (rawData != null)
            {
                foreach (var rawDatum in rawData)
                {
                    string datumString = "null";
                    if (rawDatum.HasResponseValue)
                    {
                        double val = rawDatum.Response.Value;
                        // Lifted nullable comparisons: the first value seeds min and max, and
                        // later values replace them only when smaller or larger.
                        if (!retVal.min.HasValue || retVal.min > val) retVal.min = val;
                        if (!retVal.max.HasValue || retVal.max < val) retVal.max = val;
                        datumString = val.ToString("F2", CultureInfo.InvariantCulture);
                    }
                    builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, {2}, null],",
                        (rawDatum.Timestamp - Timestamp.UnixEpoch).TotalMilliseconds, formatter.Format(rawDatum.Timestamp), datumString);
                }
                if (segmentTo > dataTo)
                {
                    builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, null, 1],",
                        (dataTo - Timestamp.UnixEpoch).TotalMilliseconds, formatter.Format(dataTo));
                    builder.AppendFormat("[{{v:new Date({0}), f: '{1}'}}, null, 1],",
                        (segmentTo - Timestamp.UnixEpoch).TotalMilliseconds, formatter.Format(segmentTo));
                }
            }
            retVal.chartSeries = builder.ToString();
            // min and max go by ref, so their final values are whatever
            // LimitResponseChartAxisRange leaves in them, including when no sample had a value.
            Core.ChartUtils.LimitResponseChartAxisRange(ref retVal.min, ref retVal.max, 30d);
            return retVal;
        }

        /// <summary>
        /// Collects each tick as "{ v: new Date(ms), f: 'label' }," text. The result has a trailing
        /// comma and no surrounding brackets.
        /// </summary>
        public static string PrepareDateAxis(DateTime from, DateTime to, DateTimeFormatProvider formatter,
            int numStepslimit, DateTimeMeasureUnitExt dataUnit,
            bool align = true)
        {
            string retVal = "";
            // The local function captures retVal, so each tick the builder reports is appended in
            // emission order.
            void aApp(long m, string mT) => retVal += "{ v: new Date(" + m + "), f: '" + mT + "' },";
            PrepareDateAxisBuilder(aApp, from, to, formatter, numStepslimit, dataUnit, align);
            return retVal;
        }

        /// <summary>
        /// Same ticks as PrepareDateAxis, but as an array of anonymous objects with numeric v
        /// (milliseconds) and text f, for a JSON serializer.
        /// </summary>
        public static object PrepareDateAxisJSON(DateTime from, DateTime to, DateTimeFormatProvider formatter,
            int numStepslimit, DateTimeMeasureUnitExt dataUnit,
            bool align = true)
        {
            List<object> retVal = new List<object>();
            void aApp(long m, string mT) => retVal.Add(new { v = m, f = mT });
            PrepareDateAxisBuilder(aApp, from, to, formatter, numStepslimit, dataUnit, align);
            return retVal.ToArray();
        }

        /// <summary>
        /// mark is the tick position in milliseconds since Timestamp.UnixEpoch; markText is its
        /// formatted label.
        /// </summary>
        public delegate void AddTickFunc(long mark, string markText);

        /// <summary>
        /// Picks tick positions between from and to within roughly numStepslimit ticks and reports
        /// each through atf. When the budget gives at least two ticks per calendar day, the range
        /// is split at midnights and each day goes to PrepareDateAxisDayBuilder. Otherwise ticks
        /// are whole days, months or years. For data units ordered before Day, the work is done in
        /// the formatter's time zone so ticks sit on local boundaries; they are converted back to
        /// UTC before being reported.
        /// </summary>
        private static void PrepareDateAxisBuilder(AddTickFunc atf, 
            DateTime from, DateTime to, DateTimeFormatProvider formatter,
            int numStepslimit, DateTimeMeasureUnitExt dataUnit, 
            bool align = true)
        {
            // Relies on the enum order of DateTimeMeasureUnitExt: only units ordered before Day
            // trigger the time-zone conversion.
            if(dataUnit < DateTimeMeasureUnitExt.Day)
            {
                from = from.ConvertFromUtc(formatter.TimeZone);
                to = to.ConvertFromUtc(formatter.TimeZone);
            }
            var prevDate = from;
            double numSecondsInInterval = (to - from).TotalSeconds;
            // Counts calendar dates touched, inclusive. From 22:00 on one day to 01:00 two days
            // later gives 3.
            int numDays = (int)(to.Date - from.Date).TotalDays + 1;
            // Integer division: this needs numStepslimit ≥ 2 × numDays. Example: a budget of 10
            // over 1 day gives 10, so the per-day path runs; a budget of 10 over 6 days gives 1,
            // so the coarse path runs.
            if (numStepslimit / numDays > 1)
            {
                DateTime pFrom = from, pTo;
                do
                {
                    // Each piece ends at the next midnight or at to, whichever is earlier. Passing
                    // pTo minus 1 ms keeps the piece on a single date for the day builder.
                    pTo = pFrom.Date.AddDays(1);
                    if (pTo > to) pTo = to;
                    // The tick budget is shared in proportion to each piece's duration. Example: a
                    // budget of 12 over 24 h gives a 6-hour piece (12 × 21600 / 86400) = 3 ticks.
                    PrepareDateAxisDayBuilder(atf, prevDate, pFrom, pTo.AddMilliseconds(-1), formatter, 
                        (int)(numStepslimit * (pTo - pFrom).TotalSeconds / numSecondsInInterval), dataUnit, align);
                    prevDate = pFrom;
                    pFrom = pTo;
                } while (pFrom < to);
                // Returns early because the day builder converts its own ticks back to UTC; the
                // conversion further down would otherwise run on already-converted values.
                return;
            }
            DateTime d2delta = from, d3delta;
            int numMonths = 0, numYears = 0;
            // Seconds per tick, using integer division before rounding up to a whole-day step.
            long d2delta_span = (long)(to - from).TotalSeconds / numStepslimit;
            long[] limits = new long[] { 86400L, 172800L, 259200L, 604800L };
            // Spans up to 7 days round up to 1, 2, 3 or 7 days. Example: 100000 s becomes 172800
            // (2 days).
            if (d2delta_span <= limits[limits.Length - 1])
            {
                foreach (var limit in limits)
                {
                    if (d2delta_span <= limit)
                    {
                        d2delta_span = limit;
                        break;
                    }
                }
                // The step is at least a day and the offset since midnight is under a day, so the
                // remainder equals the offset and alignment moves the start back to midnight.
                // Example: 14:30 moves back 52200 s to 00:00.
                if (align) d2delta = d2delta.AddSeconds(-(long)(d2delta - d2delta.Date).TotalSeconds % d2delta_span);
            }
            else
            {
                // Longer spans are measured in 30-day months, rounded up. Example: 40 days
                // (3456000 s) gives ceil(1.33) = 2 months. The seconds step is then cleared so
                // only months advance each tick.
                numMonths = (int)System.Math.Ceiling(d2delta_span / 2592000d);
                d2delta_span = 0;
                if (align)
                {
                    d2delta = d2delta.Date;
                    d2delta = d2delta.AddDays(-d2delta.Day + 1);
                }
                    
                // A year or more switches to whole-year steps. Example: 14 months gives
                // ceil(14/12) = 2 years, aligned to the first day of the year.
                if (numMonths >= 12)
                {
                    numYears = (int)System.Math.Ceiling(numMonths / 12d);
                    numMonths = 0;
                    if (align)
                        d2delta = d2delta.AddMonths(-d2delta.Month + 1);
                }
            }
            // When the start is not at midnight and to falls on another date, the start is snapped
            // to the grid counted back from the next midnight. It becomes the earliest grid point
            // not before the original start, so ticks line up with day boundaries.
            if(to.Date != d2delta.Date && d2delta != d2delta.Date)
            {
                d3delta = d2delta;
                var dr = d3delta.Date.AddDays(1);
                while (dr.AddYears(-numYears).AddMonths(-numMonths).AddSeconds(-d2delta_span) >= d3delta) dr = dr.AddYears(-numYears).AddMonths(-numMonths).AddSeconds(-d2delta_span);
                d2delta = dr;
            }
            // Converts back to UTC only when the conversion at the top was applied, so both
            // branches report times in the same frame as the caller's input.
            if (dataUnit < DateTimeMeasureUnitExt.Day)
            {
                prevDate = prevDate.ConvertToUtc(formatter.TimeZone);
                from = from.ConvertToUtc(formatter.TimeZone);
                to = to.ConvertToUtc(formatter.TimeZone);
                d2delta = d2delta.ConvertToUtc(formatter.TimeZone);
            }
            // The label unit follows the coarsest step in use: Year, then Month, otherwise Day.
            var unit = numYears > 0 ? DateTimeMeasureUnitExt.Year : numMonths > 0 ? DateTimeMeasureUnitExt.Month : DateTimeMeasureUnitExt.Day;
            // A do-while always emits at least one tick, even when the start is already at or past
            // to. Years and months are added before the seconds step, and only the step in use is
            // non-zero.
            do
            {
                var ts = (long)(d2delta - Timestamp.UnixEpoch).TotalMilliseconds;
                var mTS = Format.Timestamp(formatter, d2delta, unit, prevDate);
                atf(ts, mTS);
                prevDate = d2delta;
                d3delta = d2delta.AddYears(numYears).AddMonths(numMonths);
                d2delta = d3delta.AddSeconds(d2delta_span);
            } while (d2delta < to);
        }

        /// <summary>
        /// Emits ticks within at most one day at a fixed step, rounded up to the next value in a
        /// ladder from 10 s to 1 day. prevDate is the tick before this range; each tick's label is
        /// formatted with the tick that precedes it.
        /// </summary>
        private static void PrepareDateAxisDayBuilder(AddTickFunc atf, 
            DateTime prevDate, DateTime from, DateTime to, DateTimeFormatProvider formatter, int numStepslimit, DateTimeMeasureUnitExt dataUnit, bool align = true)
        {
            // A piece may receive a proportional budget of 0; raising it to 1 gives a positive
            // divisor and lets every piece get at least one tick.
            numStepslimit = System.Math.Max(numStepslimit, 1);
            // Clamping to one day with a budget of at least 1 keeps the raw step at or below 86400
            // s, so the ladder below always yields a value.
            if ((to - from).TotalDays > 1) to = from.AddDays(1);
            var d2delta = from; // segment delta date
            var d2delta_span = (long)(to - from).TotalSeconds / numStepslimit;
            long[] limits = new long[]
            {
                10L,
                30L,
                60L,
                120L,
                180L,
                300L,
                600L,
                1200L,
                1800L,
                3600L,
                7200L,
                14400L,
                21600L,
                43200L,
                86400L,
            };
            // Rounds up to the first step that fits. Example: a 6-hour piece with a budget of 5
            // gives 4320 s, which becomes 7200 s (2 h).
            foreach (var limit in limits)
            {
                if (d2delta_span <= limit)
                {
                    d2delta_span = limit;
                    break;
                }
            }
            // Moves the start back onto a multiple of the step since midnight. Example: 09:17 is
            // 33420 s; 33420 % 7200 = 4620, so the start becomes 08:00.
            if (align) d2delta = d2delta.AddSeconds(-(long)(d2delta - d2delta.Date).TotalSeconds % d2delta_span);
            // Every ladder step divides 86400, so counting back from the next midnight lands on
            // the same grid as counting forward from midnight.
            if (to.Date != d2delta.Date && d2delta != d2delta.Date)
            {
                var d3delta = d2delta;
                var dr = d3delta.Date.AddDays(1);
                while (dr.AddSeconds(-d2delta_span) >= d3delta) dr = dr.AddSeconds(-d2delta_span);
                d2delta = dr;
            }

            // The per-day pieces arrive in local time from PrepareDateAxisDayBuilder's caller, so
            // they are converted back to UTC here before being reported.
            if (dataUnit < DateTimeMeasureUnitExt.Day)
            {
                prevDate = prevDate.ConvertToUtc(formatter.TimeZone);
                from = from.ConvertToUtc(formatter.TimeZone);
                to = to.ConvertToUtc(formatter.TimeZone);
                d2delta = d2delta.ConvertToUtc(formatter.TimeZone);
            }
            // Sub-minute steps are labelled with seconds, steps under a day with minutes, and a
            // full-day step as a day.
            var unit = d2delta_span < 60 ? DateTimeMeasureUnitExt.Second : d2delta_span < 86400 ? DateTimeMeasureUnitExt.Minute : DateTimeMeasureUnitExt.Day;
            // The do-while always emits at least one tick per piece; the loop stops before to, so
            // a piece's end is not itself emitted.
            do
            {
                var ts = (long)(d2delta - Timestamp.UnixEpoch).TotalMilliseconds;
                var mTS = Format.Timestamp(formatter, d2delta, unit, prevDate);
                atf(ts, mTS);
                prevDate = d2delta;
                d2delta = d2delta.AddSeconds(d2delta_span);
            } while (d2delta < to);

        }

        /// <summary>
        /// Returns the items overlapping [startPoint, lastPoint], plus one neighbouring item on
        /// each side where available. It assumes data is in time order. Example: single-timestamp
        /// items at 1..5, with start 2.5 and last 3.5. Items 1 and 2 end before the start, giving
        /// shiftInit 2; item 3 extends shiftFin to 3; item 4 begins after lastPoint, so the loop
        /// stops. Widening gives GetRange(1, 3), which is items 2, 3 and 4. Empty data returns an
        /// empty array.
        /// </summary>
        public static T[] GetDataSegment<T>(T[] data, DateTime startPoint, DateTime lastPoint, GetTimestamp<T> timestamps)
        {
            int shiftInit = 0;
            int shiftFin = 0;
            foreach (T p in data)
            {
                DateTime[] pointTimestamps = timestamps(p);
                // Items wholly before startPoint move both indexes on, so shiftFin never trails
                // the first item that is kept.
                if (pointTimestamps[pointTimestamps.Length - 1] < startPoint)
                {
                    shiftInit += 1;
                    shiftFin = shiftInit;
                    continue;
                }
                // The scan stops at the first item starting after lastPoint, so later items are
                // not examined.
                if (pointTimestamps[0] > lastPoint)
                {
                    break;
                }
                shiftFin += 1;
            }
            // Widening by one item on each side keeps the neighbouring items just outside the
            // window in the result.
            if (shiftInit > 0) shiftInit -= 1;
            // The end is widened only while shiftFin is below data.Length - 1.
            if (shiftFin < data.Length - 1) shiftFin += 1;
            return new List<T>(data).GetRange(shiftInit, shiftFin - shiftInit).ToArray();
        }

    }
}
