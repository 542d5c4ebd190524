/*
 * Formats percentages with a fixed numeric format string, and adds a ≈ prefix when a
 * PercentageValue is marked approximate and is positive.
 */
using System;
using IXREVAN.Utils.Data;
using IXREVAN.Utils.Formatters;
using IXREVAN.Utils.Properties;

namespace IXREVAN.PingMonitor.Core.FormatProviders
{
    public class PercentsFormatProvider : CustomFormatter
    {
        private readonly string format;
        private readonly string approximateFormat;

        public PercentsFormatProvider(string format)
        {
            this.format = format;
            // Built once, so each Format call only has to pick between the two format strings.
            approximateFormat = "≈" + format;
        }

        /// <summary>
        /// Below, this.format refers to the constructor's format, not to this parameter.
        /// </summary>
        public override string Format(string format, object arg, IFormatProvider formatProvider)
        {
            if(arg is string)
                return (string)arg;

            if(arg == null)
                return Resources.String84;

            double percentage;
            bool isApproximate = false;
            if(arg is PercentageValue percentageValue)
            {
                percentage = percentageValue.Value;
                isApproximate = percentageValue.IsApproximate;
            }
            else
            {
                try
                {
                    percentage = Convert.ToDouble(arg);
                }
                catch
                {
                    return arg.ToString();
                }
            }

            // An approximate zero stays plain. With format 0.00, an approximate 0 prints 0.00,
            // while an approximate 12.5 prints ≈12.50.
            return percentage.ToString((isApproximate && (percentage > 0)) ? approximateFormat : this.format);
        }
    }
}
