/*
 * Represents one Hyper-V snapshot as a node in a parent/child tree built over WMI snapshot setting
 * objects. Remove and RevertTo run their WMI jobs through the host's VirtualSystemSnapshotService.
 * They keep the guest's CurrentSnapshot and RootSnapshots in step with the tree and map raw
 * timeout, access and COM errors into VmException. On communication failures they also release the
 * host's connection state. VmException and OperationCanceledException from HyperVTask pass through
 * unchanged.
 */
using IXREVAN.Interop;
using IXREVAN.VM.Runtime.Progress;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.HyperV
{
  public class HyperVSnapshot : VmObject, IVmSnapshot
  {
    private readonly ManagementObject obj;
    private IVmSnapshot parent;
    private HashSet<HyperVSnapshot> children;

    public HyperVSnapshot(HyperVGuest guest, ManagementObject obj)
    {
      this.obj = obj;
      var guestPath = obj.Path.Path;
      var host = (HyperVHost)guest.Host;
      // GetOrAdd keeps this object's ID the first time its WMI path is seen and returns that
      // stored ID afterwards, so snapshot objects rebuilt for the same path report one ID.
      ID = host.SnapshotIDsMapping.GetOrAdd(guestPath, ID);
      Guest = guest;
      Name = obj.Properties["ElementName"].Value as string;
      children = new HashSet<HyperVSnapshot>();
      IdentityKey = obj.Path.RelativePath;
    }
    public HyperVSnapshot(HyperVGuest guest, ManagementObject obj, HyperVSnapshot parent) : this(guest, obj)
    {
      if (parent != null)
        parent.children?.Add(this);
      this.parent = parent;
      IdentityKey = obj.Path.RelativePath;
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        obj.Dispose();
        // Children are disposed from a copy and then cleared, so disposing a snapshot releases its
        // whole subtree of WMI objects; it is not removed from its own parent's set.
        var children_ = children.ToArray();
        Array.ForEach(children_, val => val.Dispose());
        children.Clear();
      }
    }

    public override bool DisposeOnClose { get { return false; } }

    public string IdentityKey { get; }
    public long? ParentID { get { return Parent?.ID; } }
    public IVmGuest Guest { get; }
    public string Name { get; }
    public string Description { get { return null; } }
    public bool IsCurrent { get { return Guest.CurrentSnapshot == (IVmSnapshot)this; } }
    public VmPowerState PowerState { get { return VmPowerState.Unknown; } }
    public IVmSnapshot Parent
    {
      get
      {
        return parent;
      }
      private set
      {
        // Moving a snapshot keeps both child sets in step: it leaves the old parent's set and
        // joins the new one, and assigning the same parent again changes nothing.
        if (parent != value)
        {
          (parent as HyperVSnapshot)?.children?.Remove(this);
          parent = value;
          (value as HyperVSnapshot)?.children?.Add(this);
        }
      }
    }
    public IVmSnapshot[] Children
    {
      get
      {
        var children_ = children.ToArray();
        return children_;
      }
    }

    public void Remove(bool removeChildren, ProgressRoutine progress)
    {
      var guest = (HyperVGuest)Guest;
      var host = (HyperVHost)guest.Host;
      try
      {
        // With removeChildren the whole subtree is destroyed, so the current snapshot moves to
        // this snapshot's parent if it lay anywhere inside that subtree; otherwise only this
        // snapshot itself is checked.
        if (removeChildren)
        {
          host.VirtualSystemSnapshotService.DestroySnapshotTree(obj, progress);
          if (this.ContainsCurrent())
            ((HyperVGuest)Guest).CurrentSnapshot = Parent;
        }
        else
        {
          host.VirtualSystemSnapshotService.DestroySnapshot(obj, progress);
          if (IsCurrent)
            ((HyperVGuest)Guest).CurrentSnapshot = Parent;
        }

        // After the WMI job succeeds the in-memory tree is patched: kept children move up to the
        // parent, or into the guest's root list when this snapshot was a root.
        var parent_ = Parent as HyperVSnapshot;
        if (parent_ != null)
        {
          parent_.children.Remove(this);
          List<IVmSnapshot> snapshotList = new List<IVmSnapshot>(Parent.Children);
          snapshotList.Remove(this);
          if (!removeChildren)
            foreach (HyperVSnapshot child in children)
              parent_.children.Add(child);
        }
        else if (guest.RootSnapshots != null)
        {
          List<IVmSnapshot> snapshotList = new List<IVmSnapshot>(guest.RootSnapshots);
          snapshotList.Remove(this);
          if (!removeChildren)
            snapshotList.AddRange(children);
          guest.RootSnapshots = snapshotList.ToArray();
        }
        // The field is set directly because the Parent setter would remove each child from this
        // set while it is being enumerated, which throws.
        foreach (var child in children)
          child.parent = parent;
        children.Clear();

        Dispose();
      }
      catch (VmException)
      {
        throw;
      }
      catch (OperationCanceledException)
      {
        throw;
      }
      catch (UnauthorizedAccessException e)
      {
        throw new VmException(e, ErrorScope.VM, 0x05);
      }
      catch (COMException e)
      {
        if (e.ErrorCode == unchecked((int)0x80010108)) // Disconnected
        {
          host.OnCommunicationError();
          throw new VmException(e, ErrorScope.Communication, 0xE9);
        }
        else if (HRESULT.HRESULT_CODE(e.ErrorCode) == 0x6BA) // RPC Server is unavailable
        {
          host.OnCommunicationError();
          throw new VmException(e, ErrorScope.Communication, 0x5B4);
        }
        else
          throw new VmException(e, ErrorScope.VM, HRESULT.HRESULT_CODE(e.ErrorCode));
      }
      catch (TimeoutException e)
      {
        host.OnCommunicationError();
        throw new VmException(e, ErrorScope.Communication, 0x5B4);
      }
      catch (Exception e)
      {
        throw new VmException(e, ErrorScope.Unhandled);
      }
    }
    public void RevertTo(ProgressRoutine progress)
    {
      var host = (HyperVHost)Guest.Host;
      // Progress is split over one root monitor, which gets the caller's routine, and three child
      // monitors, one each for power off, snapshot apply and power on.
      var monitor = new Utils.Runtime.Progress.ProgressMonitor(null, 1);
      if (progress != null)
        monitor.AddProgressReporter(new Runtime.Progress.ProgressRoutineReporter(progress));
      var powerOffMonitor = new Utils.Runtime.Progress.ProgressMonitor(monitor, 1);
      var monitor_ = new Utils.Runtime.Progress.ProgressMonitor(monitor, 1);
      var powerOnMonitor = new Utils.Runtime.Progress.ProgressMonitor(monitor, 1);

      try
      {
        // Each power-off callback reports into its phase and returns false once that monitor is
        // canceled, the stop signal ExecuteTask also uses.
        if (Guest.PowerState != VmPowerState.Off)
          Guest.PowerOff((done, total) =>
          {
            powerOffMonitor.ReportProgress(done);
            return !powerOffMonitor.IsCanceled;
          });
        // Polls the reported state up to 5 times at 500 ms, at most 2.5 seconds; the apply is
        // attempted even if Off is never seen.
        for (int i = 0; i < 5 && Guest.PowerState != VmPowerState.Off; i++)
          System.Threading.Thread.Sleep(500);
        powerOffMonitor.Done(null);

        // CurrentSnapshot changes only after the apply job succeeded and before power-on, so a
        // failed power-on still leaves it pointing here.
        host.VirtualSystemSnapshotService.ApplySnapshot(obj, progress);
        ((HyperVGuest)Guest).CurrentSnapshot = this;
        monitor_.Done(null);

        Guest.PowerOn((done, total) =>
        {
          powerOnMonitor.ReportProgress(done);
          return !powerOnMonitor.IsCanceled;
        });
      }
      catch (VmException)
      {
        throw;
      }
      catch (OperationCanceledException)
      {
        throw;
      }
      catch (UnauthorizedAccessException e)
      {
        throw new VmException(e, ErrorScope.VM, 0x05);
      }
      catch (COMException e)
      {
        if (e.ErrorCode == unchecked((int)0x80010108)) // Disconnected
        {
          host.OnCommunicationError();
          throw new VmException(e, ErrorScope.Communication, 0xE9);
        }
        else if (HRESULT.HRESULT_CODE(e.ErrorCode) == 0x6BA) // RPC Server is unavailable
        {
          host.OnCommunicationError();
          throw new VmException(e, ErrorScope.Communication, 0x5B4);
        }
        else
          throw new VmException(e, ErrorScope.VM, HRESULT.HRESULT_CODE(e.ErrorCode));
      }
      catch (TimeoutException e)
      {
        host.OnCommunicationError();
        throw new VmException(e, ErrorScope.Communication, 0x5B4);
      }
      catch (Exception e)
      {
        throw new VmException(e, ErrorScope.Unhandled);
      }
    }

    /// <summary>
    /// Links snapshots into trees by WMI path in any arrival order and returns those left without a
    /// parent. Example: child C, whose Parent is P's path, comes before P. C's path gets a helper
    /// holding C, and P's path gets an empty helper buffering C. When P arrives, SetObject(P) sets
    /// C's Parent to P, so only P is returned. The sequence is enumerated twice. A child whose
    /// parent path is absent stays buffered and becomes a root.
    /// </summary>
    internal static HyperVSnapshot[] BuildHierarchicalStructure(IEnumerable<HyperVSnapshot> data)
    {
      List<HyperVSnapshot> root = new List<HyperVSnapshot>();
      Dictionary<string, HierarchicalModelBuildHelper> dictionary = new Dictionary<string, HierarchicalModelBuildHelper>();
      foreach (HyperVSnapshot obj in data)
      {
        string path = obj.obj.Path.Path;
        HierarchicalModelBuildHelper wrapper;
        dictionary.TryGetValue(path, out wrapper);
        if (wrapper == null)
        {
          wrapper = new HierarchicalModelBuildHelper();
          dictionary.Add(path, wrapper);
        }
        wrapper.SetObject(obj);
        string parentIdOrPath = obj.obj.Properties["Parent"]?.Value as string;
        if (parentIdOrPath != null)
        {
          dictionary.TryGetValue(parentIdOrPath, out wrapper);
          if (wrapper == null)
          {
            wrapper = new HierarchicalModelBuildHelper();
            dictionary.Add(parentIdOrPath, wrapper);
          }
          wrapper.AddChild(obj);
        }
      }
      foreach (HyperVSnapshot obj in data)
        if (obj.Parent == null)
          root.Add(obj);
      return root.ToArray();
    }

    /// <summary>
    /// Holds the snapshot for one WMI path once seen and buffers children that named that path
    /// earlier.
    /// </summary>
    private class HierarchicalModelBuildHelper
    {
      private HyperVSnapshot obj;
      private readonly List<HyperVSnapshot> childrenBuff;

      public HierarchicalModelBuildHelper()
      {
        obj = null;
        childrenBuff = new List<HyperVSnapshot>();
      }

      public void SetObject(HyperVSnapshot obj)
      {
        this.obj = obj;
        foreach (HyperVSnapshot child in childrenBuff)
          child.Parent = this.obj;
      }

      public void AddChild(HyperVSnapshot child)
      {
        if (obj != null)
          child.Parent = obj;
        else
          childrenBuff.Add(child);
      }
    }
  }
}
