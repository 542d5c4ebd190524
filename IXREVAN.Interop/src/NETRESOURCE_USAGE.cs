/*
 * Usage bit flags for a network resource; All combines Connectable, Container and Attached, 1 + 2
 * + 16 = 19.
 */
namespace IXREVAN.Interop;

using System;

[Flags]
public enum NETRESOURCE_USAGE
{
    Connectable = 1,
    Container = 2,
    NoLocalDevice = 4,
    Sibling = 8,
    Attached = 16,
    All = Connectable | Container | Attached,
}
