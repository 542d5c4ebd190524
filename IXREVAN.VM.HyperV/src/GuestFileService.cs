/*
 * Copies files from the host into a Hyper-V guest through a WMI guest file service object, which
 * this class owns and disposes. Each call builds one copy-settings instance, serializes it as
 * text, and passes it to the service's CopyFilesToGuest method through HyperVTask.ExecuteTask,
 * along with the caller's progress routine.
 */
using System;
using System.Management;

namespace IXREVAN.VM.HyperV
{
    public class GuestFileService : IDisposable
    {
        private readonly ManagementObject obj;

        public GuestFileService(ManagementObject obj)
        {
            this.obj = obj;
        }

        public void Dispose()
        {
            obj.Dispose();
        }

        public void CopyFilesToGuest(string source, string destination, bool overwriteExisting, bool createFullPath, ProgressRoutine progress)
        {
            // The settings class is resolved in the same WMI scope as the service object, so the
            // instance belongs to the same namespace and connection as the service method that
            // receives it.
            using (var copyFileObj = new ManagementClass(obj.Scope, new ManagementPath("Msvm_CopyFileToGuestSettingData"), null).CreateInstance())
            {
                copyFileObj["SourcePath"] = source;
                copyFileObj["DestinationPath"] = destination;
                copyFileObj["OverwriteExisting"] = overwriteExisting;
                copyFileObj["CreateFullPath"] = createFullPath;

                using (ManagementBaseObject inParams = obj.GetMethodParameters("CopyFilesToGuest"))
                {
                    // The method takes an array of embedded instances as CIM-DTD 2.0 XML strings,
                    // so each call sends a single-element array holding one copy request.
                    inParams["CopyFileToGuestSettings"] = new string[] { copyFileObj.GetText(TextFormat.CimDtd20) };

                    HyperVTask.ExecuteTask(obj, "CopyFilesToGuest", inParams, progress, null);
                }
            }
        }
    }
}
