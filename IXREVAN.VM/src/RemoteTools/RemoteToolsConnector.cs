/*
 * Installs, starts, checks and removes a Windows service on a guest machine, and opens a WCF
 * connection to it. PrepareTools and CleanUpTools impersonate the guest account, then drive the
 * remote service control manager. Installing copies the service executable and its config into a
 * versioned folder under the guest's Program Files, which is located through the remote registry
 * and reached via an administrative share path. GetServer lazily opens and caches the client
 * proxy, retrying without compression if the server rejects it. The proxy and the cached Program
 * Files paths are instance state shared across calls.
 */
using System;
using System.IdentityModel.Selectors;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Security;
using IXREVAN.Interop;
using IXREVAN.Utils;
using IXREVAN.Utils.Exceptions;
using IXREVAN.Utils.Runtime;
using IXREVAN.Utils.Runtime.Progress;
using IXREVAN.Utils.WindowsRegistry;
using IXREVAN.Utils.WindowsServices;
using IXREVAN.VM.Properties;
using Microsoft.Win32;

namespace IXREVAN.VM.RemoteTools
{
    public class RemoteToolsConnector : IDisposable
    {
        /// <summary>
        /// Null means no open connection; GetServer creates it inside lock(this) and DestroyProxy
        /// resets it to null.
        /// </summary>
        RemoteToolsClient proxy = null;
        readonly string guestDNSName;
        readonly string username;
        readonly string password;
        /// <summary>
        /// Filled once by RetrieveRemoteProgramFilesDir from the guest registry, and null until
        /// then. The UNC form equals the plain path when the guest name is empty or ".", otherwise
        /// it is built by BuildUNCPath.
        /// </summary>
        string remoteProgramFilesDir;
        string remoteProgramFilesDirUNC;
        
        public RemoteToolsConnector(string guestDNSName, string username, string password)
        {
            this.guestDNSName = guestDNSName;
            this.username = username;
            this.password = password;
        }

        public void Dispose()
        {
            DestroyProxy();
        }

        /// <summary>
        /// Returns the channel of the cached proxy, opening one on first use. The first attempt
        /// requests compression. If Open throws a ProtocolException whose message mentions gzip and
        /// compression was really enabled on that binding, the loop retries with a new binding
        /// without compression. That second attempt has GZipEnabled false, so at most one retry
        /// happens. Any other failure resets proxy to null and rethrows, so the next call starts
        /// over.
        /// </summary>
        public IVMRemoteTools GetServer()
        {
            lock (this)
            {
                if (proxy == null)
                {
                    bool isGZipEnabled = true;

                    while (true)
                    {
                        RemoteToolsBinding binding = new RemoteToolsBinding(isGZipEnabled);
                        try
                        {
                            // The endpoint path ends with ProductInfo.Version.Major, appended as a
                            // number after the fixed service name.
                            string uri = "net.tcp://" + guestDNSName + ":" + 48012 + "/EMCOVMRemoteTools" + ProductInfo.Version.Major;
                            proxy = new RemoteToolsClient(binding, new EndpointAddress(new Uri(uri), EndpointIdentity.CreateDnsIdentity(guestDNSName)));
                            proxy.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.Custom;
                            proxy.ClientCredentials.ServiceCertificate.Authentication.CustomCertificateValidator = RemoteToolsConnector.Validator.Instance;
                            proxy.ClientCredentials.UserName.UserName = username;
                            proxy.ClientCredentials.UserName.Password = password;

                            proxy.Open();
                            break;
                        }
                        catch (ProtocolException ex)
                        {
                            // Matched on message text; the binding.GZipEnabled check stops the
                            // loop when compression was never actually switched on.
                            if (ex.Message.Contains("gzip") && binding.GZipEnabled)
                            {
                                isGZipEnabled = false;
                                continue;
                            }
                            else
                            {
                                proxy = null;
                                throw;
                            }
                        }
                        catch
                        {
                            proxy = null;
                            throw;
                        }
                    }
                }
                return proxy.Server;
            }
        }

