using System;
using System.Runtime.Serialization;

namespace IXREVAN.PingMonitor.Core
{
	/// <summary>
	/// TimelineData
	/// </summary>
	[DataContract]
	public class TimelineDataInfo
	{
		/// <summary>
		/// Gets the generation timestamp.
		/// </summary>
		[DataMember]
		public DateTime GenerationTimestamp;

		/// <summary>
		/// Gets the beginning.
		/// </summary>
		[DataMember]
		public DateTime From;

		/// <summary>
		/// Gets the end.
		/// </summary>
		[DataMember]
		public DateTime Till;

		/// <summary>
		/// Gets the ping statuses.
		/// </summary>
		[DataMember]
		public RawPingStatusData[] PingStatuses;

		/// <summary>
		/// Gets the intervals.
		/// </summary>
		[DataMember]
		public IntervalInfo[] StateIntervals;

		/// <summary>
		/// Gets the quality intervals.
		/// </summary>
		[DataMember]
		public IntervalInfo[] QualityIntervals;
	}

	/// <summary>
	/// TimelineDataRecord
	/// </summary>
	[DataContract]
	public class TimelineDataRecord : BasicHostInfo
	{
		/// <summary>
		/// The data
		/// </summary>
		[DataMember]
		public TimelineDataInfo Data;
	}
}
