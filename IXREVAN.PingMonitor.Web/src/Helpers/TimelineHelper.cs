/*
 * Serializes one host's timeline record into JSON with a status flag, the caller's noData flag,
 * host details, license info, and the given timestamp both formatted in the caller's time zone and
 * as epoch milliseconds.
 */
using System;
using System.Web;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.PingMonitor.Web.Util;
using Format = IXREVAN.PingMonitor.Web.Util.Format;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Web.Util;

namespace IXREVAN.PingMonitor.Web.Helpers
{
    public class TimelineHelper : HelpersShared
    {
        public static string TimelineToJSON(
            TimelineDataRecord stat, 
            bool noData,
            DateTime timestamp,
            TimeZoneInfo currentTimeZone)
        {
            var f = Format.GetDateTimeFormatProvider(currentTimeZone);
            
            // hostStatus is true only when a record exists and has at least one state interval, so
            // a null record gives false.
            return JSON.Encode(new
            {
                hostStatus = stat != null && stat.Data.StateIntervals.Length > 0,
                noData,
                host = convertHostInfo(stat),
                sampled = f.Format(timestamp),
                currentTime = (timestamp - Timestamp.UnixEpoch).TotalMilliseconds,
                license = convertLicenseInfo(MonitoringSession.LicenseInfo)
            });
        }
    }
}
