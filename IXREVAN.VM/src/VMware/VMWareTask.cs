/*
 * Polls a server task until it finishes, forwarding progress to the caller and turning
 * cancellation or task errors into exceptions.
 */
using System;
using System.Threading;
using System.ServiceModel;
using Vim25Api;
using FaultException = System.ServiceModel.FaultException;
using OperationCanceledException = System.OperationCanceledException;

namespace IXREVAN.VM.VMware
{
    public static class VMWareTask
    {
        public static object WaitForCompletion(VMWareHost host, ManagedObjectReference taskObj, ProgressRoutine routine)
        {
            TaskInfo taskInfo;
            while (true)
            {
                // The task's info property is refetched on every pass.
                taskInfo = (TaskInfo)host.GetMOREF.FetchProps(taskObj, new string[] { "info" })["info"];
                // Any state ordered at or after success counts as finished, which covers both
                // success and error.
                if(taskInfo.state >= TaskInfoState.success)
                    break;

                if (taskInfo.state == TaskInfoState.running && !taskInfo.cancelled)
                {
                    // Progress is reported out of 100. A false return asks the server to cancel.
                    // If CancelTask succeeds, the loop polls again at once; if it fails, polling
                    // continues after the usual sleep.
                    if (!routine(taskInfo.progress, 100))
                    {
                        try { host.Service.CancelTask(taskObj); continue; } catch { }
                    }
                }
                // Polling interval is 500 ms.
                Thread.Sleep(500);
            }

            if (taskInfo.state == TaskInfoState.error)
            {
                // A server-side cancel becomes OperationCanceledException. Other errors become a
                // typed FaultException, which callers classify by fault type.
                if (taskInfo.error.fault is RequestCanceled)
                    throw new OperationCanceledException();
                else
                    throw new FaultException<LocalizedMethodFault>(taskInfo.error, taskInfo.error.localizedMessage);
            }
            return taskInfo.result;
        }
    }
}
