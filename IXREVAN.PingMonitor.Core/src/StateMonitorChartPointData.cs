using System;
using System.Runtime.Serialization;

namespace IXREVAN.PingMonitor.Core
{
	/// <summary>
	/// StateMonitorChartPointData
	/// <para>Representation of calculated data for interval states chart</para>
	/// </summary>
	[DataContract]
	public class StateMonitorChartPointData
	{
		/// <summary>
		/// Reference to the raw ping status
		/// </summary>
		[DataMember]
		public RawPingStatusData PingStatus;

		/// <summary>
		/// The state
		/// </summary>
		[DataMember]
		public HostStateInfo State;

		/// <summary>
		/// State timestamp
		/// </summary>
		[DataMember]
		public DateTime StateTimestamp;

		/// <summary>
		/// Combined timestamp
		/// </summary>
		[DataMember]
		public DateTime KindTimestamp;

		/// <summary>
		/// StateMonitorChartPointData.Empty
		/// </summary>
		public static readonly StateMonitorChartPointData[] EmptyPoints = new StateMonitorChartPointData[0];

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>	
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// Only PingStatus is hashed. Equal points always share this hash, and Equals also
			// needs State and both timestamps to match.
			return PingStatus.GetHashCode();
		}

		/// <summary>
		/// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
		/// </summary>	
		/// <returns>
		/// true if the specified object  is equal to the current object; otherwise, false.
		/// </returns>
		/// <param name="obj">The object to compare with the current object. </param>
		public override bool Equals(object obj)
		{
			// A null PingStatus on this instance throws here and in GetHashCode.
			return (obj is StateMonitorChartPointData p && PingStatus.Equals(p.PingStatus) &&
				State == p.State && Equals(StateTimestamp, p.StateTimestamp) && Equals(KindTimestamp, p.KindTimestamp));
		}
	}
}
