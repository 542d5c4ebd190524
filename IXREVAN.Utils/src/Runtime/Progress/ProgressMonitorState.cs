/*
 * Monitor lifecycle states: NotStarted, Active and Done, valued 0 to 2.
 */
namespace IXREVAN.Utils.Runtime.Progress;

public enum ProgressMonitorState
{
	NotStarted,
	Active,
	Done
}
