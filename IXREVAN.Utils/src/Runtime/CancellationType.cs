/*
 * Cancellation sources: None, User, ProgramShutdown and SystemShutdown, valued 0 to 3.
 */
namespace IXREVAN.Utils.Runtime;

public enum CancellationType
{
	None,
	User,
	ProgramShutdown,
	SystemShutdown
}
