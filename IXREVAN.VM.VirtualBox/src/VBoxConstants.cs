namespace IXREVAN.VM.VirtualBox
{
    /// <summary>
    /// Provides constants required for VirtualBox API implementation.
    /// </summary>
    public static class VBoxConstants
    {
        /// <summary>
        /// VirtualBox Web API minimal supported version.
        /// </summary>
        public static readonly string VBOX_WEB_MIN_VERSION = "6.1";
        /// <summary>
        /// VirtualBox COM API minimal supported version.
        /// </summary>
        public static readonly string VBOX_LOCAL_MIN_VERSION = "6.0";
        /// <summary>
        /// VirtualBox Standard Web API IP port.
        /// </summary>
        public static readonly int STANDARD_VBOX_PORT = 18083;
        /// <summary>
        /// VirtualBox headless mode setting value.
        /// </summary>
        public static readonly string VBOX_MACHINE_HEADLESS_MODE = "headless";
    }
}
