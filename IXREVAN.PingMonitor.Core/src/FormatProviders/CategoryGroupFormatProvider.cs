/*
 * Formats a category group name, and shows a resource string in place of a null or empty name.
 */
using System;
using IXREVAN.PingMonitor.Core.Properties;
using IXREVAN.Utils.Formatters;

namespace IXREVAN.PingMonitor.Core.FormatProviders
{
    public class CategoryGroupFormatProvider : CustomFormatter
    {
        public override string Format(string format, object arg, IFormatProvider formatProvider)
        {
            return !string.IsNullOrEmpty((string)arg) ? (string)arg : Resources.String188;
        }
    }
}
