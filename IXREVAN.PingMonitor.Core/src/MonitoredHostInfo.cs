using IXREVAN.Utils;
using IXREVAN.Utils.Data;

namespace IXREVAN.PingMonitor.Core
{
    public enum Activity
    {
        Starting,
        Active,
        Pausing,
        Paused,
        Stopping,
        Inactive,
        // The part of a host's chart window that has no data yet.
        GatewayPending,
        Monitoring = Active
    }

    public enum HostState
    {
        Down,
        Up,
        Pending,
        // Values of the groups board's state filter: MonitorController turns Paused into the
        // filter on pending hosts and Flapping into the one on down hosts.
        Paused,
        Flapping,
        Off = Down,
        Inactive = Down,
        Outage = Down,
        On = Up,
        Active = Up,
        Unknown = Pending,
        GatewayActive = Pending
    }

    public enum IntervalKind
    {
        Regular,
        Unreachable,
        Certain = Regular,
        Fixed = Unreachable,
        Expected = Unreachable,
        Custom = Unreachable,
        BaseOnPing = Unreachable,
        LastDuration = Unreachable
    }

    /// <summary>
    /// Matches HostState value for value and adds Pause at the end.
    /// </summary>
    public enum StateIntervalType
    {
        Down,
        Up,
        Pending,
        Pause,
        Inactive = Pause,
        Paused = Pause
    }

    /// <summary>
    /// Sort compares the underlying values, so ascending order runs Critical first and Pending
    /// last.
    /// </summary>
    public enum ConnectionQuality
    {
        Critical,
        Bad,
        Warning,
        Good,
        Pending,
        // No quality (monitoring paused): not counted, shown as a pause interval.
        None,
        Paused = None,
        Excellent = Good,
        Regular = Warning,
        Decent = Warning,
        Serious = Bad,
        Unknown = Pending,
        Undefined = Pending
    }

    /// <summary>
    /// Matches ConnectionQuality value for value and adds Pause at the end.
    /// </summary>
    public enum QualityIntervalType
    {
        Critical,
        Bad,
        Warning,
        Good,
        Pending,
        Pause,
        Unstable = Warning,
        Inactive = Pause,
        Paused = Pause
    }

    public enum Performance
    {
        Faulty,
        Low,
        Medium,
        High,
        // No performance rating.
        Undefined,
        Critical = Faulty,
        Bad = Low,
        Warning = Medium,
        Good = High,
        Excellent = High
    }

    public enum HostAutoStartMode
    {
        AutoStart_Included,
        AutoStart_Excluded,
        RestoreActivity,
        LeaveInactive
    }

    public interface IMonitoredHostInfo
    {
        Activity LastNonPendingActivity { get; }
        HostState? State { get; }
        IntervalKind? StateKind { get; }
        ConnectionQuality? Quality { get; }
        IntervalKind? QualityKind { get; }
    }
}
