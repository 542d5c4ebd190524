/*
 * Sets the text of four tips in the shared tip set taken from LogEntryInfo, each built from a
 * resource string formatted with two single-quote arguments.
 */
using IXREVAN.Runtime.Log;
using IXREVAN.WakeOnLan.Core.Properties;

namespace IXREVAN.WakeOnLan.Core.Web
{

    public static class Tips
    {
        public static void InitTips()
        {
            TroubleshootingTips tips = LogEntryInfo.Tips;
            // string.Format throws FormatException if a resource string uses a placeholder above
            // {1}.
            tips.InitTip(TroubleshootingTips.TipID.ComputerNotFound, string.Format(Resources.String36, "'", "'"));
            tips.InitTip(TroubleshootingTips.TipID.PacketSentCantFind, string.Format(Resources.String83, "'", "'"));
            tips.InitTip(TroubleshootingTips.TipID.TargetMachineNotSleeping, string.Format(Resources.String84, "'", "'"));
            tips.InitTip(TroubleshootingTips.TipID.MacAddressNotFound, string.Format(Resources.String85, "'", "'"));
        }
    }
}
