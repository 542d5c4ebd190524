/*
 * Gathers Win32 error numbers, helpers that pull fields out of an HRESULT, and a lookup from
 * NetBIOS return codes to message text. The HRESULT helpers are meant to be used together: when
 * HRESULT_FACILITY of a value equals FACILITY_WIN32, HRESULT_CODE of the same value gives the
 * Win32 error number, which can then be compared against the Win32ErrorCodes constants. GetMessage
 * stands apart from the rest and reads its texts from the project's resource class.
 */
namespace IXREVAN.Interop;

using IXREVAN.Interop.Properties;

/// <summary>
/// Win32 error codes (winerror.h) compared with Win32Exception.NativeErrorCode and
/// Marshal.GetLastWin32Error.
/// </summary>
public static class Win32ErrorCodes
{
    /// <summary>
    /// Advapi32 repeats four of these, success, file not found, more data and no more items, with
    /// the same numbers.
    /// </summary>
    public const int ERROR_SUCCESS = 0;
    public const int ERROR_FILE_NOT_FOUND = 2;
    public const int ERROR_PATH_NOT_FOUND = 3;
    public const int ERROR_ACCESS_DENIED = 5;
    public const int ERROR_WRITE_FAULT = 29;
    public const int ERROR_READ_FAULT = 30;
    public const int ERROR_GEN_FAILURE = 31;
    public const int ERROR_INVALID_PARAMETER = 87;
    public const int ERROR_FILENAME_EXCED_RANGE = 206;
    public const int ERROR_MORE_DATA = 234;
    public const int ERROR_NO_MORE_ITEMS = 259;
    public const int ERROR_DIRECTORY = 267;
    public const int ERROR_SERVICE_ALREADY_RUNNING = 1056;
    public const int ERROR_SERVICE_DISABLED = 1058;
    public const int ERROR_SERVICE_DOES_NOT_EXIST = 1060;
    public const int ERROR_SERVICE_NOT_ACTIVE = 1062;
    public const int ERROR_NETWORK_UNREACHABLE = 1231;
    public const int ERROR_HOST_UNREACHABLE = 1232;
    public const int ERROR_PROTOCOL_UNREACHABLE = 1233;
    public const int ERROR_PORT_UNREACHABLE = 1234;
    public const int ERROR_REQUEST_ABORTED = 1235;
    public const int ERROR_TIMEOUT = 1460;
    public const int ERROR_INVALID_STATE = 5023;
}

/// <summary>
/// HRESULT field extraction (winerror.h macros).
/// </summary>
public static class HRESULT
{
    /// <summary>
    /// The low 16 bits: for FACILITY_WIN32 results, the Win32 error code.
    /// </summary>
    public static int HRESULT_CODE(int hr)
    {
        // Masking keeps only the low 16 bits, so the severity and facility bits are dropped. For
        // example, 0x80070005 as an int, masked with 0xFFFF, gives 5, which is
        // ERROR_ACCESS_DENIED. The result is always in 0..65535, so it is never negative, even for
        // failure HRESULTs.
        return hr & 0xFFFF;
    }
}

public static class WIN32_HRESULT_FACILITY
{
    /// <summary>
    /// The facility number that HRESULT_FACILITY reports for results that wrap a Win32 error.
    /// </summary>
    public const int FACILITY_WIN32 = 7;

    /// <summary>
    /// Bits 16-28 of the HRESULT.
    /// </summary>
    public static int HRESULT_FACILITY(int hr)
    {
        // The shift is arithmetic, so a failure value has copies of its sign bit shifted in at the
        // top; the 0x1FFF mask drops those bits along with bits 29 and 30. For example, 0x80070005
        // >> 16 gives 0xFFFF8007, and masking leaves 7, which is FACILITY_WIN32.
        return (hr >> 16) & 0x1FFF;
    }
}

