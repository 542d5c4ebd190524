/*
 * Adapts a ProgressRoutine callback to a ProgressReporter: each progress change is passed on as a
 * whole number out of 100, and a false return from the callback cancels the sending monitor.
 */
using System;

namespace IXREVAN.VM.Runtime.Progress
{
    using IXREVAN.Utils.Runtime.Progress;

    public class ProgressRoutineReporter : ProgressReporter
    {
        private readonly ProgressRoutine routine;

        public ProgressRoutineReporter (ProgressRoutine routine)
        {
            this.routine = routine;
        }
                
        public override void ProgressChanged (ProgressMonitor sender, float progress, ProgressMonitor initiator)
        {
            // The cast truncates rather than rounds, so 99.9 is reported as 99 of 100.
            if (!routine ((long) progress, 100L))
                sender.Cancel();
        }
    }
}
