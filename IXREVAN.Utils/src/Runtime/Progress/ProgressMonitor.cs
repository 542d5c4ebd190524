using System;
using System.Collections.Generic;
using System.Linq;
using IXREVAN.Utils.Collections;
using System.Threading;

namespace IXREVAN.Utils.Runtime.Progress
{
    /// <summary>
    /// Represents a class that tracks a specified progress and allows reporting while the expected task is executing.
    /// </summary>
    public class ProgressMonitor
    {
        /// <summary>
        /// Shared empty array, so callers need not allocate a new one each time.
        /// </summary>
        public readonly static ProgressMonitor[] EmptyProgresses = new ProgressMonitor[0];
        /// <summary>
        /// A single static lock for every monitor, so SynchRoot guards the whole tree, not one
        /// instance.
        /// </summary>
        static readonly object StructureLock = new object();

        protected ProgressMonitor parentMonitor;
        protected ProgressMonitorState state;
        protected bool canceled;
        protected CancellationType cancellationType;
        protected float currentProgress;
        protected ProgressInfo info;
        protected float weight;
        protected List<ProgressMonitor> children;
        protected ListenersList<IProgressReporter> reporters;
        protected float overallChildrenWeight;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProgressMonitor"/> class with specific parent and specified weight.
        /// </summary>
        /// <param name="parent">The parent.</param>
        /// <param name="weight">The weight.</param>
        /// <exception cref="ArgumentException">Progress weight should not be negative.</exception>
        public ProgressMonitor(ProgressMonitor parent = null, float weight = 1)
        {
            // info starts as a non-null object with null text, so the first ReportInfo with null
            // text counts as no change.
            info = new ProgressInfo(this, null);
            this.weight = weight;

            // Negative weights are rejected, so overallChildrenWeight can be zero but never
            // negative.
            if (weight < 0)
            {
                throw new ArgumentException("Progress weight should not be negative.");
            }

            children = new List<ProgressMonitor>();
            reporters = new ListenersList<IProgressReporter>();
            if (parent != null)
            {
                // Attaching through SetParent runs AddChildMonitor, so the new child is canceled
                // at once if the parent already is.
                SetParent(parent);
            }
        }

        /// <summary>
        /// Synchronizes access to the structure of the progress monitor.
        /// </summary>
        /// <value>The sync root.</value>
        public object SynchRoot
        {
            get
            {
                return StructureLock;
            }
        }

        /// <summary>
        /// Gets the weight of the current progress monitor.
        /// </summary>
        /// <returns></returns>
        public virtual float GetWeight()
        {
            return weight;
        }

        /// <summary>
        /// Gets or sets the parent progress monitor.
        /// </summary>
        /// <value>The parent.</value>
        public ProgressMonitor Parent
        {
            get
            {
                return parentMonitor;
            }
            // This setter only changes the reference; it does not update either parent's child
            // list or weights, unlike SetParent.
            set
            {
                parentMonitor = value;
            }
        }

        /// <summary>
        /// Gets the children.
        /// </summary>
        /// <value>The children.</value>
        public ProgressMonitor[] Children
        {
            get
            {
                return children.ToArray();
            }
        }

