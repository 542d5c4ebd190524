/*
 * Generic Run contract taking context T and returning R; T is contravariant and R covariant.
 */
namespace IXREVAN.Utils.Runtime;

public interface IRunnable<in T, out R>
{
	R Run(T context);
}
