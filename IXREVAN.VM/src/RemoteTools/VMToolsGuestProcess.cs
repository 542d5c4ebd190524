/*
 * Represents a guest process by its pid and forwards each operation to an IVMRemoteTools service,
 * turning failures into VmException. A service fault maps to VM scope with the fault's
 * SystemError. A communication failure maps to Local scope with ERROR_READ_FAULT, and any other
 * exception maps to Unhandled scope. Disposing asks the service to close the process.
 */
using IXREVAN.VM;
using System;
using System.ServiceModel;

namespace IXREVAN.VM.RemoteTools
{
    public class VMToolsGuestProcess : IGuestProcess, IVmObject, IDisposable
    {
        private readonly IVMRemoteTools tools;

        /// <summary>
        /// The session is only stored for the Session property; every remote call goes through
        /// tools with the pid.
        /// </summary>
        public VMToolsGuestProcess (IGuestSession session, IVMRemoteTools tools, long pid)
        {
            Session = session;
            ID = pid;
            this.tools = tools;
        }

        public void Dispose()
        {
            try
            {
                // All errors from closing are swallowed, so Dispose never throws, even when the
                // channel is already unusable.
                tools.CloseProcess (ID);
            }
            catch { }
        }

        public bool DisposeOnClose
        {
            get { return true; }
        }

        public long ID { get; private set; }

        public IGuestSession Session { get; private set; }

        public long ExitCode
        {
            get
            {
                try
                {
                    return tools.GetExitCodeProcess (ID);
                }
                catch (FaultException<VMToolsFault> ex)
                {
                    // FaultException<VMToolsFault> derives from CommunicationException, so this
                    // catch must come before the CommunicationException one; otherwise service
                    // faults would be reported as local read faults with the remote error code
                    // lost.
                    throw new VmException (ex, ErrorScope.VM, ex.Detail.SystemError);
                }
                catch (CommunicationException ex)
                {
                    throw new VmException (ex, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_READ_FAULT);
                }
                catch (Exception ex)
                {
                    throw new VmException (ex, ErrorScope.Unhandled);
                }
            }
        }

        public bool Wait (long timeout)
        {
            try
            {
                // The cast to int keeps only the low 32 bits of timeout in an unchecked context,
                // so callers should pass values that fit in an int.
                return tools.WaitProcess (ID, (int) timeout);
            }
            catch (FaultException<VMToolsFault> ex)
            {
                throw new VmException (ex, ErrorScope.VM, ex.Detail.SystemError);
            }
            catch (CommunicationException ex)
            {
                throw new VmException (ex, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_READ_FAULT);
            }
            catch (Exception ex)
            {
                throw new VmException (ex, ErrorScope.Unhandled);
            }
        }

        public void Terminate()
        {
            try
            {
                tools.TerminateProcess (ID);
            }
            catch (FaultException<VMToolsFault> ex)
            {
                throw new VmException (ex, ErrorScope.VM, ex.Detail.SystemError);
            }
            catch (CommunicationException ex)
            {
                throw new VmException (ex, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_READ_FAULT);
            }
            catch (Exception ex)
            {
                throw new VmException (ex, ErrorScope.Unhandled);
            }
        }
    }
}
