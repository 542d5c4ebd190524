/*
 * Turns an array of per-interval analysis points into the data a web page needs for two stacked
 * charts, one for host state and one for connection quality, along with their tooltips and axis
 * ticks. PrepareStateAndQualityChartData makes a single pass over the points. For each point it
 * builds one row of percentage cells per series, one nested tooltip tree per chart, and one tick
 * label, all sharing one formatted time value. Each series array starts with a header row of
 * column descriptors, so data for point i sits at index i + 1, while the tooltip and tick arrays
 * use index i. The nested DataContract types define the tooltip shape: each node carries title,
 * percent and span text plus optional child nodes under hyphenated names, and null children are
 * left out of the output.
 */
using System;
using System.Runtime.Serialization;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.FormatProviders;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.Data;
using IXREVAN.Utils.Formatters;

namespace IXREVAN.PingMonitor.Web.Util
{
	/// <summary>
	/// Holds the five arrays produced by PrepareStateAndQualityChartData. The fields are public and
	/// are assigned at the end of that method, so an instance created any other way has them all
	/// null.
	/// </summary>
	public class StateAndQualityChartData
	{
		/// <summary>
		/// Tooltip for one chart point: the active-time tree plus flat paused and inactive entries.
		/// All three members are marked required, and the method sets all three for every point.
		/// </summary>
		[DataContract]
		public class SQTooltip
		{
			[DataMember(Order = 0, IsRequired = true)]
			public SQTooltipData active;

			/// <summary>
			/// Paused and inactive are kept beside the active tree, not inside it.
			/// </summary>
			[DataMember(Order = 1, IsRequired = true)]
			public EntryBase paused;

			[DataMember(Order = 2, IsRequired = true)]
			public EntryBase inactive;
		}

		/// <summary>
		/// A tooltip node that can nest: it inherits title, percent and span and adds optional
		/// children. The *Both members are group nodes for a state or quality that has both regular
		/// and unreachable time, and the plain members hold leaf entries. EmitDefaultValue = false
		/// drops every null child from serialized output, so a tooltip carries only the branches
		/// whose durations were above zero.
		/// </summary>
		[DataContract]
		public class SQTooltipData : EntryBase
		{
			/// <summary>
			/// Set on the active node only when a point has both pending and non-pending time. That
			/// node then becomes the parent of every non-pending branch.
			/// </summary>
			[DataMember(Order = 0, IsRequired = false, EmitDefaultValue = false)]
			public SQTooltipData determined;

			/// <summary>
			/// The hyphenated Name values are the keys used in the serialized tooltip. Renaming the
			/// C# field leaves the output unchanged, but changing a Name changes it.
			/// </summary>
			[DataMember(Order = 1, IsRequired = false, EmitDefaultValue = false, Name = "up-both")]
			public SQTooltipData upBoth;

			[DataMember(Order = 2, IsRequired = false, EmitDefaultValue = false, Name = "down-both")]
			public SQTooltipData downBoth;

			[DataMember(Order = 3, IsRequired = false, EmitDefaultValue = false, Name = "good-both")]
			public SQTooltipData goodBoth;

			[DataMember(Order = 4, IsRequired = false, EmitDefaultValue = false, Name = "warning-both")]
			public SQTooltipData warningBoth;

			[DataMember(Order = 5, IsRequired = false, EmitDefaultValue = false, Name = "bad-both")]
			public SQTooltipData badBoth;

			[DataMember(Order = 6, IsRequired = false, EmitDefaultValue = false, Name = "critical-both")]
			public SQTooltipData criticalBoth;

			[DataMember(Order = 7, IsRequired = false, EmitDefaultValue = false, Name = "pending-both")]
			public SQTooltipData pendingBoth;

			/// <summary>
			/// Leaf entries: the plain field holds regular time, or the whole state when only
			/// regular time exists. The -unreachable field holds unreachable time. Either one sits
			/// directly under the active or determined node, or under the matching *Both node.
			/// </summary>
			[DataMember(Order = 8, IsRequired = false, EmitDefaultValue = false)]
			public EntryBase up;

			[DataMember(Order = 9, IsRequired = false, EmitDefaultValue = false, Name = "up-unreachable")]
			public EntryBase upUnreachable;

			[DataMember(Order = 10, IsRequired = false, EmitDefaultValue = false)]
			public EntryBase down;

			[DataMember(Order = 11, IsRequired = false, EmitDefaultValue = false, Name = "down-unreachable")]
			public EntryBase downUnreachable;

			[DataMember(Order = 12, IsRequired = false, EmitDefaultValue = false)]
			public EntryBase good;

