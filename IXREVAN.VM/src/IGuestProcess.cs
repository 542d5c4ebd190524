/*
 * A process started in a guest session: wait, terminate, exit code.
 */
using System;
namespace IXREVAN.VM
{
	public interface IGuestProcess : IVmObject, IDisposable
	{
		IGuestSession Session { get; }
		Int64 ExitCode { get; }
		Boolean Wait(Int64 timeout);
		void Terminate();

	}
}
