/*
 * Builds multi-line display strings (tooltips) for hosts, groups, totals cells, state and quality
 * intervals, log events, alerts and alert history, plus text explaining which threshold put a
 * value into a quality or performance grade. All methods are static and keep no state beyond the
 * BinOpStr symbol table. Each method assembles its text from the passed info object, localized
 * labels from the Resources classes, enum display names from GetDisplayName, and the shared
 * ValueFormatProviders. Threshold text always passes through PerformanceCheckTooltipFragment or
 * the condition methods, which use getOperatorString to turn a BinaryOperatorDoubleCondition into
 * an operator symbol followed by its reference value and unit. Most host and group tooltips share
 * one layout: a title, an optional group line, detail lines that each start with a newline and
 * four spaces, and the description last after a blank line.
 */
using System;
using System.Linq;
using System.Web;
using IXREVAN.PingMonitor.Core;
using IXREVAN.Utils.Formatters;
using IXREVAN.PingMonitor.Core.FormatProviders;
using IXREVAN.PingMonitor.Core.Properties;
using IXREVAN.Utils.Data.Filtering;
using IXREVAN.Utils;
using System.Text;
using IXREVAN.Web.Util;
using IXREVAN.PingMonitor.Core.Alerts;
using IXREVAN.Server.Core;
using IXREVAN.Runtime.Log;
using IXREVAN.PingMonitor.Core.Web;

namespace IXREVAN.PingMonitor.Web.Util
{
    /// <summary>
    /// Holds only static members, so callers use it without creating an instance.
    /// </summary>
    public class TooltipProvider
    {
        /// <summary>
        /// Returns the threshold text that explains a non-Good connection quality. For example,
        /// Warning with WarningCondition operator "&gt;" and reference 100 and mUnit "ms" yields
        /// "&lt;Warning name&gt; (&gt; 100ms)"; the unit is glued to the number with no space. A
        /// null quality, Good, or a null info returns an empty string, so callers can append the
        /// result without checking.
        /// </summary>
        public static string QualityCondition(ConnectionQuality? quality, QualityCheckConditionInfo info, string mUnit)
        {
            if (!quality.HasValue || (quality.Value == ConnectionQuality.Good) || (info == null))
            {
                return "";
            }

            string qualityTitle = quality != null ? quality.Value.GetDisplayName() : null;

            // Only Warning reads WarningCondition; every other value that gets past the first
            // check, such as Bad or Critical, falls through to BadCondition below.
            if (quality == ConnectionQuality.Warning)
            {
                return string.Format("{0} ({1} {2}{3})", qualityTitle, getOperatorString(info.WarningCondition.Operator), info.WarningCondition.ReferenceValue, mUnit);
            }

            //bad and critical:

            return string.Format("{0} ({1} {2}{3})", qualityTitle, getOperatorString(info.BadCondition.Operator), info.BadCondition.ReferenceValue, mUnit);
        }

        /// <summary>
        /// Overload without a condition title; it passes cTitle as null, so nothing is placed
        /// before the operator inside the parentheses.
        /// </summary>
        public static string PerformanceCondition(Performance? quality, PerformanceCheckConditionInfo info, string mUnit)
        {
            return PerformanceCondition(quality, null, info, mUnit);
        }

        /// <summary>
        /// Explains a performance grade by the threshold that produced it, with an optional
        /// condition title inside the parentheses. A null quality, Undefined, or a null info
        /// returns an empty string.
        /// </summary>
        public static string PerformanceCondition(Performance? quality, string cTitle, PerformanceCheckConditionInfo info, string mUnit)
        {
            if (!quality.HasValue || (quality.Value == Performance.Undefined) || (info == null))
            {
                return "";
            }

            // The trailing space is added here so the format can put {4} directly before the
            // operator; cTitle "X" with Medium, operator ">" and reference 50 in "ms" gives
            // "<Medium name> (X > 50ms)", and no title gives "<Medium name> (> 50ms)".
            cTitle = string.IsNullOrEmpty(cTitle) ? "" : (cTitle + " ");
            string qualityTitle = quality != null ? quality.Value.GetDisplayName() : null;

            if (quality == Performance.Medium)
            {
                return string.Format("{0} ({4}{1} {2}{3})", qualityTitle, getOperatorString(info.MediumCondition.Operator), info.MediumCondition.ReferenceValue, mUnit, cTitle);
            }

            // Low uses LowCondition with the same layout as Medium. Any value that passes this
            // check, High included, gets a fixed "(100% String250)" text with no threshold and no
            // title.
            if (quality == Performance.Low)
            {   //low
                return string.Format("{0} ({4}{1} {2}{3})", qualityTitle, getOperatorString(info.LowCondition.Operator), info.LowCondition.ReferenceValue, mUnit, cTitle);
            }

            //high
            return string.Format("{0} (100% {1})", qualityTitle, Resources.String250);
        }

        /// <summary>
        /// Builds the legend of a connection-quality check: one bullet list from each metric's
        /// BadCondition and one from its WarningCondition, covering packet loss, latency and jitter
        /// in that order. info must not be null, but any of its three conditions may be, and the
        /// fragment helper then skips that metric. The two lists and the Critical, Bad, Warning and
        /// Good display names go into String177 as arguments {0} to {5}, so that resource's
        /// placeholders must keep this order.
        /// </summary>
        public static string QualityCheckTooltip(ConnectionQualityDataInfo info)
        {
            string badConditions = "";
            string warnConditions = "";

            // Each call extends the string returned by the previous one; the lambda picks which
            // threshold of the condition object gets printed.
            badConditions = PerformanceCheckTooltipFragment(badConditions, Resources.String19, info.PacketLossCondition, x => x.BadCondition, "%");
            badConditions = PerformanceCheckTooltipFragment(badConditions, Resources.String107, info.LatencyCondition, x => x.BadCondition, Resources.String106);
            badConditions = PerformanceCheckTooltipFragment(badConditions, Resources.String29, info.JitterCondition, x => x.BadCondition, Resources.String106);

            warnConditions = PerformanceCheckTooltipFragment(warnConditions, Resources.String19, info.PacketLossCondition, x => x.WarningCondition, "%");
            warnConditions = PerformanceCheckTooltipFragment(warnConditions, Resources.String107, info.LatencyCondition, x => x.WarningCondition, Resources.String106);
            warnConditions = PerformanceCheckTooltipFragment(warnConditions, Resources.String29, info.JitterCondition, x => x.WarningCondition, Resources.String106);

            return string.Format(Resources.String177, badConditions, warnConditions,
                                 ConnectionQuality.Critical.GetDisplayName(),
                                 ConnectionQuality.Bad.GetDisplayName(),
                                 ConnectionQuality.Warning.GetDisplayName(),
                                 ConnectionQuality.Good.GetDisplayName());
        }

