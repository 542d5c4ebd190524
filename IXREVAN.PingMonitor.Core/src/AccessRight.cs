using System;

namespace IXREVAN.PingMonitor.Core
{
    /// <summary>
    /// Rights of a web user, as the bits of the mask the server reports through
    /// IWebClient.OnAccessChange / GetEffectivePrivileges.
    /// </summary>
    [Flags]
    public enum AccessRight : long
    {
        None = 0,
        // Start, pause, stop and resume the monitoring of hosts.
        HostsManagement = 1,
        // Change alerts: severity, acknowledge, hold, reactivate.
        ManageAlertChanges = 2
    }
}
