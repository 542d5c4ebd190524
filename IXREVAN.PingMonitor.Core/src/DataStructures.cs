using System;
using System.Drawing;
using System.Runtime.Serialization;
using static IXREVAN.UI.ColorManager;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.Data;
using IXREVAN.Utils.Data.Filtering;
using IXREVAN.Utils.Extensions;
using IXREVAN.Server.Core.Web;
using ArrayExt = IXREVAN.Utils.ArrayExt;
using Hash = IXREVAN.Utils.Hash;

namespace IXREVAN.PingMonitor.Core
{
	#region HostStateInfo

	/// <summary>
	/// State and kind of a host, compared by value.
	/// </summary>
	[DataContract]
	public struct HostStateInfo
	{
		/// <summary>
		/// Gets or sets the state of this <see cref="HostStateInfo"/>.
		/// </summary>
		[DataMember]
		public HostState State;
		/// <summary>
		/// Gets or sets the state kind of this <see cref="HostStateInfo"/>.
		/// </summary>
		[DataMember]
		public IntervalKind Kind;

		/// <summary>
		/// Initializes a new instance of the <see cref="HostStateInfo"/> structure.
		/// </summary>
		/// <param name="state">Specifies the <see cref="State"/> property value.</param>
		/// <param name="kind">Specifies the <see cref="Kind"/> property value.</param>
		public HostStateInfo(HostState state, IntervalKind kind = IntervalKind.Regular)
		{
			State = state;
			Kind = kind;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current HostStateInfo.</returns>
		public override int GetHashCode()
		{
			// Hashing on State alone stays consistent with Equals, because equal values always
			// share a State. Values that differ only in Kind collide.
			return (int)State;
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The reference Object to compare to the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			if (obj is HostStateInfo)
			{
				HostStateInfo info = (HostStateInfo)obj;
				return State == info.State && Kind == info.Kind;
			}
			return false;
		}

		/// <summary>
		/// Determines whether the values of two instances of <see cref="HostStateInfo"/> are same.
		/// </summary>
		/// <param name="first">First instance to compare.</param>
		/// <param name="second">Second instance to compare.</param>
		/// <returns><b>true</b> if all values of <b>first</b> and <b>second</b> parameters are equal; <b>false</b> otherwise.</returns>
		public static bool operator == (HostStateInfo first, HostStateInfo second)
		{
			// object.Equals boxes both operands and dispatches to the override above, comparing
			// State and Kind.
			return object.Equals(first, second);
		}
		/// <summary>
		/// Determines whether the values of two instances of <see cref="HostStateInfo"/> are not same.
		/// </summary>
		/// <param name="first">First instance to compare.</param>
		/// <param name="second">Second instance to compare.</param>
		/// <returns><b>true</b> if all values of <b>first</b> and <b>second</b> parameters are not equal; <b>false</b> otherwise.</returns>
		public static bool operator != (HostStateInfo first, HostStateInfo second)
		{
			return !object.Equals(first, second);
		}
	}

	#endregion

	#region HostStateSummary

	/// <summary>
	/// Provides host states summary value.
	/// </summary>
	[Serializable]
	public struct HostStateSummary
	{
		/// <summary>
		/// Gets or sets property value field that specifies number of regular interval hosts that are up.
		/// <seealso cref="Up"/>
		/// <seealso cref="Down"/>
		/// <seealso cref="Pending"/>
		/// </summary>
		[DataMember]
		public int RegularUp;
		/// <summary>
		/// Gets or sets property value field that specifies number of regular interval hosts that are down.
		/// <seealso cref="Up"/>
		/// <seealso cref="Down"/>
		/// <seealso cref="Pending"/>
		/// </summary>
		[DataMember]
		public int RegularDown;
		/// <summary>
		/// Gets or sets property value field that specifies number of regular interval hosts that are pending.
		/// <seealso cref="Up"/>
		/// <seealso cref="Down"/>
		/// <seealso cref="Pending"/>
		/// </summary>
		[DataMember]
		public int RegularPending;
		/// <summary>
		/// Gets or sets number of unreachable interval hosts that are up.
		/// <seealso cref="Up"/>
		/// <seealso cref="Down"/>
		/// <seealso cref="Pending"/>
		/// </summary>
		[DataMember]
		public int UnreachableUp;
		/// <summary>
		/// Gets or sets number of unreachable interval hosts that are down.
		/// <seealso cref="Up"/>
		/// <seealso cref="Down"/>
		/// <seealso cref="Pending"/>
		/// </summary>
		[DataMember]
		public int UnreachableDown;
		/// <summary>
		/// Gets or sets number of unreachable interval hosts that are pending.
		/// <seealso cref="Up"/>
		/// <seealso cref="Down"/>
		/// <seealso cref="Pending"/>
		/// </summary>
		[DataMember]
		public int UnreachablePending;
		/// <summary>
		/// Gets or sets current number of hosts with unstable state.
		/// <seealso cref="Up"/>
		/// <seealso cref="Down"/>
		/// <seealso cref="Pending"/>
		/// </summary>
		[DataMember]
		public int Unstable { get; set; }

