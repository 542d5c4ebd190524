/*
 * Kind of network resource: any, disk share, printer, or reserved.
 */
namespace IXREVAN.Interop;

public enum NETRESOURCE_TYPE
{
    Any = 0,
    Disk = 1,
    Print = 2,
    Reserved = 8,
}
