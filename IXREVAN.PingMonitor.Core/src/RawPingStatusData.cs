/*
 * Packs one ping result into a UTC tick count and a single int. Values from zero up are the
 * response in hundredths, and negative codes mark a missing response.
 */
using System;
using System.Runtime.Serialization;

namespace IXREVAN.PingMonitor.Core
{
	[DataContract]
	public struct RawPingStatusData : IEquatable<RawPingStatusData>
	{
		public static readonly RawPingStatusData[] EmptyPingStatuses = new RawPingStatusData[0];

		[DataMember]
		public long timestamp;
		[DataMember]
		public int response;

		[IgnoreDataMember]
		public DateTime Timestamp => new DateTime(timestamp, DateTimeKind.Utc);

		[IgnoreDataMember]
		public int? ResponseInt => response >= 0 ? response : (int?)null;

		/// <summary>
		/// Scales the stored hundredths back, so 1234 reads as 12.34.
		/// </summary>
		[IgnoreDataMember]
		public double? Response => response >= 0 ? response / 100.0 : (double?)null;

		[IgnoreDataMember]
		public bool HasResponseValue => response >= 0;

		/// <summary>
		/// Code -3 means unknown and gives null, -2 gives false, and -1 or any response value gives
		/// true.
		/// </summary>
		[IgnoreDataMember]
		public bool? GatewayReachable => response == -3 ? (bool?)null : response > -2;

		public void SetData(DateTime timestamp, int? response, bool? reachable)
		{
			// Ticks are stored as given and read back as UTC, whatever the Kind of the input.
			this.timestamp = timestamp.Ticks;
			if(response != null)
				this.response = response.Value;
			else if(reachable == null)
				this.response = -3;
			else
				this.response = reachable.Value ? -1 : -2;
		}

		public override bool Equals(object obj)
		{
			return obj is RawPingStatusData && Equals((RawPingStatusData)obj);
		}

		public bool Equals(RawPingStatusData other)
		{
			return timestamp == other.timestamp && response == other.response;
		}

		public override int GetHashCode()
		{
			// Hashing the timestamp alone still agrees with Equals, since equal values share it.
			return timestamp.GetHashCode();
		}

		public static bool operator ==(RawPingStatusData first, RawPingStatusData second)
		{
			return first.Equals(second);
		}

		public static bool operator !=(RawPingStatusData first, RawPingStatusData second)
		{
			return !first.Equals(second);
		}
	}
}