		/// <summary>
		/// Gets number of hosts that are up.
		/// <seealso cref="Down"/>
		/// <seealso cref="Pending"/>
		/// <seealso cref="HasUnstable"/>
		/// </summary>
		[IgnoreDataMember]
		public int Up { get { return RegularUp + UnreachableUp; } }
		/// <summary>
		/// Gets number of hosts that are down.
		/// <seealso cref="Up"/>
		/// <seealso cref="Pending"/>
		/// <seealso cref="HasUnstable"/>
		/// </summary>
		[IgnoreDataMember]
		public int Down { get { return RegularDown + UnreachableDown; } }
		/// <summary>
		/// Gets number of hosts that are pending.
		/// <seealso cref="Up"/>
		/// <seealso cref="Down"/>
		/// <seealso cref="HasUnstable"/>
		/// </summary>
		[IgnoreDataMember]
		public int Pending { get { return RegularPending + UnreachablePending; } }
		/// <summary>
		/// Gets value that indicates whether summary includes hosts whose states are unstable.
		/// <seealso cref="Up"/>
		/// <seealso cref="Down"/>
		/// <seealso cref="Pending"/>
		/// </summary>
		[IgnoreDataMember]
		public bool HasUnstable { get { return Unstable > 0; } }
		/// <summary>
		/// Gets value that indicates whether summary has one or more regular hosts.
		/// </summary>
		[IgnoreDataMember]
		public bool HasRegular { get { return Regular > 0; } }
		/// <summary>
		/// Gets value that indicates whether summary has one or more unreachable hosts.
		/// </summary>
		[IgnoreDataMember]
		public bool HasUnreachable { get { return Unreachable > 0; } }
		/// <summary>
		/// Gets number of regular hosts.
		/// <seealso cref="Up"/>
		/// <seealso cref="Down"/>
		/// <seealso cref="Pending"/>
		/// <seealso cref="Unreachable"/>
		/// </summary>
		[IgnoreDataMember]
		public int Regular { get { return RegularPending + RegularUp + RegularDown; } }
		/// <summary>
		/// Gets number of unreachable hosts.
		/// <seealso cref="Up"/>
		/// <seealso cref="Down"/>
		/// <seealso cref="Pending"/>
		/// <seealso cref="Regular"/>
		/// </summary>
		[IgnoreDataMember]
		public int Unreachable { get { return UnreachablePending + UnreachableUp + UnreachableDown; } }
		/// <summary>
		/// Gets the total number of hosts.
		/// <seealso cref="Pending"/>
		/// <seealso cref="Up"/>
		/// <seealso cref="Down"/>
		/// <seealso cref="Up"/>
		/// </summary>
		[IgnoreDataMember]
		public int Total { get { return Pending + Up + Down; } }

		/// <summary>
		/// Adds state of the specified <c>host</c> to the summary.
		/// </summary>
		/// <param name="host">Specifies <see cref="MonitoredHostInfo"/> to be added.</param>
		/// <remarks>
		/// Method is not thread-safe.
		/// </remarks>
		public void AddHost(MonitoredHostInfo host)
		{
			ModifyStats(host, 1);
		}
		/// <summary>
		/// Removes the state of specified <c>host</c> from the summary.
		/// </summary>
		/// <param name="host">Specifies <see cref="MonitoredHostInfo"/> to be removed.</param>
		public void RemoveHost(MonitoredHostInfo host)
		{
			ModifyStats(host, -1);
		}
		/// <summary>
		/// Modifies the stats value for target host.
		/// </summary>
		/// <param name="host">Specifies <see cref="MonitoredHostInfo"/> object to be added.</param>
		/// <param name="direction">Specifies the target direction that must be applied to the stats value. 1 means incrementation, -1 means decrementation.</param>
		public void ModifyStats(MonitoredHostInfo host, int direction)
		{
			// Unstable is counted independently of State and StateKind. Adding and then removing
			// the same host must see the same IsUnstable, State and StateKind, or the counters
			// drift.
			if (host.IsUnstable)
				Unstable += direction;

			// A host with a null State, or a null StateKind, does not change any Up/Down/Pending
			// counter.
			if (host.State != null)
				switch (host.State.Value)
				{
					case HostState.Up:
						if (host.StateKind != null)
							switch (host.StateKind.Value)
							{
								case IntervalKind.Regular:
									RegularUp += direction;
									break;
								case IntervalKind.Unreachable:
									UnreachableUp += direction;
									break;
							}
						break;
					case HostState.Down:
						if (host.StateKind != null)
							switch (host.StateKind.Value)
							{
								case IntervalKind.Regular:
									RegularDown += direction;
									break;
								case IntervalKind.Unreachable:
									UnreachableDown += direction;
									break;
							}
						break;
					case HostState.Pending:
						if (host.StateKind != null)
							switch (host.StateKind.Value)
							{
								case IntervalKind.Regular:
									RegularPending += direction;
									break;
								case IntervalKind.Unreachable:
									UnreachablePending += direction;
									break;
							}
						break;
				}
		}

		/// <summary>
		/// Serves as a hash function for a host state summary.
		/// </summary>
		/// <returns>A hash code for the current HostStateSummary.</returns>
		public override int GetHashCode()
		{
			// The hash is built from the same seven counters that Equals compares, so equal
			// summaries always hash alike.
			return Hash.GetHashCode(RegularUp,
				Hash.GetHashCode(RegularDown,
				Hash.GetHashCode(RegularPending,
				Hash.GetHashCode(UnreachableUp,
				Hash.GetHashCode(UnreachableDown,
				Hash.GetHashCode(UnreachablePending,
				Hash.GetHashCode(Unstable)))))));
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			if (obj is HostStateSummary)
			{
				HostStateSummary other = (HostStateSummary)obj;
				return Equals(other);
			}
			return false;
		}

		/// <summary>
		/// Determines whether the specified HostStateSummary is equal to the current Object.
		/// </summary>
		/// <param name="other">The HostStateSummary to compare with the current Object.</param>
		/// <returns>true if the specified HostStateSummary is equal to the current Object; otherwise, false.</returns>
		public bool Equals(HostStateSummary other)
		{
			return RegularUp == other.RegularUp
				&& RegularDown == other.RegularDown
				&& RegularPending == other.RegularPending

				&& UnreachableUp == other.UnreachableUp
				&& UnreachableDown == other.UnreachableDown
				&& UnreachablePending == other.UnreachablePending

				&& Unstable == other.Unstable;
		}
	}

	#endregion

	#region IntervalInfo

	/// <summary>
	/// Provides information about state interval.
	/// </summary>
	[DataContract]
	public class IntervalInfo
	{
		/// <summary>
		/// Identifies <see cref="Type"/> property name. This field is constant.
		/// </summary>
		public const string TypePropertyName = "Type";
		/// <summary>
		/// Identifies <see cref="StartDate"/> property name. This field is constant.
		/// </summary>
		public const string StartPropertyName = "StartDate";
		/// <summary>
		/// Identifies <see cref="EndDate"/> property name. This field is constant.
		/// </summary>
		public const string EndPropertyName = "EndDate";
		/// <summary>
		/// Identifies <see cref="Duration"/> property name. This field is constant.
		/// </summary>
		public const string DurationPropertyName = "Duration";
		/// <summary>
		/// Identifies <see cref="Comment"/> property name. This field is constant.
		/// </summary>
		public const string CommentPropertyName = "Comment";
		/// <summary>
		/// Identifies <see cref="HasUnreachable"/> property name. This field is constant.
		/// </summary>
		public const string HasUnreachablePropertyName = "HasUnreachable";
		/// <summary>
		/// Provides empty array of <see cref="IntervalInfo"/>s. This field is read only.
		/// </summary>
		public static readonly IntervalInfo[] EmptyInfos = new IntervalInfo[0];
		/// <summary>
		/// Specifies a default timeout for a recent state. This field is read only.
		/// </summary>
		public static readonly TimeSpan RecentTimeout = TimeSpan.FromHours(1);

