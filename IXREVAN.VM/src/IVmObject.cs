/*
 * Shared base of VM objects: a numeric ID and a disposal flag.
 */
using System;

namespace IXREVAN.VM
{
    public interface IVmObject : IDisposable
	{
		Int64 ID { get; }
		Boolean DisposeOnClose { get; }
	}
}
