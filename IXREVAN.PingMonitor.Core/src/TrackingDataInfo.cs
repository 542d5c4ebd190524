using System;
using System.Runtime.Serialization;

namespace IXREVAN.PingMonitor.Core
{
	/// <summary>
	/// TrackingDataInfo
	/// </summary>
	[DataContract]
	public class TrackingDataInfo
	{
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
}