		/// <summary>
		/// Gets or sets data member that identifies state interval kind.
		/// </summary>
		[DataMember]
		public short Type { get; set; }
		/// <summary>
		/// Gets or sets identifier of this <see cref="IntervalInfo"/>.
		/// </summary>
		[DataMember]
		public long? ID;
		/// <summary>
		/// Gets or sets identifier of the parent instance of <see cref="IntervalInfo"/>.
		/// </summary>
		[DataMember]
		public long? ParentID;
		/// <summary>
		/// Gets or sets comment string of the state interval.
		/// </summary>
		[DataMember]
		public string Comment;
		/// <summary>
		/// Gets or sets child component intervals of this <see cref="IntervalInfo"/>.
		/// </summary>
		/// <value>Value of <see cref="Intervals"/> can be <see langword="null"/>.</value>
		[DataMember]
		public BasicIntervalInfo[] Intervals;
		/// <summary>
		/// Gets or sets value that indicates if <see cref="Intervals"/> starts before specified StartDate.
		/// </summary>
		[DataMember(IsRequired = false)]
		public bool StartExceeding;
		/// <summary>
		/// Gets or sets value that indicates if <see cref="Intervals"/> extends beyond specified EndDate.
		/// </summary>
		[DataMember(IsRequired = false)]
		public bool EndExceeding;

		/// <summary>
		/// Gets value that indictes wheter this interval object has time interval of unrachable type.
		/// </summary>
		[IgnoreDataMember]
		public bool HasUnreachable
		{
			get
			{
				// A null Intervals array means there is no unreachable interval.
				if (Intervals != null)
					foreach (BasicIntervalInfo info in Intervals)
						if (info.Kind == (short)IntervalKind.Unreachable)
							return true;
				return false;
			}
		}

		/// <summary>
		/// Gets date time that identifies start date of this interval.
		/// </summary>
		[IgnoreDataMember]
		public DateTime StartDate { get { return Intervals != null && Intervals.Length > 0 ? Intervals[0].StartDate : default(DateTime); } }

		/// <summary>
		/// Gets date time that identifies end date of this interval.
		/// </summary>
		[IgnoreDataMember]
		public DateTime EndDate { get { return Intervals != null && Intervals.Length > 0 ? Intervals[Intervals.Length - 1].EndDate : default(DateTime); } }

		/// <summary>
		/// Gets a <see cref="TimeSpan"/> value representing duration of this interval.
		/// </summary>
		[IgnoreDataMember]
		public TimeSpan Duration { get { return EndDate - StartDate; } }

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A hash code for the current IntervalInfo.</returns>
		public override int GetHashCode()
		{
			// The hash uses the dates derived from Intervals, which Equals compares, so equal
			// objects hash alike.
			return Hash.GetHashCode(StartDate, Hash.GetHashCode(EndDate));
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current IntervalInfo.
		/// </summary>
		/// <param name="obj">The Object to compare with the current IntervalInfo.</param>
		/// <returns>true if the specified Object is equal to the current IntervalInfo; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			var other = obj as IntervalInfo;
			// ID and ParentID are not part of equality. Two rows with different identifiers but
			// the same content compare equal.
			return other != null
				&& Type == other.Type
				&& string.Equals(Comment, other.Comment)
				&& StartExceeding == other.StartExceeding
				&& EndExceeding == other.EndExceeding
				&& ArrayExt.Equals(Intervals, other.Intervals);
		}

		/// <summary>
		/// Sorts interval objects by the specified sorting information.
		/// </summary>
		/// <param name="intervals">Specifies that array of interval objects that need to be sorted.</param>
		/// <param name="sortInfo">Specifies sorting information that defines sorting rules.</param>
		public static void SortIntervals(IntervalInfo[] intervals, SortInfo[] sortInfo)
		{
			// Ordering is lexicographic over sortInfo: each key is compared in turn, and the loop
			// stops at the first key that gives a non-zero result.
			Array.Sort(intervals, delegate(IntervalInfo value1, IntervalInfo value2)
			{
				int result = 0;
				// An empty sortInfo makes every pair compare equal, so the order produced by
				// Array.Sort is then unspecified.
				for (int i = 0; i < sortInfo.Length && result == 0; ++i)
				{
					// Type and HasUnreachable have name constants, but they match no case here.
					// Such a key leaves result at 0, so the next key decides.
					switch (sortInfo[i].Field)
					{
						case StartPropertyName:
							// Equal start dates fall back to ID, so intervals that begin at the
							// same moment still sort in a repeatable way. Null IDs sort before
							// non-null ones.
							if ((result = value1.StartDate.CompareTo(value2.StartDate)) == 0)
								result = value1.ID.CompareTo(value2.ID);
							break;
						case EndPropertyName:
							if ((result = value1.EndDate.CompareTo(value2.EndDate)) == 0)
								result = value1.ID.CompareTo(value2.ID);
							break;
						case DurationPropertyName:
							result = value1.Duration.CompareTo(value2.Duration);
							break;
						case CommentPropertyName:
							result = string.Compare(value1.Comment, value2.Comment);
							break;
					}
					// Descending is applied per key by negating only that key's result. For
					// example, a start comparison of 1 becomes -1, and later keys are unaffected.
					if (sortInfo[i].Order == System.Data.SqlClient.SortOrder.Descending)
						result *= -1;
				}
				return result;
			});
		}
	}

	#endregion

	#region IntervalKindExtension

	/// <summary>
	/// Provides extended <see cref="IntervalKind"/> functionalities.
	/// </summary>
	public static class IntervalKindExtension
	{
		/// <summary>
		/// Gets the name and description of specified interval kind.
		/// </summary>
		/// <param name="kind">Specifies host state interval type from which display name must be retrieved.</param>
		/// <returns>Name of specified interval type.</returns>
		public static string GetDisplayName(this IntervalKind kind)
		{
			switch (kind)
			{
				case IntervalKind.Unreachable:
					return Properties.Resources.String7;
				case IntervalKind.Regular:
					return Properties.Resources.String28;
			}
			// An unrecognised kind yields null, not an exception, so callers must allow for a
			// missing name.
			return null;
		}
	}

