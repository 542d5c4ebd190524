/*
 * Tests pure value logic of the network, ping monitor and wake-on-LAN cores. On the network side
 * it covers run severity from result counts, machine results and tips, operation type groups and
 * select conditions. On the ping monitor side it covers quality thresholds, alert hold times, host
 * summaries and curve compression. Each test builds its own objects and checks derived properties.
 * Only the tip lookup needs a prior call, Tips.InitTips, before a Hint can be read.
 */
using System;
using System.Collections.Generic;
using IXREVAN.Network.Core;
using IXREVAN.Network.Core.Data;
using IXREVAN.Network.Core.Runtime;
using IXREVAN.Network.Core.Web;
using IXREVAN.PingMonitor.Core;
using IXREVAN.Utils.Data.Filtering;
using IXREVAN.Utils.Runtime;
using IXREVAN.WakeOnLan.Core.Runtime;
using Xunit;

namespace WebCore.Tests
{
    public class NetworkCoreTests
    {
        [Fact]
        public void RunSeverityFromResultCounts()
        {
            // Severity comes from which counts are nonzero. Errors alone give Error, Cancelled
            // alone give Cancel and Succeeded alone give OK.
            Assert.Equal(Severity.Error, new RunInfo { Errors = 3 }.Severity);
            Assert.Equal(Severity.Cancel, new RunInfo { Cancelled = 2 }.Severity);
            Assert.Equal(Severity.OK, new RunInfo { Succeeded = 4 }.Severity);
            // Success mixed with errors, or warnings alone, give Incomplete instead of either pure
            // severity.
            Assert.Equal(Severity.Incomplete, new RunInfo { Succeeded = 4, Errors = 1 }.Severity);
            Assert.Equal(Severity.Incomplete, new RunInfo { Warnings = 1 }.Severity);

            // A machine's result is its first detail; its hint is the tip registered for the detail's TipID.
            Tips.InitTips();
            // Tips.InitTips must run first; the Hint below is looked up from the tips it
            // registers.
            var detail = new ResultDetailsInfo { Severity = Severity.Warning, Description = "d", Tip = TroubleshootingTips.TipID.TransferErrorOccurred };
            var machine = new MachineResultInfo { Details = new[] { detail, new ResultDetailsInfo { Severity = Severity.Error } } };
            // The result is Warning even though the second detail is Error, because only
            // Details[0] is read.
            Assert.Equal(Severity.Warning, machine.Severity);
            Assert.Equal("d", machine.Description);
            Assert.Equal("String87", machine.Hint);
            // A detail with no tip has a null Hint.
            Assert.Null(new ResultDetailsInfo().Hint);
            // Empty Details throw instead of yielding a default, since Severity indexes the first
            // element.
            Assert.Throws<IndexOutOfRangeException>(() => new MachineResultInfo { Details = new ResultDetailsInfo[0] }.Severity);
        }

        [Fact]
        public void OperationTypesAndConditions()
        {
            var wol = new OperationType(WOLTypeGroup.WOLTypeID, "wol", "");
            var mac = new OperationType(RetrieveMACAddressTypeGroup.RetrieveMacTypeID, "mac", "");
            var groups = new OperationTypeGroup[] { new RetrieveMACAddressTypeGroup(new[] { mac }), new WOLTypeGroup(new[] { wol }) };
            // Building the collection links each type to its group, which is why wol.Group is set
            // below.
            var types = new OperationTypes<OperationType>(groups);
            // The WOL group answers to ID 1, and the MAC group owns type ID 2.
            Assert.Same(groups[1], types.GetGroup(1));
            Assert.Same(groups[1], wol.Group);
            Assert.True(groups[0].IsMyType(2));
            Assert.False(groups[0].IsMyType(1));
            // An unknown ID throws KeyNotFoundException rather than returning null.
            Assert.Throws<KeyNotFoundException>(() => types.GetType(1000));
            Array.Sort(groups);
            // Sorting orders groups by ID: the MAC group, first in the array, ends up second.
            Assert.Equal(new[] { 1, 2 }, Array.ConvertAll(groups, g => g.ID));
            // Comparing with an object that is not a group returns 1, so such objects sort before
            // groups.
            Assert.Equal(1, groups[0].CompareTo("x"));

            // Any ID other than CheckStateTypeID and 0 tested here counts as business, for example
            // 999.
            Assert.True(OperationType.IsBusinessOperation(999));
            Assert.False(OperationType.IsBusinessOperation(OperationType.CheckStateTypeID));
            Assert.False(OperationType.IsBusinessOperation(0));

            // A whitespace Filter and an empty RunTypes array still count as empty. A default
            // ResultsSelectCondition is empty too, while a Filter, RunTypes or TaskIDs alone each
            // make a condition non-empty.
            Assert.True(new RunsSelectCondition { Filter = "  ", RunTypes = new RunType[0] }.IsEmpty);
            Assert.False(new RunsSelectCondition { RunTypes = new[] { RunType.Scheduled } }.IsEmpty);
            Assert.False(new TasksSelectCondition { TaskIDs = new long[] { 1 } }.IsEmpty);
            Assert.False(new ResultsSelectCondition { Filter = "Errors > 0" }.IsEmpty);
            Assert.True(new ResultsSelectCondition().IsEmpty);
        }
    }

