/*
 * Adapter numbers from a NetBIOS enumerate command; only the first length entries of lana are
 * valid.
 */
namespace IXREVAN.Interop;

using System.Runtime.InteropServices;

public struct LANA_ENUM
{
    public byte length;

    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
    public byte[] lana;
}
