namespace IXREVAN.VM {
    /// <summary>
    /// Values other than PoweredOn stop a guest session from connecting.
    /// </summary>
    public enum VmPowerState
    {
        /// <summary>
        /// The machine is powered off
        /// </summary>
        PoweredOff = 0x00,
        /// <summary>
        /// The machine is powered on
        /// </summary>
        PoweredOn = 0x01,
        /// <summary>
        /// The machine is suspended
        /// </summary>
        Suspended = 0x02,
        /// <summary>
        /// The machine is transisiting between states
        /// </summary>
        Pending = 0x03,
        /// <summary>
        /// The state is currently unknown
        /// </summary>
        Unknown = 0x100,

        // The names the backends use for these states.
        Off = PoweredOff,
        PowerOff = PoweredOff,
        VmPowerStatePoweredOff = PoweredOff,
        On = PoweredOn,
        PowerOn = PoweredOn,
        Running = PoweredOn,
        VmPowerStatePoweredOn = PoweredOn,
        Paused = Suspended,
        VmPowerStateSuspended = Suspended,
        Suspending = Pending,
        Transient = Pending,
        Transitioning = Pending,
        Undefined = Unknown,
        NotTaken = Unknown,
        VmPowerStateUnknown = Unknown,
        VmPowerStateOther = Unknown
    }
}
