/*
 * Formats an event count. Strings pass through and null becomes a resource placeholder. Other
 * values are converted to long and printed through FormatActive, which subclasses can override.
 */
using System;
using IXREVAN.Utils.Formatters;
using IXREVAN.Utils.Properties;

namespace IXREVAN.PingMonitor.Core.FormatProviders
{
    public class EventsCountFormatProvider : CustomFormatter
    {
        public override string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if(arg is string)
                return (string)arg;

            if(arg == null)
                return Resources.String84;

            long count;
            // A value that Convert.ToInt64 cannot turn into a long is shown by its own ToString.
            try
            {
                count = Convert.ToInt64(arg);
            }
            catch
            {
                return arg.ToString();
            }

            return FormatActive(count);
        }

        protected virtual string FormatActive(long count)
        {
            return count.ToString();
        }
    }
}
