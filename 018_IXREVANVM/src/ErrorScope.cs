namespace IXREVAN.VM {
    /// <summary>
    /// Tells whether an error code comes from the local machine, the guest, the link, or was
    /// unmapped.
    /// </summary>
    public enum ErrorScope
    {
        Local,
        VM,
        Communication,
        Unhandled
    }
}