        /// <summary>
        /// Builds the legend of a performance check from six metric conditions: uptime, packet
        /// loss, latency, deviation, CV and MOS. String178 receives seven arguments: {0} High's
        /// name, {1} String250, {2} Low's name, {3} the list built from each LowCondition, {4}
        /// Medium's name, {5} the list built from each MediumCondition, and {6} Undefined's name.
        /// </summary>
        public static string PerformanceCheckTooltip(PerformanceCheckInfo info)
        {
            string highConditions = "";
            string mediumConditions = "";

            // highConditions collects the LowCondition thresholds and is passed as {3}, right
            // after Low's display name.
            highConditions = PerformanceCheckTooltipFragment(highConditions, Resources.String47, info.UptimeCondition, x => x.LowCondition, "%");
            highConditions = PerformanceCheckTooltipFragment(highConditions, Resources.String19, info.PacketLossCondition, x => x.LowCondition, "%");
            highConditions = PerformanceCheckTooltipFragment(highConditions, Resources.String107, info.LatencyCondition, x => x.LowCondition, Resources.String106);
            highConditions = PerformanceCheckTooltipFragment(highConditions, Resources.String201, info.DeviationCondition, x => x.LowCondition, Resources.String106);
            highConditions = PerformanceCheckTooltipFragment(highConditions, Resources.String16, info.CVCondition, x => x.LowCondition, "%");
            // MOS has no unit, so the empty mUnit leaves the reference value bare.
            highConditions = PerformanceCheckTooltipFragment(highConditions, Resources.String27, info.MOSCondition, x => x.LowCondition, "");

            // The medium list uses the same six metrics in the same order, so the two bullet lists
            // line up item by item.
            mediumConditions = PerformanceCheckTooltipFragment(mediumConditions, Resources.String47, info.UptimeCondition, x => x.MediumCondition, "%");
            mediumConditions = PerformanceCheckTooltipFragment(mediumConditions, Resources.String19, info.PacketLossCondition, x => x.MediumCondition, "%");
            mediumConditions = PerformanceCheckTooltipFragment(mediumConditions, Resources.String107, info.LatencyCondition, x => x.MediumCondition, Resources.String106);
            mediumConditions = PerformanceCheckTooltipFragment(mediumConditions, Resources.String201, info.DeviationCondition, x => x.MediumCondition, Resources.String106);
            mediumConditions = PerformanceCheckTooltipFragment(mediumConditions, Resources.String16, info.CVCondition, x => x.MediumCondition, "%");
            mediumConditions = PerformanceCheckTooltipFragment(mediumConditions, Resources.String27, info.MOSCondition, x => x.MediumCondition, "");

            return string.Format(Resources.String178, 
                                 Performance.High.GetDisplayName(), Resources.String250,
                                 Performance.Low.GetDisplayName(), highConditions,
                                 Performance.Medium.GetDisplayName(), mediumConditions,
                                 Performance.Undefined.GetDisplayName());
        }

        /// <summary>
        /// Selects one threshold (bad, warning, medium or low) from a condition-info object, so
        /// that one generic fragment method serves every info type and every grade.
        /// </summary>
        private delegate BinaryOperatorDoubleCondition GetCondition<T>(T info);

        /// <summary>
        /// Operator symbols indexed by the integer value of BinaryOperatorTypeExt. The array order
        /// must match the enum's underlying values 0 to 5; any other value makes the index in
        /// getOperatorString throw IndexOutOfRangeException.
        /// </summary>
        private static string[] BinOpStr = { "=", "!=", ">", "<", "<=", ">=" };

        /// <summary>
        /// Appends one bullet "name op value+unit" to line and returns the new text; a null info
        /// returns line unchanged. The first bullet starts with a newline, and each later one first
        /// ends the previous text with a semicolon. From an empty line, name N, "&gt;", 5 and "%"
        /// give a newline plus "  •  N &gt; 5%"; adding M "&lt;" 3 next ends that bullet with ";"
        /// and starts a new "  •  M &lt; 3" line.
        /// </summary>
        private static string PerformanceCheckTooltipFragment<T>(string line, string name, T info, GetCondition<T> getCondition, string mUnit)
        {
            if (info != null)
            {
                BinaryOperatorDoubleCondition cond = getCondition(info);
                return string.Format((line.Length > 0 ? "{4};\n  •  {0} {1} {2}{3}" : "{4}\n  •  {0} {1} {2}{3}"), name, getOperatorString(cond.Operator), cond.ReferenceValue, mUnit, line);
            }

            return line;
        }

        /// <summary>
        /// Casts the operator to its integer and uses it as the index into BinOpStr.
        /// </summary>
        private static string getOperatorString(BinaryOperatorTypeExt op)
        {
            return BinOpStr[(int)op];
        }

