namespace IXREVAN.VM.Interop
{
    /// <summary>
    /// The vendor a native caller names when it opens a host (OpenVmHost's vmProvider).
    /// </summary>
    internal enum VmProvider
    {
        VMWare,
        HyperV,
        VMWareWorkstation,
        VirtualBox,
        VirtualBoxWeb
    }
}
