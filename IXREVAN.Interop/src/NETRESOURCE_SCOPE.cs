/*
 * Selects which set of network resources an enumeration covers; values start at 1.
 */
namespace IXREVAN.Interop;

public enum NETRESOURCE_SCOPE
{
    Connected = 1,
    GlobalNetwork = 2,
    Remembered = 3,
    Recent = 4,
    Context = 5,
}