        public static string GetHostStateTooltip(MonitoredHostInfo host, DateTimeFormatProvider formatter)
        {
            string title = string.IsNullOrEmpty(host.Label) ? host.HostName : host.Label;
            string tooltip = title;
            if (host.HostName != title) tooltip += " (" + host.HostName + ")";
            if (!string.IsNullOrEmpty(host.Group)) tooltip += string.Format("\n    {0}: {1}", IXREVAN.Utils.Properties.Resources.Group, host.Group);

            // The address block gets its leading blank line only when at least one of its lines
            // will follow. The IP is hidden whenever the local server runs in StandaloneNetwork
            // mode, and the inner test repeats that condition.
            if ((host.IP != null && IXREVAN.Web.Util.Format.GetLocalServerMode() != ServerMode.StandaloneNetwork) || (host.ResolvedHostName != null))
            {
                tooltip += "\n";
                if (host.IP != null && IXREVAN.Web.Util.Format.GetLocalServerMode() != ServerMode.StandaloneNetwork)
                {
                    tooltip += string.Format("\n    {0}: {1}", Utils.Properties.Resources.String136, host.IP.ToString());
                }

                if ((host.ResolvedHostName != null))
                {
                    tooltip += string.Format("\n    {0}: {1}", Resources.String273, host.ResolvedHostName);
                }
            }



            string hostStateStr = host.State.HasValue ? host.State.Value.GetDisplayName() : null;
            // The parenthesised kind is String13 when the host is unstable, and this takes
            // precedence over a Custom state kind; any other kind adds nothing. Comparing the
            // nullable StateKind with Custom is false on null, so .Value is read only when it
            // holds Custom.
            string hostStateKindStr = host.IsUnstable ? Resources.String13 : (host.StateKind == IntervalKind.Custom ? host.StateKind.Value.GetDisplayName() : null);
            // A null state name formats as empty, which leaves the state line with only its label
            // and colon.
            tooltip += hostStateKindStr != null ?
                string.Format("\n\n    {0}: {1} ({2})", IXREVAN.Utils.Properties.Resources.State, hostStateStr, hostStateKindStr) :
                string.Format("\n\n    {0}: {1}", IXREVAN.Utils.Properties.Resources.State, hostStateStr);

            if (host.StateTimestamp != null)
            {
                // Repeats the state name before the Since label and formats the start time with
                // the caller's formatter.
                tooltip += string.Format("\n    {0} {1}: {2}", hostStateStr, IXREVAN.Utils.Properties.Resources.Since, formatter.Format(host.StateTimestamp.Since));
            }

            if (!string.IsNullOrEmpty(tooltip) && !string.IsNullOrEmpty(host.Description))
            {
                // The description comes last, after a blank line.
                tooltip += ("\n\n" + host.Description);
            }

            return tooltip;
        }

        /// <summary>
        /// Follows the same layout as GetHostStateTooltip, but for connection quality: per-metric
        /// lines for latency, packet loss and jitter, then the overall quality, its kind, and the
        /// time it began.
        /// </summary>
        public static string GetHostQualityTooltip(HostConnectionQualityInfo host, DateTimeFormatProvider formatter)
        {
            string title = string.IsNullOrEmpty(host.Label) ? host.HostName : host.Label;
            string tooltip = title;
            if (host.HostName != title) tooltip += " (" + host.HostName + ")";
            if (!string.IsNullOrEmpty(host.Group)) tooltip += string.Format("\n    {0}: {1}", IXREVAN.Utils.Properties.Resources.Group, host.Group);

            // Metric lines appear only for metrics that have a quality value; a blank line
            // separates them from the title block.
            if (host.LatencyQuality != null || host.JitterQuality != null || host.PacketLossQuality != null)
            {
                tooltip += "\n";

                if (host.LatencyQuality != null)
                {
                    ConnectionQuality latencyQuality = host.LatencyQuality.Value;
                    string latencyQualityStr = latencyQuality.GetDisplayName();
                    string latencyStr = ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(host.Latency);

                    // A Good metric shows only its value; any other quality is appended in
                    // parentheses. For example, latency 120 with Warning gives "<label>: 120 ms
                    // (<Warning name>)".
                    tooltip += string.Format(latencyQuality == ConnectionQuality.Good ?
                        "\n    {0}: {1} ms" :
                        "\n    {0}: {1} ms ({2})", Resources.String107, latencyStr, latencyQualityStr);
                }

                if (host.PacketLossQuality != null)
                {
                    ConnectionQuality packetLossQuality = host.PacketLossQuality.Value;
                    string packetLossQualityStr = packetLossQuality.GetDisplayName();
                    string packetLossStr = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(host.PacketLoss);

                    // Packet loss uses the percentage provider, so its format has no "ms" suffix.
                    tooltip += string.Format(packetLossQuality == ConnectionQuality.Good ?
                        "\n    {0}: {1}" :
                        "\n    {0}: {1} ({2})", Resources.String19, packetLossStr, packetLossQualityStr);
                }

                if (host.JitterQuality != null)
                {
                    ConnectionQuality jitterQuality = host.JitterQuality.Value;
                    string jitterQualityStr = jitterQuality.GetDisplayName();
                    string jitterStr = ValueFormatProviders.OptimizedExactNoMilisecondsResponseTimeFormatProvider.Format(host.Jitter);

                    tooltip += string.Format(jitterQuality == ConnectionQuality.Good ?
                        "\n    {0}: {1} ms" :
                        "\n    {0}: {1} ms ({2})", Resources.String29, jitterStr, jitterQualityStr);
                }
            }


            string hostQualityStr = host.Quality.HasValue ? host.Quality.Value.GetDisplayName() : null;
            // There is no unstable case here, unlike the state tooltip; only a Custom quality kind
            // adds its display name in parentheses.
            string hostQualityKindStr = host.QualityKind == IntervalKind.Custom ? host.QualityKind.Value.GetDisplayName() : null;
            tooltip += hostQualityKindStr != null ?
                string.Format("\n\n    {0}: {1} ({2})", IXREVAN.Utils.Properties.Resources.Quality, hostQualityStr, hostQualityKindStr) :
                string.Format("\n\n    {0}: {1}", IXREVAN.Utils.Properties.Resources.Quality, hostQualityStr);

            if (host.QualityTimestamp != null)
            {
                // Here the Since label is lower-cased, unlike in GetHostStateTooltip.
                tooltip += string.Format("\n    {0} {1}: {2}", hostQualityStr, IXREVAN.Utils.Properties.Resources.Since.ToLower(), formatter.Format(host.QualityTimestamp.Since));
            }

            if (!string.IsNullOrEmpty(host.Description))
            {
                // The description is appended after a blank line whenever it is non-empty.
                tooltip += ("\n\n" + host.Description);
            }

            return tooltip;
        }

