/*
 * Reply sent to monitoring clients: added and changed items, IDs of removed items, and state or
 * quality summaries for both the selected set and the overall set.
 */
namespace IXREVAN.PingMonitor.Web.Models
{
    using IXREVAN.PingMonitor.Core;
    using IXREVAN.Server.Core.Data;

    public class MonitoringChanges
    {
        public bool IsGroupMode;

        public IModelObjectInfo[] Added;
        public IModelObjectInfo[] Changed;
        public long[] Removed;

        public HostStateSummary SelectedStatusInfo;
        public ConnectionQualitySummary SelectedQualityInfo;
        public HostStateSummary OverallStatusInfo;
        public ConnectionQualitySummary OverallQualityInfo;
    }
}
