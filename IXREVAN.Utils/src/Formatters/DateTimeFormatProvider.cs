/*
 * Formats DateTime values for display. UTC values are converted to the configured zone, or to the
 * local zone when none is set, and a null argument yields nullText. When the original value falls
 * in an ambiguous hour of that zone, the UTC offset is appended so repeated wall-clock times stay
 * distinct. Any argument that is not a DateTime yields null.
 */
using System;

namespace IXREVAN.Utils.Formatters
{
	public class DateTimeFormatProvider : CustomFormatter
	{
		static DateTimeFormatProvider local;

		TimeZoneInfo timeZone;
		string nullText;

		// nullText - содержит текст, отображаемый, если значение не определено.
		// Если он отсутствует, значит отображается ничего.
		public DateTimeFormatProvider(string nullText = null, TimeZoneInfo timeZone = null)
		{
			this.nullText = nullText;
			this.timeZone = timeZone;
		}

		public TimeZoneInfo TimeZone
		{
			get { return timeZone ?? TimeZoneInfo.Local; }
		}

		public override string Format(string format, object arg, IFormatProvider formatProvider)
		{
			if (arg == null)
				return nullText;

			DateTime value;
			if (arg is DateTime)
				value = (DateTime)arg;
			else if (arg is DateTime?)
				value = ((DateTime?)arg).Value;
			else
				return null;
            // Local and Unspecified values are shown unchanged; only UTC values are converted.
            DateTime local = value.Kind == DateTimeKind.Utc ? (timeZone != null ? value.ConvertFromUtc(timeZone, false) : value.ToLocalTime()) : value;
			string text = string.IsNullOrEmpty(format) ? local.ToString() : local.ToString(format);

			// The offset check uses the original value, in the same zone the conversion used.
			TimeZoneInfo tz = timeZone == null ? TimeZoneInfo.Local : timeZone;
			if (tz.IsAmbiguousTime(value))
				text += " " + UtcOffset.Format(tz.GetUtcOffset(value));

			return text;
		}

		/// <summary>
		/// Shared instance with no null text and the local zone, created on first read without
		/// locking.
		/// </summary>
		public static DateTimeFormatProvider Local
		{
			get
			{
				if (local == null)
					local = new DateTimeFormatProvider();

				return local;
			}
		}
	}
}