        /// <summary>
        /// Builds a group tooltip with the group's name, its parent group, the Up, Down and Pending
        /// host counts, the description, and a footnote for the individual hosts group.
        /// </summary>
        public static string GetGroupStateTooltip(MonitoredGroupInfo group, DateTimeFormatProvider formatter)
        {
            string tooltip = group.Name;
            if (!string.IsNullOrEmpty(group.Group)) tooltip += string.Format("\n    {0}: {1}", IXREVAN.Utils.Properties.Resources.Group, group.Group);

            // Each count sits beside its HostState display name on its own indented line. For
            // example, counts 5, 1 and 0 give "<Up>: 5", "<Down>: 1" and "<Pending>: 0".
            tooltip += string.Format("\n\n    {0}: {1}\n    {2}: {3}\n    {4}: {5}",
                HostState.Up.GetDisplayName(), group.Up,
                HostState.Down.GetDisplayName(), group.Down,
                HostState.Pending.GetDisplayName(), group.Pending);

            if (!string.IsNullOrEmpty(tooltip) && !string.IsNullOrEmpty(group.Description))
            {
                tooltip += ("\n\n" + group.Description);
            }

            // The individual hosts group gets an extra footnote line marked with "*".
            if (group.ID == BasicGroupInfo.IndividualHostsGroupID)
            {
                // String88 is formatted with String14 as its only argument, and the footnote
                // starts with an asterisk after a blank line.
                tooltip += ("\n\n* " + string.Format(IXREVAN.PingMonitor.Core.Properties.Resources.String88, IXREVAN.PingMonitor.Core.Properties.Resources.String14));
            }
            return tooltip;
        }

        /// <summary>
        /// Lists how many hosts of the group are in each connection quality; the count shown beside
        /// Undefined's display name comes from group.Pending.
        /// </summary>
        public static string GetGroupQualityTooltip(GroupConnectionQualityInfo group, DateTimeFormatProvider formatter)
        {
            string tooltip = group.Name;
            if (!string.IsNullOrEmpty(group.Group)) tooltip += string.Format("\n    {0}: {1}", IXREVAN.Utils.Properties.Resources.Group, group.Group);

            tooltip += string.Format("\n\n    {0}: {1}\n    {2}: {3}\n    {4}: {5}\n    {6}: {7}\n    {8}: {9}",
                ConnectionQuality.Good.GetDisplayName(), group.Good,
                ConnectionQuality.Warning.GetDisplayName(), group.Warning,
                ConnectionQuality.Bad.GetDisplayName(), group.Bad,
                ConnectionQuality.Critical.GetDisplayName(), group.Critical,
                ConnectionQuality.Undefined.GetDisplayName(), group.Pending);

            if (!string.IsNullOrEmpty(tooltip) && !string.IsNullOrEmpty(group.Description))
            {
                tooltip += ("\n\n" + group.Description);
            }

            // Adds the same footnote as GetGroupStateTooltip for the individual hosts group.
            if (group.ID == BasicGroupInfo.IndividualHostsGroupID)
            {
                tooltip += ("\n\n* " + string.Format(IXREVAN.PingMonitor.Core.Properties.Resources.String88, IXREVAN.PingMonitor.Core.Properties.Resources.String14));
            }
            return tooltip;
        }

        /// <summary>
        /// Builds a summary of how many items a totals cell covers. The first line is type followed
        /// by the State or Quality label. The second line, indented five spaces, uses one of twelve
        /// resources, picked by three cases of numSelected (zero, one, many), by isState, and by
        /// whether numSelected equals num.
        /// </summary>
        public static string GetTotalsTooltip(string type, int numSelected, int num, bool isGroup, bool hasIndividual, bool isState)
        {
            // isGroup selects the group nouns; otherwise String123 and String224 serve as the
            // singular and plural nouns.
            string single = isGroup ? IXREVAN.Utils.Properties.Resources.Group : IXREVAN.PingMonitor.Core.Properties.Resources.String123;
            string plural = isGroup ? IXREVAN.Utils.Properties.Resources.Groups : IXREVAN.PingMonitor.Core.Properties.Resources.String224;

            StringBuilder ttp = new StringBuilder();
            ttp.AppendFormat("{0} {1}\n     ", type, isState ? IXREVAN.Utils.Properties.Resources.State : IXREVAN.Utils.Properties.Resources.Quality);
            // With numSelected 0, the variant for "all selected" is chosen only when num is also
            // 0.
            if (numSelected == 0)
            {
                if (isState)
                {
                    ttp.AppendFormat(numSelected == num ? IXREVAN.PingMonitor.Core.Properties.Resources.String132 : IXREVAN.PingMonitor.Core.Properties.Resources.String133, plural, type);
                }
                else
                {
                    ttp.AppendFormat(numSelected == num ? IXREVAN.PingMonitor.Core.Properties.Resources.String105 : IXREVAN.PingMonitor.Core.Properties.Resources.String104, plural, type);
                }
            }
            else if (numSelected == 1)
            {
                if (isState)
                {
                    ttp.AppendFormat(numSelected == num ? IXREVAN.PingMonitor.Core.Properties.Resources.String130 : IXREVAN.PingMonitor.Core.Properties.Resources.String131, single, type);
                }
                else
                {
                    ttp.AppendFormat(numSelected == num ? IXREVAN.PingMonitor.Core.Properties.Resources.String113 : IXREVAN.PingMonitor.Core.Properties.Resources.String114, single, type);
                }
            }
            else
            {
                // With numSelected 3, num 10 and isState true, String129 receives 3, the plural
                // noun and type; the check below then appends a space and String127 with the
                // plural noun and 10.
                if (isState)
                {
                    ttp.AppendFormat(numSelected == num ? IXREVAN.PingMonitor.Core.Properties.Resources.String128 : IXREVAN.PingMonitor.Core.Properties.Resources.String129, numSelected, plural, type);
                }
                else
                {
                    ttp.AppendFormat(numSelected == num ? IXREVAN.PingMonitor.Core.Properties.Resources.String115 : IXREVAN.PingMonitor.Core.Properties.Resources.String116, numSelected, plural, type);
                }
            }

            // A partial selection gets a second sentence with the total num, on the same line
            // after a space.
            if (numSelected != num)
            {
                ttp.Append(" ");
                if (isState)
                {
                    ttp.AppendFormat(IXREVAN.PingMonitor.Core.Properties.Resources.String127, plural, num);
                }
                else
                {
                    ttp.AppendFormat(IXREVAN.PingMonitor.Core.Properties.Resources.String103, plural, num);
                }
            }

            return ttp.ToString();
        }

