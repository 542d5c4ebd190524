/*
 * Maps each of the four HostAutoStartMode values to its display text from the resource strings;
 * any other value yields null.
 */
using IXREVAN.PingMonitor.Core.Properties;
using P = IXREVAN.PingMonitor.Core.Properties.Resources;

namespace IXREVAN.PingMonitor.Core
{
	public static class HostAutoStartModeExtension
	{
    public static string GetDisplayName(this HostAutoStartMode mode)
    {
      switch (mode)
      {
        case HostAutoStartMode.AutoStart_Included:
          return P.String160;
        case HostAutoStartMode.AutoStart_Excluded:
          return P.String163;
        case HostAutoStartMode.RestoreActivity:
          return P.String162;
        case HostAutoStartMode.LeaveInactive:
          return P.String164;
      }
      return null;
    }
	}
}
