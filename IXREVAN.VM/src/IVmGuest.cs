/*
 * One virtual machine on a host. It reports its name, power state and current snapshot, and
 * changes power state both directly and through the guest OS. It lists, creates, reverts and
 * removes snapshots, and opens guest sessions with credentials. Long-running operations take a
 * ProgressRoutine callback.
 */
using System;
namespace IXREVAN.VM
{
    public interface IVmGuest : IVmObject, IDisposable
	{
        IVmHost Host { get; }
        String Name { get; }
        VmPowerState PowerState { get; }
        IVmSnapshot CurrentSnapshot { get; }

        void PowerOn(ProgressRoutine progress);
        void PowerOff(ProgressRoutine progress);
        void Suspend(ProgressRoutine progress);
        void Reset(ProgressRoutine progress);
        void ShutDownGuest(ProgressRoutine progress);
        void RestartGuest(ProgressRoutine progress);

        IVmSnapshot[] GetSnapshots(Boolean refresh);
        IVmSnapshot CreateSnapshot(String name, String description, Boolean online, ProgressRoutine progress);
        void RevertToCurrentSnapshot(ProgressRoutine progress);
        void RemoveAllSnapshots(ProgressRoutine progress);

        IGuestSession CreateGuestSession(String username, String password, Boolean interactive);
	}
}
