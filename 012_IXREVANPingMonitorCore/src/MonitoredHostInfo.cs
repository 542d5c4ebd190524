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
        Inactive
    }

    public enum HostState
    {
        Down,
        Up,
        Pending
    }

    public enum IntervalKind
    {
        Regular,
        Unreachable
    }

    /// <summary>
    /// Matches HostState value for value and adds Pause at the end.
    /// </summary>
    public enum StateIntervalType
    {
        Down,
        Up,
        Pending,
        Pause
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
        Pending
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
        Pause
    }

    public enum Performance
    {
        Faulty,
        Low,
        Medium,
        High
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
