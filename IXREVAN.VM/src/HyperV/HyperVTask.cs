/*
 * Runs a Hyper-V WMI method and turns its ReturnValue into either a normal return or an exception.
 * 0 means the method finished at once. 0x1000 means it started a job, which is polled every 500 ms
 * until it reaches a final state, and the progress routine may request termination. Other codes
 * become VmException, or raw TimeoutException and UnauthorizedAccessException that callers such as
 * HyperVSnapshot translate themselves.
 */
using IXREVAN.Utils;
using System;
using System.Management;
using System.Text;

namespace IXREVAN.VM.HyperV
{
  public class HyperVTask
  {
    /// <summary>
    /// Numbered from New = 2, so Starting = 3, Running = 4, Suspended = 5, ShuttingDown = 6,
    /// Completed = 7, Terminated = 8, Killed = 9 and Exception = 10.
    /// </summary>
    private enum JobState : int
    {
      New = 2, Starting, Running, Suspended, ShuttingDown,
      Completed, Terminated, Killed, Exception,
      CompletedWithWarnings = 32768
    }

    public static void ExecuteTask(ManagementObject obj, string methodName, ManagementBaseObject /*in*/ inParams, ProgressRoutine progressRoutine, Action<ManagementBaseObject, ManagementObject> resultProcessor = null)
    {
      var res = obj.InvokeMethod(methodName, inParams, null);
      var errorCode = (uint)res["ReturnValue"];

      switch (errorCode)
      {
        case 0: // Completed with no error
          // On synchronous completion the processor receives a null job.
          resultProcessor?.Invoke(res, null);
          break;
        case 0x1000: // Job started
          using (var job = new ManagementObject((string)res["Job"]))
          {
            job.Scope = obj.Scope;
            ushort jobStateNum;
            while (!IsJobComplete(jobStateNum = (ushort)job["JobState"]))
            {
              // A false answer only asks the job to terminate; polling continues until a final
              // state, and the routine is asked again on every poll, possibly repeating the
              // request.
              if (progressRoutine != null && !progressRoutine((ushort)job["PercentComplete"], 100))
                using (var stateChangeRes = job.GetMethodParameters("RequestStateChange"))
                {
                  stateChangeRes["RequestedState"] = (ushort)4; // Terminate
                  using (job.InvokeMethod("RequestStateChange", stateChangeRes, null)) ;
                }
              System.Threading.Thread.Sleep(500);
              job.Get();
            }

            // Terminated or Killed become OperationCanceledException; the remaining final state,
            // Exception, becomes a VmException with the job's error description or a fallback
            // message.
            if (!IsJobSuccessful(jobStateNum))
            {
              if (IsJobCanceled(jobStateNum))
                throw new OperationCanceledException();
              else
                throw new VmException((job["ErrorDescription"] as string) ?? Properties.Resources.String7, ErrorScope.VM, 0x1F);
            }

            // The processor runs while the job object is still open; it is disposed when the using
            // block ends.
            resultProcessor?.Invoke(res, job);
          }
          break;
        case 1:
        case 0x8002: // Not supported
          throw new VmException(new NotSupportedException(), ErrorScope.VM, 0x32);
        case 0x800A: // No memory
          throw new VmException(new OutOfMemoryException(), ErrorScope.VM, 0x0E);
        case 5:
        case 0x8007:
          throw new VmException(Properties.Resources.String9, ErrorScope.VM, 0x139F);
        case 0x8006:
          throw new VmException(Properties.Resources.String10, ErrorScope.VM, 0x139F);
        case 0x8009:
          throw new VmException(Properties.Resources.String11, ErrorScope.VM, 0x02);
        case 4:
        case 6:
        case 0x8005: // Invalid parameter
        case 0x8008:
          throw new VmException(new ArgumentException(), ErrorScope.Local, 0x57);
        case 0x8004: // Timeout
        case 3:
          throw new TimeoutException();
        case 0x8001: // Access denied
          throw new UnauthorizedAccessException();
        case 0x8000: // Failed
        default:
          var customError = new StringBuilder(Properties.Resources.String7);
          customError.Append(" ");
          customError.AppendFormat(Properties.Resources.String8, errorCode);
          throw new VmException(customError.ToString(), ErrorScope.VM, 0x1F);
      }
    }

    /// <summary>
    /// Any state not listed, including unknown numbers, counts as still running, so the loop keeps
    /// polling.
    /// </summary>
    private static bool IsJobComplete(ushort jobStateObj)
    {
      switch ((JobState)jobStateObj)
      {
        case JobState.Completed:
        case JobState.CompletedWithWarnings:
        case JobState.Terminated:
        case JobState.Exception:
        case JobState.Killed:
          return true;
        default:
          return false;
      }
    }
    private static bool IsJobSuccessful(ushort jobStateObj)
    {
      switch ((JobState)jobStateObj)
      {
        case JobState.Completed:
        case JobState.CompletedWithWarnings:
          return true;
        default:
          return false;
      }
    }
    private static bool IsJobCanceled(ushort jobStateObj)
    {
      switch ((JobState)jobStateObj)
      {
        case JobState.Terminated:
        case JobState.Killed:
          return true;
        default:
          return false;
      }
    }
  }
}