        /// <summary>
        /// Gets a value that indicates whether this instance of the progress monitor
        /// allow cancelation. This value may change over time, because implementations
        /// may allow cancelations until reaching some point and then stop the child from
        /// being canceled (when an point of no return was reached).
        /// </summary>
        /// <value>
        ///   <c>True</c> if [allow cancellation]; otherwise, <c>False</c>.
        /// </value>
        public virtual bool AllowCancellation
        {
            get
            {
                return !IsCanceled;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is tagged as a supplementary monitor.
        /// Supplementary monitors do not cancel the progress monitors, if some exception was thrown within them.
        /// This options allows implemented tasks to keep on whatever they do on the background even if the user cancels the progress window.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is supplementary; otherwise, <c>false</c>.
        /// </value>
        public bool IsSuplementary { get; set; }

        /// <summary>
        /// Sets the progress parent.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public void SetParent(ProgressMonitor parent)
        {
            // Detach from the old parent first, then attach to the new one, so a monitor is never
            // in two child lists.
            if (parentMonitor != parent)
            {
                if (parentMonitor != null)
                {
                    parentMonitor.RemoveChildMonitor(this);
                }
                parentMonitor = parent;
                if (parentMonitor != null)
                {
                    parentMonitor.AddChildMonitor(this);
                }
            }
        }

        /// <summary>
        /// Adds the child progress.
        /// </summary>
        /// <param name="child">The child.</param>
        public void AddChild(ProgressMonitor child)
        {
            child.SetParent(this);
        }

        /// <summary>
        /// Removes the child.
        /// </summary>
        /// <param name="child">The child.</param>
        public void RemoveChild(ProgressMonitor child)
        {
            child.SetParent(null);
        }

        /// <summary>
        /// When overridden adds a child to the specified monitor.
        /// </summary>
        /// <param name="child">The child.</param>
        protected virtual void AddChildMonitor(ProgressMonitor child)
        {
            children.Add(child);
            // A child joining a canceled parent gets the parent's cancellation type.
            if (IsCanceled)
            {
                child.Cancel(cancellationType);
            }
            RecalculateWeight();
        }

        /// <summary>
        /// When overridden removes a child from its the specified monitor.
        /// </summary>
        /// <param name="child">The child.</param>
        protected virtual void RemoveChildMonitor(ProgressMonitor child)
        {
            children.Remove(child);
            RecalculateWeight();
        }

        /// <summary>
        /// Called when a child is started.
        /// </summary>
        /// <param name="child">The child.</param>
        protected virtual void ChildStarted(ProgressMonitor child)
        {
        }

        /// <summary>
        /// Called when a child is done.
        /// </summary>
        /// <param name="child">The child.</param>
        /// <param name="result">The result.</param>
        protected virtual void ChildDone(ProgressMonitor child, IResult result)
        {
        }

        /// <summary>
        /// Fires the child progress monitor started event.
        /// </summary>
        /// <param name="progressMonitor">The progress monitor.</param>
        protected void FireChildMonitorStarted(ProgressMonitor progressMonitor)
        {
            foreach (IProgressReporter obj in reporters.GetListeners())
            {
                try
                {
                    obj.SubProgressStarted(this, progressMonitor);
                }
                catch (Exception exception)
                {
                    IExceptionsHandler handler = ExceptionHandler;
                    if (handler != null)
                    {
                        handler.LogUnhandledError(Properties.Resources.String357, exception);
                    }
                }
            }
        }

        /// <summary>
        /// Fires the child progress monitor done event.
        /// </summary>
        /// <param name="progressMonitor">The progress monitor.</param>
        /// <param name="result">The result.</param>
        protected void FireChildMonitorDone(ProgressMonitor progressMonitor, IResult result)
        {
            foreach (IProgressReporter obj in reporters.GetListeners())
            {
                try
                {
                    obj.SubProgressDone(this, progressMonitor, result);
                }
                catch (Exception exception)
                {
                    IExceptionsHandler handler = ExceptionHandler;
                    if (handler != null)
                    {
                        handler.LogUnhandledError(Properties.Resources.String357, exception);
                    }
                }
            }
        }

        /// <summary>
        /// Called when a child changes its progress.
        /// </summary>
        /// <param name="child">The child.</param>
        /// <param name="delta">The delta.</param>
        protected void ChildProgressChanged(ProgressMonitor child, float delta, ProgressMonitor initiator)
        {
            lock (this)
            {
                // A zero total weight would divide by zero, so children with all-zero weights do
                // not move the parent.
                if (overallChildrenWeight > 0)
                {
                    // The child's change is scaled by its share of the total weight. Example: a
                    // delta of 50 on a child of weight 1 out of 4 moves the parent by 12.5.
                    ReportProgress(currentProgress + delta * child.GetWeight() / overallChildrenWeight, initiator);
                }
            }
        }

        /// <summary>
        /// Called when the information changes for the specified child.
        /// </summary>
        /// <param name="child">The child.</param>
        /// <param name="info">The info.</param>
        protected void ChildInfoChanged(ProgressMonitor child, ProgressInfo info)
        {
            ReportInfo(info);
        }

        /// <summary>
        /// Recalculates the total weight including all of the children.
        /// </summary>
        protected virtual void RecalculateWeight()
        {
            // Progress is rebuilt as the weighted mean of the children. Example: children at 100
            // (weight 1) and 0 (weight 3) give 25.
            float prevWeight = GetWeight();
            float delta = 0;
            this.overallChildrenWeight = 0;
            foreach (ProgressMonitor child in children)
            {
                delta += child.GetProgress()*child.GetWeight();
                overallChildrenWeight += child.GetWeight();
            }
            currentProgress = overallChildrenWeight == 0 ? 0 : (delta/overallChildrenWeight);
            // Capped at 100 because child progress may already sit at the cap while the weights
            // shift.
            if (currentProgress > 100)
            {
                currentProgress = 100;
            }

            // Update the weight to all top parents
            if (parentMonitor != null && GetWeight() != prevWeight)
            {
                RecalculateParentWeight();
            }
        }

        /// <summary>
        /// Recalculates the parent weight.
        /// </summary>
        protected void RecalculateParentWeight()
        {
            parentMonitor.RecalculateWeight();
        }
        
        /// <summary>
        /// This method should be called when the operation execution has just started.
        /// </summary>
        public virtual void Started()
        {
            // The state is set before listeners run, so they already see Active.
            State = ProgressMonitorState.Active;
            FireStarted();
            FireChildStarter();
            // Report 0% progress
            ReportProgress(0);
        }

        /// <summary>
        /// Fires the started event.
        /// </summary>
        protected virtual void FireStarted()
        {
            foreach (IProgressReporter obj in reporters.GetListeners())
            {
                try
                {
                    obj.Started(this);
                }
                catch (Exception exception)
                {
                    IExceptionsHandler handler = ExceptionHandler;
                    if (handler != null)
                    {
                        handler.LogUnhandledError(Properties.Resources.String357, exception);
                    }
                }
            }
        }

        /// <summary>
        /// Fires the child starter and calls ChildStarted on parent.
        /// </summary>
        protected virtual void FireChildStarter()
        {
            if (parentMonitor != null)
            {
                parentMonitor.ChildStarted(this);
            }
        }

        /// <summary>
        /// This method is called when the task has finished its operation.
        /// </summary>
        /// <param name="result">
        /// The generated result from the task.
        /// </param>
        public virtual void Done(IResult result = null)
        {
            // Done is set before reporters are cleared, so AddProgressReporter refuses new
            // reporters from here on; the parent is told only after its own reporters got Done.
            State = ProgressMonitorState.Done;
            ReportProgress(100);
            FireDone(result);
            reporters.Clear();
            FireChildDone(result);
        }

        /// <summary>
        /// Fires done event.
        /// </summary>
        protected virtual void FireDone(IResult result = null)
        {
            foreach (IProgressReporter obj in reporters.GetListeners())
            {
                try
                {
                    obj.Done(this, result);
                }
                catch (Exception exception)
                {
                    IExceptionsHandler handler = ExceptionHandler;
                    if (handler != null)
                    {
                        handler.LogUnhandledError(Properties.Resources.String357, exception);
                    }
                }
            }
        }

        /// <summary>
        /// Fires the child done.
        /// </summary>
        /// <param name="result">The result.</param>
        protected virtual void FireChildDone(IResult result = null)
        {
            if (parentMonitor != null)
            {
                parentMonitor.ChildDone(this, result);
            }
        }
        
        /// <summary>
        /// This method should be called by the associated runnable an indication to increment the progress with the specified value.
        /// The reporters are notified about the change in the progress.
        /// </summary>
        /// <param name="incrementBy">Specifies the value to be incremented.</param>
        public void IncrementProgress(float incrementBy)
        {
            // The increment is added to the current value; a negative one fails in ReportProgress.
            this.ReportProgress(currentProgress + incrementBy);
        }

        /// <summary>
        /// This method should be called by the associated runnable as an indication of the current progress.
        /// The reporters are notified about the change in the progress.
        /// </summary>
        /// <param name="currentValue">The current progress.</param>
        /// <exception cref="ArgumentException">The reported progress should not be less then the current progress.</exception>
        public virtual void ReportProgress(float currentValue)
        {
            // Progress may only move forward on a public call; the protected overload skips this
            // check for weighted updates.
            if (currentValue < currentProgress)
            {
                throw new ArgumentException("The reported progress should not be less then the current progress.");
            }
            ReportProgress(currentValue, this);
        }

        /// <summary>
        /// Reports the progress.
        /// </summary>
        /// <param name="currentValue">The current value.</param>
        /// <param name="initiator">The original initiator of the progress reporting.</param>
        protected void ReportProgress(float currentValue, ProgressMonitor initiator)
        {
            // delta holds the old value first, so the parent gets the real change after capping at
            // 100, not the requested one.
            float delta = currentProgress;
            currentProgress = currentValue > 100 ? 100 : currentValue;

            // Fire the event before invoking the parent's ReportProgress() method
            FireProgressChanged(initiator);
            if (parentMonitor != null)
            {
                parentMonitor.ChildProgressChanged(this, currentProgress - delta, initiator);
            }
        }

        /// <summary>
        /// Fires the progress changed.
        /// </summary>
        /// <param name="initiator">The original initiator of the progress reporting.</param>
        protected void FireProgressChanged(ProgressMonitor initiator)
        {
            foreach (IProgressReporter obj in reporters.GetListeners())
            {
                try
                {
                    obj.ProgressChanged(this, currentProgress, initiator);
                }
                catch (Exception exception)
                {
                    IExceptionsHandler handler = ExceptionHandler;
                    if (handler != null)
                    {
                        handler.LogUnhandledError(Properties.Resources.String357, exception);
                    }
                }
            }
        }

        /// <summary>
        /// When overridden this method should be used to fire ProgressStateChanged whenever the state of the 
        /// progress monitor is changed.
        /// </summary>
        protected void FireProgressStateChanged()
        {
            foreach (IProgressReporter obj in reporters.GetListeners())
            {
                try
                {
                    obj.ProgressStateChanged(this, IsDetermined);
                }
                catch (Exception exception)
                {
                    IExceptionsHandler handler = ExceptionHandler;
                    if (handler != null)
                    {
                        handler.LogUnhandledError(Properties.Resources.String357, exception);
                    }
                }
            }
        }

        /// <summary>
        /// This method should be called by the associated runnable as an indication to report new information about the executing operation.
        /// The reporters are notified if there is a change in the information.
        /// </summary>
        /// <param name="info">The info.</param>
        public void ReportInfo(string info)
        {
            ReportInfo(new ProgressInfo(this, info));
        }

        /// <summary>
        /// Reports the information.
        /// </summary>
        /// <param name="info">The info.</param>
        protected virtual void ReportInfo(ProgressInfo info)
        {
            // After cancellation no new info is taken, which keeps the cancellation message on
            // screen.
            if (!canceled && !object.Equals(info, this.info))
            {
                this.info = info;

                // Fire the event before invoking the parent's ReportInfo() method
                FireInfoChanged(info);

                if (parentMonitor != null)
                {
                    parentMonitor.ChildInfoChanged(this, this.info);
                }
            }
        }

        /// <summary>
        /// Fires the information changed.
        /// </summary>
        /// <param name="info">The info.</param>
        protected void FireInfoChanged(ProgressInfo info)
        {
            foreach (IProgressReporter obj in reporters.GetListeners())
            {
                try
                {
                    obj.InfoChanged(this, info);
                }
                catch (Exception exception)
                {
                    IExceptionsHandler handler = ExceptionHandler;
                    if (handler != null)
                    {
                        handler.LogUnhandledError(Properties.Resources.String357, exception);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the current progress as a value from 0 to 100.
        /// </summary>
        /// <returns></returns>
        public float GetProgress()
        {
            return currentProgress;
        }

        /// <summary>
        /// Returns the current task information.
        /// </summary>
        /// <returns></returns>
        public ProgressInfo GetInfo()
        {
            return info;
        }

        /// <summary>
        /// Returns an title specific for the monitor based on the specific format.
        /// </summary>
        /// <param name="format">The format to use.</param>
        /// <returns></returns>
        public virtual string GetTitle(ProgressTitleFormat format)
        {
            return null;
        }

        /// <summary>
        /// Cancels this instance.
        /// </summary>
        public void Cancel()
        {
            Cancel(CancellationType.User);
        }

        /// <summary>
        /// Cancels this instance with the specified cancellation reason.
        /// </summary>
        /// <param name="type">The reason.</param>
        public virtual void Cancel(CancellationType type)
        {
            // A repeat cancel goes through only with a higher type, so it can escalate but never
            // go down. Finished monitors ignore it.
            if (!canceled || type > cancellationType)
            {
                if (state != ProgressMonitorState.Done)
                {
                    bool fireCanceled = !canceled;
                    // A small hack just to keep the cancellation activities info
                    if (fireCanceled)
                        ReportInfo(new ProgressInfo(this, Properties.Resources.String155));
                    canceled = true;
                    cancellationType = type;
                    DoCancel(type);
                    // Canceled is fired only on the first cancel; escalations only pass the new
                    // type down to the children.
                    if (fireCanceled)
                    {
                        foreach (IProgressReporter obj in reporters.GetListeners())
                        {
                            try
                            {
                                obj.Canceled(this);
                            }
                            catch (Exception exception)
                            {
                                IExceptionsHandler handler = ExceptionHandler;
                                if (handler != null)
                                {
                                    handler.LogUnhandledError(Properties.Resources.String357, exception);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// When overriden, performs the appropriate operations when canceled.
        /// </summary>
        protected virtual void DoCancel(CancellationType type)
        {
            // A copy is walked, because canceling a child may change the child list.
            foreach (var child in children.ToArray())
            {
                child.Cancel(type);
            }
        }

        /// <summary>
        /// Adds a progress reporter.
        /// </summary>
        /// <param name="reporter">The reporter.</param>
        /// <returns>
        /// <c>True</c> if the reporter is added; otherwise, <c>False</c>.
        /// </returns>
        public bool AddProgressReporter(IProgressReporter reporter)
        {
            // The Done check and the add share one write lock, so a reporter added during Done is
            // refused, not lost.
            reporters.Lock.EnterWriteLock();
            try
            {
                if (this.State == ProgressMonitorState.Done)
                {
                    // Do not add anything if the process is done
                    return false;
                }

                reporters.AddListener(reporter);
                return true;
            }
            finally
            {
                reporters.Lock.ExitWriteLock();
            }
        }

        /// <summary>
        /// Removes the progress reporter.
        /// </summary>
        /// <param name="reporter">The reporter.</param>
        /// <returns>
        /// Always true.
        /// </returns>
        public bool RemoveProgressReporter(IProgressReporter reporter)
        {
            reporters.RemoveListener(reporter);
            return true;
        }

        /// <summary>
        /// Gets or sets the state of this progress monitor.
        /// </summary>
        /// <value>The state.</value>
        public virtual ProgressMonitorState State
        {
            get
            {
                return state;
            }
            protected set
            {
                state = value;
            }
        }

        /// <summary>
        /// This property indicates whether the monitor is able to report progress or just telling that an operation is processing.
        /// </summary>
        /// <value><c>True</c> if this instance is determined; otherwise, <c>False</c>.</value>
        public virtual bool IsDetermined
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Whether this instance has been canceled.
        /// </summary>
        public bool IsCanceled
        {
            get
            {
                return canceled;
            }
        }

        /// <summary>
        /// Gets the cancellation reason as specified by the <see cref="Cancel(CancellationType)"/> method.
        /// </summary>
        /// <value>The cancellation reason.</value>
        public CancellationType CancellationType
        {
            get
            {
                return cancellationType;
            }
        }

        /// <summary>
        /// Gets the exceptions handler.
        /// </summary>
        protected virtual IExceptionsHandler ExceptionHandler
        {
            get
            {
                // A local copy is read once, so a parent swap on another thread cannot null it
                // between the check and the call. The root returns null, and listener errors there
                // are dropped.
                ProgressMonitor parent = parentMonitor;
                if (parent != null)
                {
                    return parent.ExceptionHandler;
                }
                return null;
            }
        }

    }
}
