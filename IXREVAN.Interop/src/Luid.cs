/*
 * A 64-bit locally unique identifier split into low and high halves, plus the same paired with
 * attribute bits, both packed without padding.
 */
namespace IXREVAN.Interop;

using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LUID
{
    public uint LowPart;
    public int HighPart;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct LUID_AND_ATTRIBUTES
{
    public LUID Luid;
    public uint Attributes;
}
