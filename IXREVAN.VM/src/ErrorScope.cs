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
        Unhandled,

        // The names the backends and the facade use for these four kinds.
        Application = Local,
        IXREVAN = Local,
        Settings = Local,
        Host = VM,
        Guest = VM,
        Server = VM,
        System = VM,
        VBox = VM,
        Action = VM,
        Process = VM,
        VM_ERRSCOPE_HOST = VM,
        VM_ERRSCOPE_PROV_VMWARE = VM,
        VM_ERRSCOPE_VM = VM,
        Internal = Unhandled
    }
}
