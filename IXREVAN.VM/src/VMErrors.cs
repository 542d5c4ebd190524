namespace IXREVAN.VM
{
    /// <summary>
    /// System error codes the backends report for their own failures.
    /// </summary>
    public static class VMErrors
    {
        /// <summary>
        /// The guest reports no address to reach it at (the same code the other backends give).
        /// </summary>
        public const int VM_ERR_GUEST_URL = 232;
    }
}
