/*
 * Service status as the service control manager reports it; dwCheckPoint and dwWaitHint track
 * progress while a start or stop is pending.
 */
namespace IXREVAN.Interop;


public struct SERVICE_STATUS
{
    public ServiceTypeExt dwServiceType;
    public ServiceStateExt dwCurrentState;
    public uint dwControlsAccepted;
    public uint dwWin32ExitCode;
    public uint dwServiceSpecificExitCode;
    public uint dwCheckPoint;
    public uint dwWaitHint;
}
