using System;

namespace IXREVAN.Utils.Runtime.Progress
{
    /// <summary>
    /// Provides default implementation for the IProgressReporter interface.
    /// </summary>
    public class ProgressReporter : IProgressReporter
    {
        /// <summary>
        /// This method is called when the specified operation has just started.
        /// </summary>
        /// <param name="sender">The sender.</param>
        public virtual void Started(ProgressMonitor sender)
        {
        }

        /// <summary>
        /// This method is called when the operation has been canceled.
        /// </summary>
        /// <param name="sender">The sender.</param>
        public virtual void Canceled(ProgressMonitor sender)
        {
        }

        /// <summary>
        /// This method is called when the specified operation has just finished.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="result">The result.</param>
        public virtual void Done(ProgressMonitor sender, IResult result)
        {
        }

        /// <summary>
        /// This method is called when a sub progress has just started.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="subProgress">The sub progress.</param>
        public virtual void SubProgressStarted(ProgressMonitor sender, ProgressMonitor subProgress)
        {
        }

        /// <summary>
        /// This method is called when a sub progress has just finished.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="subProgress">The sub progress.</param>
        /// <param name="result">The result.</param>
        public virtual void SubProgressDone(ProgressMonitor sender, ProgressMonitor subProgress, IResult result)
        {
        }

        /// <summary>
        /// This method is called when the determinability of the progress of the specified operation has changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="isDetermined">Indicates whether the progress of the specified operation is determined.</param>
        public virtual void ProgressStateChanged(ProgressMonitor sender, bool isDetermined)
        {
        }

        /// <summary>
        /// This method is called when the progress of the specified operation has changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="progress">The current progress.</param>
        public virtual void ProgressChanged(ProgressMonitor sender, float progress, ProgressMonitor initiator)
        {
        }

        /// <summary>
        /// This method is called when information about the specified operation has been reported.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="info">The info.</param>
        public virtual void InfoChanged(ProgressMonitor sender, ProgressInfo info)
        {
        }

    }
}
