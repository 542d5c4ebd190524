/*
 * Owns the host's Msvm_VirtualSystemSnapshotService WMI object and exposes its create, apply,
 * destroy and destroy-tree methods. Each fills the method's input parameters and runs it through
 * HyperVTask.ExecuteTask with the caller's progress routine, so cancellation and error mapping
 * follow that method.
 */
using IXREVAN.Utils;
using System;
using System.Management;

namespace IXREVAN.VM.HyperV
{
  public class VirtualSystemSnapshotService : IDisposable
  {
    private readonly ManagementObject obj;

    public VirtualSystemSnapshotService(ManagementObject obj)
    {
      this.obj = obj;
    }

    public void Dispose()
    {
      obj.Dispose();
    }

    /// <summary>
    /// Returns the first Msvm_VirtualSystemSettingData related to the finished job as the new
    /// snapshot, or null when there is none; the caller owns the returned object.
    /// </summary>
    public ManagementObject CreateSnapshot(ManagementObject guestObj, ProgressRoutine progress)
    {
      ManagementObject snapshot = null;
      var inParams = obj.GetMethodParameters("CreateSnapshot");
      inParams["AffectedSystem"] = guestObj.Path.Path;
      inParams["SnapshotType"] = 0x02;
      HyperVTask.ExecuteTask(obj, "CreateSnapshot", inParams, progress, (res, job) =>
      {
        using (var settings = job.GetRelated("Msvm_VirtualSystemSettingData"))
          foreach (ManagementObject snapshotObj in settings)
          {
            snapshot = snapshotObj;
            break;
          }
      });
      return snapshot;
    }

    public void ApplySnapshot(ManagementObject snapshotObj, ProgressRoutine progress)
    {
      using (var inParams = obj.GetMethodParameters("ApplySnapshot"))
      {
        inParams["Snapshot"] = snapshotObj;
        HyperVTask.ExecuteTask(obj, "ApplySnapshot", inParams, progress);
      }
    }

    public void DestroySnapshot(ManagementObject snapshotObj, ProgressRoutine progress)
    {
      using (var inParams = obj.GetMethodParameters("DestroySnapshot"))
      {
        inParams["AffectedSnapshot"] = snapshotObj;
        HyperVTask.ExecuteTask(obj, "DestroySnapshot", inParams, progress);
      }
    }

    /// <summary>
    /// Unlike DestroySnapshot, this removes the given snapshot together with all its descendants,
    /// matching how HyperVSnapshot.Remove prunes its tree.
    /// </summary>
    public void DestroySnapshotTree(ManagementObject snapshotObj, ProgressRoutine progress)
    {
      using (var inParams = obj.GetMethodParameters("DestroySnapshotTree"))
      {
        inParams["SnapshotSettingData"] = snapshotObj;
        HyperVTask.ExecuteTask(obj, "DestroySnapshotTree", inParams, progress);
      }
    }
  }
}
