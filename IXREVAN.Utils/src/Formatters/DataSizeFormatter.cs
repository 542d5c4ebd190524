/*
 * Turns byte counts into readable sizes using 1024-based units. Int and long arguments are scaled;
 * any other argument falls back to ToString, and null stays null.
 */
using System;

namespace IXREVAN.Utils.Formatters
{
	public class DataSizeFormatter : CustomFormatter
	{
		static readonly string[] sizeSuffixes = { "B", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };

		protected int decimalPlaces;

		public DataSizeFormatter(int decimalPlaces = 1)
		{
			this.decimalPlaces = decimalPlaces;
		}

		public override string Format(string format, object arg, IFormatProvider formatProvider)
		{
			long? value = null;
			if (arg is int)
				value = (int)arg;
			else if (arg is long)
				value = (long)arg;

			if (!value.HasValue)
				return arg != null ? arg.ToString() : null;

			return HumanReadableSize(value.Value, decimalPlaces);
		}

		public static string HumanReadableSize(long value, int decimalPlaces = 1)
		{
			if (value == 0)
				return "0 B";

			// The unit index is the base-1024 logarithm, truncated. For example, 1536 gives a log
			// of about 1.06, so mag is 1, and 1536 / 1024 = 1.5 KB.
			int mag = (int)Math.Log(value, 1024);
			decimal adjustedSize = (decimal)value / (1L << (mag * 10));
			// A value that would round to 1000 or more moves up one unit. For example, 1,048,000 B
			// is 1023.4 KB, so it becomes 0.999 and prints as 1.0 MB.
			if (Math.Round(adjustedSize, decimalPlaces) >= 1000)
			{
				mag += 1;
				adjustedSize /= 1024;
			}

			string suffix = sizeSuffixes[mag];

			// Plain bytes print with no decimals; every larger unit uses decimalPlaces.
			return string.Format("{0:n" + (suffix == "B" ? 0 : decimalPlaces).ToString() + "} {1}",
				adjustedSize, suffix);
		}
	}
}