			[DataMember(Order = 13, IsRequired = false, EmitDefaultValue = false, Name = "good-unreachable")]
			public EntryBase goodUnreachable;

			[DataMember(Order = 14, IsRequired = false, EmitDefaultValue = false)]
			public EntryBase warning;

			[DataMember(Order = 15, IsRequired = false, EmitDefaultValue = false, Name = "warning-unreachable")]
			public EntryBase warningUnreachable;

			[DataMember(Order = 16, IsRequired = false, EmitDefaultValue = false)]
			public EntryBase bad;

			[DataMember(Order = 17, IsRequired = false, EmitDefaultValue = false, Name = "bad-unreachable")]
			public EntryBase badUnreachable;

			[DataMember(Order = 18, IsRequired = false, EmitDefaultValue = false)]
			public EntryBase critical;

			[DataMember(Order = 19, IsRequired = false, EmitDefaultValue = false, Name = "critical-unreachable")]
			public EntryBase criticalUnreachable;

			[DataMember(Order = 20, IsRequired = false, EmitDefaultValue = false)]
			public EntryBase pending;

			[DataMember(Order = 21, IsRequired = false, EmitDefaultValue = false, Name = "pending-unreachable")]
			public EntryBase pendingUnreachable;
		}

		/// <summary>
		/// A leaf tooltip line of already-formatted text. All three strings are marked required,
		/// and the method always fills them from the display format providers.
		/// </summary>
		[DataContract]
		public class EntryBase
		{
			[DataMember(Order = 0, IsRequired = true)]
			public string title;

			[DataMember(Order = 1, IsRequired = true)]
			public string percent;

			[DataMember(Order = 2, IsRequired = true)]
			public string span;
		}

		/// <summary>
		/// Per-point state tooltips, in the same order and length as the source array, with no
		/// header entry.
		/// </summary>
		public SQTooltip[] stateTooltipsJSON;

		/// <summary>
		/// Index 0 holds the header row of 10 column descriptors, and index i + 1 holds the row for
		/// source point i.
		/// </summary>
		public object stateSeriesJSON;

		/// <summary>
		/// Per-point quality tooltips, indexed like stateTooltipsJSON.
		/// </summary>
		public SQTooltip[] qualityTooltipsJSON;

		/// <summary>
		/// Header row of 13 column descriptors at index 0, then one row per source point. This is
		/// the same shape as stateSeriesJSON, minus the trailing flag column.
		/// </summary>
		public object qualitySeriesJSON;

		/// <summary>
		/// One formatted time string per source point, identical to the time text in that point's
		/// series rows.
		/// </summary>
		public object ticksJSON;

