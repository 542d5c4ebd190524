/*
 * Drives a vSphere virtual machine through the Vim25 SOAP API. It reads the VM's power state,
 * builds and caches its snapshot tree, creates, reverts and removes snapshots, changes power
 * state, and polls processes started inside the guest. VMWareGuest holds a managed object
 * reference and reaches the server only through its VMWareHost, using FetchProps for property
 * reads and Service for operations. Each task-returning call goes to VMWareTask.WaitForCompletion,
 * so the method returns only after the task ends. Every public operation turns failures into
 * VmException: recognised server faults get VM scope and an error code, while transport failures,
 * timeouts and unmatched faults first call OnCommunicationError on the host.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Channels;

using IXREVAN.Utils;

namespace IXREVAN.VM.VMware {
  /// <summary>
  /// WCF client for the Vim25 port that sends SOAP 1.1 text in UTF-8 over HTTPS. The transport
  /// keeps cookies, so a cookie the server sets is sent back on later calls through this client.
  /// The received-message limit is raised to Int32.MaxValue so large responses are not rejected.
  /// </summary>
  public class Vim25ApiClient : System.ServiceModel.ClientBase<Vim25Api.VimPortType> {
    public Vim25ApiClient(String url, String username, String password)
      : base(new CustomBinding(
          new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8),
          new HttpsTransportBindingElement {
            RequireClientCertificate = false,
            AllowCookies = true,
            MaxReceivedMessageSize = Int32.MaxValue
          }),
        new System.ServiceModel.EndpointAddress(url))
    {
      // Credentials are assigned in the constructor because WCF refuses changes to
      // ClientCredentials once the client has been opened.
      ClientCredentials.UserName.UserName = username;
      ClientCredentials.UserName.Password = password;
      // Stops WCF from prompting a user for credentials.
      ClientCredentials.SupportInteractive = false;
    }
    /// <summary>
    /// The typed channel that operations are invoked on, carrying the binding and credentials set
    /// above.
    /// </summary>
    public Vim25Api.VimPortType Server {
      get { return this.Channel; }
    }
  }
  /// <summary>
  /// Every member casts Host back to VMWareHost. The cast holds because Host has a private setter
  /// and is assigned only from the constructor's VMWareHost parameter.
  /// </summary>
  public class VMWareGuest : VmObject, IVmGuest {
    /// <summary>
    /// Server-side reference to this VM, passed as the target of every property read and operation.
    /// </summary>
    public readonly Vim25Api.ManagedObjectReference Obj;
    public VMWareGuest( Vim25Api.ManagedObjectReference obj, String name, VMWareHost host )
    {
      this.Obj = obj;
      this.Name = name;
      this.Host = host;
    }
    public override Boolean DisposeOnClose { get { return false; } }
    public String Name { get; private set; }
    public IVmHost Host { get; private set; }
    public VmPowerState PowerState {
      get {
        // Catch order matters here: FaultException derives from CommunicationException, so a
        // server fault during this read takes the communication branch and notifies the host.
        try {
          // Fetches only runtime.powerState and caches nothing, so every access is a server round
          // trip.
          var dict = ((VMWareHost)this.Host).GetMOREF.FetchProps(this.Obj, new[] { "runtime.powerState" });
          // The boxed value is unboxed as the Vim25 enum and then cast numerically to
          // VmPowerState, so both enums must share underlying values.
          return (VmPowerState)(Vim25Api.VirtualMachinePowerState)dict["runtime.powerState"];
        } catch (CommunicationException ex) {
          ((VMWareHost)this.Host).OnCommunicationError();
          throw new VmException(ex, ErrorScope.Communication);
        } catch (TimeoutException ex) {
          ((VMWareHost)this.Host).OnCommunicationError();
          // Timeouts carry E_CONNECT_TIMEOUT so callers can tell them apart from other
          // communication failures.
          throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
        } catch (VmException) {
          // Rethrown unchanged so the general catch below does not rewrap an already classified
          // error as Unhandled.
          throw;
        } catch (Exception ex) {
          throw new VmException(ex, ErrorScope.Unhandled);
        }
      }
    }
    /// <summary>
    /// Assigned nowhere in this class except when RemoveAllSnapshots clears it; GetSnapshots hands
    /// the server's current snapshot reference to each VMWareSnapshot it builds.
    /// </summary>
    public IVmSnapshot CurrentSnapshot { get; internal set; }
    /// <summary>
    /// Cached snapshot roots. The value is null until GetSnapshots first runs, and an empty array
    /// when no snapshot info comes back.
    /// </summary>
    public IVmSnapshot[] RootSnapshots { get; internal set; }
    public IGuestSession CreateGuestSession( String username, String password, Boolean interactive )
    {
      var auth = new Vim25Api.NamePasswordAuthentication {
        username = username,
        password = password,
        interactiveSession = interactive
      };
      // Only packages the credentials; no server call happens here.
      return new VMWareGuestSession(this, auth);
    }
    public IVmSnapshot[] GetSnapshots(Boolean refresh)
    {
      // Goes to the server only when a refresh is asked for or nothing is cached yet; otherwise it
      // returns the cached array unchanged.
      if (refresh || RootSnapshots == null) {
        try {
          Vim25Api.VirtualMachineSnapshotInfo snapInfo;
          Object snapshot;
          // If the snapshot property is missing or of another type, the shared EmptySnapshots
          // array is stored rather than null. Each root becomes a VMWareSnapshot with a null
          // parent, and all of them get the same current-snapshot reference.
          if (((VMWareHost)Host).GetMOREF.FetchProps(Obj, new[] { "snapshot" }).TryGetValue("snapshot", out snapshot) && (snapInfo = snapshot as Vim25Api.VirtualMachineSnapshotInfo) != null)
            RootSnapshots = Array.ConvertAll(snapInfo.rootSnapshotList, val => new VMWareSnapshot(this, null, val, snapInfo.currentSnapshot));
          else
            RootSnapshots = VMWareSnapshot.EmptySnapshots;
        } catch (CommunicationException ex) {
          ((VMWareHost)this.Host).OnCommunicationError();
          throw new VmException(ex, ErrorScope.Communication);
        } catch (TimeoutException ex) {
          ((VMWareHost)this.Host).OnCommunicationError();
          throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
        } catch (VmException) {
          throw;
        } catch (Exception ex) {
          throw new VmException(ex, ErrorScope.Unhandled);
        }
      }
      return RootSnapshots;
    }
    public IVmSnapshot CreateSnapshot( String name, String description, Boolean online, ProgressRoutine progress )
    {
      try {
        var host = (VMWareHost)Host;
        // Each '%' is escaped as %25 before sending, so the server does not read it as the start
        // of an escape; for example "pre 10%" is sent as "pre 10%25". online is passed as the
        // memory flag and quiesce is always false. A null name throws here and ends up as an
        // Unhandled VmException.
        VMWareTask.WaitForCompletion(host, host.Service.CreateSnapshot_Task(Obj, name.Replace("%", "%25"), description, online, false), progress);
        // The tree is refreshed after the task so that CurrentSnapshot can reflect the new
        // snapshot before it is returned.
        GetSnapshots(true);
        return CurrentSnapshot;
      } catch (FaultException ex) {
        if (ex.IsFaultOfType<Vim25Api.InvalidName>())
          throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_PARAMETER);

        if (ex.IsFaultOfType<Vim25Api.InvalidState>() || ex.IsFaultOfType<Vim25Api.TaskInProgress>())
          throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);

        if (ex.IsFaultOfType<Vim25Api.DisallowedOperationOnFailoverHost>() || ex.IsFaultOfType<Vim25Api.NotSupported>() || ex.IsFaultOfType<Vim25Api.VmConfigFault>())
          throw new VmException(ex, ErrorScope.VM, 50);

        if (ex.IsFaultOfType<Vim25Api.InsufficientResourcesFault>())
          throw new VmException(ex, ErrorScope.VM, 8);

        if (ex.IsFaultOfType<Vim25Api.FileFault>() || ex.IsFaultOfType<Vim25Api.SnapshotFault>())
          throw new VmException(ex, ErrorScope.VM);

        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (CommunicationException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (TimeoutException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
      } catch (VmException) {
        throw;
      } catch (Exception ex) {
        throw new VmException(ex, ErrorScope.Unhandled);
      }
    }
    public void RevertToCurrentSnapshot( ProgressRoutine progress )
    {
      var host = (VMWareHost)Host;
      try {
        // Reverts with no target host and suppressPowerOn set to false; the cached snapshot tree
        // is left as it was.
        VMWareTask.WaitForCompletion(host, host.Service.RevertToCurrentSnapshot_Task(Obj, null, false), progress);
      } catch (FaultException ex) {
        if (ex.IsFaultOfType<Vim25Api.InvalidState>() || ex.IsFaultOfType<Vim25Api.TaskInProgress>())
          throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);

        // A NotFound fault maps to ERROR_FILE_NOT_FOUND.
        if (ex.IsFaultOfType<Vim25Api.NotFound>())
          throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_FILE_NOT_FOUND);

        if (ex.IsFaultOfType<Vim25Api.SnapshotFault>())
          throw new VmException(ex, ErrorScope.VM);

        if (ex.IsFaultOfType<Vim25Api.DisallowedOperationOnFailoverHost>() || ex.IsFaultOfType<Vim25Api.NotSupported>() || ex.IsFaultOfType<Vim25Api.VmConfigFault>())
          throw new VmException(ex, ErrorScope.VM, 50);

        if (ex.IsFaultOfType<Vim25Api.InsufficientResourcesFault>())
          throw new VmException(ex, ErrorScope.VM, 8);

        if (ex.IsFaultOfType<Vim25Api.FileFault>())
          throw new VmException(ex, ErrorScope.VM);

        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (CommunicationException ex) {
        host.OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (TimeoutException ex) {
        host.OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
      } catch (VmException) {
        throw;
      } catch (Exception ex) {
        throw new VmException(ex, ErrorScope.Unhandled);
      }
    }
    public void RemoveAllSnapshots( ProgressRoutine progress )
    {
      var host = (VMWareHost)Host;
      try {
        // The true argument asks the server to consolidate disks while it removes the snapshots.
        VMWareTask.WaitForCompletion(host, host.Service.RemoveAllSnapshots_Task(Obj, true), progress);

        // The cache is cleared only after the task succeeds, so a failure leaves the previous tree
        // cached.
        IVmSnapshot[] snaps = VMWareSnapshot.EmptySnapshots;
        RootSnapshots = snaps;
        CurrentSnapshot = null;
      } catch (FaultException ex) {
        if (ex.IsFaultOfType<Vim25Api.TaskInProgress>() || ex.IsFaultOfType<Vim25Api.InvalidState>())
          throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);

        if (ex.IsFaultOfType<Vim25Api.SnapshotFault>())
          throw new VmException(ex, ErrorScope.VM);

        if (ex.IsFaultOfType<Vim25Api.NotSupported>())
          throw new VmException(ex, ErrorScope.VM, 50);

        host.OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (CommunicationException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (TimeoutException ex) {
        host.OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
      } catch (VmException) {
        throw;
      } catch (Exception ex) {
        throw new VmException(ex, ErrorScope.Unhandled);
      }
    }
    public void PowerOn(ProgressRoutine progress)
    {
      try {
        var host = ((VMWareHost)Host);
        // No target host is passed with the power-on request.
        VMWareTask.WaitForCompletion(host, host.Service.PowerOnVM_Task(Obj, null), progress);
      } catch (FaultException ex) {
        if (ex.IsFaultOfType<Vim25Api.InvalidState>() || ex.IsFaultOfType<Vim25Api.TaskInProgress>()) {
          // IsFaultOfType matches subclasses, and InvalidPowerState is a kind of InvalidState, so
          // it is tested inside this branch. A VM that is already powered on counts as success,
          // which makes repeated calls harmless; any other invalid state or a running task maps to
          // ERROR_INVALID_STATE.
          if (ex.IsFaultOfType<Vim25Api.InvalidPowerState>() && ex.GetFaultOfType<Vim25Api.InvalidPowerState>().existingState == Vim25Api.VirtualMachinePowerState.poweredOn)
            return;
          else
            throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
        }
        if (ex.IsFaultOfType<Vim25Api.NotEnoughLicenses>())
          throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);

        if (ex.IsFaultOfType<Vim25Api.DisallowedOperationOnFailoverHost>() || ex.IsFaultOfType<Vim25Api.NotSupported>() || ex.IsFaultOfType<Vim25Api.VmConfigFault>())
          throw new VmException(ex, ErrorScope.VM, 50);

        if (ex.IsFaultOfType<Vim25Api.InsufficientResourcesFault>())
          throw new VmException(ex, ErrorScope.VM, 8);

        if (ex.IsFaultOfType<Vim25Api.FileFault>())
          throw new VmException(ex, ErrorScope.VM);

        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (CommunicationException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (TimeoutException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
      } catch (VmException) {
        throw;
      } catch (Exception ex) {
        throw new VmException(ex, ErrorScope.Unhandled);
      }
    }
    public void PowerOff(ProgressRoutine progress)
    {
      try {
        var host = ((VMWareHost)Host);
        VMWareTask.WaitForCompletion(host, host.Service.PowerOffVM_Task(Obj), progress);
      } catch (FaultException ex) {
        if (ex.IsFaultOfType<Vim25Api.InvalidState>() || ex.IsFaultOfType<Vim25Api.TaskInProgress>()) {
          // A VM that is already powered off counts as success; any other invalid state is an
          // error.
          if (ex.IsFaultOfType<Vim25Api.InvalidPowerState>() && ex.GetFaultOfType<Vim25Api.InvalidPowerState>().existingState == Vim25Api.VirtualMachinePowerState.poweredOff)
            return;
          else
            throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
        }
        if (ex.IsFaultOfType<Vim25Api.NotSupported>())
          throw new VmException(ex, ErrorScope.VM, 50);

        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (CommunicationException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (TimeoutException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
      } catch (VmException) {
        throw;
      } catch (Exception ex) {
        throw new VmException(ex, ErrorScope.Unhandled);
      }
    }
    public void Suspend(ProgressRoutine progress)
    {
      try {
        var host = ((VMWareHost)Host);
        VMWareTask.WaitForCompletion(host, host.Service.SuspendVM_Task(Obj), progress);
      } catch (FaultException ex) {
        if (ex.IsFaultOfType<Vim25Api.InvalidState>() || ex.IsFaultOfType<Vim25Api.TaskInProgress>()) {
          // An InvalidPowerState whose existing state is poweredOff returns without error, the
          // same test PowerOff uses.
          if (ex.IsFaultOfType<Vim25Api.InvalidPowerState>() && ex.GetFaultOfType<Vim25Api.InvalidPowerState>().existingState == Vim25Api.VirtualMachinePowerState.poweredOff)
            return;
          else
            throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
        }
        if (ex.IsFaultOfType<Vim25Api.NotSupported>())
          throw new VmException(ex, ErrorScope.VM, 50);

        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (CommunicationException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (TimeoutException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
      } catch (VmException) {
        throw;
      } catch (Exception ex) {
        throw new VmException(ex, ErrorScope.Unhandled);
      }
    }
    public void Reset(ProgressRoutine progress)
    {
      try {
        var host = ((VMWareHost)Host);
        VMWareTask.WaitForCompletion(host, host.Service.ResetVM_Task(Obj), progress);
      } catch (FaultException ex) {
        // Reset has no already-in-state case, so every invalid state or running task is reported
        // as an error.
        if (ex.IsFaultOfType<Vim25Api.InvalidState>() || ex.IsFaultOfType<Vim25Api.TaskInProgress>()) {
          throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
        }
        if (ex.IsFaultOfType<Vim25Api.NotEnoughLicenses>())
          throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_ACCESS_DENIED);

        if (ex.IsFaultOfType<Vim25Api.NotSupported>())
          throw new VmException(ex, ErrorScope.VM, 50);

        if (ex.IsFaultOfType<Vim25Api.InsufficientResourcesFault>())
          throw new VmException(ex, ErrorScope.VM, 8);

        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (CommunicationException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (TimeoutException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
      } catch (VmException) {
        throw;
      } catch (Exception ex) {
        throw new VmException(ex, ErrorScope.Unhandled);
      }
    }
    public void RestartGuest(ProgressRoutine progress)
    {
      try {
        var host = ((VMWareHost)Host);
        // RebootGuest returns no task reference, so there is no WaitForCompletion step.
        host.Service.RebootGuest(Obj);
      } catch (FaultException ex) {
        // ToolsUnavailable is also reported as an invalid state, alongside InvalidState and
        // TaskInProgress.
        if (ex.IsFaultOfType<Vim25Api.InvalidState>() || ex.IsFaultOfType<Vim25Api.TaskInProgress>() || ex.IsFaultOfType<Vim25Api.ToolsUnavailable>()) {
          throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
        }
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (CommunicationException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (TimeoutException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
      } catch (VmException) {
        throw;
      } catch (Exception ex) {
        throw new VmException(ex, ErrorScope.Unhandled);
      }
    }
    public void ShutDownGuest(ProgressRoutine progress)
    {
      try {
        var host = ((VMWareHost)Host);
        host.Service.ShutdownGuest(Obj);
      } catch (FaultException ex) {
        if (ex.IsFaultOfType<Vim25Api.InvalidState>() || ex.IsFaultOfType<Vim25Api.TaskInProgress>() || ex.IsFaultOfType<Vim25Api.ToolsUnavailable>()) {
          throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_STATE);
        }
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (CommunicationException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication);
      } catch (TimeoutException ex) {
        ((VMWareHost)Host).OnCommunicationError();
        throw new VmException(ex, ErrorScope.Communication, VmException.E_CONNECT_TIMEOUT);
      } catch (VmException) {
        throw;
      } catch (Exception ex) {
        throw new VmException(ex, ErrorScope.Unhandled);
      }
    }
    public override String ToString()
    {
      return this.Name;
    }
  }
  /// <summary>
  /// Handle for a process inside the guest, identified by its pid. Wait and Terminate cast Session
  /// to VMWareGuestSession, so the session passed in must be of that type.
  /// </summary>
  public class VMWareGuestProcess : IGuestProcess {
    public VMWareGuestProcess( VMWareGuestSession session, Int64 pid )
    {
      this.Session = session;
      this.ID = pid;
    }

    public void Dispose ()
    {
    }
    public Boolean DisposeOnClose { get { return true; } }
    public Int64 ID { get; private set; }
    public IGuestSession Session { get; private set; }
    /// <summary>
    /// Wait(0) polls exactly once. If that poll shows an end time, the exit code from it is
    /// returned; otherwise the result is 259.
    /// </summary>
    public Int64 ExitCode { get { return (this.Wait(0) ? this.procInfo[0].exitCode : 259L /*STILL_ACTIVE*/); } }
    /// <summary>
    /// Result of the most recent poll by Wait; ExitCode reads its first entry.
    /// </summary>
    private Vim25Api.GuestProcessInfo[] procInfo;
    /// <summary>
    /// timeout is in milliseconds, and the process list is polled at most every 500 ms. Example
    /// with fast polls: Wait(1200) sleeps 500, then 500, then about 200, then returns false if no
    /// end time appeared. Wait(0) or a negative timeout polls once and never sleeps.
    /// </summary>
    public Boolean Wait( Int64 timeout )
    {
      var remaining = timeout;
      var sw = Stopwatch.StartNew();
      do {
        this.procInfo = ((VMWareGuestSession)this.Session).ListProcesses(new[] { this.ID });
        // A default endTime means the process is still running. Index 0 is read, so ListProcesses
        // must return an entry for this pid.
        if (this.procInfo[0].endTime != default(DateTime))
          return true;
        remaining -= sw.ElapsedMilliseconds;
        // Restarting the stopwatch makes each subtraction count only the time since the last
        // check, which covers both the poll and the sleep.
        sw.Restart();
        if (remaining > 0L)
          Thread.Sleep((Int32)Math.Min(remaining, 500L));
      } while (remaining > 0L);
      return false;
    }
    public void Terminate ()
    {
      ((VMWareGuestSession)this.Session).TerminateProcess(this.ID);
    }
  }
}