    public class PingMonitorCoreTests
    {
        /// <summary>
        /// Builds thresholds where a value above warning is Warning and a value above bad is Bad.
        /// </summary>
        static QualityCheckConditionInfo Above(double warning, double bad)
        {
            return new QualityCheckConditionInfo
            {
                WarningCondition = new BinaryOperatorDoubleCondition { Operator = BinaryOperatorTypeExt.Greater, ReferenceValue = warning },
                BadCondition = new BinaryOperatorDoubleCondition { Operator = BinaryOperatorTypeExt.Greater, ReferenceValue = bad },
            };
        }

        [Fact]
        public void QualityIsTheWorstOfTheConditions()
        {
            var latency = Above(100, 200);
            // 100.004 still rates Good, so the Greater test does not trip on an excess that small
            // over 100.
            Assert.Equal(ConnectionQuality.Good, latency.CalcQuality(100.004));
            Assert.Equal(ConnectionQuality.Warning, latency.CalcQuality(150));
            Assert.Equal(ConnectionQuality.Bad, latency.CalcQuality(250));
            // No measurement gives no quality.
            Assert.Null(latency.CalcQuality(null));

            var data = new ConnectionQualityDataInfo { LatencyCondition = latency, PacketLossCondition = Above(1, 5), Latency = 150, PacketLoss = 0 };
            // Latency 150 rates Warning and loss 0 rates Good. The worse of the two, Warning,
            // wins.
            Assert.Equal(ConnectionQuality.Warning, data.Quality);
            data.PacketLoss = 10;
            Assert.Equal(ConnectionQuality.Bad, data.Quality);
            data.PacketLoss = 100;
            // Loss of 100 rates Critical, above the Bad that the loss thresholds give for 10.
            Assert.Equal(ConnectionQuality.Critical, data.Quality);
            // Without conditions the quality stays Pending, whatever the latency.
            Assert.Equal(ConnectionQuality.Pending, new ConnectionQualityDataInfo { Latency = 500 }.Quality);
        }

        [Fact]
        public void AlertHold()
        {
            Assert.Equal(TimeSpan.FromMinutes(15), AlertHoldType.Minutes15.GetHoldLength());
            Assert.Equal(TimeSpan.FromDays(1), AlertHoldType.Days1.GetHoldLength());
            // Infinite and Till have no fixed length, so both return null.
            Assert.Null(AlertHoldType.Infinite.GetHoldLength());
            Assert.Null(AlertHoldType.Till.GetHoldLength());

            // On hold since two hours ago and held for one more hour, with End unset.
            var alert = new Alert { State = AlertState.OnHold, Start = DateTime.UtcNow.AddHours(-2), OnHoldTill = DateTime.UtcNow.AddHours(1) };
            // HoldDurationLeft is OnHoldTill minus now, just under an hour when read.
            Assert.InRange(alert.HoldDurationLeft.Value, TimeSpan.FromMinutes(59), TimeSpan.FromHours(1));
            // With no End, Duration runs from Start to now, about two hours.
            Assert.InRange(alert.Duration, TimeSpan.FromHours(2), TimeSpan.FromHours(2.1));
            alert.OnHoldTill = DateTime.UtcNow.AddMinutes(-1);
            // A hold time in the past gives zero, not a negative span.
            Assert.Equal(TimeSpan.Zero, alert.HoldDurationLeft);
            alert.OnHoldTill = null;
            Assert.Null(alert.HoldDurationLeft);
            alert.End = alert.Start.AddMinutes(5);
            // Once End is set, Duration is End minus Start: 5 minutes.
            Assert.Equal(TimeSpan.FromMinutes(5), alert.Duration);

            Assert.Equal(System.Drawing.Color.DarkRed, AlertState.Active.GetHighlightColor());
            // OnHold and Resolved share a color, while Cancelled differs from Active's DarkRed.
            Assert.Equal(AlertState.OnHold.GetHighlightColor(), AlertState.Resolved.GetHighlightColor());
            Assert.True(AlertState.Cancelled.GetHighlightColor() != AlertState.Active.GetHighlightColor());
        }