	#endregion

	#region MonitoredGroupInfo

	/// <summary>
	/// Contains information about monitored items grouped by specified group name.
	/// </summary>
	[DataContract]
	public class MonitoredGroupInfo : BasicGroupInfo
	{
		#region Constants

		/// <summary>
		/// Identifies <see cref="Pending"/> property name. This field is constant.
		/// </summary>
		public const string PendingPropertyName = "Pending";
		/// <summary>
		/// Identifies <see cref="Up"/> property name. This field is constant.
		/// </summary>
		public const string UpPropertyName = "Up";
		/// <summary>
		/// Identifies <see cref="Down"/> property name. This field is constant.
		/// </summary>
		public const string DownPropertyName = "Down";
		/// <summary>
		/// Identifies <see cref="Regular"/> property name. This field is constant.
		/// </summary>
		public const string RegularPropertyName = "Regular";
		/// <summary>
		/// Identifies <see cref="Unstable"/> property name. This field is constant.
		/// </summary>
		public const string UnstablePropertyName = "Unstable";
		/// <summary>
		/// Identifies <see cref="Unreachable"/> property name. This field is constant.
		/// </summary>
		public const string UnreachablePropertyName = "Unreachable";

		#endregion

		#region Fields

		/// <summary>
		/// Gets or sets group name of this info.
		/// </summary>
		[DataMember]
		public string Group;
		/// <summary>
		/// Gets or sets states count of monitored hosts.
		/// </summary>
		[DataMember]
		public HostStateSummary States;

		#endregion

		#region Attributes

		#region Publics

		/// <summary>
		/// Gets the count of hosts that are up.
		/// </summary>
		[IgnoreDataMember]
		public int Up { get { return States.Up; } }
		/// <summary>
		/// Gets the count of hosts that are down.
		/// </summary>
		[IgnoreDataMember]
		public int Down { get { return States.Down; } }
		/// <summary>
		/// Gets the count of hosts that are pending.
		/// </summary>
		[IgnoreDataMember]
		public int Pending { get { return States.Pending; } }
		/// <summary>
		/// Gets value that indicates whether summary has one or more regular hosts.
		/// </summary>
		[IgnoreDataMember]
		public bool HasRegular { get { return States.HasRegular; } }
		/// <summary>
		/// Gets value that indicates whether summary includes hosts whose states are unstable.
		/// </summary>
		[IgnoreDataMember]
		public bool HasUnstable { get { return States.HasUnstable; } }
		/// <summary>
		/// Gets value that indicates whether summary has one or more unreachable hosts.
		/// </summary>
		[IgnoreDataMember]
		public bool HasUnreachable { get { return States.HasUnreachable; } }
		/// <summary>
		/// Gets number of regular hosts.
		/// </summary>
		[IgnoreDataMember]
		public int Regular { get { return States.Regular; } }
		/// <summary>
		/// Gets the count of hosts that are unstable.
		/// </summary>
		[IgnoreDataMember]
		public int Unstable { get { return States.Unstable; } }
		/// <summary>
		/// Gets number of unreachable hosts.
		/// </summary>
		[IgnoreDataMember]
		public int Unreachable { get { return States.Unreachable; } }
		/// <summary>
		/// Gets the total count of hosts.
		/// </summary>
		[IgnoreDataMember]
		public int Total { get { return States.Total; } }

		#endregion

		#endregion

		#region Methods

		#region Publics

		/// <summary>
		/// Adds an information about specified host to this information.
		/// </summary>
		/// <param name="host">Specifies the host info that must be added into this group information.</param>
		public void AddHost(MonitoredHostInfo host)
		{
			// States is a struct field, so the update applies to this object's own copy of the
			// summary.
			States.AddHost(host);
		}

		#endregion

		#region Object Members

		/// <summary>
		/// Serves as a hash function for a monitored group information object.
		/// </summary>
		/// <returns>A hash code for the current MonitoredGroupInfo.</returns>
		public override int GetHashCode()
		{
			// Equality also checks States and Group, but the base hash stays valid because equal
			// objects must first pass base.Equals.
			return base.GetHashCode();
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			MonitoredGroupInfo other = obj as MonitoredGroupInfo;
			return other != null
				&& base.Equals(obj)
				&& States.Equals(other.States)
				&& string.Equals(Group, other.Group);
		}

		#endregion

		#endregion

		/// <summary>
		/// Initializes new instance of <see cref="MonitoredGroupInfo"/> class.
		/// </summary>
		public MonitoredGroupInfo()
		{
		}
	}

	#endregion

	#region PingMonitorPrivileges

	/// <summary>
	/// Contains privilege values of the ping monitor.
	/// </summary>
	public class PingMonitorPrivileges
	{
		/// <summary>
		/// Provides an access to all monitoring activities, such as start, stop, pause and resume monitors.
		/// </summary>
		public const long MonitoringActivity = 65536;
		/// <summary>
		/// Provides an access to hosts management routines.
		/// </summary>
		public const long HostsManagement = 131072;
		/// <summary>
		/// Provides an access to routines that reset monitoring statistics.
		/// </summary>
		public const long ResetStatistics = 262144;
		/// <summary>
		/// Provides an access to management of monitoring alert rules.
		/// </summary>
		public const long ManageAlerts = 524288;
		/// <summary>
		/// Specifies an ability of generating ping monitor reports.
		/// </summary>
		public const long GenerateReports = 1048576;
		/// <summary>
		/// Specifies an ability to manage report templates.
		/// </summary>
		public const long ManageReports = 2097152;
	}

	#endregion

	#region StatisticsSummaryChanges

	/// <summary>
	/// Incremental update to a statistics series. Changed carries new or updated points, and
	/// Removed lists the timestamps of points to drop.
	/// </summary>
	[DataContract]
	public class StatisticsSummaryChanges
	{
		[DataMember]
		public DateTime Timestamp;
		[DataMember]
		public DateTime From;
		[DataMember]
		public DateTime Till;
		[DataMember]
		public DateTimeMeasureUnitExt MeasurementUnit;
		[DataMember]
		public StatisticsSummaryPointData[] Changed;
		[DataMember]
		public DateTime[] Removed;

