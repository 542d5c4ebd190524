namespace IXREVAN.VM.VMware.Workstation.Vix
{
    /// <summary>
    /// Various options supported by VixVM_CreateSnapshot.
    /// </summary>
    public enum VixCreateSnapshotOptions
    {
        /// <summary>
        /// No options: the snapshot leaves out VM memory.
        /// </summary>
        NO = 0,
        VIX_SNAPSHOT_INCLUDE_MEMORY = 0x0002,        // VM memory will be included in the snapshot and the snapshot will be online
    }

    /// <summary>
    /// Specifies an API version.
    /// </summary>
    public enum VixApiVersion
    {
        /// <summary>
        /// Passed where the native API expects a version number.
        /// </summary>
        VIX_API_VERSION = -1,
    }
}
