using System.Runtime.Serialization;
using IXREVAN.Utils;
using IXREVAN.Utils.Data.Filtering;

namespace IXREVAN.PingMonitor.Core
{
	/// <summary>
	/// QualityCheckInfo.
	/// </summary>
	[DataContract]
	public class QualityCheckConditionInfo
	{
		/// <summary>
		/// The warning condition.
		/// </summary>
		[DataMember]
		public BinaryOperatorDoubleCondition WarningCondition;

		/// <summary>
		/// The bad condition.
		/// </summary>
		[DataMember]
		public BinaryOperatorDoubleCondition BadCondition;

		/// <summary>
		/// Calculates the quality.
		/// </summary>
		/// <param name="value">The value.</param>
		public ConnectionQuality? CalcQuality(double? value)
		{
			// A null value means no quality is known, so null is returned rather than a level.
			if (value.HasValue)
			{
				// Bad is tested before Warning, so a value matching both is reported as Bad. Both
				// conditions must be set.
				if (BadCondition.Fit(value))
				{
					return ConnectionQuality.Bad;
				}

				if (WarningCondition.Fit(value))
				{
					return ConnectionQuality.Warning;
				}

				// A value matching neither condition counts as Good.
				return ConnectionQuality.Good;
			}

			return null;
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>	
		/// <returns>
		/// A hash code for the current <see cref="T:System.Object"/>.
		/// </returns>
		public override int GetHashCode()
		{
			return Hash.GetHashCode(WarningCondition, Hash.GetHashCode(BadCondition, 7));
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
			// Both conditions must be non-null on this instance, or a NullReferenceException is
			// thrown.
			return obj is QualityCheckConditionInfo p && WarningCondition.Equals(p.WarningCondition) && BadCondition.Equals(p.BadCondition);
		}
	}
}
