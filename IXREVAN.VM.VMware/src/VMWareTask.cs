/*
 * Blocks until a server task finishes, polling its info every 500 ms and passing progress to the
 * routine, which can request cancellation by returning false.
 */
using System;
using System.Threading;
using System.ServiceModel;

namespace IXREVAN.VM.VMware
{
    public static class VMWareTask
    {
        public static object WaitForCompletion(VMWareHost host, Vim25Api.ManagedObjectReference taskObj, ProgressRoutine routine)
        {
            Vim25Api.TaskInfo taskInfo;
            for(;;)
            {
                // Get the task info object and check the state
                taskInfo = (Vim25Api.TaskInfo)host.GetMOREF.FetchProps(taskObj, new[] { "info" })["info"];
                // Assumes success and error sort after queued and running in TaskInfoState.
                if (taskInfo.state >= Vim25Api.TaskInfoState.success)
                    break;
                if (taskInfo.state == Vim25Api.TaskInfoState.running && !taskInfo.cancelled && !routine(taskInfo.progress, 100))
                {
                    try
                    {
                        // After a cancel request it polls again at once; if CancelTask throws, it
                        // sleeps and keeps waiting.
                        host.Service.CancelTask(taskObj);
                        continue;
                    }
                    catch
                    {
                    }
                }
                Thread.Sleep(500);
            }

            if (taskInfo.state == Vim25Api.TaskInfoState.error)
            {
                // Cancellation becomes OperationCanceledException, and other errors carry the
                // server fault for callers to classify.
                if (taskInfo.error.fault is Vim25Api.RequestCanceled)
                    throw new OperationCanceledException();
                else
                    throw new FaultException<Vim25Api.LocalizedMethodFault>(taskInfo.error, taskInfo.error.localizedMessage);
            }
            return taskInfo.result;
        }
    }
}
