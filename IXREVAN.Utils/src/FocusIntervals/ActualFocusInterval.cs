/*
 * Holds a time interval by its end and length; the start is derived by subtracting the length from
 * the end.
 */
using System;

namespace IXREVAN.Utils.FocusIntervals
{
	public class ActualFocusInterval
	{
		// Constructors.
		//
		public ActualFocusInterval(TimeSpan length, DateTime timestamp)
		{
			Till = timestamp;
			Length = length;
		}

		// Properties.
		//
		public TimeSpan Length { get; set; }
		public DateTime From { get { return Till - Length; } }
		public DateTime Till { get; set; }
	}
}
