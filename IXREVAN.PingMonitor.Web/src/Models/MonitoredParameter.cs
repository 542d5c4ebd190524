/*
 * Kinds of data a monitoring session can watch; alerts output checks HostAlerts to show alerts for
 * one host.
 */
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Alerts;
using IXREVAN.PingMonitor.Web.Helpers;
using IXREVAN.Web.Util;

namespace IXREVAN.PingMonitor.Web.Models
{
    public enum MonitoredParameter
    {
        None,

        HostState,
        GroupState,
        HostQuality,
        GroupQuality,

        SystemStatus,
        Alerts,
        Hosts,

        HostStateDetails,
        HostQualityDetails,
        HostAlerts
    }
}