		/// <summary>
		/// Both Changed and Removed must be non-null before this is read. Use the empty arrays
		/// rather than null.
		/// </summary>
		[IgnoreDataMember]
		public bool HasChanges => Changed.Length != 0 || Removed.Length != 0;

		public override int GetHashCode()
		{
			return Hash.GetHashCode(Timestamp,
				   Hash.GetHashCode(From, Hash.GetHashCode(Till, Hash.GetHashCode(MeasurementUnit, Hash.GetHash(Changed, Hash.GetHash(Removed))))));
		}
		public override bool Equals(object obj)
		{
			var chg = obj as StatisticsSummaryChanges;
			return chg != null && chg.Timestamp == Timestamp && chg.From == From && chg.Till == Till
				&& chg.MeasurementUnit == MeasurementUnit
				&& ArrayExt.Equals(chg.Changed, Changed) && ArrayExt.Equals(chg.Removed, Removed);
		}
	}

	#endregion

	#region StatisticsSummaryData

	/// <summary>
	/// Statistics counts for one point in time.
	/// </summary>
	[DataContract]
	public class StatisticsSummaryPointData : StatisticsSummary
	{
		public static readonly StatisticsSummaryPointData[] EmptyPoints =
			new StatisticsSummaryPointData[0];

		[DataMember]
		public DateTime Timestamp;

		public override int GetHashCode()
		{
			// The base counts are combined with Timestamp, which Equals also compares.
			return base.GetHashCode() ^ Timestamp.GetHashCode();
		}
		public override bool Equals(object obj)
		{
			var item = obj as StatisticsSummaryPointData;
			// Timestamp is compared first, so points from different times are rejected before the
			// counters are checked.
			return item != null && item.Timestamp == Timestamp && base.Equals(item);
		}
	}

	#endregion

	#region StatisticsSummary

	/// <summary>
	/// Counts of hosts per performance rating, with each rating's share of the total.
	/// </summary>
	[DataContract]
	public class StatisticsSummary
	{
		[DataMember]
		public int High;
		[DataMember]
		public int Medium;
		[DataMember]
		public int Low;
		[DataMember]
		public int Faulty;

		[IgnoreDataMember]
		private PercentageValue[] performancePercentage;

		[IgnoreDataMember]
		public int Total => High + Medium + Low + Faulty;

		[IgnoreDataMember]
		public PercentageValue HighPercentage => PerformancePercentage[0];

		[IgnoreDataMember]
		public PercentageValue MediumPercentage => PerformancePercentage[1];

		[IgnoreDataMember]
		public PercentageValue LowPercentage => PerformancePercentage[2];

		[IgnoreDataMember]
		public PercentageValue FaultyPercentage => PerformancePercentage[3];

		[IgnoreDataMember]
		public bool IsEmpty => Total == 0;

		[IgnoreDataMember]
		private PercentageValue[] PerformancePercentage
		{
			get
			{
				// The percentages are computed once, on first read, and then cached. Read them
				// only after High, Medium, Low and Faulty have been fully counted.
				if (performancePercentage == null)
				{
					var total = Total;
					PercentageValue calcPercentage(int value)
					{
						// An empty summary yields 0% for every category, which avoids dividing by
						// zero.
						var v = total == 0 ? 0 : (double)value * 100 / total;
						// The flag marks a non-zero share that is under 0.01%. For example, 1 High
						// in 20000 hosts gives 0.005, which is flagged so it is not shown as a
						// bare zero.
						return new PercentageValue(v, value > 0 && v < 0.01);
					}
					performancePercentage = new[]
					{
						calcPercentage(High),
						calcPercentage(Medium),
						calcPercentage(Low),
						calcPercentage(Faulty)
					};
				}
				return performancePercentage;
			}
		}

		/// <summary>
		/// A null performance is ignored, so hosts without a rating do not affect Total or the
		/// percentages.
		/// </summary>
		public void RegisterHostPerformance(Performance? perf)
		{
			if (perf == null)
				return;
			switch (perf.Value)
			{
				case Performance.High:
					++High;
					break;
				case Performance.Medium:
					++Medium;
					break;
				case Performance.Low:
					++Low;
					break;
				case Performance.Faulty:
					++Faulty;
					break;
			}
		}

		public override int GetHashCode()
		{
			// The four counts are combined with 4-bit shifts. For example, High=1, Medium=2,
			// Low=3, Faulty=4 gives ((16^2)<<4^3)<<4^4 = 4660. Higher counts can overflow into the
			// upper bits, which is fine for a hash.
			return (((High << 4) ^ Medium) << 4 ^ Low) << 4 ^ Faulty;
		}
		public override bool Equals(object obj)
		{
			var item = obj as StatisticsSummary;
			return item != null
				&& item.High == High
				&& item.Medium == Medium
				&& item.Low == Low
				&& item.Faulty == Faulty;
		}
	}

	#endregion

	#region MonitorSummary

	/// <summary>
	/// Provides Ping Monitor summary.
	/// </summary>
	[DataContract]
	public class MonitorSummary
	{
		/// <summary>
		/// Gets or sets number of hosts in <see cref="Activity.Active"/> state.
		/// </summary>
		[DataMember]
		public int Active;
		/// <summary>
		/// Gets or sets number of hosts in <see cref="Activity.Paused"/> state.
		/// </summary>
		[DataMember]
		public int Paused;
		/// <summary>
		/// Gets or sets number of hosts in <see cref="Activity.Inactive"/> state.
		/// </summary>
		[DataMember]
		public int Inactive;
		/// <summary>
		/// Gets or sets information about host states.
		/// </summary>
		/// <seealso cref="HostStateSummary"/>
		[DataMember]
		public HostStateSummary States;
		/// <summary>
		/// Gets or sets information about host qualities.
		/// </summary>
		/// <seealso cref="ConnectionQualitySummary"/>
		[DataMember]
		public ConnectionQualitySummary Qualities;

		/// <summary>
		/// Modifies the host information to the monitor summary.
		/// </summary>
		public void AddHost(IMonitoredHostInfo hostInfo)
		{
			switch (hostInfo.LastNonPendingActivity)
			{
				case Activity.Active:
					++Active;
					// This cast requires the concrete MonitoredHostInfo type; any other
					// implementation of the interface throws InvalidCastException here.
					States.AddHost((MonitoredHostInfo)hostInfo);
					Qualities.AddHost(hostInfo);
					break;
				case Activity.Paused:
					++Paused;
					break;
				case Activity.Inactive:
					++Inactive;
					break;
			}
		}

