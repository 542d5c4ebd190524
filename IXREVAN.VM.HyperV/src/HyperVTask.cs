using System;
using System.Management;
using System.Text;
using System.Threading;
using IXREVAN.VM.Properties;

namespace IXREVAN.VM.HyperV
{
    /// <summary>
    /// Runs a WMI method that either finishes at once or starts a job, and polls the job until it
    /// ends.
    /// </summary>
    public class HyperVTask
    {
        private enum JobState : int
        {
            New = 2,
            Starting = 3,
            Running = 4,
            Suspended = 5,
            ShuttingDown = 6,
            Completed = 7,
            Terminated = 8,
            Killed = 9,
            Exception = 10,
            CompletedWithWarnings = 32768
        }

        public static void ExecuteTask(ManagementObject obj, string methodName, ManagementBaseObject inParams,
            ProgressRoutine progressRoutine, Action<ManagementBaseObject, ManagementObject> resultProcessor = null)
        {
            var result = obj.InvokeMethod(methodName, inParams, null);
            // 0 means done at once; 0x1000 means a job was started and must be polled.
            var retVal = (uint)result["ReturnValue"];
            switch (retVal)
            {
                case 0:
                    resultProcessor?.Invoke(result, null);
                    return;
                case 0x1000:
                    using (var job = new ManagementObject((string)result["Job"]))
                    {
                        // The job path is bound to the same scope as the service object, so it is
                        // read from the same connection.
                        job.Scope = obj.Scope;
                        ushort jobState;
                        while (!IsJobComplete(jobState = (ushort)job["JobState"]))
                        {
                            // If the progress routine returns false, the job is asked to move to
                            // state 4 (Terminate). Polling goes on until the job actually ends,
                            // so the cancel shows up as a final job state.
                            if (progressRoutine != null &&
                                !progressRoutine((ushort)job["PercentComplete"], 100))
                                using (var inParams2 =
                                    job.GetMethodParameters("RequestStateChange"))
                                {
                                    inParams2["RequestedState"] = (ushort)4;
                                    using (job.InvokeMethod("RequestStateChange", inParams2,
                                        null))
                                    {
                                    }
                                }

                            // Polls every 500 ms; Get reloads JobState and PercentComplete.
                            Thread.Sleep(500);
                            job.Get();
                        }

                        if (!IsJobSuccessful(jobState))
                        {
                            // Terminated and Killed mean the job was canceled; Exception and any
                            // other end state become a device error.
                            if (IsJobCanceled(jobState))
                                throw new OperationCanceledException();
                            throw new VmException(
                                job["ErrorDescription"] as string ?? Resources.String7, ErrorScope.System,
                                IXREVAN.Interop.Win32ErrorCodes.ERROR_GEN_FAILURE); // A device attached to the system is not functioning.
                        }

                        resultProcessor?.Invoke(result, job);
                    }

                    break;
                case 1: // tried to perform unsupported request.
                case 0x8002: // The function or operation is not supported at this time.
                    throw new VmException(new NotSupportedException(), ErrorScope.System,
                        50); // The request is not supported.
                case 0x800A: // Insufficient Memory to Initiate Backup
                    throw new VmException(new OutOfMemoryException(), ErrorScope.System,
                        14); // Not enough storage is available to complete this operation.
                case 5:
                case 0x8007: // Permission Denied
                    throw new VmException(Resources.String9, ErrorScope.System,
                        IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE); // Access Denied: Ensure that WMI (Windows Management Instrumentation) is turned on and that you provided valid credentials\n
                case 0x8006: // Invalid State for Operation/Cancellation Not Possible
                    throw new VmException(Resources.String10, ErrorScope.System,
                        IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE); // The operation cannot be performed in the object's current state.
                case 0x8009: // File Not Found
                    throw new VmException(Resources.String11, ErrorScope.System,
                        IXREVAN.Interop.Win32ErrorCodes.ERROR_FILE_NOT_FOUND); // The system cannot find the file specified.
                case 4:
                case 6:
                case 0x8005: // One or More Parameters Invalid
                case 0x8008: // Invalid Parameter
                    throw new VmException(new ArgumentException(), ErrorScope.Process,
                        IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_PARAMETER); // The parameter is incorrect.
                case 3:
                case 0x8004: // Timeout
                    // Timeout and 0x8001 are thrown as plain exceptions so the callers' catch
                    // blocks map them, including the host communication handling.
                    throw new TimeoutException();
                case 0x8001:
                    throw new UnauthorizedAccessException(); // Insufficient privileges to perform this operation.
                default:
                    var message = new StringBuilder(Resources.String7); // Unknown error
                    message.Append(" ");
                    message.AppendFormat(Resources.String8, retVal);
                    throw new VmException(message.ToString(), ErrorScope.System,
                        IXREVAN.Interop.Win32ErrorCodes.ERROR_GEN_FAILURE); // A device attached to the system is not functioning.
            }
        }

        /// <summary>
        /// Determines whether a job is complete.
        /// </summary>
        /// <param name="jobStateObj">Inputted object that represents the job state.</param>
        /// <returns>True if job is complete.</returns>
        private static bool IsJobComplete(ushort jobStateObj)
        {
            // Ended states: every state that is not new, starting, running, suspended or shutting
            // down.
            var state = (JobState)jobStateObj;
            switch (state)
            {
                case JobState.Completed:
                case JobState.CompletedWithWarnings:
                case JobState.Terminated:
                case JobState.Exception:
                case JobState.Killed:
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Determines whether a job is complete successfully.
        /// </summary>
        /// <param name="jobStateObj">Inputted object that represents the job state.</param>
        /// <returns>True if job is complete successfully.</returns>
        private static bool IsJobSuccessful(ushort jobStateObj)
        {
            var state = (JobState)jobStateObj;
            return state == JobState.Completed || state == JobState.CompletedWithWarnings;
        }

        /// <summary>
        /// Determines whether a job is canceled.
        /// </summary>
        /// <param name="jobStateObj">Inputted object that represents the job state.</param>
        /// <returns>True if job is canceled.</returns>
        private static bool IsJobCanceled(ushort jobStateObj)
        {
            var state = (JobState)jobStateObj;
            return state == JobState.Terminated || state == JobState.Killed;
        }
    }
}
