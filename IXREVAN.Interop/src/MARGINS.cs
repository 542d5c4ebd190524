/*
 * Four edge widths in left, right, top, bottom order for native calls.
 */
namespace IXREVAN.Interop;

public struct MARGINS
{
    public int leftWidth;
    public int rightWidth;
    public int topHeight;
    public int bottomHeight;
}
