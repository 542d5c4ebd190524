namespace IXREVAN.VM.VMware.Workstation.Vix
{
    /// <summary>
    /// Error codes of the VIX library (vix.h); the value is 64 bits wide, the code is its low 16 bits.
    /// </summary>
    public enum VixError : ulong
    {
        VIX_OK = 0,
        VIX_E_FILE_NOT_FOUND = 4,
        VIX_E_CANCELLED = 10,
        VIX_E_FILE_ACCESS_ERROR = 13,
        VIX_E_VM_HOST_DISCONNECTED = 34,
        VIX_E_AUTHENTICATION_FAIL = 35,
        VIX_E_HOST_CONNECTION_LOST = 36,
        VIX_E_TIMEOUT_WAITING_FOR_TOOLS = 3000,
        VIX_E_VM_NOT_RUNNING = 3006,
        VIX_E_POWEROP_SCRIPTS_NOT_AVAILABLE = 3009,
        VIX_E_GUEST_USER_PERMISSIONS = 3015,
        VIX_E_TOOLS_NOT_RUNNING = 3016,
        VIX_E_INTERACTIVE_SESSION_NOT_PRESENT = 3034,
        VIX_E_SNAPSHOT_NOTFOUND = 13003,
        VIX_E_CRYPTO_NEED_PASSWORD = 17004,
        VIX_E_CRYPTO_BAD_PASSWORD = 17005,
        VIX_E_NOT_A_FILE = 20001,
        VIX_E_NOT_A_DIRECTORY = 20002,
        VIX_E_WRAPPER_WORKSTATION_NOT_INSTALLED = 22001,
        VIX_E_WRAPPER_VERSION_NOT_FOUND = 22002,
        VIX_E_WRAPPER_RUNTIME_NOT_INSTALLED = 22005
    }

    /// <summary>
    /// Property identifiers of the VIX library (vix.h).
    /// </summary>
    public enum VixPropertyID
    {
        VIX_PROPERTY_NONE = 0,
        VIX_PROPERTY_VM_NAME = 108,
        VIX_PROPERTY_VM_POWER_STATE = 129,
        VIX_PROPERTY_JOB_RESULT_ERROR_CODE = 3000,
        VIX_PROPERTY_JOB_RESULT_HANDLE = 3010,
        VIX_PROPERTY_JOB_RESULT_GUEST_OBJECT_EXISTS = 3011,
        VIX_PROPERTY_JOB_RESULT_GUEST_PROGRAM_EXIT_CODE = 3018,
        VIX_PROPERTY_JOB_RESULT_ITEM_NAME = 3035,
        VIX_PROPERTY_FOUND_ITEM_LOCATION = 4010,
        VIX_PROPERTY_SNAPSHOT_DISPLAYNAME = 4200,
        VIX_PROPERTY_SNAPSHOT_DESCRIPTION = 4201,
        VIX_PROPERTY_SNAPSHOT_POWERSTATE = 4205,
        VIX_PROPERTY_VM_ENCRYPTION_PASSWORD = 7001
    }

    /// <summary>
    /// Kinds of host the VIX library connects to (vix.h).
    /// </summary>
    public enum VixServiceProvider
    {
        VIX_SERVICEPROVIDER_VMWARE_WORKSTATION = 3,
    }
}
