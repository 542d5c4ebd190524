/*
 * Generic Run contract taking a typed context, contravariant in T.
 */
namespace IXREVAN.Utils.Runtime;

public interface IRunnable<in T>
{
	void Run(T context);
}
