using System.Runtime.Serialization;
using IXREVAN.Utils;

namespace IXREVAN.PingMonitor.Core
{
	/// <summary>
	/// Monitoring System Status
	/// </summary>
	[DataContract]
	public class MonitoringSystemStatus
	{
		/// <summary>
		/// Host States
		/// </summary>
		[DataMember]
		public MonitorSummary Hosts;

		/// <summary>
		/// Statistics cumulative values
		/// </summary>
		[DataMember]
		public StatisticsSummaryChanges Statistics;

		/// <summary>
		/// The alerting summary
		/// </summary>
		[DataMember]
		public AlertsSummary Alerts;

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>	
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			// Hash codes are chained from seed 7, so Hosts, Statistics and Alerts all feed the
			// result. Equals compares the same three members.
			return Hash.GetHashCode(Hosts,
				Hash.GetHashCode(Statistics,
				Hash.GetHashCode(Alerts, 7)));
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
			// The static Equals is used, so two null members count as equal.
			return (obj is MonitoringSystemStatus p &&
				Equals(Hosts, p.Hosts) &&
				Equals(Statistics, p.Statistics) &&
				Equals(Alerts, p.Alerts));
		}
	}
}
