/*
 * Wraps a Hyper-V guest file service WMI object and copies host files into a guest through its
 * CopyFilesToGuest method. The copy options are built as an Msvm_CopyFileToGuestSettingData
 * instance, serialized to CIM-DTD 2.0 text, and the call is run through HyperVTask.ExecuteTask
 * with the caller's progress routine.
 */
using System;
using System.Management;
using IXREVAN.VM.HyperV.Util;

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
			// The wrapped WMI object belongs to this instance and is released here.
			obj.Dispose();
		}

		public void CopyFilesToGuest(string source, string destination, bool overwriteExisting, bool createFullPath, IXREVAN.VM.ProgressRoutine progress)
		{
			using (ManagementObject copySetting = new ManagementClass(obj.Scope, new ManagementPath("Msvm_CopyFileToGuestSettingData"), null).CreateInstance()) {
				copySetting["SourcePath"] = source;
				copySetting["DestinationPath"] = destination;
				copySetting["OverwriteExisting"] = overwriteExisting;
				copySetting["CreateFullPath"] = createFullPath;
				using (ManagementBaseObject inParams = obj.GetMethodParameters("CopyFilesToGuest")) {
					// The method takes an array of embedded instances in text form, so the one
					// setting is serialized and placed in a single-element array.
					inParams["CopyFileToGuestSettings"] = new string[] { copySetting.GetText(TextFormat.CimDtd20) };
					HyperVTask.ExecuteTask(obj, "CopyFilesToGuest", inParams, progress);
				}
			}
		}
	}
}