        /// <summary>
        /// Builds the statistics tooltip of a host row in three buffered sections and then the
        /// description. The first section covers monitoring and pause time, uptime, outages, packet
        /// loss, the check result and MOS. The second covers latency with minimum and maximum,
        /// deviation and CV. The third covers the time spent in each connection quality. Each
        /// section collects its lines in line and is then added with one extra newline, so sections
        /// are separated by a blank line, and an empty section adds nothing.
        /// </summary>
        public static string GetHostRowStatisticsTooltip(StatisticsRecord host)
        {
            string tooltip = "";
            string line = "";

            // lineOneLevelFormat prints "label: value"; lineTwoLevelFormat prints a text that is
            // already complete, at the same indentation.
            string lineOneLevelFormat = "\n    {0}: {1}";
            string lineTwoLevelFormat = "\n    {0}";


            string viewVal;

           string title = string.IsNullOrEmpty(host.Label) ? host.HostName : host.Label;
            tooltip = title;
            if (host.HostName != title) tooltip += " (" + host.HostName + ")";
            if (!string.IsNullOrEmpty(host.Group)) tooltip += string.Format(lineOneLevelFormat, IXREVAN.Utils.Properties.Resources.Group, host.Group);

            //MonitoringTime
            if (host.MonitoringTime > TimeSpan.Zero)
            {
                // Zero or negative durations are left out.
                line += string.Format(lineOneLevelFormat, Resources.String45, ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(host.MonitoringTime));
            }

            //PauseTime
            if (host.PauseTime > TimeSpan.Zero)
            {
                line += string.Format(lineOneLevelFormat, Resources.String332, ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(host.PauseTime));
            }

            //Uptime (%, performance):
            if (host.Uptime != null)
            {
                // Shows UptimeExt rather than Uptime, then the performance if known, then the
                // uptime interval, for example "<pct> (<High name>) (<interval>)".
                viewVal = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(host.UptimeExt);
                if (host.UptimePerformance != null && host.UptimePerformance != Performance.Undefined)
                {
                    // Undefined performance is treated like a missing one and adds no parentheses;
                    // the same rule applies to every metric below.
                    viewVal = string.Format("{0} ({1})", viewVal, host.UptimePerformance?.GetDisplayName());
                }
                line += string.Format(lineOneLevelFormat, Resources.String47, string.Format("{0} ({1})", viewVal, ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(host.UptimeInterval)));
            }

            //OutagesCount
            if (host.OutagesCount != null && host.OutagesCount > 0)
            {
                viewVal = host.OutagesCount != null ? host.OutagesCount.ToString() : null;
                line += string.Format(lineOneLevelFormat, Resources.String46, viewVal);
            }

            //PacketLoss (%, performance, success/lost ratio):
            if (host.PacketLoss != null)
            {
                viewVal = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(host.PacketLoss);
                if (host.PacketLossPerformance != null && host.PacketLossPerformance != Performance.Undefined)
                {
                    viewVal = string.Format("{0} ({1})", viewVal, host.PacketLossPerformance?.GetDisplayName());
                }
                // The ratio is failed pings over total pings, so 3 failed and 97 succeeded give
                // "(3/100)". With null Statistics both parts are null and format as empty, giving
                // "(/)".
                line += string.Format(lineOneLevelFormat, Resources.String19, string.Format("{0} ({1}/{2})", viewVal, host.Statistics?.FailedPingsCount, host.Statistics?.SucceededPingsCount + host.Statistics?.FailedPingsCount));
            }

            //Check
            PerformanceInfo info = host.PerformanceCheckCondition?.CalcPerformance(host.Uptime, host.PacketLoss, host.AverageResponseTime, host.Deviation, host.CV, host.MOS);
            // The verdict is recalculated from the row's metrics by the host's
            // PerformanceCheckCondition; without a condition, info is null and the line is
            // skipped.
            if (info != null)
            {
                string label1 = info.Performance.GetDisplayName();
                line += string.Format(lineOneLevelFormat, Resources.String151, label1);
            }

            //MOS (performance, rating)
            if (host.MOS != null)
            {
                viewVal = ValueFormatProviders.MOSFormatProvider.Format(host.MOS);
                if (host.MOSPerformance != null && host.MOSPerformance != Performance.Undefined)
                {
                    viewVal = string.Format("{0} ({1})", viewVal, host.MOSPerformance?.GetDisplayName());
                }
                // MOSRating is formatted with the MOS provider and followed by String95 when it
                // equals exactly 1, otherwise by String94.
                string label1 = string.Format("{0} ({1} {2})", viewVal, ValueFormatProviders.MOSFormatProvider.Format(host.MOSRating), host.MOSRating == 1 ? Resources.String95 : Resources.String94);
                line += string.Format(lineOneLevelFormat, Resources.String27, label1);
            }

            // Adds the first section and resets the buffer so the next section starts empty.
            if (line.Length > 0)
            {
                tooltip += "\n" + line;
                line = "";
            }

            //AverageResponseTime (:minmax, performance)
            if (host.AverageResponseTime != null)
            {
                viewVal = ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(host.AverageResponseTime);
                if (host.LatencyPerformance != null && host.LatencyPerformance != Performance.Undefined)
                {
                    viewVal = string.Format("{0} ({1})", viewVal, host.LatencyPerformance?.GetDisplayName());
                }
                string minVal = ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(host.MinimumResponseTime);
                string maxVal = ValueFormatProviders.OptimizedNoMilisecondsResponseTimeFormatProvider.Format(host.MaximumResponseTime);
                // String96 receives the average (with its performance), the minimum and the
                // maximum as {0}, {1} and {2}.
                line += string.Format(lineTwoLevelFormat, string.Format(Resources.String96, viewVal, minVal, maxVal));
            }

            //Deviation (performance)
            if (host.Deviation != null)
            {
                // Deviation uses the exact response-time provider, while average, minimum and
                // maximum above use the no-milliseconds one.
                viewVal = ValueFormatProviders.OptimizedExactResponseTimeFormatProvider.Format(host.Deviation);
                if (host.DeviationPerformance != null && host.DeviationPerformance != Performance.Undefined)
                {
                    viewVal = string.Format("{0} ({1})", viewVal, host.DeviationPerformance?.GetDisplayName());
                }
                line += string.Format(lineOneLevelFormat, Resources.String350, viewVal);
            }

            //CV (% performance):
            if (host.CV != null)
            {
                viewVal = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(host.CV);
                if (host.CVPerformance != null && host.CVPerformance != Performance.Undefined)
                {
                    viewVal = string.Format("{0} ({1})", viewVal, host.CVPerformance?.GetDisplayName());
                }
                line += string.Format(lineOneLevelFormat, Resources.String54, viewVal);
            }

            if (line.Length > 0)
            {
                tooltip += "\n" + line;
                line = "";
            }

            //Statistics

            if (host.Statistics?.GoodQualityInterval > TimeSpan.Zero)
            {
                // Statistics is not null inside this block, because the lifted comparison in the
                // condition is false when Statistics?. yields null.
                string val1 = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(host.Statistics.GoodQualityPercentageExt);
                string val2 = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(host.Statistics.GoodQualityInterval);
                // The label joins the quality display name with the Quality resource, and the
                // value shows the percentage followed by the duration in parentheses.
                line += string.Format(lineOneLevelFormat, string.Format("{0} {1}", ConnectionQuality.Good.GetDisplayName(), Utils.Properties.Resources.Quality), string.Format("{0} ({1})", val1, val2));
            }

            if (host.Statistics?.WarningQualityInterval > TimeSpan.Zero)
            {
                string val1 = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(host.Statistics.WarningQualityPercentageExt);
                string val2 = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(host.Statistics.WarningQualityInterval);
                line += string.Format(lineOneLevelFormat, string.Format("{0} {1}", ConnectionQuality.Warning.GetDisplayName(), Utils.Properties.Resources.Quality), string.Format("{0} ({1})", val1, val2));
            }

            if (host.Statistics?.BadQualityInterval > TimeSpan.Zero)
            {
                string val1 = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(host.Statistics.BadQualityPercentageExt);
                string val2 = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(host.Statistics.BadQualityInterval);
                line += string.Format(lineOneLevelFormat, string.Format("{0} {1}", ConnectionQuality.Bad.GetDisplayName(), Utils.Properties.Resources.Quality), string.Format("{0} ({1})", val1, val2));
            }

            if (host.Statistics?.CriticalQualityInterval > TimeSpan.Zero)
            {
                string val1 = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(host.Statistics.CriticalQualityPercentageExt);
                string val2 = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(host.Statistics.CriticalQualityInterval);
                line += string.Format(lineOneLevelFormat, string.Format("{0} {1}", ConnectionQuality.Critical.GetDisplayName(), Utils.Properties.Resources.Quality), string.Format("{0} ({1})", val1, val2));
            }

            if (line.Length > 0)
            {
                tooltip += "\n" + line;
                line = "";
            }

            //HostDescription
            if (!string.IsNullOrWhiteSpace(host.Description))
            {
                // Whitespace-only descriptions are dropped here, while the state and quality
                // tooltips test with IsNullOrEmpty.
                tooltip += "\n\n" + host.Description;
            }

            return tooltip;
        }