		/// <summary>
		/// Serves as a hash function for a monitor summary.
		/// </summary>
		/// <returns>A hash code for the current MonitorSummary.</returns>
		public override int GetHashCode()
		{
			// Equal summaries have equal activity counts, so this sum stays consistent with Equals
			// even though it ignores States and Qualities.
			return Active + Paused + Inactive;
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The Object to compare with the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			MonitorSummary item = obj as MonitorSummary;
			return item != null
				&& item.Active == Active
				&& item.Paused == Paused
				&& item.Inactive == Inactive
				&& States.Equals(item.States) && Qualities.Equals(item.Qualities);
		}
	}

	#endregion

	#region ConnectionQualityInfo

	/// <summary>
	/// Provides the information about the <see cref="ConnectionQuality"/> state.
	/// </summary>
	[DataContract]
	public struct ConnectionQualityInfo
	{
		/// <summary>
		/// Gets or sets the state of this <see cref="ConnectionQualityInfo"/>.
		/// </summary>
		[DataMember]
		public ConnectionQuality Quality;
		/// <summary>
		/// Gets or sets the state kind of this <see cref="ConnectionQualityInfo"/>.
		/// </summary>
		[DataMember]
		public IntervalKind Kind;
		/// <summary>
		/// Gets or sets the additional data of this <see cref="ConnectionQualityInfo"/>.
		/// </summary>
		[DataMember]
		public ConnectionQualityDataInfo Data;
		/// <summary>
		/// Gets or sets the flag displaying whether state of this <see cref="ConnectionQualityInfo"/> is an estimate value.
		/// </summary>
		[DataMember]
		public bool IsEstimate;

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current ConnectionQualityInfo.</returns>
		public override int GetHashCode()
		{
			// Quality alone is hashed. Values that are equal under Equals share it, and values
			// differing only in Kind or Data collide.
			return (int)Quality;
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <param name="obj">The reference Object to compare to the current Object.</param>
		/// <returns>true if the specified Object is equal to the current Object; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			if (obj is ConnectionQualityInfo)
			{
				ConnectionQualityInfo info = (ConnectionQualityInfo)obj;
				// IsEstimate takes no part in equality, so an estimate and a measured value with
				// the same quality, kind and data compare equal.
				return Quality == info.Quality && Kind == info.Kind && object.Equals(Data, info.Data);
			}
			return false;
		}

		/// <summary>
		/// Determines whether the values of two instances of <see cref="ConnectionQualityInfo"/> are same.
		/// </summary>
		/// <param name="first">First instance to compare.</param>
		/// <param name="second">Second instance to compare.</param>
		/// <returns><b>true</b> if all values of <b>first</b> and <b>second</b> parameters are equal; <b>false</b> otherwise.</returns>
		public static bool operator == (ConnectionQualityInfo first, ConnectionQualityInfo second)
		{
			return object.Equals(first, second);
		}
		/// <summary>
		/// Determines whether the values of two instances of <see cref="ConnectionQualityInfo"/> are not same.
		/// </summary>
		/// <param name="first">First instance to compare.</param>
		/// <param name="second">Second instance to compare.</param>
		/// <returns><b>true</b> if all values of <b>first</b> and <b>second</b> parameters are not equal; <b>false</b> otherwise.</returns>
		public static bool operator != (ConnectionQualityInfo first, ConnectionQualityInfo second)
		{
			return !object.Equals(first, second);
		}
	}

	#endregion

	#region PerformanceData

	/// <summary>
	/// Provides <see cref="Performance"/> extended functionalities.
	/// </summary>
	public static class PerformanceExtension
	{
		/// <summary>
		/// Gets the user-defined display name of <see cref="Performance"/> instance.
		/// </summary>
		/// <param name="performance">Specifies <see cref="Performance"/> instance to get user-defined display name from.</param>
		/// <returns>User-defined display name of specified <see cref="Performance"/> instance.</returns>
		public static string GetDisplayName(this Performance performance)
		{
			switch (performance)
			{
				case Performance.High:
					return Properties.Resources.String168;
				case Performance.Medium:
					return Properties.Resources.String169;
				case Performance.Low:
					return Properties.Resources.String172;
				case Performance.Faulty:
					return Properties.Resources.String97;
			}
			// An unrecognised performance yields null.
			return null;
		}

		/// <summary>
		/// Gets color value associated with specified performance type.
		/// </summary>
		/// <param name="performance">Specifies performance type.</param>
		/// <returns>Color value associated with specified performance type.</returns>
		public static Color GetHighlightColor(this Performance performance)
		{
			switch (performance)
			{
				case Performance.High:
					return UIPaletteColors.Green;
				case Performance.Medium:
					return UIPaletteColors.Orange;
				case Performance.Low:
					return UIPaletteColors.Red;
				case Performance.Faulty:
					return UIPaletteColors.DarkRed;
			}
			// An unrecognised performance yields Color.Empty, which callers can test for to skip
			// highlighting.
			return Color.Empty;
		}
	}

	#endregion

	#region PerformanceCheckConditionInfo

	/// <summary>
	/// Provides values that define performance check for single check condition.
	/// </summary>
	[DataContract]
	public class PerformanceCheckConditionInfo
	{
		/// <summary>
		/// Gets or sets <see cref="BinaryOperatorDoubleCondition"/> object that defines medium performance condition.
		/// </summary>
		[DataMember]
		public BinaryOperatorDoubleCondition MediumCondition;
		/// <summary>
		/// Gets or sets <see cref="BinaryOperatorDoubleCondition"/> object that defines low performance condition.
		/// </summary>
		[DataMember]
		public BinaryOperatorDoubleCondition LowCondition;

