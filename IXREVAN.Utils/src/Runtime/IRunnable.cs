/*
 * Run contract that takes an untyped context object.
 */
namespace IXREVAN.Utils.Runtime;

public interface IRunnable
{
	void Run(object context);
}
