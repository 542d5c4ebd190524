/*
 * Rectangle edges where right and bottom are exclusive, so width is right minus left.
 */
namespace IXREVAN.Interop;

public struct RECT
{
    public int left;
    public int top;
    public int right;
    public int bottom;
}
