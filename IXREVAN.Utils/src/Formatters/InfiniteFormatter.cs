/*
 * Formats integers, showing a resource text in place of int.MaxValue; other values use ToString,
 * and null stays null.
 */
using System;

namespace IXREVAN.Utils.Formatters
{
	public class InfiniteFormatter : CustomFormatter
	{
		public override string Format(string format, object arg, IFormatProvider formatProvider)
		{
			if (arg is int)
			{
				int value = (int)arg;
				if (value == int.MaxValue)
					return Properties.Resources.Infinite;
			}

			return arg != null ? arg.ToString() : null;
		}
	}
}
