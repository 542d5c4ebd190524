/*
 * One NetBIOS name entry, whose name marshals as an inline string of NCBNAMSZ (16) characters.
 */
namespace IXREVAN.Interop;

using System.Runtime.InteropServices;

public struct NAME_BUFFER
{
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = Netapi32.NCBNAMSZ)]
    public string name;

    public byte name_num;
    public byte name_flags;
}
