/*
 * Provides shared, ready-made formatters for percentages, durations, event counts, response times
 * and timestamps. It also provides per-time-zone timestamp formatters, which are created on first
 * request and then cached. Each of the two Get methods locks its own dictionary, so concurrent
 * callers for one time zone receive the same instance. Cached entries are never removed.
 */
using System;
using System.Collections.Generic;
using IXREVAN.PingMonitor.Core.Properties;
using IXREVAN.Utils.Formatters;

namespace IXREVAN.PingMonitor.Core.FormatProviders
{
    public static class ValueFormatProviders
    {
        /// <summary>
        /// 0.00 always shows two decimals, while 0.## drops trailing zeros, so 12.50 becomes 12.5.
        /// The quoted '%' is a literal sign, not the specifier that scales by 100.
        /// </summary>
        public static readonly PercentsFormatProvider PercentsDisplayFormatProvider = new PercentsFormatProvider("0.00'%'");
        public static readonly PercentsFormatProvider OptimizedPercentsDisplayFormatProvider = new PercentsFormatProvider("0.##'%'");
        public static readonly PercentsFormatProvider PercentsValueFormatProvider = new PercentsFormatProvider("0.00");
        public static readonly PercentsFormatProvider OptimizedPercentsValueFormatProvider = new PercentsFormatProvider("0.##");
        public static readonly TimeSpanFormatProvider TimeSpanDisplayFormatProvider = new TimeSpanFormatProvider();
        public static readonly OutageDurationFormatProvider OutageTimeDisplayFormatProvider = new OutageDurationFormatProvider();
        public static readonly EventsCountFormatProvider EventsCountDisplayFormatProvider = new EventsCountFormatProvider();
        /// <summary>
        /// Exact variants never add the ≈ prefix. NoMiliseconds variants leave off the
        /// Resources.String106 suffix, and Optimized variants use 0.## instead of 0.00.
        /// </summary>
        public static readonly ResponseTimeFormatProvider ExactResponseTimeFormatProvider = new ResponseTimeFormatProvider("0.00" + Resources.String106, true);
        public static readonly ResponseTimeFormatProvider ResponseTimeFormatProvider = new ResponseTimeFormatProvider("0.00" + Resources.String106, false);
        public static readonly ResponseTimeFormatProvider ExactNoMilisecondsResponseTimeFormatProvider = new ResponseTimeFormatProvider("0.00", true);
        public static readonly ResponseTimeFormatProvider NoMilisecondsResponseTimeFormatProvider = new ResponseTimeFormatProvider("0.00", false);
        public static readonly ResponseTimeFormatProvider OptimizedExactResponseTimeFormatProvider = new ResponseTimeFormatProvider("0.##" + Resources.String106, true);
        public static readonly ResponseTimeFormatProvider OptimizedResponseTimeFormatProvider = new ResponseTimeFormatProvider("0.##" + Resources.String106, false);
        public static readonly ResponseTimeFormatProvider OptimizedExactNoMilisecondsResponseTimeFormatProvider = new ResponseTimeFormatProvider("0.##", true);
        public static readonly ResponseTimeFormatProvider OptimizedNoMilisecondsResponseTimeFormatProvider = new ResponseTimeFormatProvider("0.##", false);
        /// <summary>
        /// Reuses the percent formatter with a 0.## format and no percent sign.
        /// </summary>
        public static readonly PercentsFormatProvider MOSFormatProvider = new PercentsFormatProvider("0.##");

        /// <summary>
        /// Uses the same bracketed resource text as GetOutageTimestampFormatProvider, but is built
        /// with a null time zone.
        /// </summary>
        public static readonly DateTimeFormatProvider OutageLocalTimestampFormatProvider = new DateTimeFormatProvider(
                                                                                                    "[" + Resources.String161 + "]",
                                                                                                    null);
        public static readonly DateTimeFormatProvider LocalTimestampFormatProvider = DateTimeFormatProvider.Local;

        /// <summary>
        /// Caches keyed by TimeZoneInfo. Each dictionary also serves as its own lock object and is
        /// only read or written inside that lock.
        /// </summary>
        private static Dictionary<TimeZoneInfo, DateTimeFormatProvider> outageTimestampFormatProviders = new Dictionary<TimeZoneInfo, DateTimeFormatProvider>();
        private static Dictionary<TimeZoneInfo, DateTimeFormatProvider> eventTimeFormatProviders = new Dictionary<TimeZoneInfo, DateTimeFormatProvider>();

        public static DateTimeFormatProvider GetOutageTimestampFormatProvider(TimeZoneInfo timeZone)
        {
            lock(outageTimestampFormatProviders)
            {
                // Lookup and insertion both happen inside the lock, so two threads asking for a
                // new zone cannot both add it, which would make Dictionary.Add throw. A null
                // timeZone makes TryGetValue throw ArgumentNullException.
                if(!outageTimestampFormatProviders.TryGetValue(timeZone, out DateTimeFormatProvider result))
                {
                    result = new DateTimeFormatProvider("[" + Resources.String161 + "]", timeZone);
                    outageTimestampFormatProviders.Add(timeZone, result);
                }

                return result;
            }
        }

        /// <summary>
        /// Uses the same caching as GetOutageTimestampFormatProvider, but these formatters get null
        /// in place of the bracketed text.
        /// </summary>
        public static DateTimeFormatProvider GetEventTimeFormatProvider(TimeZoneInfo timeZone)
        {
            lock(eventTimeFormatProviders)
            {
                if(!eventTimeFormatProviders.TryGetValue(timeZone, out DateTimeFormatProvider result))
                {
                    result = new DateTimeFormatProvider(null, timeZone);
                    eventTimeFormatProviders.Add(timeZone, result);
                }

                return result;
            }
        }
    }
}