        /// <summary>
        /// Describes one state or quality interval: its type label, its start and end, and its
        /// duration. For a whole interval it also adds the comment, and a footnote when
        /// StartExceeding or EndExceeding is set.
        /// </summary>
        public static string GetIntervalTooltip(IntervalInfo interval, BasicIntervalInfo subInterval, bool isQuality, DateTimeFormatProvider formatter)
        {
            string tooltip = "";
            string lineOneLevelFormat = "\n    {0}: {1}";
            string label;

            // interval.Type is cast to QualityIntervalType or StateIntervalType according to
            // isQuality, so the same integer resolves to a different display name in each mode.
            label = isQuality ? ((QualityIntervalType)interval.Type).GetDisplayName() : ((StateIntervalType)interval.Type).GetDisplayName();
            if (subInterval != null)
            {
                // subInterval.Kind is an int and is compared with Custom's underlying value; a
                // Custom kind appends its display name in parentheses.
                label = subInterval.Kind == (int)IntervalKind.Custom ? string.Format("{0} ({1})", label, IntervalKind.Custom.GetDisplayName()) : label;
            }
            tooltip += string.Format("{0}: {1} - {2}", label, formatter.Format(interval.StartDate), formatter.Format(interval.EndDate));
            // The duration is EndDate minus StartDate, so 10:00 to 11:30 passes a span of 1 hour
            // 30 minutes to OutageTimeDisplayFormatProvider.
            tooltip += string.Format(lineOneLevelFormat, Resources.String390, ValueFormatProviders.OutageTimeDisplayFormatProvider.Format(interval.EndDate - interval.StartDate));

            // The comment and footnote describe the whole interval, so they appear only when no
            // subInterval is given.
            if (subInterval == null)
            {
                if (!string.IsNullOrWhiteSpace(interval.Comment))
                {
                    tooltip += "\n\n" + interval.Comment;
                }

                if ((interval.StartExceeding) || (interval.EndExceeding))
                {
                    tooltip += "\n\n* " + IXREVAN.PingMonitor.Core.Properties.Resources.String159;
                }
            }

            return tooltip;
        }

        /// <summary>
        /// Builds an event tooltip: the title, the timestamp through the caller's formatter, and
        /// the description after a blank line if it is not whitespace.
        /// </summary>
        public static string GetEventTooltip(LogEntryInfo info, DateTimeFormatProvider formatter)
        {
            string tooltip = "";
            tooltip += string.Format("{0} - {1}", info.Title, formatter.Format(info.Timestamp));

            if (!string.IsNullOrWhiteSpace(info.Description))
            {
                tooltip += "\n\n" + info.Description;
            }

            return tooltip;
        }

