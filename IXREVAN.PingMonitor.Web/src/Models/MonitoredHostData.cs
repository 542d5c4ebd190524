/*
 * Pairs a host's detailed monitored state with its detailed connection quality info, both stored
 * exactly as passed to the constructor.
 */
namespace IXREVAN.PingMonitor.Web.Models
{
    using IXREVAN.PingMonitor.Core;

    public class MonitoredHostData
    {
        public MonitoredHostData(DetailedMonitoredHostInfo state, DetailedHostConnectionQualityInfo quality)
        {
            State = state;
            Quality = quality;
        }

        public DetailedMonitoredHostInfo State;
        public DetailedHostConnectionQualityInfo Quality;
    }
}
