/*
 * Formats outage durations as its base does, but raises any duration below one millisecond, zero
 * and negative ones included, to one millisecond. Null is passed through unchanged.
 */
using System;
using IXREVAN.Utils.Formatters;

namespace IXREVAN.PingMonitor.Core.FormatProviders
{
    public class OutageDurationFormatProvider : TimeSpanFormatProvider
    {
        protected override string FormatValue(TimeSpan? value)
        {
            if(value.HasValue && (value.Value.TotalMilliseconds < 1))
                return base.FormatValue(TimeSpan.FromMilliseconds(1));

            return base.FormatValue(value);
        }
    }
}
