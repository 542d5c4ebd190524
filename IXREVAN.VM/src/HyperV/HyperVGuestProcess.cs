/*
 * Wraps a process running inside a Hyper-V guest, identified by its pid, and forwards exit-code,
 * wait and terminate requests to the IHyperVRemoteTools service channel. Each call turns channel
 * failures into VmException. A typed HyperVFault keeps the guest's own system error under
 * ErrorScope.VM, other communication failures become ErrorScope.Local, and anything else becomes
 * ErrorScope.Unhandled.
 */
using IXREVAN.VM.Runtime;
using System;
using System.ServiceModel;

namespace IXREVAN.VM.HyperV
{
  public class HyperVGuestProcess : IGuestProcess
  {
    private IHyperVRemoteTools tools;

    public HyperVGuestProcess(HyperVGuestSession session, IHyperVRemoteTools tools, long pid)
    {
      Session = session;
      ID = pid;
      this.tools = tools;
    }

    /// <summary>
    /// Asks the guest to close the process; any failure is swallowed, so disposal does not throw.
    /// </summary>
    public void Dispose()
    {
      try
      {
        tools.CloseProcess(ID);
      }
      catch
      {
        // Nothing to do here
      }
    }

    public bool DisposeOnClose { get { return true; } }
    public long ID { get; }
    public IGuestSession Session { get; }

    public long ExitCode
    {
      get
      {
        // The typed fault catch must stay before the CommunicationException one, because
        // FaultException<T> derives from CommunicationException and would otherwise be reported as
        // a Local error.
        try
        {
          return tools.GetExitCodeProcess(ID);
        }
        catch (FaultException<HyperVFault> e)
        {
          throw new VmException(e, ErrorScope.VM, e.Detail.SystemError);
        }
        catch (CommunicationException e)
        {
          throw new VmException(e, ErrorScope.Local, 0x1E);
        }
        catch (Exception e)
        {
          throw new VmException(e, ErrorScope.Unhandled);
        }
      }
    }

    public bool Wait(long timeout)
    {
      try
      {
        return tools.WaitProcess(ID, (int)timeout);
      }
      catch (FaultException<HyperVFault> e)
      {
        throw new VmException(e, ErrorScope.VM, e.Detail.SystemError);
      }
      catch (CommunicationException e)
      {
        throw new VmException(e, ErrorScope.Local, 0x1E);
      }
      catch (Exception e)
      {
        throw new VmException(e, ErrorScope.Unhandled);
      }
    }

    public void Terminate()
    {
      try
      {
        tools.TerminateProcess(ID);
      }
      catch (FaultException<HyperVFault> e)
      {
        throw new VmException(e, ErrorScope.VM, e.Detail.SystemError);
      }
      catch (CommunicationException e)
      {
        throw new VmException(e, ErrorScope.Local, 0x1E);
      }
      catch (Exception e)
      {
        throw new VmException(e, ErrorScope.Unhandled);
      }
    }
  }
}
