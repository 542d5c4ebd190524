/*
 * Observer for a ProgressMonitor: start, cancel, done with an IResult, sub-progress start and
 * finish, determined-state switches, progress values with their initiator, and info changes.
 */
namespace IXREVAN.Utils.Runtime.Progress;

public interface IProgressReporter
{
	void Canceled(ProgressMonitor sender);

	void Started(ProgressMonitor sender);

	void Done(ProgressMonitor sender, IResult result);

	void SubProgressStarted(ProgressMonitor sender, ProgressMonitor subProgress);

	void SubProgressDone(ProgressMonitor sender, ProgressMonitor subProgress, IResult result);

	void ProgressStateChanged(ProgressMonitor sender, bool isDetermined);

	void ProgressChanged(ProgressMonitor sender, float progress, ProgressMonitor initiator);

	void InfoChanged(ProgressMonitor sender, ProgressInfo info);
}
