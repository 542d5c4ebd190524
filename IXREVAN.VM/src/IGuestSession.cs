/*
 * A session inside a running guest: connect first, then run processes and create, test or delete
 * files and directories by guest path. Uploads and downloads report progress and can be cancelled
 * through a ProgressRoutine.
 */
using System;
using IXREVAN.VM.Runtime.Progress;
namespace IXREVAN.VM
{
	public interface IGuestSession : IVmObject, IDisposable
	{
		IVmGuest Guest { get; }
		void Connect(ProgressRoutine progressRoutine);
		void Disconnect(ProgressRoutine progressRoutine);
		IGuestProcess RunProcess(String command, String args);

		String CreateTempDirectory();
		void CreateDirectory(String vmPath);
		void DeleteDirectory(String vmPath);
		void UploadFile(String localPath, String vmPath, ProgressRoutine progressRoutine);
		void DownloadFile(String vmPath, String localPath, ProgressRoutine progressRoutine);
		Boolean IsFileExists(String vmPath);
		void DeleteFile(String vmPath);
	}
}
