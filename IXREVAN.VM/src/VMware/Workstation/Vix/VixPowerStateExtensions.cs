/*
 * Maps a VIX power-state bit set to the program's VmPowerState by testing flags in a fixed order.
 */
namespace IXREVAN.VM.VMware.Workstation.Vix
{
    public static class VixPowerStateExtensions
    {
        /// <summary>
        /// Transitional flags are tested first, so they win over steady states: a value with both
        /// POWERED_ON and POWERING_OFF set gives Pending. Paused or suspended beats powered on, and
        /// a value with none of the tested flags gives Unknown.
        /// </summary>
        public static VmPowerState ToVmPowerState(this VixPowerState value)
        {
            if ((value & VixPowerState.VIX_POWERSTATE_POWERING_ON) == VixPowerState.VIX_POWERSTATE_POWERING_ON ||
                (value & VixPowerState.VIX_POWERSTATE_POWERING_OFF) == VixPowerState.VIX_POWERSTATE_POWERING_OFF ||
                (value & VixPowerState.VIX_POWERSTATE_RESETTING) == VixPowerState.VIX_POWERSTATE_RESETTING ||
                (value & VixPowerState.VIX_POWERSTATE_SUSPENDING) == VixPowerState.VIX_POWERSTATE_SUSPENDING ||
                (value & VixPowerState.VIX_POWERSTATE_RESUMING) == VixPowerState.VIX_POWERSTATE_RESUMING)
            {
                return VmPowerState.Pending;
            }
            else if ((value & VixPowerState.VIX_POWERSTATE_PAUSED) == VixPowerState.VIX_POWERSTATE_PAUSED ||
                     (value & VixPowerState.VIX_POWERSTATE_SUSPENDED) == VixPowerState.VIX_POWERSTATE_SUSPENDED)
            {
                return VmPowerState.Suspended;
            }
            else if ((value & VixPowerState.VIX_POWERSTATE_POWERED_ON) == VixPowerState.VIX_POWERSTATE_POWERED_ON)
            {
                return VmPowerState.PoweredOn;
            }
            else if ((value & VixPowerState.VIX_POWERSTATE_POWERED_OFF) == VixPowerState.VIX_POWERSTATE_POWERED_OFF)
            {
                return VmPowerState.PoweredOff;
            }

            return VmPowerState.Unknown;
        }
    }
}
