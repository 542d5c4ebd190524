namespace IXREVAN.Utils
{
	using System;
	using System.Text;
	using IXREVAN.Utils.Properties;
	using System.Collections.Generic;

	/// <summary>
	/// Contains methods for converting various values to more human-friendly strings.
	/// </summary>
	public class Formatter
	{
		/// <summary>
		/// Formats provided <see cref="Version"/> object to more human-friendly string.
		/// </summary>
		/// <param name="version"><see cref="Version"/> object to be formatted.</param>
		/// <returns>Human friendly version string.</returns>
		public static string FormatVersion(Version version) => FormatVersion(version.ToString());

		/// <summary>
		/// Formats provided string version to a more human-friendly.
		/// </summary>
		/// <param name="version">Version string to be formatted.</param>
		/// <returns>Human friendly version string.</returns>
		public static string FormatVersion(string version)
		{
			string[] components = version.Split('.');

			// Fewer than three components (for example "1.2" or "7") are returned unchanged, since
			// there is no build part to test or drop.
			if (components.Length < 3) return version;

			if (components[2] == "0")
				return string.Format("{0}.{1}", components);
			
			return string.Format("{0}.{1}.{2}", components);
		}

		/// <summary>
		/// Converts byte size to more human friendly format (byte, KB, MB, GB, TB).
		/// </summary>
		/// <param name="sizeInBytes">Byte size to be converted.</param>
		/// <returns>Converted human friendly size.</returns>
		public static string FormatSize(long sizeInBytes)
		{
			// Working in double keeps the fractional part across the repeated divisions by 1024.
			double size = sizeInBytes;
			// The unit labels run from bytes up to the largest unit, and the loop index selects
			// the label.
			string[] units = new string[5] 
				{Resources.String34, Resources.String35, Resources.String36, Resources.String37, Resources.String38};

			for (int i = 0; i < units.Length; i++) {
				// The threshold is 1000, not 1024, so a value such as 1010 bytes is shown as 0.99
				// of the next unit instead of a four-digit number. The last unit takes any
				// remaining magnitude.
				if (size < 1000 || i == units.Length - 1)
					return string.Concat(size.ToString(i == 0 ? "F0" : "F2"), " ", units[i]);
				// Each step divides by 1024, so the scale is binary even though the threshold is
				// decimal.
				size /= 1024;
			}
			// Never reached, because the last iteration always returns; this only satisfies the
			// compiler.
			return string.Empty;
		}

		/// <summary>
		/// Converts transfer speed in bytes per second to human friendly format (B/sec, KB/sec, MB/sec, GB/sec, TB/sec).
		/// </summary>
		/// <param name="bytesPerSecond">Bytes per second.</param>
		/// <returns>Formated human friendly transfer speed string.</returns>
		public static string FormatTransferSpeed(long bytesPerSecond)
		{
            // Zero has its own resource text instead of a "0 .../s" string. Negative values go
            // through FormatSize, which prints them in bytes since they are below 1000.
            if (bytesPerSecond != 0)
			    return FormatSize(bytesPerSecond) + "/s";
            else
                return Resources.String55;
		}

		/// <summary>
		/// Converts <see cref="TimeSpan"/> to more human friendly format.
		/// </summary>
		/// <param name="timeSpan">Time span to be converted.</param>
		/// <param name="format">Human friendly format.</param>
		/// <param name="precision">Time span precision (i.e. seconds, minutes...).</param>
		/// <returns>Human friendly time span.</returns>
		public static string FormatTimeSpan(TimeSpan timeSpan, TimeSpanFormat format, TimeSpanPrecision precision)
		{
			// The builder holds a composite format pattern. The placeholders {0} to {4} are filled
			// from d, h, m, s and f in the final string.Format call.
			var sb = new StringBuilder();
			// Parts left empty are harmless, because only the placeholders that were appended are
			// used.
			string d = "";
			string h = "";
			string m = "";
			string s = "";
			string f = "";
						
			switch (format)
			{
				case TimeSpanFormat.Default:

					// A nonzero span under one second shows the "less than a second" text unless
					// milliseconds precision is requested.
					if ((long)timeSpan.TotalSeconds == 0 && timeSpan.TotalMilliseconds > 0 && precision != TimeSpanPrecision.Milliseconds)
						sb.Append(Resources.LessThan1sec);
					else
					{
						if (precision != TimeSpanPrecision.Milliseconds)
						{
							// Cutting to whole seconds drops the milliseconds. For Minutes or
							// other non-second precision the seconds are removed as well, so
							// 1:02:35.400 becomes 1:02:00.
							timeSpan = TimeSpan.FromSeconds((long)timeSpan.TotalSeconds);
							if (precision != TimeSpanPrecision.Seconds) timeSpan = timeSpan.Subtract(TimeSpan.FromSeconds(timeSpan.Seconds));
						}
						// The standard TimeSpan.ToString text is used as the whole output through
						// placeholder {0}.
						d = timeSpan.ToString();
						sb.Append("{0}");
					}
					break;
				case TimeSpanFormat.Short:

					if ((long)timeSpan.TotalSeconds == 0 && timeSpan.TotalMilliseconds > 0 && precision != TimeSpanPrecision.Milliseconds)
						sb.Append(Resources.LessThan1sec);
					else
					{
						// Hours, minutes and seconds are padded to two digits and milliseconds to
						// three, so 5 seconds and 7 ms give "05" and "007".
						d = timeSpan.Days.ToString();
						h = timeSpan.Hours.ToString("00");
						m = timeSpan.Minutes.ToString("00");
						s = timeSpan.Seconds.ToString("00");
						f = timeSpan.Milliseconds.ToString("000");

						// The day count and its singular or plural word appear only when at least
						// one whole day is present.
						if (timeSpan.Days > 0)
						{
							sb.Append("{0} ");
							// The inner {0} is filled at once with the day word, while the earlier
							// "{0} " stays as a placeholder for the final format.
							sb.AppendFormat("{0} ", timeSpan.Days > 1 ? Resources.String44 : Resources.String43);
						}
						// Seconds precision gives h:m:s, Milliseconds gives h:m:s.f, and any other
						// precision gives only h:m.
						sb.Append(precision == TimeSpanPrecision.Seconds ? "{1}:{2}:{3}" : precision == TimeSpanPrecision.Milliseconds ? "{1}:{2}:{3}.{4}" : "{1}:{2}");
					}
					break;
				case TimeSpanFormat.Medium:

					// In Medium and Long formats the numbers are unpadded, and each unit appears
					// only when it is nonzero.
					d = timeSpan.Days.ToString();
					h = timeSpan.Hours.ToString();
					m = timeSpan.Minutes.ToString();
					s = timeSpan.Seconds.ToString();
					f = timeSpan.Milliseconds.ToString();

					if (timeSpan.Days > 0)
					{
						sb.Append("{0}");
						sb.Append(Resources.String30);
					}

					if (timeSpan.Hours > 0)
					{
						sb.Append("{1}");
						sb.Append(Resources.String31);
					}

					if (timeSpan.Minutes > 0)
					{
						sb.Append("{2}");
						sb.Append(Resources.String32);
					}

					// Seconds are left out under Minutes precision, and milliseconds appear only
					// under Milliseconds precision.
					if (precision != TimeSpanPrecision.Minutes && timeSpan.Seconds > 0)
					{
						sb.Append("{3}");
						sb.Append(Resources.String33);
					}

					if (precision == TimeSpanPrecision.Milliseconds && timeSpan.Milliseconds > 0)
					{
						sb.Append("{4}");
						sb.Append(Resources.MSec);
					}

					// With every unit zero, a fallback text is used for Seconds or Minutes
					// precision. Otherwise the result stays empty.
					if (sb.Length == 0)
						if (precision == TimeSpanPrecision.Seconds) 
							sb.Append(Resources.String29);
						else if (precision == TimeSpanPrecision.Minutes)
							sb.Append(Resources.String26);

					break;
				case TimeSpanFormat.Long:

					d = timeSpan.Days.ToString();
					h = timeSpan.Hours.ToString();
					m = timeSpan.Minutes.ToString();
					s = timeSpan.Seconds.ToString();
					f = timeSpan.Milliseconds.ToString();

					if (timeSpan.Days > 0)
					{
						sb.Append("{0} ");
						// Unit words are lowercased here, unlike in the Short format. The word is
						// written in at once, and the leading "{0} " stays a placeholder.
						sb.AppendFormat("{0} ", timeSpan.Days > 1 ? Resources.String44.ToLower() : Resources.String43.ToLower());
					}

					if (timeSpan.Hours > 0)
					{
						sb.Append("{1} ");
						sb.AppendFormat("{0} ", timeSpan.Hours > 1 ? Resources.String46.ToLower() : Resources.String45.ToLower());
					}

					if (timeSpan.Minutes > 0)
					{
						sb.Append("{2} ");
						sb.AppendFormat("{0} ", timeSpan.Minutes > 1 ? Resources.String48.ToLower() : Resources.String47.ToLower());
					}

					if (precision != TimeSpanPrecision.Minutes && timeSpan.Seconds > 0)
					{
						sb.Append("{3} ");
						sb.AppendFormat("{0} ", timeSpan.Seconds > 1 ? Resources.String50.ToLower() : Resources.String49.ToLower());
					}

					if (precision == TimeSpanPrecision.Milliseconds && timeSpan.Milliseconds > 0)
					{
						sb.Append("{4} ");
						sb.AppendFormat("{0} ", timeSpan.Milliseconds > 1 ? Resources.Milliseconds.ToLower() : Resources.Millisecond.ToLower());
					}

					// This is the same fallback as in Medium: an all-zero span is shown as a fixed
					// text only for Seconds or Minutes precision.
					if (sb.Length == 0)
						if (precision == TimeSpanPrecision.Seconds)
							sb.Append(Resources.String6);
						else if (precision == TimeSpanPrecision.Minutes)
							sb.Append(Resources.String64);

					break;
				case TimeSpanFormat.XMLTime:

					// xs:duration text (e.g. PT1H2M3S), cut to whole seconds unless milliseconds
					// precision is requested.
					if (precision != TimeSpanPrecision.Milliseconds)
						timeSpan = TimeSpan.FromSeconds((long)timeSpan.TotalSeconds);
					d = System.Xml.XmlConvert.ToString(timeSpan);
					sb.Append("{0}");
					break;
			}

			// TrimEnd removes the trailing space left by the Long and Short builders before the
			// placeholders are filled.
			return string.Format(sb.ToString().TrimEnd(), d, h, m, s, f);
		}

		/// <summary>
		/// Appends 'st', 'nd', 'rd' or 'th' after the specified number, depending on its value.
		/// </summary>
		/// <param name="num">Number after which to append.</param>
		/// <returns>Number en ordinal form.</returns>
		public static string AddOrdinal(int num)
		{
			// 11, 12 and 13 (and 111, 212 and so on) take "th" despite their last digit, so this
			// test has to come before the last-digit switch.
			switch (num % 100)
			{
				case 11:
				case 12:
				case 13:
					return num + "th";
			}

			// Negative numbers give negative remainders in C#, so -1 falls to the default and
			// becomes "-1th".
			switch (num % 10)
			{
				case 1:
					return num + "st";
				case 2:
					return num + "nd";
				case 3:
					return num + "rd";
				default:
					return num + "th";
			}
		}

		/// <summary>
		/// Formats names of the specified objects using <paramref name="nameGetter"/> to return each object's name.
		/// If <paramref name="nameGetter"/> is null, simple <see cref="ToString"/> is used.
		/// Output contains up to <paramref name="maxNames"/>; if there are more objects it will display number of remaining objects.<br/>
		/// Example 1: <c>'Opel Insignia', 'BMW X5' and 3 more</c>.<br/>
		/// Example 2: <c>'Chevrolet Chevelle', 'Dodge Charger' or 'Pontiac GTO'</c>
		/// </summary>
		/// <typeparam name="T">Type of the list containing list of objects.</typeparam>
		/// <param name="objects">Objects that form part of the returned string.</param>
		/// <param name="maxNames">Maximum numbers of names to display.</param>
		/// <param name="nameGetter">Returns the name of an object.</param>
		/// <returns>
		/// Formated string containing names of the provided objects. If none is provided, <see cref="String.Empty"/> is returned.
		/// For examples please see remarks.
		/// </returns>
		public static string FormatNames<T>(IList<T> objects, int maxNames = 3, GetNameDelegate<T> nameGetter = null)
		{
			// Names are always quoted, so the output uses the same separators as FormatEnumerable.
			return FormatEnumerable(objects, true, maxNames, nameGetter);
		}

		/// <summary>
		/// Formats objects in enumerable using <paramref name="formatter"/> to return each object format.
		/// If <paramref name="formatter"/> is null, simple <see cref="ToString"/> is used.
		/// Output will not contain more then <paramref name="maxEntries"/>; in such case number of remaining items will be displayed.<br/>
		/// Example 1 (<paramref name="quoted"/> = <c>true</c>, <paramref name="maxEntries"/> = <c>2</c>): <c>'Grey', 'Green' and 3 more</c>.<br/>
		/// Example 2 (<paramref name="quoted"/> = <c>false</c>, <paramref name="maxEntries"/> = <c>4</c>): <c>Red, Blue, Yellow or Black</c><br/>
		/// Example 3 (<paramref name="quoted"/> = <c>false</c>, <paramref name="maxEntries"/> = <c>3</c>): <c>1978, 1980 or 1986</c>
		/// </summary>
		/// <typeparam name="T">Type of the objects in the enumerable.</typeparam>
		/// <param name="objects">Objects that will form part of the returned string.</param>
		/// <param name="quoted">Indicates if the representing names of the objects should be enclosed in strings.</param>
		/// <param name="maxEntries">Maximum number of objects which will be displayed.</param>
		/// <param name="formatter">
		/// Defines method used to retrieve objects' representing value.
		/// If <paramref name="formatter"/> is not provided, <see cref="ToString"/> is used.
		/// </param>
		/// <returns>Formated list of objects.</returns>
		public static string FormatEnumerable<T>(IList<T> objects, bool quoted, int maxEntries = int.MaxValue, GetNameDelegate<T> formatter = null)
		{
			var sb = new StringBuilder();

			int printedCount = 0;
			// The loop stops at whichever is smaller, the item count or maxEntries. An empty list
			// returns an empty string.
			for (; printedCount < objects.Count && printedCount < maxEntries; printedCount++)
			{
				if (printedCount > 0)
				{
					// The final item is joined with the resource conjunction word and all earlier
					// ones with a comma. This only happens when the list fits within maxEntries; a
					// cut-off list stays comma-separated.
					if (printedCount == objects.Count - 1)
					{
						sb.AppendFormat(" {0} ", Resources.String678);
					}
					else
					{
						sb.Append(", ");
					}
				}
				// The formatter delegate, when supplied, replaces ToString. A null element with no
				// formatter would fail on ToString.
				sb.AppendFormat(quoted ? "'{0}'" : "{0}", formatter == null ? objects[printedCount].ToString() : formatter(objects[printedCount]));
			}

			// When the list was cut short, the resource pattern is filled with the remaining
			// count: 5 items with maxEntries 2 give "... and 3 more".
			if (objects.Count > printedCount)
			{
				sb.AppendFormat(Resources.String591, objects.Count - printedCount);
			}

			return sb.ToString();
		}
	}
}
