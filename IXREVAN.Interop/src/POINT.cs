/*
 * An x, y coordinate pair laid out for native calls.
 */
namespace IXREVAN.Interop;

public struct POINT
{
    public int x;
    public int y;
}
