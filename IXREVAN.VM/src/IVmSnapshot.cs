/*
 * A saved guest state within a snapshot tree. It exposes identity, parent and children, name,
 * description and power state. It can be reverted to, or removed with or without its children.
 */
using System;
namespace IXREVAN.VM
{
    public interface IVmSnapshot : IVmObject, IDisposable
	{
        String IdentityKey { get; }
        Int64? ParentID { get; }
        IVmGuest Guest { get; }
        String Name { get; }
        String Description { get; }
        Boolean IsCurrent { get; }
        VmPowerState PowerState { get; }

        IVmSnapshot Parent { get; }
        IVmSnapshot[] Children { get; }

        void RevertTo(ProgressRoutine progress);
        void Remove(Boolean removeChildren, ProgressRoutine progress);
	}
}
