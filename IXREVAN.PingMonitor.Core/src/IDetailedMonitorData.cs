/*
 * A contract for monitor data that exposes an ID, a timestamp and its recent intervals.
 */
using IXREVAN.Server.Core;

namespace IXREVAN.PingMonitor.Core
{
    public interface IDetailedMonitorData
    {
        TimestampInfo Timestamp { get; }
        long ID { get; }
        IntervalInfo[] RecentIntervals { get; }
    }
}