        /// <summary>
        /// Minimal IMonitoredHostInfo, so the quality summary can be fed only the fields it reads.
        /// </summary>
        class Host : IMonitoredHostInfo
        {
            public Activity LastNonPendingActivity { get; set; }
            public HostState? State { get; set; }
            public IntervalKind? StateKind { get; set; }
            public ConnectionQuality? Quality { get; set; }
            public IntervalKind? QualityKind { get; set; }
        }

        [Fact]
        public void HostStateSummaries()
        {
            var up = new MonitoredHostInfo { State = HostState.Up, StateKind = IntervalKind.Regular };
            var down = new MonitoredHostInfo { State = HostState.Down, StateKind = IntervalKind.Unreachable, IsUnstable = true };
            var none = new MonitoredHostInfo { State = null, StateKind = IntervalKind.Regular };
            var summary = new HostStateSummary();
            summary.AddHost(up);
            summary.AddHost(down);
            summary.AddHost(none);
            // The host with null State is not counted at all: Total is 2 and Pending 0. The down
            // host counts as Down, Unreachable and Unstable.
            Assert.Equal(new[] { 1, 1, 0, 1, 1, 2 }, new[] { summary.Up, summary.Down, summary.Pending, summary.Unreachable, summary.Unstable, summary.Total });
            // Regular plus Unreachable equals Total, so each counted host falls into exactly one
            // kind.
            Assert.Equal(summary.Total, summary.Regular + summary.Unreachable);
            // RemoveHost undoes each count that AddHost made for that host.
            summary.RemoveHost(down);
            Assert.Equal(new[] { 1, 0, 0, 0 }, new[] { summary.Up, summary.Down, summary.Unreachable, summary.Unstable });

            var quality = new ConnectionQualitySummary();
            quality.AddHost(new Host { Quality = ConnectionQuality.Bad, QualityKind = IntervalKind.Unreachable });
            quality.AddHost(new Host { Quality = ConnectionQuality.None, QualityKind = IntervalKind.Regular });
            quality.AddHost(new Host { Quality = null });
            // Only the Bad, Unreachable host is counted. None quality and null quality are both
            // skipped, so Regular stays 0.
            Assert.Equal(new[] { 1, 1, 0 }, new[] { quality.Total, quality.UnreachableBad, quality.Regular });

            // Interval types follow the state value for value; anything else is a pause.
            Assert.Equal(StateIntervalType.Down, HostState.Down.GetIntervalType());
            Assert.Equal(QualityIntervalType.Critical, ConnectionQuality.Critical.GetIntervalType());
            // Critical maps to its own interval type, but None has no match and becomes Pause.
            Assert.Equal(QualityIntervalType.Pause, ConnectionQuality.None.GetIntervalType());
        }

        [Fact]
        public void CompressedCurveKeepsItsLastPoint()
        {
            // Points are { x, y }; a NaN y is a ping without a response, a gap in the curve.
            Func<double[][], double[]> last = points =>
            {
                // Compresses with tolerance 0.1 by perpendicular distance. Gap points are
                // recognised by their NaN y and have y replaced by 0 for measuring, so distances
                // never see NaN.
                var compressed = ChartUtils.CompressCurve(points, 0.1, p => double.IsNaN(p[1]),
                    p => new[] { p[0], double.IsNaN(p[1]) ? 0 : p[1] }, ChartUtils.PerpendicularDistance);
                return compressed[compressed.Length - 1];
            };
            var line = new[] { new[] { 0.0, 0 }, new[] { 1.0, 0 }, new[] { 2.0, 5 }, new[] { 3.0, 0 }, new[] { 4.0, 0 } };
            // Assert.Same shows the original last array object is returned, not a rebuilt point.
            Assert.Same(line[4], last(line));
            var afterGap = new[] { new[] { 0.0, 0 }, new[] { 1.0, 0 }, new[] { 2.0, 0 }, new[] { 3.0, double.NaN }, new[] { 4.0, double.NaN }, new[] { 5.0, 7 } };
            // The last point survives even when it directly follows a gap of NaN points.
            Assert.Same(afterGap[5], last(afterGap));
        }
    }
}