        /// <summary>
        /// Builds the tooltip of a host row: the title with its activity, the group, the address
        /// lines, then the description. State, quality and live metrics are added only while the
        /// last non-pending activity is Monitoring. Timestamps use DateTimeFormatProvider.Local
        /// because no formatter is passed in.
        /// </summary>
        public static string GetHostRowBrowserTooltip(HostBrowserEntryInfo host)
        {
            string tooltip = "";
            string line = "";
            string lineOneLevelFormat = "\n    {0}: {1}";


            string title = string.IsNullOrEmpty(host.Label) ? host.HostName : host.Label;
            if (host.HostName != title) title = title + " (" + host.HostName + ")";

            // When the current activity differs from LastNonPendingActivity, the current one
            // follows in parentheses, for example "<title> - <Monitoring name> (<current name>)".
            if (host.LastNonPendingActivity == host.CurrentActivity)
            {
                tooltip += string.Format("{0} - {1}", title, host.LastNonPendingActivity.GetDisplayName());
            }
            else
            {
                tooltip += string.Format("{0} - {1} ({2})", title, host.LastNonPendingActivity.GetDisplayName(), host.CurrentActivity.GetDisplayName());
            }

            // In this tooltip the group line follows the activity text instead of the bare title.
            if (!string.IsNullOrEmpty(host.Group)) tooltip += string.Format(lineOneLevelFormat, IXREVAN.Utils.Properties.Resources.Group, host.Group);


            if (host.IP != null && IXREVAN.Web.Util.Format.GetLocalServerMode() != ServerMode.StandaloneNetwork)
            {
                line += string.Format(lineOneLevelFormat, Utils.Properties.Resources.String136, host.IP.ToString());
            }

            if (host.ResolvedHostName != null)
            {
                line += string.Format(lineOneLevelFormat, Resources.String273, host.ResolvedHostName);
            }

            // The address lines are buffered so that the separating newline is added only when at
            // least one of them exists.
            if (line.Length > 0)
            {
                tooltip += "\n" + line;
                line = "";
            }

            // Only a monitored host gets state, quality and metric details; other activities show
            // just the title, group, addresses and description.
            if (host.LastNonPendingActivity == Activity.Monitoring)
            {
                string hostStateStr = host.State?.GetDisplayName();
                line += string.Format(lineOneLevelFormat, Utils.Properties.Resources.State, hostStateStr);
                // A Custom kind takes precedence over unstable here, the opposite of the order in
                // GetHostStateTooltip.
                if (host.StateKind == IntervalKind.Custom)
                {
                    line += string.Format(" ({0})", IntervalKind.Custom.GetDisplayName());
                }
                else if (host.IsUnstable)
                {
                    line += string.Format(" ({0})", IXREVAN.PingMonitor.Core.Properties.Resources.String13);
                }

                // StateTimestamp may be null; ?. then makes the date null, and the since text is
                // skipped.
                DateTime? hostStateTimestamp = host.StateTimestamp?.Since;
                if (hostStateTimestamp != null)
                {
                    line += string.Format(" - {0} {1}", Utils.Properties.Resources.Since.ToLower(), DateTimeFormatProvider.Local.Format(hostStateTimestamp.Value));
                }

                string hostQualityStr = host.Quality?.GetDisplayName();
                line += string.Format(lineOneLevelFormat, Utils.Properties.Resources.Quality, hostQualityStr);
                if (host.QualityKind == IntervalKind.Custom)
                {
                    line += string.Format(" ({0})", IntervalKind.Custom.GetDisplayName());
                }

                DateTime? hostQualityTimestamp = host.QualityTimestamp?.Since;
                if (hostQualityTimestamp != null)
                {
                    line += string.Format(" - {0} {1}", Utils.Properties.Resources.Since.ToLower(), DateTimeFormatProvider.Local.Format(hostQualityTimestamp.Value));
                }

                // The state and quality lines form one section and the metrics form the next, each
                // added after a blank line.
                if (line.Length > 0)
                {
                    tooltip += "\n" + line;
                    line = "";
                }

                if (host.PacketLoss != null)
                {
                    line += string.Format(lineOneLevelFormat, Resources.String19, ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(host.PacketLoss));
                    // This is a lifted comparison: a null quality compares false, so only
                    // qualities whose underlying value is below Good's get their name appended.
                    if (host.PacketLossQuality < ConnectionQuality.Good)
                    {
                        line += string.Format(" ({0})", host.PacketLossQuality?.GetDisplayName());
                    }
                }

                if (host.Latency != null)
                {
                    // Latency and jitter here use the plain and exact response-time providers,
                    // which differ from the no-milliseconds providers in the quality tooltip.
                    line += string.Format(lineOneLevelFormat, Resources.String107, ValueFormatProviders.OptimizedResponseTimeFormatProvider.Format(host.Latency));
                    if (host.LatencyQuality < ConnectionQuality.Good)
                    {
                        line += string.Format(" ({0})", host.LatencyQuality?.GetDisplayName());
                    }
                }

                if (host.Jitter != null)
                {
                    line += string.Format(lineOneLevelFormat, Resources.String29, ValueFormatProviders.OptimizedExactResponseTimeFormatProvider.Format(host.Jitter));
                    if (host.JitterQuality < ConnectionQuality.Good)
                    {
                        line += string.Format(" ({0})", host.JitterQuality?.GetDisplayName());
                    }
                }

                if (line.Length > 0)
                {
                    tooltip += "\n" + line;
                    line = "";
                }
            }

            //HostDescription
            if (!string.IsNullOrWhiteSpace(host.Description))
            {
                // The description ends the tooltip, after a blank line.
                tooltip += "\n\n" + host.Description;
            }

            return tooltip;
        }

