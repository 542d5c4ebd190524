/*
 * Formats TimeSpan values to seconds precision. Strings pass through unchanged, null gets a
 * resource text, and other objects use their default string form; subclasses can override
 * FormatValue.
 */
using System;

namespace IXREVAN.Utils.Formatters
{
	public class TimeSpanFormatProvider : CustomFormatter
	{
		public override string Format(string format, object arg, IFormatProvider formatProvider)
		{
			if (arg is string)
				return (string)arg;
			else if (arg is TimeSpan? || arg is TimeSpan || arg == null)
				return FormatValue((TimeSpan?)arg);
			else return string.Format("{0}", arg);
		}

		protected virtual string FormatValue(TimeSpan? value)
		{
			if (value == null)
				return Properties.Resources.String84;

			return Formatter.FormatTimeSpan(value.Value, TimeSpanFormat.Default, TimeSpanPrecision.Seconds);
		}
	}
}