		/// <summary>
		/// Calculates performance based on value.
		/// </summary>
		/// <param name="value">Source value to calculate performance from.</param>
		/// <returns>Calculated performance value.</returns>
		public Performance? CalcPerformance(double? value)
		{
			if (value != null)
			{
				// Low is tested before Medium, so a value that fits both thresholds is rated Low.
				// A value that fits neither is rated High.
				if (LowCondition.Fit(value))
					return Performance.Low;
				if (MediumCondition.Fit(value))
					return Performance.Medium;
				return Performance.High;
			}
			// A null value gives null, so the caller can tell "no data" apart from a High rating.
			return null;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current value.</returns>
		public override int GetHashCode()
		{
			return Hash.GetHashCode(MediumCondition, Hash.GetHashCode(LowCondition));
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current string.
		/// </summary>
		/// <param name="obj">The Object to compare with the current value.</param>
		/// <returns>true if the specified Object is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			var item = obj as PerformanceCheckConditionInfo;
			// Both conditions must be non-null on this instance, or these calls throw.
			return item != null && MediumCondition.Equals(item.MediumCondition) && LowCondition.Equals(item.LowCondition);
		}
	}

	#endregion

	#region PerformanceCheckInfo

	/// <summary>
	/// Provides values that define performance check for target monitored item.
	/// </summary>
	[DataContract]
	public class PerformanceCheckInfo
	{
		/// <summary>
		/// Gets or sets <see cref="PerformanceCheckConditionInfo"/> object that defines performance condition related to uptime value.
		/// </summary>
		[DataMember]
		public PerformanceCheckConditionInfo UptimeCondition;
		/// <summary>
		/// Gets or sets <see cref="PerformanceCheckConditionInfo"/> object that defines performance condition related to packet loss value.
		/// </summary>
		[DataMember]
		public PerformanceCheckConditionInfo PacketLossCondition;
		/// <summary>
		/// Gets or sets <see cref="PerformanceCheckConditionInfo"/> object that defines performance condition related to latency value.
		/// </summary>
		[DataMember]
		public PerformanceCheckConditionInfo LatencyCondition;
		/// <summary>
		/// Gets or sets <see cref="PerformanceCheckConditionInfo"/> object that defines performance condition related to latency deviation value.
		/// </summary>
		[DataMember]
		public PerformanceCheckConditionInfo DeviationCondition;
		/// <summary>
		/// Gets or sets <see cref="PerformanceCheckConditionInfo"/> object that defines performance condition related to latency variation coefficient value.
		/// </summary>
		[DataMember]
		public PerformanceCheckConditionInfo CVCondition;
		/// <summary>
		/// Gets or sets <see cref="PerformanceCheckConditionInfo"/> object that defines performance condition related to MOS value.
		/// </summary>
		[DataMember]
		public PerformanceCheckConditionInfo MOSCondition;
		/// <summary>
		/// Gets or sets a latency value in milliseconds, for which the latendcy variation coefficient performance check is ignored.
		/// </summary>
		[DataMember]
		public double? SmallLatencyForCV;

		/// <summary>
		/// Determines whether latency variation coefficient check must be ignored for specified <c>latency</c> value.
		/// </summary>
		/// <param name="latency">Specifies the current value of latency.</param>
		/// <returns><see langword="true"/> if latency variation coefficient check must be ignored, <see langword="false"/> otherwise.</returns>
		public bool IsCVIgnored(double? latency) =>
			latency < SmallLatencyForCV && latency != null && SmallLatencyForCV != null;

		/// <summary>
		/// Calculates performance based on values.
		/// </summary>
		/// <param name="uptime">Uptime value to calculate performance from.</param>
		/// <param name="packetLoss">Packet loss value to calculate performance from.</param>
		/// <param name="latency">Latency value to calculate performance from.</param>
		/// <param name="deviation">Latency deviation value to calculate performance from.</param>
		/// <param name="cv">Latency variation coefficient value to calculate performance from.</param>
		/// <param name="mos">MOS value to calculate performance from.</param>
		/// <returns>Performance data object that contains calculated performance value and value of condition that triggered calculated performance.</returns>
		public PerformanceInfo CalcPerformance(double? uptime, double? packetLoss, double? latency, double? deviation, double? cv, double? mos)
		{
			// The result is the worst performance found across all metrics, together with a
			// display string for the threshold that produced it. When uptime is null, no branch
			// runs and the method returns null.
			Performance? triggeredPerf = null;
			string triggeredCondition = null;

			// A lifted comparison is false for null, so only a known positive uptime evaluates the
			// metrics. An uptime of exactly 0 (or below) with a value present is reported as
			// Faulty in the else branch.
			if (uptime > 0)
			{
				// The values, names, formats and conditions arrays are parallel and indexed by the
				// same i. Reordering one of them requires reordering all four, and changing the
				// literal 4 used for the CV skip below.
				double?[] values = { uptime, packetLoss, latency, deviation, cv, mos };
				string[] names =
				{
					Properties.Resources.String47,
					Properties.Resources.String19,
					Properties.Resources.String107,
					Properties.Resources.String201,
					Properties.Resources.String16,
					Properties.Resources.String27
				};
				string[] formats = {"%", "%", Properties.Resources.String106, Properties.Resources.String106, "%", string.Empty};
				PerformanceCheckConditionInfo[] conditions =
				{
					UptimeCondition,
					PacketLossCondition,
					LatencyCondition,
					DeviationCondition,
					CVCondition,
					MOSCondition
				};

				for (int i = 0; i < values.Length; ++i)
				{
					// Index 4 is the CV entry. When latency is below SmallLatencyForCV, CV is left
					// out entirely and cannot lower the result.
					if (i == 4 && IsCVIgnored(latency)) // skip CV calculation if latency is to small
						continue;

					// A null condition, or a null metric value, yields null and the metric is
					// skipped.
					Performance? calculated = conditions[i]?.CalcPerformance(values[i]);
					// The running result is replaced only when the new enum value compares lower.
					// On a tie, the first metric in array order keeps its condition text.
					if (calculated != null && (triggeredPerf == null || calculated < triggeredPerf))
					{
						triggeredPerf = calculated;
						// Only Low and Medium produce condition text. If every evaluated metric
						// rates High, TriggeredCondition stays null.
						switch (triggeredPerf.Value)
						{
							case Performance.Low:
								triggeredCondition = $"{names[i]} {conditions[i].LowCondition.Operator.GetDisplayName()} {conditions[i].LowCondition.ReferenceValue}{formats[i]}";
								break;
							case Performance.Medium:
								triggeredCondition = $"{names[i]} {conditions[i].MediumCondition.Operator.GetDisplayName()} {conditions[i].MediumCondition.ReferenceValue}{formats[i]}";
								break;
						}
					}
				}
			}
			else if (uptime != null)
			{
				// A present uptime that is not positive means the host was never up in the period,
				// so the other metrics are not consulted.
				triggeredPerf = Performance.Faulty;
				triggeredCondition = $"{Properties.Resources.String250} = 100%";
			}

			// A null return means no metric could be rated. This happens when uptime is null, or
			// when every condition or value was null.
			return triggeredPerf != null ? new PerformanceInfo { Performance = triggeredPerf.Value, TriggeredCondition = triggeredCondition } : null;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current string.</returns>
		public override int GetHashCode()
		{
			return Hash.GetHashCode(UptimeCondition,
				   Hash.GetHashCode(PacketLossCondition,
				   Hash.GetHashCode(LatencyCondition,
				   Hash.GetHashCode(DeviationCondition,
				   Hash.GetHashCode(CVCondition,
				   Hash.GetHashCode(MOSCondition,
				   Hash.GetHashCode(SmallLatencyForCV)))))));
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current string.
		/// </summary>
		/// <param name="obj">The Object to compare with the current string.</param>
		/// <returns>true if the specified Object is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			var item = obj as PerformanceCheckInfo;
			// The static Equals tolerates null conditions and a null SmallLatencyForCV on either
			// side.
			return item != null
				&& Equals(UptimeCondition, item.UptimeCondition)
				&& Equals(PacketLossCondition, item.PacketLossCondition)
				&& Equals(LatencyCondition, item.LatencyCondition)
				&& Equals(DeviationCondition, item.DeviationCondition)
				&& Equals(CVCondition, item.CVCondition)
				&& Equals(SmallLatencyForCV, item.SmallLatencyForCV)
				&& Equals(MOSCondition, item.MOSCondition);
		}
	}

