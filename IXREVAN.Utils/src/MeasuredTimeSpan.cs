/*
 * Pairs a count with one of four unit codes. The count can be turned into a TimeSpan, or into text
 * with a singular or plural unit word from resources. Equality compares both fields.
 */
using System;
namespace IXREVAN.Utils
{
	public struct MeasuredTimeSpan
{
	public const int Minutes = 0;
	public const int Hours = 1;
	public const int Days = 2;
	public const int Seconds = 3;
	public int Count;
	public int Measurement;
	public MeasuredTimeSpan(int count, int measurement)
	{
		Count = count;
		Measurement = measurement;
	}
	public TimeSpan TimeSpan
	{
		get
		{
			// Unknown unit codes give TimeSpan.Zero instead of throwing; for example, Count 3 with
			// Measurement 1 gives three hours.
			switch( Measurement )
			{
				case MeasuredTimeSpan.Minutes:
					return TimeSpan.FromMinutes(Count);
				case MeasuredTimeSpan.Hours:
					return TimeSpan.FromHours(Count);
				case MeasuredTimeSpan.Days:
					return TimeSpan.FromDays(Count);
				case MeasuredTimeSpan.Seconds:
					return TimeSpan.FromSeconds(Count);
				default:
					return TimeSpan.Zero;
			}
		}
	}
	public override string ToString()
	{
		switch( Measurement )
		{
			case MeasuredTimeSpan.Minutes:
				// Only a count of exactly 1 takes the singular word; 0 and negative counts take
				// the plural.
				return String.Format("{0} {1}", Count, Count == 1 ? Properties.Resources.String47 : Properties.Resources.String48);
			case MeasuredTimeSpan.Hours:
				return String.Format("{0} {1}", Count, Count == 1 ? Properties.Resources.String45 : Properties.Resources.String46);
			case MeasuredTimeSpan.Days:
				return String.Format("{0} {1}", Count, Count == 1 ? Properties.Resources.String43 : Properties.Resources.String44);
			case MeasuredTimeSpan.Seconds:
				return String.Format("{0} {1}", Count, Count == 1 ? Properties.Resources.String49 : Properties.Resources.String50);
			default:
				// An unknown unit code yields null, not an empty string.
				return null;
		}
	}
	public override int GetHashCode()
	{
		// Hashes both fields, matching the fields Equals compares.
		return Hash.GetHashCode(Count, Hash.GetHashCode(Measurement, 7));
	}
	public override bool Equals(object obj)
	{
		if( !(obj is MeasuredTimeSpan) )
		{
			return false;
		}
		var other = (MeasuredTimeSpan)obj;
		return Count == other.Count && Measurement == other.Measurement;
	}
}
}
