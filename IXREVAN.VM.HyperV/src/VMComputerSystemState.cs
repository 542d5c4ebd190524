namespace IXREVAN.VM.HyperV
{
    /// <summary>
    /// Enumerates possible state of Hyper-V virtual machines.
    /// </summary>
    public enum VmComputerSystemState : int
    {
        /// <summary>
        /// The value is unknown.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Indicates that the value is not one of the predefined values.
        /// </summary>
        Other = 1,
        /// <summary>
        /// The system has a running execution context. 'Running' replaces the obsolete value 5.
        /// </summary>
        Running = 2,
        /// <summary>
        /// The system is stopped. 'Off' replaces the obsolete value 8.
        /// </summary>
        PowerOff = 3,
        /// <summary>
        /// The system is transitioning from running to off.
        /// </summary>
        Stopping = 4,
        /// <summary>
        /// The system is in a saved state. The context of the system is saved to long-term storage, and the hardware may or may not be powered. The system can return to the Running state with its prior context. Note that the information that represents the context might be encrypted and inaccessible to authorized users.
        /// </summary>
        Saved = 6,
        /// <summary>
        /// The system is paused. The execution context is frozen in memory and not running, but no information is saved in long-term storage, and the system can return to the Running state immediately.
        /// </summary>
        Paused = 9,
        /// <summary>
        /// The system is transitioning from off to running.
        /// </summary>
        Starting = 10,
        /// <summary>
        /// The system is transitioning to a busy mode
        /// </summary>
        Reset = 11,
        /// <summary>
        /// The system is saving its memory contents to virtual disk and will return to d Saved state when the save operation is complete.
        /// </summary>
        Saving = 32773,
        /// <summary>
        /// The virtual machine is pausing operations.
        /// </summary>
        Pausing = 32776,
        /// <summary>
        /// The virtual machine is resuming operations after being in the Paused state.
        /// </summary>
        Resuming = 32777,
        /// <summary>
        /// The system is in Fast Saved State.
        /// </summary>
        FastSaved = 32779,
        /// <summary>
        /// The system is in Fast Saving Process.
        /// </summary>
        FastSaving = 32780,
        /// <summary>
        /// The virtual machine is restarting.
        /// </summary>
        ForceShutdown = 32781,
        /// <summary>
        /// The virtual machine is being restarted.
        /// </summary>
        ForceReboot = 32782,
        /// <summary>
        /// The virtual machine is in the Hibernated state.
        /// </summary>
        Hibernated = 32783,
        /// <summary>
        /// The virtual machine is performing an unsafe update.
        /// </summary>
        ComponentServicing = 32784
    }
}
