/*
 * Base for formatters that serve as their own format provider, so string.Format passes each
 * argument back to the subclass's three-argument Format.
 */
using System;

namespace IXREVAN.Utils.Formatters
{
	public abstract class CustomFormatter : IFormatProvider, ICustomFormatter
	{
		public abstract string Format(string format, object arg, IFormatProvider formatProvider);

		public string Format(object arg)
		{
			return Format(string.Empty, arg, this);
		}

		public string Format(string format, object arg)
		{
			return Format(format, arg, this);
		}

		public object GetFormat(Type formatType)
		{
			return this;
		}
	}
}
