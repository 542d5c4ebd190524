/*
 * Converts an AlertHoldType into the span of time it stands for and into a localized menu label.
 * Only the five fixed-length types have a span. Infinite, Till and unlisted values return null
 * from GetHoldLength, so a null result marks a hold without a fixed length.
 */
using System;
using IXREVAN.Utils;

namespace IXREVAN.PingMonitor.Core
{
    public static class AlertHoldTypeExtension
    {
        /// <summary>
        /// Returns hold type span.
        /// </summary>
        /// <param name="holdType">The hold type.</param>
        public static TimeSpan? GetHoldLength(this AlertHoldType holdType)
        {
            switch (holdType)
            {
                case AlertHoldType.Minutes5: return TimeSpan.FromMinutes(5);
                case AlertHoldType.Minutes15: return TimeSpan.FromMinutes(15);
                case AlertHoldType.Hours1: return TimeSpan.FromHours(1);
                case AlertHoldType.Hours3: return TimeSpan.FromHours(3);
                case AlertHoldType.Days1: return TimeSpan.FromDays(1);
                
                default: return null;
            }
        }

        public static string GetDisplayName(this AlertHoldType holdType)
        {
            switch (holdType)
            {
                // The format swaps the argument order so the number comes first: Minutes15 becomes
                // "15", a space, then the String48 resource text.
                case AlertHoldType.Minutes5: return String.Format("{1} {0}", IXREVAN.Utils.Properties.Resources.String48, 5);
                case AlertHoldType.Minutes15: return String.Format("{1} {0}", IXREVAN.Utils.Properties.Resources.String48, 15);
                case AlertHoldType.Hours1: return String.Format("{1} {0}", IXREVAN.Utils.Properties.Resources.String45, 1);
                case AlertHoldType.Hours3: return String.Format("{1} {0}", IXREVAN.Utils.Properties.Resources.String46, 3);
                case AlertHoldType.Days1: return String.Format("{1} {0}", IXREVAN.Utils.Properties.Resources.String43, 1);
                
                case AlertHoldType.Infinite: return IXREVAN.PingMonitor.Core.Properties.Resources.String157;
                // Till gets an ellipsis appended to its resource text, and unlisted values return
                // null.
                case AlertHoldType.Till: return IXREVAN.PingMonitor.Core.Properties.Resources.String175 + "...";

                default: return null;
            }
        }
    }
}
