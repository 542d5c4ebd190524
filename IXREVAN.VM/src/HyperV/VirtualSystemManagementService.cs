/*
 * Owns the host's Msvm_VirtualSystemManagementService WMI object and sends a settings object to
 * its ModifySystemSettings method as CIM-XML text, run through HyperVTask.ExecuteTask without
 * progress reporting.
 */
using System;
using System.Management;

namespace IXREVAN.VM.HyperV
{
  public class VirtualSystemManagementService : IDisposable
  {
    private readonly ManagementObject obj;

    public VirtualSystemManagementService(ManagementObject obj)
    {
      this.obj = obj;
    }

    public void Dispose()
    {
      obj.Dispose();
    }

    public void ModifySystemSettings(ManagementObject obj)
    {
      using (var res = this.obj.GetMethodParameters("ModifySystemSettings"))
      {
        res["SystemSettings"] = obj.GetText(TextFormat.CimDtd20);
        HyperVTask.ExecuteTask(this.obj, "ModifySystemSettings", res, null, null);
      }
    }
  }
}
