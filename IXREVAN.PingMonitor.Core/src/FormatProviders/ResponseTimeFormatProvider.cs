/*
 * Formats response times with a fixed format string. Unless it is built as exact, it marks values
 * under 0.005 with a ≈ prefix, since they show as zero under the two-decimal formats used in
 * ValueFormatProviders.
 */
using System;
using IXREVAN.Utils.Formatters;
using IXREVAN.Utils.Properties;

namespace IXREVAN.PingMonitor.Core.FormatProviders
{
    public class ResponseTimeFormatProvider : CustomFormatter
    {
        private readonly string format;
        private readonly bool exact;

        public ResponseTimeFormatProvider(string format, bool exact)
        {
            this.format = format;
            this.exact = exact;
        }

        public override string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if(arg is string)
                return (string)arg;

            if(arg == null)
                return Resources.String84;

            double value;
            try
            {
                value = Convert.ToDouble(arg);
            }
            catch
            {
                return arg.ToString();
            }
            
            string result = value.ToString(this.format);
            // Negative values get the prefix too. For example, 0.003 with format 0.00 and exact
            // false prints ≈0.00, while 0.02 prints 0.02.
            if((value < 0.005) && !exact)
                result = "≈" + result;
            
            return result;
        }
    }
}