	#endregion

	#region PerformanceInfo

	/// <summary>
	/// Provides values that define performance calculation result.
	/// </summary>
	[DataContract]
	public class PerformanceInfo
	{
		/// <summary>
		/// Gets or sets the result of performance computation.
		/// </summary>
		[DataMember]
		public Performance Performance;
		/// <summary>
		/// Gets or sets string due to which <see cref="Performance"/> value was first set.
		/// </summary>
		[DataMember]
		public string TriggeredCondition;

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <returns>A hash code for the current value.</returns>
		public override int GetHashCode()
		{
			return (int)Performance;
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current value.
		/// </summary>
		/// <param name="obj">The Object to compare with the current value.</param>
		/// <returns>true if the specified Object is equal to the current object; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			var item = obj as PerformanceInfo;
			return item != null && Performance == item.Performance && String.Equals(TriggeredCondition, item.TriggeredCondition);
		}
	}

	#endregion

	#region QualityIntervalTypeExtension

	/// <summary>
	/// Provides extended <see cref="QualityIntervalType"/> functionalities.
	/// </summary>
	public static class QualityIntervalTypeExtension
	{
		/// <summary>
		/// Gets the name and description of specified interval type.
		/// </summary>
		/// <param name="type">Specifies quality interval type from which display name must be retrieved.</param>
		/// <returns>Name of specified interval type.</returns>
		public static string GetDisplayName(this QualityIntervalType type)
		{
			switch (type)
			{
				case QualityIntervalType.Pause:
					return IXREVAN.Utils.Properties.Resources.String264;
				default:
					// Every QualityIntervalType other than Pause must share its numeric value with
					// the matching ConnectionQuality member for this cast to name the right
					// quality.
					return ((ConnectionQuality)type).GetDisplayName();
			}
		}
	}

	#endregion

	#region QualityMonitorChartPointData

	/// <summary>
	/// Represents information about quality monitor chart point.
	/// </summary>
	[DataContract]
	public class QualityMonitorChartPointData
	{
		/// <summary>
		/// Provides empty array of <see cref="QualityMonitorChartPointData"/>s. This field is read only.
		/// </summary>
		public static readonly QualityMonitorChartPointData[] EmptyPoints = new QualityMonitorChartPointData[0];

		/// <summary>
		/// Gets or sets information about raw ping status.
		/// </summary>
		/// <seealso cref="RawPingStatusData"/>
		[DataMember]
		public RawPingStatusData PingStatus;
		/// <summary>
		/// Gets or sets connection quality data.
		/// </summary>
		[DataMember]
		public ConnectionQualityInfo Quality;
		/// <summary>
		/// Gets or sets quality timestamp.
		/// </summary>
		[DataMember]
		public DateTime QualityTimestamp;
		/// <summary>
		/// Gets or sets kind timestamp.
		/// </summary>
		[DataMember]
		public DateTime KindTimestamp;

		/// <summary>
		/// Returns the hash code for this instance.
		/// </summary>
		/// <returns>A hash code for the current QualityMonitorChartPointData.</returns>
		public override int GetHashCode()
		{
			// The hash uses only PingStatus, which Equals also compares, so equal points hash
			// alike.
			return PingStatus.GetHashCode();
		}
		/// <summary>
		/// Determines whether the specified Object is equal to the current QualityMonitorChartPointData.
		/// </summary>
		/// <param name="obj">The Object to compare with the current QualityMonitorChartPointData.</param>
		/// <returns>true if the specified Object is equal to the current QualityMonitorChartPointData; otherwise, false.</returns>
		public override bool Equals(object obj)
		{
			var item = obj as QualityMonitorChartPointData;
			// Quality is compared with the struct's == operator, which checks quality, kind and
			// data.
			return item != null && PingStatus.Equals(item.PingStatus)
				&& Quality == item.Quality && QualityTimestamp == item.QualityTimestamp && KindTimestamp == item.KindTimestamp;
		}
	}

	#endregion

	#region StateIntervalType

	/// <summary>
	/// Provides extended <see cref="StateIntervalType"/> functionalities.
	/// </summary>
	public static class StateIntervalTypeExtension
	{
		/// <summary>
		/// Gets the name and description of specified interval type.
		/// </summary>
		/// <param name="type">Specifies host state interval type from which display name must be retrieved.</param>
		/// <returns>Name of specified interval type.</returns>
		public static string GetDisplayName(this StateIntervalType type)
		{
			switch (type)
			{
				case StateIntervalType.Pause:
					return IXREVAN.Utils.Properties.Resources.String264;
				default:
					// Every StateIntervalType other than Pause must share its numeric value with
					// the matching HostState member for this cast to name the right state.
					return ((HostState)type).GetDisplayName();
			}
		}
	}

	#endregion
}
