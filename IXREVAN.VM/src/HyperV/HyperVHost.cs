/*
 * Connects to the Hyper-V WMI namespace root\virtualization\v2 on a local or remote server and is
 * the root from which guests and the snapshot and management services are reached. Connect builds
 * the ManagementScope that every other member queries through. The two service wrappers are
 * fetched lazily and cached, and the guest list stays cached until a refresh is asked for.
 * Communication failures here, or ones reported by HyperVSnapshot through OnCommunicationError,
 * call Release, which disposes these caches and drops the scope so the next Connect starts fresh.
 */
using IXREVAN.Interop;
using IXREVAN.Utils;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Management;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.HyperV
{
  public class HyperVHost : VmObject, IVmHost
  {
    private readonly string server;
    private readonly string username;
    private readonly string password;
    private HyperVGuest[] guests;
    private VirtualSystemSnapshotService virtualSystemSnapshotService;
    private VirtualSystemManagementService virtualSystemManagementService;

    public HyperVHost(string server, string username, string password)
    {
      this.server = server;
      this.username = username;
      this.password = password;
      SnapshotIDsMapping = new ConcurrentDictionary<string, long>();
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
        Release();
    }

    private ManagementScope Scope { get; set; }
    /// <summary>
    /// True only while a scope exists and reports connected; Release sets Scope to null, which
    /// makes this false.
    /// </summary>
    public bool IsConnected { get { return Scope?.IsConnected ?? false; } }

    internal VirtualSystemManagementService VirtualSystemManagementService
    {
      get
      {
        // Looked up on first use and cached, keeping the first instance found; if none exists the
        // field stays null and the next access queries again, and a kept object is disposed by
        // Release.
        if (virtualSystemManagementService == null)
        {
          using (var mc = new ManagementClass("Msvm_VirtualSystemManagementService"))
          {
            mc.Scope = Scope;
            using (var col = mc.GetInstances())
              foreach (ManagementObject obj in col)
              {
                virtualSystemManagementService = new VirtualSystemManagementService(obj);
                break;
              }
          }
        }

        return virtualSystemManagementService;
      }
    }
    internal VirtualSystemSnapshotService VirtualSystemSnapshotService
    {
      get
      {
        if (virtualSystemSnapshotService == null)
        {
          using (var mc = new ManagementClass("Msvm_VirtualSystemSnapshotService"))
          {
            mc.Scope = Scope;
            using (var col = mc.GetInstances())
              foreach (ManagementObject obj in col)
              {
                virtualSystemSnapshotService = new VirtualSystemSnapshotService(obj);
                break;
              }
          }
        }

        return virtualSystemSnapshotService;
      }
    }
    /// <summary>
    /// Maps each snapshot's WMI path to the numeric ID first given to it, so snapshot objects
    /// rebuilt for the same path keep the same ID; Release does not clear it, so IDs survive
    /// reconnects.
    /// </summary>
    internal ConcurrentDictionary<string, long> SnapshotIDsMapping { get; }

    public void Connect()
    {
      // Does nothing when already connected, so repeated calls keep the existing scope and caches.
      if (!IsConnected)
        try
        {
          // The local machine, ".", gets no credentials because WMI rejects explicit user
          // credentials on local connections.
          if (server == ".")
            Scope = new ManagementScope(string.Format(@"\\{0}\root\virtualization\v2", server));
          else
            Scope = new ManagementScope(string.Format(@"\\{0}\root\virtualization\v2", server), new ConnectionOptions()
            {
              Username = username,
              Password = password
            });

          Scope.Connect();
        }
        catch (UnauthorizedAccessException e)
        {
          // Communication-type failures release all cached state before being rethrown under
          // ErrorScope.Communication, so a later Connect rebuilds the scope.
          OnCommunicationError();
          throw new VmException(e, ErrorScope.Communication, 0x05);
        }
        catch (COMException e)
        {
          OnCommunicationError();
          if (HRESULT.HRESULT_CODE(e.ErrorCode) == 0x6BA) // RPC Server is unavailable
            throw new VmException(e, ErrorScope.Communication, 0x5B4);
          else
            throw new VmException(e, ErrorScope.Communication, HRESULT.HRESULT_CODE(e.ErrorCode));
        }
        catch (TimeoutException e)
        {
          OnCommunicationError();
          throw new VmException(e, ErrorScope.Communication, 0x5B4);
        }
        catch (ManagementException e)
        {
          OnCommunicationError();
          if (e.ErrorCode == ManagementStatus.InvalidNamespace)
            throw new VmException(e, ErrorScope.Communication, 0x32);
          else
            throw new VmException(e, ErrorScope.Communication, (int)e.ErrorCode);
        }
        catch (Exception e)
        {
          Release();
          throw new VmException(e, ErrorScope.Unhandled);
        }
    }

    public void Disconnect()
    {
      if (IsConnected && Scope != null)
        Scope.Options.Username = null;

      Release();
    }

    public IVmGuest[] GetGuestMachines(bool refresh)
    {
      try
      {
        // Queries only when nothing is cached or a refresh is asked for; otherwise the same cached
        // array instance is returned.
        if (guests == null || refresh)
        {
          using (var searcher = new ManagementObjectSearcher(Scope, new ObjectQuery("SELECT * FROM Msvm_ComputerSystem WHERE Description='Microsoft Virtual Machine'")))
          {
            var foundGuests = new List<HyperVGuest>();
            foreach (ManagementObject obj in searcher.Get())
              foundGuests.Add(new HyperVGuest(obj, this));

            // Old guests are disposed only after the new list is fully built, so a failure while
            // enumerating leaves the previous cache in place.
            if (guests != null)
              Array.ForEach(guests, guest => guest.Dispose());
            guests = foundGuests.ToArray();
          }
        }
      }
      catch (UnauthorizedAccessException e)
      {
        throw new VmException(e, ErrorScope.VM, 0x05);
      }
      catch (COMException e)
      {
        // A disconnected connection or an unavailable RPC server releases the host state; other
        // COM errors are reported against the VM without releasing anything.
        if (e.ErrorCode == unchecked((int)0x80010108)) // Disconnected
        {
          OnCommunicationError();
          throw new VmException(e, ErrorScope.Communication, 0xE9);
        }
        else if (HRESULT.HRESULT_CODE(e.ErrorCode) == 0x6BA) // RPC Server is unavailable
        {
          OnCommunicationError();
          throw new VmException(e, ErrorScope.Communication, 0x5B4);
        }
        else
          throw new VmException(e, ErrorScope.VM, HRESULT.HRESULT_CODE(e.ErrorCode));
      }
      catch (TimeoutException e)
      {
        OnCommunicationError();
        throw new VmException(e, ErrorScope.Communication, 0x5B4);
      }
      catch (Exception e)
      {
        throw new VmException(e, ErrorScope.Unhandled);
      }

      return guests;
    }

    internal void OnCommunicationError()
    {
      Release();
    }

    private void Release()
    {
      // Every field is nulled after disposing, so a second call finds nothing left to dispose.
      if (guests != null)
        Array.ForEach(guests, guest => guest.Dispose());
      if (virtualSystemManagementService != null)
        virtualSystemManagementService.Dispose();
      virtualSystemManagementService = null;
      if (virtualSystemSnapshotService != null)
        virtualSystemSnapshotService.Dispose();
      virtualSystemSnapshotService = null;
      guests = null;
      Scope = null;
    }
  }
}