        /// <summary>
        /// Builds a short tooltip of only the title, the passed group name and the description; the
        /// group comes as a parameter rather than from host.
        /// </summary>
        public static string GetHostDescriptionTooltip(BasicHostInfo host, string group)
        {
            string tooltip = "";
            string lineOneLevelFormat = "\n    {0}: {1}";


            string title = string.IsNullOrEmpty(host.Label) ? host.HostName : host.Label;
            tooltip = title;
            if (host.HostName != title) tooltip = tooltip + " (" + host.HostName + ")";
            if (!string.IsNullOrEmpty(group)) tooltip += string.Format(lineOneLevelFormat, IXREVAN.Utils.Properties.Resources.Group, group);

            if (!string.IsNullOrWhiteSpace(host.Description))
            {
                tooltip = tooltip + "\n\n" + host.Description;
            }

            return tooltip;
        }

        /// <summary>
        /// Builds an alert tooltip with tab indentation and AppendLine line ends, instead of the
        /// newline-and-spaces layout of the host tooltips. The order is: the quoted alert name and
        /// host address, the group, a paused notice, severity, start, state with hold details, the
        /// hold comment, and the descriptor description under an underscore rule. Start and hold
        /// times use LocalTimestampFormatProvider.
        /// </summary>
        public static string GetAlertTooltip(AlertInfo alert, DateTimeFormatProvider formatter)
        {
            StringBuilder tooltipBuilder = new StringBuilder();
            // FormatAddress combines the host name and label into one address text for the header
            // line.
            tooltipBuilder.AppendFormat("'{0}' - {1}", alert.AlertDescriptor.Name, BasicHostInfo.FormatAddress(alert.Host.HostName, alert.Host.Label));
            tooltipBuilder.AppendLine();
            if (!string.IsNullOrEmpty(alert.Host.Group))
            {
                tooltipBuilder.AppendFormat("\t{0}: {1}", Utils.Properties.Resources.Group, alert.Host.Group);
                tooltipBuilder.AppendLine();
                // Two line ends after the group leave a blank line before the next entry; the
                // paused notice below does the same.
                tooltipBuilder.AppendLine();
            }
            if (alert.IsPaused)
            {
                tooltipBuilder.AppendFormat("\t{0}", Resources.String213);
                tooltipBuilder.AppendLine();
                tooltipBuilder.AppendLine();
            }
            tooltipBuilder.AppendFormat("\t{0}: {1}", IXREVAN.Utils.Properties.Resources.String548, alert.Alert.Severity.GetDisplayName());
            tooltipBuilder.AppendLine();
            tooltipBuilder.AppendFormat("\t{0}: {1}", Utils.Properties.Resources.Start, ValueFormatProviders.LocalTimestampFormatProvider.Format(alert.Alert.Start));
            tooltipBuilder.AppendLine();
            tooltipBuilder.AppendFormat("\t{0}: {1}", Utils.Properties.Resources.State, alert.Alert.State.GetDisplayName());
            // Only OnHold adds details. NotActive appends String157 in lower case; any other hold
            // type appends String158 with OnHoldTill, plus the hold type's name in parentheses
            // unless it is Undefined.
            if (alert.Alert.State == AlertState.OnHold)
            {
                tooltipBuilder.Append(" ");
                if (alert.Alert.HoldType == AlertHoldType.NotActive)
                {
                    tooltipBuilder.Append(Resources.String157.ToLower());
                }
                else
                {
                    tooltipBuilder.AppendFormat(Resources.String158, ValueFormatProviders.LocalTimestampFormatProvider.Format(alert.Alert.OnHoldTill));
                    if (alert.Alert.HoldType != AlertHoldType.Undefined)
                    {
                        tooltipBuilder.AppendFormat(" ({0})", alert.Alert.HoldType.Value.GetDisplayName());
                    }
                }
            }
            // Ends the state line in every case, whether or not hold details were appended.
            tooltipBuilder.AppendLine();
            if (!string.IsNullOrWhiteSpace(alert.Alert.OnHoldComment))
            {
                tooltipBuilder.AppendLine();
                tooltipBuilder.Append(alert.Alert.OnHoldComment);
                tooltipBuilder.AppendLine();
            }
            // The underscore rule is written only when there is a description, and the description
            // is not followed by a line end.
            if (!string.IsNullOrWhiteSpace(alert.AlertDescriptor.Description))
            {
                tooltipBuilder.Append("________________________");
                tooltipBuilder.AppendLine();
                tooltipBuilder.Append(alert.AlertDescriptor.Description);
            }
            return tooltipBuilder.ToString();
        }

        /// <summary>
        /// Builds the tooltip of a finished alert record: the name and the address of the passed
        /// host, the group, severity, start and end, then the status after a blank line. The host
        /// comes as a separate parameter rather than from alertHistory.
        /// </summary>
        public static string GetAlertHistoryTooltip(AlertHistoryInfo alertHistory, BasicHostInfo host, DateTimeFormatProvider formatter)
        {
            StringBuilder tooltipBuilder = new StringBuilder();
            tooltipBuilder.AppendFormat("'{0}' - {1}", alertHistory.AlertName, BasicHostInfo.FormatAddress(host.HostName, host.Label));
            tooltipBuilder.AppendLine();
            if (!string.IsNullOrEmpty(host.Group))
            {
                tooltipBuilder.AppendFormat("\t{0}: {1}", Utils.Properties.Resources.Group, host.Group);
                tooltipBuilder.AppendLine();
                tooltipBuilder.AppendLine();
            }
            tooltipBuilder.AppendFormat("\t{0}: {1}", IXREVAN.Utils.Properties.Resources.String548, alertHistory.Severity.GetDisplayName());
            tooltipBuilder.AppendLine();
            tooltipBuilder.AppendFormat("\t{0}: {1}", Utils.Properties.Resources.Start, ValueFormatProviders.LocalTimestampFormatProvider.Format(alertHistory.Start));
            tooltipBuilder.AppendLine();
            tooltipBuilder.AppendFormat("\t{0}: {1}", Utils.Properties.Resources.End, ValueFormatProviders.LocalTimestampFormatProvider.Format(alertHistory.End));
            tooltipBuilder.AppendLine();
            // The second line end leaves a blank line between the time range and the status.
            tooltipBuilder.AppendLine();
            tooltipBuilder.AppendFormat("\t{0}: {1}", Utils.Properties.Resources.Status, alertHistory.Status.GetDisplayName());
            tooltipBuilder.AppendLine();
            return tooltipBuilder.ToString();
        }
    }
}
