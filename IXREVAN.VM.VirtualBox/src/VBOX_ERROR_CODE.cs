/*
 * Names the VirtualBox error codes as int constants, the same type as IVBProgress.ResultCode, so a
 * failed operation's result can be compared by name.
 */
using IXREVAN.VM.VirtualBox.Interop;

namespace IXREVAN.VM.VirtualBox
{
    public static class VBOX_ERROR_CODE
    {
        /// <summary>
        /// The values are all negative and run in steps of one, from VBOX_E_OBJECT_NOT_FOUND at the
        /// lowest to VBOX_E_TIMEOUT at the highest.
        /// </summary>
        public const int VBOX_E_OBJECT_NOT_FOUND = -2135228415;
        public const int VBOX_E_INVALID_VM_STATE = -2135228414;
        public const int VBOX_E_VM_ERROR = -2135228413;
        public const int VBOX_E_FILE_ERROR = -2135228412;
        public const int VBOX_E_IPRT_ERROR = -2135228411;
        public const int VBOX_E_PDM_ERROR = -2135228410;
        public const int VBOX_E_INVALID_OBJECT_STATE = -2135228409;
        public const int VBOX_E_HOST_ERROR = -2135228408;
        public const int VBOX_E_NOT_SUPPORTED = -2135228407;
        public const int VBOX_E_XML_ERROR = -2135228406;
        public const int VBOX_E_INVALID_SESSION_STATE = -2135228405;
        public const int VBOX_E_OBJECT_IN_USE = -2135228404;
        public const int VBOX_E_PASSWORD_INCORRECT = -2135228403;
        public const int VBOX_E_MAXIMUM_REACHED = -2135228402;
        public const int VBOX_E_GSTCTL_GUEST_ERROR = -2135228401;
        public const int VBOX_E_TIMEOUT = -2135228400;
    }
}