/// <summary>
/// NetBIOS NCB return codes (ncb_retcode) and their messages.
/// </summary>
public static class NetBIOSErrorCodes
{
    /// <summary>
    /// The message of a NetBIOS return code; an unknown code gives the generic message.
    /// </summary>
    public static string GetMessage(byte code)
    {
        // Each listed code maps to its own resource string. Codes that fall in the gaps, such as
        // 0x02, 0x04 or 0x10, and also 0x00, go to the default branch.
        switch (code)
        {
            case 0x01: return Resources.NB_ILLEGAL_BUFFER_LEN;
            case 0x03: return Resources.NB_INVALID_COMMAND;
            case 0x05: return Resources.NB_COMMAND_TIME_OUT;
            case 0x06: return Resources.NB_MESSAGE_INCOMPLETE;
            case 0x07: return Resources.NB_DATA_NOT_RECEIVED;
            case 0x08: return Resources.NB_ILLEGAL_LOCAL_SESSION;
            case 0x09: return Resources.NB_NO_RES_AVAILABLE;
            case 0x0A: return Resources.NB_SESSION_CLOSED;
            case 0x0B: return Resources.NB_COMMAND_CANCELLED;
            case 0x0D: return Resources.NB_DUPLICATE_NAME;
            case 0x0E: return Resources.NB_NAME_TABLE_FULL;
            case 0x0F: return Resources.NB_CMND_CMPL_DEREGISTERED;
            case 0x11: return Resources.NB_SESSION_TABLE_FULL;
            case 0x12: return Resources.NB_SES_OPEN_REJECTED;
            case 0x13: return Resources.NB_ILLEGAL_NAME_NUMBER;
            case 0x14: return Resources.NB_REMOTE_NAME_NOT_FOUND;
            case 0x15: return Resources.NB_LOCAL_NAME_NOT_FOUND;
            case 0x16: return Resources.NB_NAME_IN_USE;
            case 0x17: return Resources.NB_NAME_DELETED;
            case 0x18: return Resources.NB_SESSION_ENDED_ABNORMALLY;
            case 0x19: return Resources.NB_NAME_CONFLICT;
            case 0x21: return Resources.NB_INTERFACE_BUSY;
            case 0x22: return Resources.NB_MAX_CMNDS_EXCEEDED;
            case 0x23: return Resources.NB_INVALID_ADAPTER;
            case 0x24: return Resources.NB_CMND_ALREADY_COMPLETED;
            case 0x26: return Resources.NB_CMND_INVALID_TO_CANCEL;
            case 0x30: return Resources.NB_NAME_DEFINED_BY_OTHERS;
            case 0x34: return Resources.NB_ENVIRONMENT_NOT_DEFINED;
            case 0x35: return Resources.NB_NO_OS_RESOURCES;
            case 0x36: return Resources.NB_MAX_APPL_EXCEEDED;
            case 0x37: return Resources.NB_NO_SAP_AVAILABLE;
            case 0x38: return Resources.NB_INADEQUATE_RESOURCES;
            case 0x39: return Resources.NB_INVALID_NCB_ADDRESS;
            case 0x3A: return Resources.NB_RESET_INVALID;
            case 0x3B: return Resources.NB_INVALID_DD_ID;
            case 0x3C: return Resources.NB_SEGMENT_LOCK_UNSUCCESSFUL;
            case 0x3F: return Resources.NB_DD_OPEN_ERROR;
            case 0x40: return Resources.NB_OS_ERROR_DETECTED;
            case 0x4F: return Resources.NB_PERM_RING_STATUS;
            case 0xF6: return Resources.NB_UNEXPECTED_CCB_ERROR;
            case 0xF8: return Resources.NB_ADAPTER_OPEN_ERROR;
            case 0xF9: return Resources.NB_ADAPTER_HANDLER_ERROR;
            case 0xFA: return Resources.NB_ADAPTER_CHECK;
            case 0xFB: return Resources.NB_CODE_NOT_OPERATIONAL;
            case 0xFC: return Resources.NB_OPEN_FAILURES;
            case 0xFD: return Resources.NB_UNEXPECTED_CLOSE;
            case 0xFF: return Resources.NB_COMMAND_IN_PROCESS;
            // This is the fallback for every byte not listed above, so no code is rejected and
            // each input gets the generic text.
            default: return Resources.String1;
        }
    }
}
