/*
 * Integer codes for event kinds, search targets, handles, options and power states. The explicit
 * values are what gets passed or compared, so renumbering changes their meaning.
 */
namespace IXREVAN.VM.VMware.Workstation.Vix
{
    using System;

    public enum VixEventType
    {
        VIX_EVENTTYPE_JOB_COMPLETED = 2,
        VIX_EVENTTYPE_JOB_PROGRESS = 3,
        VIX_EVENTTYPE_FIND_ITEM = 8
    }

    public enum VixFindItemType
    {
        VIX_FIND_RUNNING_VMS = 1,
        VIX_FIND_REGISTERED_VMS = 4
    }

    /// <summary>
    /// Typed integer handle; zero is its only named value, meaning no valid handle.
    /// </summary>
    public enum VixHandle
    {
        VIX_INVALID_HANDLE = 0
    }

    public enum VixLoginGuestOptions
    {
        NO = 0,
        VIX_LOGIN_IN_GUEST_REQUIRE_INTERACTIVE_ENVIRONMENT = 8
    }

    /// <summary>
    /// Each state is its own bit, so states combine: 0x8 | 0x40 = 0x48 means powered on with tools
    /// running; test with masks, not equality.
    /// </summary>
    [Flags]
    public enum VixPowerState
    {
        VIX_POWERSTATE_POWERING_OFF = 1,
        VIX_POWERSTATE_POWERED_OFF = 2,
        VIX_POWERSTATE_POWERING_ON = 4,
        VIX_POWERSTATE_POWERED_ON = 8,
        VIX_POWERSTATE_SUSPENDING = 0x10,
        VIX_POWERSTATE_SUSPENDED = 0x20,
        VIX_POWERSTATE_TOOLS_RUNNING = 0x40,
        VIX_POWERSTATE_RESETTING = 0x80,
        VIX_POWERSTATE_BLOCKED_ON_MSG = 0x100,
        VIX_POWERSTATE_PAUSED = 0x200,
        VIX_POWERSTATE_RESUMING = 0x800
    }

    public enum VixRemoveSnapshotOptions
    {
        NO = 0,
        VIX_SNAPSHOT_REMOVE_CHILDREN = 1
    }

    /// <summary>
    /// Distinct bits that may be OR-ed: 1 | 2 = 3 both returns immediately and activates the
    /// window.
    /// </summary>
    public enum VixRunProgramOptions
    {
        NO = 0,
        VIX_RUNPROGRAM_RETURN_IMMEDIATELY = 1,
        VIX_RUNPROGRAM_ACTIVATE_WINDOW = 2
    }

    public enum VixVMOpenOptions
    {
        VIX_VMOPEN_NORMAL = 0
    }

    /// <summary>
    /// Separate bits that may be OR-ed; zero adds no option.
    /// </summary>
    public enum VixVMPowerOpOptions
    {
        VIX_VMPOWEROP_NORMAL = 0,
        VIX_VMPOWEROP_FROM_GUEST = 4,
        VIX_VMPOWEROP_SUPPRESS_SNAPSHOT_POWERON = 0x80,
        VIX_VMPOWEROP_LAUNCH_GUI = 0x200,
        VIX_VMPOWEROP_START_VM_PAUSED = 0x1000
    }
}
