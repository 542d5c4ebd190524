/*
 * Provides two blocking waits on a VirtualBox progress operation, one through the COM progress
 * wrapper and one through the SOAP client by managed object reference. Both poll in 500 ms slices
 * and report the percent out of 100 to the caller's routine. They request cancellation when the
 * routine returns false and the operation is cancelable, and turn a nonzero result code into a
 * VmException.
 */
using System;
using IXREVAN.VM.VirtualBox.Interop;
using IXREVAN.VM.VirtualBox.Web;
using IXREVAN.VM.VirtualBox.Web.VBox61WebApi;

namespace IXREVAN.VM.VirtualBox
{
    public static class VBoxTask
    {
        public static void WaitForCompletion(IVBProgress progressObj, ProgressRoutine routine)
        {
            bool isCancelable = progressObj.Cancelable;

            while (true)
            {
                // Waits at most 500 ms per round, so the routine is called about twice a second
                // while the operation runs.
                progressObj.WaitForCompletion(500);
                if (progressObj.Completed)
                    break;
                // Cancellation is checked only for cancelable operations and surfaces as
                // OperationCanceledException.
                if (isCancelable && progressObj.Canceled)
                    throw new OperationCanceledException();
                // A false return is ignored for non-cancelable operations, and waiting continues.
                if (routine != null && !routine((long)progressObj.Percent, 100) && isCancelable)
                {
                    try
                    {
                        // Errors from Cancel are swallowed; the Canceled check on a later round
                        // ends the wait.
                        progressObj.Cancel();
                    }
                    catch
                    {
                    }
                }
            }

            // The result code is read only after the operation reports completion.
            int resultCode = progressObj.ResultCode;
            if (resultCode != 0)
            {
                throw new VmException(progressObj.ErrorMessage, ErrorScope.Guest, resultCode);
            }
        }
    }

    public static class VBoxWebTask
    {
        public static void WaitForCompletion(VBox61WebClient webClient, string progressRef, ProgressRoutine routine)
        {
            try
            {
                bool isCancelable = webClient.IProgress_getCancelable(progressRef);

                while (true)
                {
                    webClient.IProgress_waitForCompletion(progressRef, 500);
                    if (webClient.IProgress_getCompleted(progressRef))
                        break;
                    if (isCancelable && webClient.IProgress_getCanceled(progressRef))
                        throw new OperationCanceledException();
                    if (!routine(webClient.IProgress_getPercent(progressRef), 100) && isCancelable)
                    {
                        try { webClient.IProgress_cancel(progressRef); }
                        catch { }
                    }
                }

                int resultCode = webClient.IProgress_getResultCode(progressRef);
                if (resultCode != 0)
                {
                    string errorInfoRef = webClient.IProgress_getErrorInfo(progressRef);

                    string message;
                    try
                    {
                        message = webClient.IVirtualBoxErrorInfo_getText(errorInfoRef);
                    }
                    finally
                    {
                        // The error-info reference is released even if reading its text throws.
                        webClient.IManagedObjectRef_release(errorInfoRef);
                    }

                    throw new VmException(message, ErrorScope.Guest, resultCode);
                }
            }
            finally
            {
                // The progress reference is always released here, so callers must not use or
                // release it after this call.
                webClient.IManagedObjectRef_release(progressRef);
            }
        }
    }
}