        /// <summary>
        /// Makes sure the current remote tools service is installed and running on the guest. If
        /// the service is missing, it is installed and started. If it exists, it is started and
        /// queried for its version through GetServer. When the version is not current, the proxy is
        /// dropped, the old service is removed with errors ignored, and a fresh copy is installed.
        /// Credentials are reverted in finally on every path.
        /// </summary>
        public void PrepareTools(ProgressMonitor progressMonitor)
        {
            var connectingMonitor = new ProgressMonitor(progressMonitor, 1);
            var localCredentialsMonitor = new ProgressMonitor(progressMonitor, 0.1f);
            var createServiceMonitor = new ProgressMonitor(progressMonitor, 10);
            var installMonitor = new ProgressMonitor(progressMonitor, 90);
            var deleteOldServiceMonitor = new ProgressMonitor(progressMonitor, 20);

            Impersonator localCredentials = new Impersonator();
            // Impersonation starts before any remote service or file access below and is undone in
            // the finally block even when those steps throw.
            localCredentials.ApplyCredentials(new Credentials(Credentials.EnsureExplicitDomain(username, guestDNSName), password), progressMonitor);

            connectingMonitor.Done();
            try
            {
                // One controller is used below for start, stop, create and delete, hence
                // AllAccess.
                using (ServiceControllerExt remoteService = new ServiceControllerExt("EMCOVMRemoteTools12", guestDNSName, ServiceAccessExt.AllAccess) { EnableServiceManagement = true })
                {
                    if (!remoteService.IsInstalled)
                    {
                        PrepareService(remoteService, installMonitor);
                    }
                    else
                    {
                        // check if existing service actually up to date

                        Start(remoteService);
                        createServiceMonitor.Done();

                        // A timeout or missing endpoint counts as out of date, so a service that
                        // runs but cannot be reached is also reinstalled; any other error from the
                        // version check propagates.
                        if (!isToolsUpToDate())
                        {
                            try
                            {
                                // stop proxy to let remote service stop
                                DestroyProxy();

                                // Removal errors are swallowed here so that the reinstall below is
                                // still attempted.
                                CleanUpService(remoteService, deleteOldServiceMonitor);
                            }
                            catch
                            {
                                // if something wrong, we don't want to stop, potentially can work
                            }

                            PrepareService(remoteService, installMonitor);
                        }
                    }
                }
            }
            finally
            {
                localCredentials.RevertCredentials(localCredentialsMonitor);
                localCredentialsMonitor.Done();
            }
        }

        /// <summary>
        /// Removes the service and its files from the guest. The proxy is dropped before
        /// impersonating, and credentials are reverted even when cleanup throws.
        /// </summary>
        public void CleanUpTools(ProgressMonitor progressMonitor)
        {
            var connectingMonitor = new ProgressMonitor(progressMonitor, 1);
            var getServiceMonitor = new ProgressMonitor(progressMonitor, 1);
            var localCredentialsMonitor = new ProgressMonitor(progressMonitor, 0.1f);
            var cleanUpMonitor = new ProgressMonitor(progressMonitor, 20);

            // stop proxy to let remote service stop
            DestroyProxy();
            connectingMonitor.Done();

            Impersonator localCredentials = new Impersonator();
            localCredentials.ApplyCredentials(new Credentials(Credentials.EnsureExplicitDomain(username, guestDNSName), password), progressMonitor);
            getServiceMonitor.Done();

            try
            {
                using (ServiceControllerExt remoteService = new ServiceControllerExt("EMCOVMRemoteTools12", guestDNSName, ServiceAccessExt.AllAccess) { EnableServiceManagement = true })
                {
                    CleanUpService(remoteService, cleanUpMonitor);
                    cleanUpMonitor.Done();
                }
            }
            finally
            {
                localCredentials.RevertCredentials(localCredentialsMonitor);
                localCredentialsMonitor.Done();
            }
        }

        /// <summary>
        /// Installs, then starts the service. If starting fails, it tries to remove the service and
        /// its files, ignores errors from that attempt, and rethrows the original start error.
        /// Install removes its own uploaded files when it fails.
        /// </summary>
        private void PrepareService(ServiceControllerExt remoteService, ProgressMonitor progressMonitor)
        {
            var installMonitor = new ProgressMonitor(progressMonitor, 90);
            var createServiceMonitor = new ProgressMonitor(progressMonitor, 10);
            var deleteOldServiceMonitor = new ProgressMonitor(progressMonitor, 30);

            Install(remoteService, installMonitor);
            try
            {
                Start(remoteService);
                createServiceMonitor.Done();
            }
            catch
            {
                // if something wrong, we want to clean up
                try
                {
                    CleanUpService(remoteService, deleteOldServiceMonitor);
                }
                catch { }
                throw;
            }
        }

