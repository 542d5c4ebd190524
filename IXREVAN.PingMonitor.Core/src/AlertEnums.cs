/*
 * Declares the alert hold, severity and state values, and a contract for objects that report
 * version numbers.
 */
namespace IXREVAN.PingMonitor.Core
{
    public enum AlertHoldType
    {
        Minutes5,
        Minutes15,
        Hours1,
        Hours3,
        Days1,
        Infinite,
        Till,
        // No hold type given.
        Undefined,
        /// <summary>
        /// NotActive and Until share the values of Infinite and Till, so they compare equal to
        /// them.
        /// </summary>
        NotActive = Infinite,
        Until = Till
    }
    public enum AlertSeverity
    {
        Critical,
        Major,
        Minor
    }
    public enum AlertState
    {
        Active,
        OnHold,
        Resolved,
        Cancelled
    }

    public interface IVersionedObject
    {
        uint[] Versions { get; }

        uint GetVersion();
        uint GetVersion(int change);
    }
}