		/// <summary>
		/// Builds every output array in one pass over source. A null source throws at the first
		/// Length read. An empty source yields series that hold only their header rows, plus empty
		/// tooltip and tick arrays. When mUnit is above Hour, the time text ignores formatter.
		/// Every duration is passed to TimeSpan.FromMilliseconds, so durations are read as
		/// milliseconds.
		/// </summary>
		public static StateAndQualityChartData PrepareStateAndQualityChartData(AnalysisChartPointData[] source, DateTimeMeasureUnitExt mUnit, DateTimeFormatProvider formatter)
		{
			StateAndQualityChartData result = new StateAndQualityChartData();
			// Joins a state or quality name with the unreachable label as "name (label)". The
			// tooltip titles build the same shape by interpolation, so the two must be kept in
			// step.
			string columnFormat = "{0} ({1})";
			// Sized one larger than source to leave index 0 for the header row.
			object[] stateSeries = new object[source.Length + 1];
			SQTooltip[] stateTooltips = new SQTooltip[source.Length];
			// State header: a date column for time, then a regular and an unreachable column for
			// each of up, down and pending, then paused, inactive and an unnamed last column.
			// Every data row must list its cells in exactly this order and count.
			stateSeries[0] = new object[10]
			{
				new
				{
					property = IXREVAN.Utils.Properties.Resources.Time,
					type = "date"
				},
				new
				{
					property = HostState.Up.GetDisplayName(),
					type = "number"
				},
				new
				{
					property = string.Format(columnFormat, HostState.Up.GetDisplayName(), IntervalKind.Unreachable.GetDisplayName()),
					type = "number"
				},
				new
				{
					property = HostState.Down.GetDisplayName(),
					type = "number"
				},
				new
				{
					property = string.Format(columnFormat, HostState.Down.GetDisplayName(), IntervalKind.Unreachable.GetDisplayName()),
					type = "number"
				},
				new
				{
					property = HostState.Pending.GetDisplayName(),
					type = "number"
				},
				new
				{
					property = string.Format(columnFormat, HostState.Pending.GetDisplayName(), IntervalKind.Unreachable.GetDisplayName()),
					type = "number"
				},
				new
				{
					property = Activity.Paused.GetDisplayName(),
					type = "number"
				},
				new
				{
					property = Activity.Inactive.GetDisplayName(),
					type = "number"
				},
				new
				{
					property = "",
					type = "number"
				}
			};
			// Same layout as the state series, with index 0 reserved for the header.
			object[] qualitySeries = new object[source.Length + 1];
			SQTooltip[] qualityTooltips = new SQTooltip[source.Length];
			// Quality header: the date column, then regular/unreachable pairs for good, warning,
			// bad, critical and pending, then paused and inactive. That makes 13 columns, with no
			// flag column.
			qualitySeries[0] = new object[13]
			{
				new
				{
					property = IXREVAN.Utils.Properties.Resources.Time,
					type = "date"
				},
				new
				{
					property = ConnectionQuality.Good.GetDisplayName(),
					type = "number"
				},
				new
				{
					property = string.Format(columnFormat, ConnectionQuality.Good.GetDisplayName(), IntervalKind.Unreachable.GetDisplayName()),
					type = "number"
				},
				new
				{
					property = ConnectionQuality.Warning.GetDisplayName(),
					type = "number"
				},
				new
				{
					property = string.Format(columnFormat, ConnectionQuality.Warning.GetDisplayName(), IntervalKind.Unreachable.GetDisplayName()),
					type = "number"
				},
				new
				{
					property = ConnectionQuality.Bad.GetDisplayName(),
					type = "number"
				},
				new
				{
					property = string.Format(columnFormat, ConnectionQuality.Bad.GetDisplayName(), IntervalKind.Unreachable.GetDisplayName()),
					type = "number"
				},
				new
				{
					property = ConnectionQuality.Critical.GetDisplayName(),
					type = "number"
				},
				new
				{
					property = string.Format(columnFormat, ConnectionQuality.Critical.GetDisplayName(), IntervalKind.Unreachable.GetDisplayName()),
					type = "number"
				},
				new
				{
					property = ConnectionQuality.Pending.GetDisplayName(),
					type = "number"
				},
				new
				{
					property = string.Format(columnFormat, ConnectionQuality.Pending.GetDisplayName(), IntervalKind.Unreachable.GetDisplayName()),
					type = "number"
				},
				new
				{
					property = Activity.Paused.GetDisplayName(),
					type = "number"
				},
				new
				{
					property = Activity.Inactive.GetDisplayName(),
					type = "number"
				}
			};
			// No header slot here, so ticks[i] matches source[i].
			object[] ticks = new object[source.Length];
			// Shared position in the per-point arrays. Series rows are written at index + 1 to
			// skip the header row.
			int index = 0;
			foreach (AnalysisChartPointData point in source)
			{
				// When the measure unit is above Hour, the local provider is used instead of
				// the caller's formatter. The same string becomes the axis tick.
				string time = Format.Timestamp((mUnit > DateTimeMeasureUnitExt.Hour) ? DateTimeFormatProvider.Local : formatter, point.Timestamp, mUnit, true);
				// Chart time value in whole milliseconds since the Unix epoch; the long cast
				// truncates the fraction. For example, a timestamp 1.5 s after the epoch gives
				// 1500. Both series rows reuse this same object.
				TimeSpan sinceEpoch = point.Timestamp - Timestamp.UnixEpoch;
				var timePoint = new
				{
					timestamp = (long)sinceEpoch.TotalMilliseconds,
					time = time
				};
				// True only when the inactive share is known exactly and equals 100. An
				// approximate 100 or a missing value counts as not fully inactive. This flag
				// drives the last state column: 0 when fully inactive, 1 otherwise.
				bool fullyInactive = point.InactiveTimePercentage != null && !point.InactiveTimePercentage.IsApproximate && point.InactiveTimePercentage.Value == 100.0;
				// Percentages of the eight state durations. The row below reads entries 0 to 5 by
				// argument position, so the argument order must follow the header's column order.
				double?[] statePercentages = MathExt.CalcPercentage(point.RegularUpTime, point.UnreachableUpTime, point.RegularDownTime, point.UnreachableDownTime, point.RegularPendingTime, point.UnreachablePendingTime, point.PauseTime, point.InactiveTime);
				// Each cell holds the percentage only when its duration is present and non-zero;
				// otherwise it is null, so empty parts get no value. Paused and inactive take the
				// point's own percentage values rather than entries 6 and 7. For example, regular
				// up 0 with unreachable up 600000 gives null in the up cell and
				// statePercentages[1] in the next.
				stateSeries[index + 1] = new object[10]
				{
					timePoint,
					(point.RegularUpTime.HasValue && point.RegularUpTime.Value != 0) ? statePercentages[0] : null,
					(point.UnreachableUpTime.HasValue && point.UnreachableUpTime.Value != 0) ? statePercentages[1] : null,
					(point.RegularDownTime.HasValue && point.RegularDownTime.Value != 0) ? statePercentages[2] : null,
					(point.UnreachableDownTime.HasValue && point.UnreachableDownTime.Value != 0) ? statePercentages[3] : null,
					(point.RegularPendingTime.HasValue && point.RegularPendingTime.Value != 0) ? statePercentages[4] : null,
					(point.UnreachablePendingTime.HasValue && point.UnreachablePendingTime.Value != 0) ? statePercentages[5] : null,
					(point.PauseTime != 0) ? point.PauseTimePercentage?.Value : null,
					(point.InactiveTime != 0) ? point.InactiveTimePercentage?.Value : null,
					(!fullyInactive) ? 1 : 0
				};
				// Stored in the array before it is filled; the tree is then built through the
				// local references.
				SQTooltip stateTooltip = new SQTooltip();
				stateTooltips[index] = stateTooltip;
				// Root of the state tree, created for every point. The determined node, groups and
				// leaves below hang from it.
				SQTooltipData stateActive = new SQTooltipData
				{
					title = Activity.Active.GetDisplayName(),
					percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.ActiveTimePercentage),
					span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.ActiveTime))
				};
				stateTooltip.active = stateActive;
				// current is the node that receives the next entries. It moves down into a
				// determined or *Both node, then back up as each group closes.
				SQTooltipData current = stateActive;
				// A determined node is made only when pending and non-pending time both exist.
				// With only one kind there is nothing to split, and entries go straight under the
				// active node. The > 0L tests are lifted comparisons that are false for null, so
				// the .Value read inside never meets a missing value.
				if (point.TotalPendingTime > 0L && point.TotalNonPendingTime > 0L)
				{
					SQTooltipData determined = new SQTooltipData
					{
						title = IXREVAN.PingMonitor.Core.Properties.Resources.String190,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.NonPendingTimePercentage),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.TotalNonPendingTime.Value))
					};
					current.determined = determined;
					current = determined;
				}
				// Remembers where the up and down groups attach: the determined node if one was
				// made, otherwise the active node.
				SQTooltipData groupParent = current;
				// When up has both regular and unreachable time, a group node carries the total up
				// percent and span, and the two leaves below it show the split.
				if (point.RegularUpTime > 0L && point.UnreachableUpTime > 0L)
				{
					SQTooltipData upBoth = new SQTooltipData
					{
						title = HostState.Up.GetDisplayName(),
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.Uptime),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.TotalUpTime.Value))
					};
					current.upBoth = upBoth;
					current = upBoth;
				}
				// Title and percent depend on whether unreachable up time also exists. Example:
				// regular 30 min plus unreachable 10 min gives, inside the up group, a leaf titled
				// with the regular label showing RegularUpTimePercentage and a 30 min span.
				// Regular 30 min alone gives a leaf titled with the up name, showing the overall
				// Uptime percent.
				if (point.RegularUpTime > 0L)
				{
					string title = ((point.UnreachableUpTime > 0L) ? IntervalKind.Regular.GetDisplayName() : HostState.Up.GetDisplayName());
					PercentageValue upTime = ((point.RegularUpTime > 0L && point.UnreachableUpTime > 0L) ? point.RegularUpTimePercentage : point.Uptime);
					current.up = new EntryBase
					{
						title = title,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(upTime),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.RegularUpTime.Value))
					};
				}
				// Alongside regular time, this leaf sits in the group and is titled only with the
				// unreachable label. On its own it is titled "name (label)", shows the overall
				// Uptime percent, and hangs directly from the parent. Example: 10 min unreachable
				// with no regular time gives that single leaf.
				if (point.UnreachableUpTime > 0L)
				{
					string title2 = ((point.RegularUpTime > 0L) ? IntervalKind.Unreachable.GetDisplayName() : $"{HostState.Up.GetDisplayName()} ({IntervalKind.Unreachable.GetDisplayName()})");
					PercentageValue upTime2 = ((point.RegularUpTime > 0L && point.UnreachableUpTime > 0L) ? point.UnreachableUpTimePercentage : point.Uptime);
					current.upUnreachable = new EntryBase
					{
						title = title2,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(upTime2),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.UnreachableUpTime.Value))
					};
				}
				// Closes the up group so that down entries attach to the same parent as up, not
				// inside the up group.
				if (point.RegularUpTime > 0L && point.UnreachableUpTime > 0L)
				{
					current = groupParent;
				}
				// Down follows the same group-then-leaves pattern as up, using Downtime and
				// TotalDownTime for the group.
				if (point.RegularDownTime > 0L && point.UnreachableDownTime > 0L)
				{
					SQTooltipData downBoth = new SQTooltipData
					{
						title = HostState.Down.GetDisplayName(),
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.Downtime),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.TotalDownTime.Value))
					};
					current.downBoth = downBoth;
					current = downBoth;
				}
				// Regular down leaf; its title and percent follow the rule traced for up.
				if (point.RegularDownTime > 0L)
				{
					string title3 = ((point.UnreachableDownTime > 0L) ? IntervalKind.Regular.GetDisplayName() : HostState.Down.GetDisplayName());
					PercentageValue downTime = ((point.RegularDownTime > 0L && point.UnreachableDownTime > 0L) ? point.RegularDownTimePercentage : point.Downtime);
					current.down = new EntryBase
					{
						title = title3,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(downTime),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.RegularDownTime.Value))
					};
				}
				if (point.UnreachableDownTime > 0L)
				{
					string title4 = ((point.RegularDownTime > 0L) ? IntervalKind.Unreachable.GetDisplayName() : $"{HostState.Down.GetDisplayName()} ({IntervalKind.Unreachable.GetDisplayName()})");
					PercentageValue downTime2 = ((point.RegularDownTime > 0L && point.UnreachableDownTime > 0L) ? point.UnreachableDownTimePercentage : point.Downtime);
					current.downUnreachable = new EntryBase
					{
						title = title4,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(downTime2),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.UnreachableDownTime.Value))
					};
				}
				// Pending is outside the determined share. When a determined node was made,
				// current returns to the active node so pending entries sit beside determined
				// rather than under it.
				if (point.TotalPendingTime > 0L && point.TotalNonPendingTime > 0L)
				{
					current = stateActive;
				}
				// Pending follows the same pattern, using PendingTimePercentage where up and down
				// use Uptime and Downtime.
				if (point.RegularPendingTime > 0L && point.UnreachablePendingTime > 0L)
				{
					SQTooltipData pendingBoth = new SQTooltipData
					{
						title = HostState.Pending.GetDisplayName(),
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.PendingTimePercentage),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.TotalPendingTime.Value))
					};
					current.pendingBoth = pendingBoth;
					current = pendingBoth;
				}
				if (point.RegularPendingTime > 0L)
				{
					string title5 = ((point.UnreachablePendingTime > 0L) ? IntervalKind.Regular.GetDisplayName() : HostState.Pending.GetDisplayName());
					PercentageValue pendingTime = ((point.RegularPendingTime > 0L && point.UnreachablePendingTime > 0L) ? point.RegularPendingTimePercentage : point.PendingTimePercentage);
					current.pending = new EntryBase
					{
						title = title5,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(pendingTime),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.RegularPendingTime.Value))
					};
				}
				if (point.UnreachablePendingTime > 0L)
				{
					string title6 = ((point.RegularPendingTime > 0L) ? IntervalKind.Unreachable.GetDisplayName() : $"{HostState.Pending.GetDisplayName()} ({IntervalKind.Unreachable.GetDisplayName()})");
					PercentageValue pendingTime2 = ((point.RegularPendingTime > 0L && point.UnreachablePendingTime > 0L) ? point.UnreachablePendingTimePercentage : point.PendingTimePercentage);
					current.pendingUnreachable = new EntryBase
					{
						title = title6,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(pendingTime2),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.UnreachablePendingTime.Value))
					};
				}
				// Paused and inactive entries are filled for every point, even when their time is
				// zero.
				stateTooltip.paused = new EntryBase
				{
					title = Activity.Paused.GetDisplayName(),
					percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.PauseTimePercentage),
					span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.PauseTime))
				};
				// Uses the Actual inactive values, while the series cell uses InactiveTime and
				// InactiveTimePercentage.
				stateTooltip.inactive = new EntryBase
				{
					title = Activity.Inactive.GetDisplayName(),
					percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.ActualInactiveTimePercentage),
					span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.ActualInactiveTime))
				};
				// The twelve quality durations in the quality header's column order. The row below
				// reads entries 0 to 9 by position.
				double?[] qualityPercentages = MathExt.CalcPercentage(point.RegularGoodQualityTime, point.UnreachableGoodQualityTime, point.RegularWarningQualityTime, point.UnreachableWarningQualityTime, point.RegularBadQualityTime, point.UnreachableBadQualityTime, point.RegularCriticalQualityTime, point.UnreachableCriticalQualityTime, point.RegularPendingQualityTime, point.UnreachablePendingQualityTime, point.PauseTime, point.InactiveTime);
				// Same null-for-empty rule as the state row. Paused and inactive again come from
				// the point's own percentages, and there is no trailing flag cell.
				qualitySeries[index + 1] = new object[13]
				{
					timePoint,
					(point.RegularGoodQualityTime.HasValue && point.RegularGoodQualityTime.Value != 0) ? qualityPercentages[0] : null,
					(point.UnreachableGoodQualityTime.HasValue && point.UnreachableGoodQualityTime.Value != 0) ? qualityPercentages[1] : null,
					(point.RegularWarningQualityTime.HasValue && point.RegularWarningQualityTime.Value != 0) ? qualityPercentages[2] : null,
					(point.UnreachableWarningQualityTime.HasValue && point.UnreachableWarningQualityTime.Value != 0) ? qualityPercentages[3] : null,
					(point.RegularBadQualityTime.HasValue && point.RegularBadQualityTime.Value != 0) ? qualityPercentages[4] : null,
					(point.UnreachableBadQualityTime.HasValue && point.UnreachableBadQualityTime.Value != 0) ? qualityPercentages[5] : null,
					(point.RegularCriticalQualityTime.HasValue && point.RegularCriticalQualityTime.Value != 0) ? qualityPercentages[6] : null,
					(point.UnreachableCriticalQualityTime.HasValue && point.UnreachableCriticalQualityTime.Value != 0) ? qualityPercentages[7] : null,
					(point.RegularPendingQualityTime.HasValue && point.RegularPendingQualityTime.Value != 0) ? qualityPercentages[8] : null,
					(point.UnreachablePendingQualityTime.HasValue && point.UnreachablePendingQualityTime.Value != 0) ? qualityPercentages[9] : null,
					(point.PauseTime != 0) ? point.PauseTimePercentage?.Value : null,
					(point.InactiveTime != 0) ? point.InactiveTimePercentage?.Value : null
				};
				// The quality tooltip tree is built the same way as the state tree, but from the
				// quality durations, with four groups before pending.
				SQTooltip qualityTooltip = new SQTooltip();
				qualityTooltips[index] = qualityTooltip;
				SQTooltipData qualityActive = new SQTooltipData
				{
					title = Activity.Active.GetDisplayName(),
					percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.ActiveTimePercentage),
					span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.ActiveTime))
				};
				qualityTooltip.active = qualityActive;
				// current and groupParent are reused from the state pass and must be reset here;
				// otherwise quality entries would land in the state tree.
				current = qualityActive;
				// The determined split here uses the quality pending and non-pending totals, not
				// the state ones.
				if (point.TotalPendingQualityTime > 0L && point.TotalNonPendingQualityTime > 0L)
				{
					SQTooltipData determined = new SQTooltipData
					{
						title = IXREVAN.PingMonitor.Core.Properties.Resources.String190,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.NonPendingQualityTimePercentage),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.TotalNonPendingQualityTime.Value))
					};
					current.determined = determined;
					current = determined;
				}
				// Parent for the good, warning, bad and critical groups.
				groupParent = current;
				if (point.RegularGoodQualityTime > 0L && point.UnreachableGoodQualityTime > 0L)
				{
					SQTooltipData goodBoth = new SQTooltipData
					{
						title = ConnectionQuality.Good.GetDisplayName(),
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.GoodQualityTimePercentage),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.TotalGoodQualityTime.Value))
					};
					current.goodBoth = goodBoth;
					current = goodBoth;
				}
				if (point.RegularGoodQualityTime > 0L)
				{
					string title7 = ((point.UnreachableGoodQualityTime > 0L) ? IntervalKind.Regular.GetDisplayName() : ConnectionQuality.Good.GetDisplayName());
					PercentageValue goodQualityTime = ((point.RegularGoodQualityTime > 0L && point.UnreachableGoodQualityTime > 0L) ? point.RegularGoodQualityTimePercentage : point.GoodQualityTimePercentage);
					current.good = new EntryBase
					{
						title = title7,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(goodQualityTime),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.RegularGoodQualityTime.Value))
					};
				}
				if (point.UnreachableGoodQualityTime > 0L)
				{
					string title8 = ((point.RegularGoodQualityTime > 0L) ? IntervalKind.Unreachable.GetDisplayName() : $"{ConnectionQuality.Good.GetDisplayName()} ({IntervalKind.Unreachable.GetDisplayName()})");
					PercentageValue goodQualityTime2 = ((point.RegularGoodQualityTime > 0L && point.UnreachableGoodQualityTime > 0L) ? point.UnreachableGoodQualityTimePercentage : point.GoodQualityTimePercentage);
					current.goodUnreachable = new EntryBase
					{
						title = title8,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(goodQualityTime2),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.UnreachableGoodQualityTime.Value))
					};
				}
				// Each group is closed before the next one opens, so good, warning, bad and
				// critical end up as siblings under the same parent.
				if (point.RegularGoodQualityTime > 0L && point.UnreachableGoodQualityTime > 0L)
				{
					current = groupParent;
				}
				if (point.RegularWarningQualityTime > 0L && point.UnreachableWarningQualityTime > 0L)
				{
					SQTooltipData warningBoth = new SQTooltipData
					{
						title = ConnectionQuality.Warning.GetDisplayName(),
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.WarningQualityTimePercentage),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.TotalWarningQualityTime.Value))
					};
					current.warningBoth = warningBoth;
					current = warningBoth;
				}
				if (point.RegularWarningQualityTime > 0L)
				{
					string title9 = ((point.UnreachableWarningQualityTime > 0L) ? IntervalKind.Regular.GetDisplayName() : ConnectionQuality.Warning.GetDisplayName());
					PercentageValue warningQualityTime = ((point.RegularWarningQualityTime > 0L && point.UnreachableWarningQualityTime > 0L) ? point.RegularWarningQualityTimePercentage : point.WarningQualityTimePercentage);
					current.warning = new EntryBase
					{
						title = title9,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(warningQualityTime),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.RegularWarningQualityTime.Value))
					};
				}
				if (point.UnreachableWarningQualityTime > 0L)
				{
					string title10 = ((point.RegularWarningQualityTime > 0L) ? IntervalKind.Unreachable.GetDisplayName() : $"{ConnectionQuality.Warning.GetDisplayName()} ({IntervalKind.Unreachable.GetDisplayName()})");
					PercentageValue warningQualityTime2 = ((point.RegularWarningQualityTime > 0L && point.UnreachableWarningQualityTime > 0L) ? point.UnreachableWarningQualityTimePercentage : point.WarningQualityTimePercentage);
					current.warningUnreachable = new EntryBase
					{
						title = title10,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(warningQualityTime2),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.UnreachableWarningQualityTime.Value))
					};
				}
				if (point.RegularWarningQualityTime > 0L && point.UnreachableWarningQualityTime > 0L)
				{
					current = groupParent;
				}
				// Bad repeats the pattern with the bad quality durations and percentages.
				if (point.RegularBadQualityTime > 0L && point.UnreachableBadQualityTime > 0L)
				{
					SQTooltipData badBoth = new SQTooltipData
					{
						title = ConnectionQuality.Bad.GetDisplayName(),
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.BadQualityTimePercentage),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.TotalBadQualityTime.Value))
					};
					current.badBoth = badBoth;
					current = badBoth;
				}
				if (point.RegularBadQualityTime > 0L)
				{
					string title11 = ((point.UnreachableBadQualityTime > 0L) ? IntervalKind.Regular.GetDisplayName() : ConnectionQuality.Bad.GetDisplayName());
					PercentageValue badQualityTime = ((point.RegularBadQualityTime > 0L && point.UnreachableBadQualityTime > 0L) ? point.RegularBadQualityTimePercentage : point.BadQualityTimePercentage);
					current.bad = new EntryBase
					{
						title = title11,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(badQualityTime),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.RegularBadQualityTime.Value))
					};
				}
				if (point.UnreachableBadQualityTime > 0L)
				{
					string title12 = ((point.RegularBadQualityTime > 0L) ? IntervalKind.Unreachable.GetDisplayName() : $"{ConnectionQuality.Bad.GetDisplayName()} ({IntervalKind.Unreachable.GetDisplayName()})");
					PercentageValue badQualityTime2 = ((point.RegularBadQualityTime > 0L && point.UnreachableBadQualityTime > 0L) ? point.UnreachableBadQualityTimePercentage : point.BadQualityTimePercentage);
					current.badUnreachable = new EntryBase
					{
						title = title12,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(badQualityTime2),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.UnreachableBadQualityTime.Value))
					};
				}
				if (point.RegularBadQualityTime > 0L && point.UnreachableBadQualityTime > 0L)
				{
					current = groupParent;
				}
				// Critical is the last group before pending.
				if (point.RegularCriticalQualityTime > 0L && point.UnreachableCriticalQualityTime > 0L)
				{
					SQTooltipData criticalBoth = new SQTooltipData
					{
						title = ConnectionQuality.Critical.GetDisplayName(),
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.CriticalQualityTimePercentage),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.TotalCriticalQualityTime.Value))
					};
					current.criticalBoth = criticalBoth;
					current = criticalBoth;
				}
				if (point.RegularCriticalQualityTime > 0L)
				{
					string title13 = ((point.UnreachableCriticalQualityTime > 0L) ? IntervalKind.Regular.GetDisplayName() : ConnectionQuality.Critical.GetDisplayName());
					PercentageValue criticalQualityTime = ((point.RegularCriticalQualityTime > 0L && point.UnreachableCriticalQualityTime > 0L) ? point.RegularCriticalQualityTimePercentage : point.CriticalQualityTimePercentage);
					current.critical = new EntryBase
					{
						title = title13,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(criticalQualityTime),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.RegularCriticalQualityTime.Value))
					};
				}
				if (point.UnreachableCriticalQualityTime > 0L)
				{
					string title14 = ((point.RegularCriticalQualityTime > 0L) ? IntervalKind.Unreachable.GetDisplayName() : $"{ConnectionQuality.Critical.GetDisplayName()} ({IntervalKind.Unreachable.GetDisplayName()})");
					PercentageValue criticalQualityTime2 = ((point.RegularCriticalQualityTime > 0L && point.UnreachableCriticalQualityTime > 0L) ? point.UnreachableCriticalQualityTimePercentage : point.CriticalQualityTimePercentage);
					current.criticalUnreachable = new EntryBase
					{
						title = title14,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(criticalQualityTime2),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.UnreachableCriticalQualityTime.Value))
					};
				}
				// Returns to the active node when a determined node exists, so quality pending
				// sits beside it.
				if (point.TotalPendingQualityTime > 0L && point.TotalNonPendingQualityTime > 0L)
				{
					current = qualityActive;
				}
				// The pending group node takes its title from the connection quality pending name.
				if (point.RegularPendingQualityTime > 0L && point.UnreachablePendingQualityTime > 0L)
				{
					SQTooltipData pendingBoth = new SQTooltipData
					{
						title = ConnectionQuality.Pending.GetDisplayName(),
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.PendingQualityTimePercentage),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.TotalPendingQualityTime.Value))
					};
					current.pendingBoth = pendingBoth;
					current = pendingBoth;
				}
				// The pending quality leaves take their titles from the host state pending name.
				if (point.RegularPendingQualityTime > 0L)
				{
					string title15 = ((point.UnreachablePendingQualityTime > 0L) ? IntervalKind.Regular.GetDisplayName() : HostState.Pending.GetDisplayName());
					PercentageValue pendingQualityTime = ((point.RegularPendingQualityTime > 0L && point.UnreachablePendingQualityTime > 0L) ? point.RegularPendingQualityTimePercentage : point.PendingQualityTimePercentage);
					current.pending = new EntryBase
					{
						title = title15,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(pendingQualityTime),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.RegularPendingQualityTime.Value))
					};
				}
				if (point.UnreachablePendingQualityTime > 0L)
				{
					string title16 = ((point.RegularPendingQualityTime > 0L) ? IntervalKind.Unreachable.GetDisplayName() : $"{HostState.Pending.GetDisplayName()} ({IntervalKind.Unreachable.GetDisplayName()})");
					PercentageValue pendingQualityTime2 = ((point.RegularPendingQualityTime > 0L && point.UnreachablePendingQualityTime > 0L) ? point.UnreachablePendingQualityTimePercentage : point.PendingQualityTimePercentage);
					current.pendingUnreachable = new EntryBase
					{
						title = title16,
						percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(pendingQualityTime2),
						span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.UnreachablePendingQualityTime.Value))
					};
				}
				// The same paused and inactive entries as on the state tooltip, built as separate
				// objects.
				qualityTooltip.paused = new EntryBase
				{
					title = Activity.Paused.GetDisplayName(),
					percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.PauseTimePercentage),
					span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.PauseTime))
				};
				qualityTooltip.inactive = new EntryBase
				{
					title = Activity.Inactive.GetDisplayName(),
					percent = ValueFormatProviders.OptimizedPercentsDisplayFormatProvider.Format(point.ActualInactiveTimePercentage),
					span = ValueFormatProviders.TimeSpanDisplayFormatProvider.Format(TimeSpan.FromMilliseconds(point.ActualInactiveTime))
				};
				// The tick uses the same text as the rows' time value, so axis labels match the
				// points.
				ticks[index] = time;
				index++;
			}
			// The outputs are assigned only after the loop finishes, so an exception inside it
			// returns no partial result.
			result.stateSeriesJSON = stateSeries;
			result.stateTooltipsJSON = stateTooltips;
			result.qualitySeriesJSON = qualitySeries;
			result.qualityTooltipsJSON = qualityTooltips;
			result.ticksJSON = ticks;
			return result;
		}
	}
}
