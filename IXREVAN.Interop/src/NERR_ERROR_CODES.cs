/*
 * Status codes from the Net API calls; 2123 means the supplied buffer was too small.
 */
namespace IXREVAN.Interop;

public static class NERR_ERROR_CODES
{
    public const int NERR_Success = 0;
    public const int NERR_BufTooSmall = 2123;
}
