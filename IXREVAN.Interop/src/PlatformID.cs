/*
 * Platform codes reported by server and workstation queries, such as 500 for NT.
 */
namespace IXREVAN.Interop;

public enum PlatformID
{
    PLATFORM_ID_DOS = 300,
    PLATFORM_ID_OS2 = 400,
    PLATFORM_ID_NT = 500,
    PLATFORM_ID_OSF = 600,
    PLATFORM_ID_VMS = 700,
}
