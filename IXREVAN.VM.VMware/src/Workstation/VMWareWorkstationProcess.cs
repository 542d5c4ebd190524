/*
 * Wraps the Vix job handle of a program started in a guest session and exposes it as an
 * IGuestProcess. Wait polls the job until it completes or the timeout runs out, and ExitCode calls
 * Wait with zero timeout before reading the exit code from the same handle. Vix errors from both
 * are turned into VmException; a lost host connection first makes the owning VMwareWorkstationHost
 * release its guests and its connection. Dispose releases the job handle once.
 */
using IXREVAN.VM.VMware.Workstation.Vix;
using System;
using System.Diagnostics;
using System.Threading;

namespace IXREVAN.VM.VMware.Workstation
{
    public class VMWareWorkstationProcess
        : VmObject, IGuestProcess
    {
        /// <summary>
        /// Job handle of the started program; it is set to invalid after release, so a second
        /// Dispose does not release it again.
        /// </summary>
        VixHandle handle;
        public VMWareWorkstationProcess(VMwareWorkstationGuestSession session, VixHandle handle)
        {
            this.handle = handle;
            this.Session = session;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (handle != VixHandle.VIX_INVALID_HANDLE)
            {
                VixInterop.Vix_ReleaseHandle(handle);
                handle = VixHandle.VIX_INVALID_HANDLE;
            }
        }



        #region IGuestProcess-Member

        public IGuestSession Session {get;}

        public long ExitCode
        {
            get
            {
                try
                {
                    // Checks once without waiting; a job that is still running gives the fixed
                    // value 259 instead of an exit code.
                    if (Wait(0))
                    {
                        using (VixProperty exitCodeProperty = new VixProperty(VixPropertyID.VIX_PROPERTY_JOB_RESULT_GUEST_PROGRAM_EXIT_CODE, new VixIntPropertyValue()))
                        {
                            VixError error = VixInterop.VixGetPropertiesExt(handle, exitCodeProperty);
                            if (VixInterop.VIX_FAILED(error))
                                throw new VixException(error);

                            return exitCodeProperty.GetValue<VixIntPropertyValue>().Value;
                        }
                    }
                    else
                        return 259;
                }
                catch (VixException e)
                {
                    switch (e.Error)
                    {
                        case VixError.VIX_E_TOOLS_NOT_RUNNING:
                            throw new VmException(e, ErrorScope.Guest, 5023);

                        case VixError.VIX_E_AUTHENTICATION_FAIL:
                            throw new VmException(e, ErrorScope.Guest, 5);

                        // A lost host releases the host reached through the session's guest before
                        // rethrowing with host scope; the cast requires that host to be a
                        // VMwareWorkstationHost.
                        case VixError.VIX_E_VM_HOST_DISCONNECTED:
                        case VixError.VIX_E_HOST_CONNECTION_LOST:
                            {
                                ((VMwareWorkstationHost)Session.Guest.Host).OnCommunicationError();
                                throw new VmException(e, ErrorScope.Host);
                            }

                        default:
                            throw new VmException(e, ErrorScope.Guest);
                    }
                }
            }
        }

        public void Terminate()
        {
            // Every call throws, wrapping a NotSupportedException with guest scope and the fixed
            // code 50.
            throw new VmException(new NotSupportedException(), ErrorScope.Guest, 50); ;
        }

        /// <summary>
        /// Polls the job at most every 500 ms until it completes or the timeout in milliseconds
        /// runs out. Returns true only when the job completed with success; a failed check, or a
        /// completed job that reports an error, throws. The loop runs at least once, so Wait(0)
        /// checks exactly once. Example: timeout 1200 sleeps about 500, 500 and 200 ms, then
        /// returns false.
        /// </summary>
        public bool Wait(long timeout)
        {
            try
            {
                long waitTime = timeout;

                Stopwatch sw = Stopwatch.StartNew();

                do
                {
                    VixError error;
                    byte completed;

                    error = VixInterop.VixJob_CheckCompletion(handle, out completed);
                    if (VixInterop.VIX_SUCCEEDED(error) && completed != 0)
                    {
                        error = VixInterop.VixJob_GetError(handle);
                        if (VixInterop.VIX_SUCCEEDED(error))
                            return true;

                    }

                    // Reached with a failure from CheckCompletion or from GetError of a completed
                    // job; a job that has not finished leaves error at success.
                    if (VixInterop.VIX_FAILED(error))
                        throw new VixException(error);

                    // Subtracts only the time since the last restart, so each pass counts its own
                    // elapsed time once.
                    waitTime = waitTime - sw.ElapsedMilliseconds;
                    sw.Restart();

                    if (waitTime > 0) Thread.Sleep((int)Math.Min(waitTime, 500L));
                }

                while (waitTime > 0);

                return false;
            }
            catch (VixException e)
            {
                // Same mapping as in ExitCode.
                switch (e.Error)
                {
                    case VixError.VIX_E_TOOLS_NOT_RUNNING:
                        throw new VmException(e, ErrorScope.Guest, 5023);

                    case VixError.VIX_E_AUTHENTICATION_FAIL:
                        throw new VmException(e, ErrorScope.Guest, 5);

                    case VixError.VIX_E_VM_HOST_DISCONNECTED:
                    case VixError.VIX_E_HOST_CONNECTION_LOST:
                        {
                            ((VMwareWorkstationHost)Session.Guest.Host).OnCommunicationError();
                            throw new VmException(e, ErrorScope.Host);
                        }

                    default:
                        throw new VmException(e, ErrorScope.Guest);
                }

            }
        }

        #endregion
    }
}
