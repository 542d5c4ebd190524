using System.Collections.Generic;

/// <summary>
/// Troubleshooting hints keyed by <see cref="TipID"/>. Products register their texts with
/// InitTip; results and exceptions carry only the ID, and GetTip gives back the text (null when
/// none was registered).
/// </summary>
public class TroubleshootingTips
{
    public enum TipID
    {
        ComputerNotFound,
        PacketSentCantFind,
        TargetMachineNotSleeping,
        MacAddressNotFound,
        EnumerationLimitedByPreferences,
        GroupNotFoundUseAD,
        GroupNotFoundUseCB,
        MachineNotFoundLimitedEnumerationOptions,
        GroupNotFound,
        GroupNotFoundCacheIncomplete,
        GroupNotFoundMachineOrGroupHidden,
        GroupNotFoundCacheIncompleteMachineOrGroupHidden,
        MachineNotFound,
        MachineNotFoundLimitedEnumeration,
        StalledInstallationOfRemoteAgentSuspected,
        TransferErrorOccurred,
        PreviousInstallationOfRemoteAgentSuspected,
        TemporarilyInaccessibleRemoteAgent,
        MachineNotFoundSMBDisabled,
        NoChangesInOldLogs,
        AllMachinesPassedOldLogs,
        TemporaryUnavailableNetworkResource,
    }

    private readonly Dictionary<TipID, string> tips = new Dictionary<TipID, string>();

    public void InitTip(TipID id, string text)
    {
        lock (tips)
        {
            tips[id] = text;
        }
    }

    public string GetTip(TipID id)
    {
        lock (tips)
        {
            string text;
            return tips.TryGetValue(id, out text) ? text : null;
        }
    }
}
