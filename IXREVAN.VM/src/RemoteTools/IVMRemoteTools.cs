/*
 * Service contract run by the remote tools inside a guest. WCF requires a session, so file and
 * process IDs returned by one call stay valid for later calls on the same channel. Files follow an
 * open, transfer and close sequence: OpenFileForDownload or OpenFileForUpload returns an ID,
 * DownloadFile or UploadFile moves chunks, and CloseFile releases the ID. Processes follow
 * CreateProcess, then WaitProcess, GetExitCodeProcess or TerminateProcess, then CloseProcess.
 */
using System;
using System.ServiceModel;

namespace IXREVAN.VM.RemoteTools
{
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface IVMRemoteTools
    {
        /// <summary>
        /// The only operation without a VMToolsFault contract, so it can be called to check the
        /// service before other work.
        /// </summary>
        [OperationContract]
        Int64 GetVersion();
        
        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        String CreateTempDirectory();

        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        void CreateDirectory(String path);

        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        void DeleteDirectory(String path);

        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        Boolean IsFileExist(String path);

        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        void DeleteFile(String path);

        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        String OpenFileForDownload(String path);

        /// <summary>
        /// Returns the next chunk on each call; the caller repeats until the result is marked
        /// Complete.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        FileTransferInfo DownloadFile(String fileID);

        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        String OpenFileForUpload(String path);

        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        void UploadFile(String fileID, FileTransferInfo transferInfo);

        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        void CloseFile(String fileID);

        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        Int64 CreateProcess(String appName, String param, String username, String password, Boolean interactive);

        /// <summary>
        /// The timeout here is Int32, while IGuestProcess.Wait takes Int64.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        Boolean WaitProcess(Int64 processID, Int32 timeout);

        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        Int32 GetExitCodeProcess(Int64 processID);

        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        void TerminateProcess(Int64 processID);

        [OperationContract]
        [FaultContract(typeof(VMToolsFault))]
        void CloseProcess(Int64 processID);
    }
}