        /// <summary>
        /// Stops and deletes the service, treating a service that does not exist as already
        /// removed. Remote files are deleted in finally whatever happened, and failures there are
        /// ignored. As a result this method throws only for stop or delete errors other than a
        /// missing service.
        /// </summary>
        private void CleanUpService(ServiceControllerExt remoteService, ProgressMonitor progressMonitor)
        {
            var stopMonitor = new ProgressMonitor(progressMonitor, 10);
            var deleteMonitor = new ProgressMonitor(progressMonitor, 5);
            var deleteFilesMonitor = new ProgressMonitor(progressMonitor, 5);

            try
            {
                // Stop must succeed before Delete; Stop throws unless the service ends in the
                // Stopped state.
                Stop(remoteService);
                stopMonitor.Done();
                remoteService.Delete();
                deleteMonitor.Done();
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                if (ex.NativeErrorCode != Win32ErrorCodes.ERROR_SERVICE_DOES_NOT_EXIST)
                    throw;
            }
            finally
            {
                try
                {
                    DeleteRemoteFiles();
                    deleteFilesMonitor.Done();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// True only when the running service reports version 1. Timeouts and missing endpoints
        /// give false; any other exception, including one raised while GetServer opens the proxy,
        /// reaches the caller.
        /// </summary>
        bool isToolsUpToDate()
        {
            try
            {
                return GetServer().GetVersion() == 1L;
            }
            catch (Exception ex)
            {
                if (ex is TimeoutException || ex is EndpointNotFoundException)
                {
                    return false;
                }
                throw;
            }
        }

        /// <summary>
        /// Starting an already running service is not an error. The status returned by CheckPending
        /// then decides the outcome: a final Stopped state throws a Win32Exception with the
        /// service's exit code.
        /// </summary>
        private void Start(ServiceControllerExt scm)
        {
            try
            {
                scm.Start();
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                if (ex.NativeErrorCode != Win32ErrorCodes.ERROR_SERVICE_ALREADY_RUNNING)
                    throw;
            }

            SERVICE_STATUS status = scm.CheckPending();
            if (status.dwCurrentState == ServiceStateExt.Stopped)
                throw new System.ComponentModel.Win32Exception((int)status.dwWin32ExitCode);
        }

        /// <summary>
        /// Stopping a service that is not active is not an error. Any final state other than
        /// Stopped, such as Running, throws with the status exit code.
        /// </summary>
        private void Stop(ServiceControllerExt scm)
        {
            try
            {
                scm.Stop();
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                if (ex.NativeErrorCode != Win32ErrorCodes.ERROR_SERVICE_NOT_ACTIVE)
                    throw;
            }

            SERVICE_STATUS status = scm.CheckPending();
            if (status.dwCurrentState == ServiceStateExt.Stopped)
                return;

            throw new System.ComponentModel.Win32Exception((int)status.dwWin32ExitCode);
        }

        /// <summary>
        /// Copies the service files to the guest and registers the service. The Program Files path
        /// is read first because every destination path depends on it. On any failure after that,
        /// uploaded files are deleted before rethrowing, and progressMonitor is marked done in
        /// every case.
        /// </summary>
        private void Install(ServiceControllerExt scm, ProgressMonitor progressMonitor)
        {
            try
            {
                const float registryWeight = 50;
                var registryConnectMonitor = new ProgressMonitor(progressMonitor, registryWeight);
                var copyMonitor = new ProgressMonitor(progressMonitor, 45);
                var serviceCreateMonitor = new ProgressMonitor(progressMonitor, 15);

                try
                {
                    RetrieveRemoteProgramFilesDir(registryConnectMonitor);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    // Registry failures surface as VmException carrying the native error code.
                    throw new VmException(Resources.String13, ErrorScope.VM, ex.NativeErrorCode);
                }

                try
                {
                    //
                    // REMOTE FILES COPY
                    //

                    try
                    {
                        // Source files sit in the folder of the running assembly.
                        string localDir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

                        var srcFiles = new[]
                        {
                            Path.Combine(localDir, "VMRemoteTools.exe"),
                            Path.Combine(localDir, string.Format("{0}.config", "VMRemoteTools.exe"))
                        };

                        string dstDir = GetCurrentVersionServiceLocationPathUNC();
                        var dstFiles = new[]
                        {
                            Path.Combine(dstDir, "VMRemoteTools.exe"),
                            Path.Combine(dstDir, String.Format("{0}.config", "VMRemoteTools.exe"))
                        };

                        // Creates the versioned folder and any missing parent folders on the guest
                        // share.
                        Directory.CreateDirectory(dstDir);

                        // Built before any copying starts, so a missing local source file fails
                        // here via FileInfo.Length and is wrapped as a copy error by the handler
                        // below.
                        var callbacks = Array.ConvertAll(srcFiles, val => new CopyFileProgressMonitor(copyMonitor, new FileInfo(val).Length));

                        for (int i = 0; i < srcFiles.Length; i++)
                        {
                            bool cancelFlag = false;
                            // When the callback returns PROGRESS_CANCEL, CopyFileEx returns false
                            // with ERROR_REQUEST_ABORTED, which is mapped to cancellation below
                            // rather than to a Win32 error.
                            if (!Kernel32.CopyFileEx(srcFiles[i], dstFiles[i], callbacks[i].ReportCopyProgress, IntPtr.Zero, ref cancelFlag, CopyFileExOptions.COPY_FILE_NONE))
                            {
                                int nativeError = Marshal.GetLastWin32Error();
                                if (nativeError == Win32ErrorCodes.ERROR_REQUEST_ABORTED)  // yes, that's how to tell what has happened
                                    throw new OperationCanceledException();
                                throw new System.ComponentModel.Win32Exception(nativeError);
                            }
                        }

                        // Catches a cancel requested after the last callback of the last file.
                        if (progressMonitor.IsCanceled)
                            throw new OperationCanceledException();
                    }
                    catch (OperationCanceledException)
                    {
                        // Cancellation passes through unchanged instead of being wrapped as a
                        // VmException by the next handler.
                        throw;
                    }
                    catch (Exception ex)
                    {
                        ExceptionData exData = ExceptionData.Create(ex);
                        // Uses the error code found in the exception data, or 31 when there is
                        // none.
                        throw new VmException(string.Format(Resources.String14, exData), ErrorScope.VM, exData.ErrorCode ?? 31);
                    }

                    copyMonitor.Done();

                    //
                    // SERVICE REGISTRATION
                    //

                    scm.Create(
                        string.Format("{0} {1} {2}", "IXREVAN", "VM Remote Tools", "12"),
                        String.Format("\"{0}\"", GetServiceExecutablePath()),
                        String.Format(Resources.String16, "IXREVAN MSI Package Builder"),
                        ServiceStartTypeExt.SERVICE_AUTO_START, null, null);

                    serviceCreateMonitor.Done();
                }
                catch
                {
                    // delete uploaded files
                    DeleteRemoteFiles();
                    // A failure in either copying or registration removes the uploaded files
                    // before propagating; DeleteRemoteFiles swallows its own errors.
                    throw;
                }
            }
            finally
            {
                progressMonitor.Done();
            }
        }


        /// <summary>
        /// Opens the guest registry's LocalMachine hive. Access denied is rethrown as is. Any other
        /// Win32 error leads to starting the RemoteRegistry service and opening the hive again, and
        /// a failure on that second try propagates. Progress goes to 70 on direct success, or
        /// through 30 and 50 to done on the retry path.
        /// </summary>
        RegistryManager ConnectToRegistry(ProgressMonitor progressMonitor)
        {
            // Always throws, mapping a non-Win32 exception such as a timeout to ERROR_GEN_FAILURE,
            // so the catch blocks calling it never fall through to the second GetHive.
            void onStartError(Exception ex)
            {
                int errorCode = (ex as System.ComponentModel.Win32Exception)?.NativeErrorCode ?? Win32ErrorCodes.ERROR_GEN_FAILURE;
                throw new VmException(Resources.String18, ErrorScope.VM, errorCode);
            }

            RegistryManager remoteRegistry = new RegistryManager(guestDNSName);
            try
            {
                remoteRegistry.GetHive(RegistryHive.LocalMachine);
                progressMonitor.ReportProgress(70);
                return remoteRegistry;
            }
            catch (System.ComponentModel.Win32Exception ex)
            {
                if (ex.NativeErrorCode == Win32ErrorCodes.ERROR_ACCESS_DENIED)
                    throw;

                if (progressMonitor.IsCanceled)
                    throw new OperationCanceledException();

                try
                {
                    progressMonitor.ReportProgress(30);
                    StartRemoteRegistryService();
                }
                catch (System.ComponentModel.Win32Exception ex1)
                {
                    onStartError(ex1);
                }
                catch (TimeoutException ex2)
                {
                    onStartError(ex2);
                }

                progressMonitor.ReportProgress(50);
                remoteRegistry.GetHive(RegistryHive.LocalMachine);
                progressMonitor.Done();
            }
            return remoteRegistry;
        }

        /// <summary>
        /// Starts the guest's RemoteRegistry service, returning at once if it is already running.
        /// If the service is disabled, its start type is changed to demand start and the start is
        /// retried. If that retry fails, the original exception is rethrown. A start that ends in
        /// any state other than Running becomes a TimeoutException, which ConnectToRegistry turns
        /// into a VmException.
        /// </summary>
        void StartRemoteRegistryService()
        {
            ServiceStateExt state = default(ServiceStateExt);
            using (var remoteService = new ServiceControllerExt("RemoteRegistry", guestDNSName, ServiceAccessExt.Start | ServiceAccessExt.QueryStatus | ServiceAccessExt.ChangeConfig))
            {
                try
                {
                    remoteService.Start();
                    state = remoteService.CheckPending().dwCurrentState;
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    if (ex.NativeErrorCode == Win32ErrorCodes.ERROR_SERVICE_ALREADY_RUNNING)
                        return;

                    bool restarted = false;
                    if (ex.NativeErrorCode == Win32ErrorCodes.ERROR_SERVICE_DISABLED)
                    {
                        try
                        {
                            // Only the start type is meant to change; the other settings are
                            // passed as NoChange.
                            remoteService.ChangeConfig(serviceType: ServiceTypeExt.NoChange, startType: ServiceStartTypeExt.SERVICE_DEMAND_START, errorControl: (ServiceErrorControl)ServiceTypeExt.NoChange);
                            remoteService.Start();
                            state = remoteService.CheckPending().dwCurrentState;
                            restarted = true;
                        }
                        catch
                        {
                        }
                    }

                    if (!restarted)
                        throw;
                }
            }

            if (state != ServiceStateExt.Running)
                throw new TimeoutException();
        }

        /// <summary>
        /// Reads ProgramFilesDir from the guest's Software\Microsoft\Windows\CurrentVersion key
        /// once and caches both the local and UNC forms; later calls return immediately. The
        /// registry connection is disconnected even when reading fails.
        /// </summary>
        private void RetrieveRemoteProgramFilesDir(ProgressMonitor progressMonitor)
        {
            if (remoteProgramFilesDir == null)
            {
                var remoteRegistry = ConnectToRegistry(progressMonitor);
                try
                {
                    using (var softwareCurrentVersion = ((RegistryKeyExt)remoteRegistry.GetHive(RegistryHive.LocalMachine)).OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion", RegistryKeyPermissionCheck.Default, false))
                    {
                        remoteProgramFilesDir = softwareCurrentVersion.GetValue("ProgramFilesDir", null).GetStringValue();
                        remoteProgramFilesDirUNC = (String.IsNullOrEmpty(guestDNSName) || guestDNSName.Equals(".")) ? remoteProgramFilesDir : BuildUNCPath(remoteProgramFilesDir, guestDNSName);
                    }
                }
                finally
                {
                    remoteRegistry.Disconnect();
                }
            }
        }

        /// <summary>
        /// Best-effort removal on the guest. The versioned folder is deleted recursively, then the
        /// product and brand folders non-recursively, so those two go only when empty. A non-empty
        /// folder throws, which ends the method silently. The Program Files path is read first if
        /// it has not been cached yet.
        /// </summary>
        private void DeleteRemoteFiles()
        {
            try
            {
                if (remoteProgramFilesDir == null)
                    RetrieveRemoteProgramFilesDir(new ProgressMonitor(null, 1));

                Directory.Delete(GetCurrentVersionServiceLocationPathUNC(), true);
                Directory.Delete(GetServiceLocationPathUNC(), false);
                Directory.Delete(GetBrandPathUNC(), false);
            }
            catch
            {
                // any exception is irrelevant since we just delete temporary files
            }
        }

        /// <summary>
        /// Local path as the service control manager on the guest sees it, not the UNC path used
        /// for copying; both resolve to Program Files\IXREVAN\VM Remote Tools\v12, so this names
        /// the copied exe.
        /// </summary>
        private string GetServiceExecutablePath()
        {
            string dir = Path.Combine(remoteProgramFilesDir, "IXREVAN", "VM Remote Tools", "v12", "VMRemoteTools.exe");
            return dir;
        }

        private string GetCurrentVersionServiceLocationPathUNC()
        {
            return System.IO.Path.Combine(GetServiceLocationPathUNC(), "v12");
        }

        private string GetServiceLocationPathUNC()
        {
            // The trailing separator lets Path.Combine in GetCurrentVersionServiceLocationPathUNC
            // append v12 directly.
            return GetBrandPathUNC() + "VM Remote Tools" + Path.DirectorySeparatorChar;
        }

        private string GetBrandPathUNC()
        {
            // Built by concatenation: \\vm01\C$\Program Files gives \\vm01\C$\Program
            // Files\IXREVAN\ with a trailing separator.
            return remoteProgramFilesDirUNC + Path.DirectorySeparatorChar + "IXREVAN" + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// Aborts and closes the proxy, ignoring any exception from either call, and always leaves
        /// proxy null so the next GetServer reconnects.
        /// </summary>
        void DestroyProxy()
        {
            try
            {
                proxy?.Abort();
                proxy?.Close();
            }
            catch
            {
                // don't care
            }
            proxy = null;
        }
        
        // takes local absolute path for drive "local_drive:\...\ ...' and converts it to UNC path "\\machineName\local_drive$\...\...'
        static string BuildUNCPath(string localAbsolutePath, string machineName)
        {
            // Every colon is replaced, e.g. C:\Program Files on vm01 gives \\vm01\C$\Program
            // Files.
            string uncPath = @"\\" + machineName + @"\" + localAbsolutePath.Replace(':', '$');
            return uncPath;
        }

        private class CopyFileProgressMonitor : ProgressMonitor
        {
            public CopyFileProgressMonitor(ProgressMonitor parent, long fileSize)
                : base(parent, fileSize)
            { }

            /// <summary>
            /// Reports the percentage of the current file copied, e.g. 250 of 1000 bytes gives 25.
            /// Zero-length files report nothing, which avoids dividing by zero. Returning
            /// PROGRESS_CANCEL makes CopyFileEx stop and fail.
            /// </summary>
            public ProgressRoutineCallbackCode ReportCopyProgress(long totalFileSize, long totalBytesTransferred, long streamSize, long streamBytesTransferred, uint streamNumber, ProgressRoutineCallbackReason callbackReason, IntPtr sourceFile, IntPtr destinationFile, IntPtr data)
            {
                // we only support simple copy (no streams), so ReportCopyProgress calls are consecutive: CALLBACK_STREAM_SWITCH < n x CHUNK_FINISHED > 

                if (totalFileSize > 0)
                    ReportProgress((100f * totalBytesTransferred) / totalFileSize);

                if (IsCanceled)
                    return ProgressRoutineCallbackCode.PROGRESS_CANCEL;

                return ProgressRoutineCallbackCode.PROGRESS_CONTINUE;
            }

        }

        // Validator will be used to validate server certificate on client side
        private class Validator : X509CertificateValidator
        {
            public override void Validate(X509Certificate2 certificate)
            {
                // Do nothing (accept any)
            }
            private Validator() { }
            public static readonly Validator Instance = new Validator();
        }
    }
}
