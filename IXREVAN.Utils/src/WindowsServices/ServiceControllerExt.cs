namespace IXREVAN.Utils.WindowsServices
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using IXREVAN.Interop;

    /// <summary>
    /// Provides access to Windows services
    /// </summary>
    public class ServiceControllerExt : IDisposable
    {
        /// <summary>
        /// Maximum time to wait for the service to reach the requested status.
        /// </summary>
        private const int MAX_WAIT_TIME = 80000;

        /// <summary>
        /// Buffer size for <see cref="ServiceControllerExt.DisplayName"/>.
        /// </summary>
        private const int DISPLAYNAMEBUFFERSIZE = 256;

        private bool disposed;
        private string machineName;
        private string name;
        private IntPtr serviceManagerHandle;
        private IntPtr serviceHandle;
        private bool enableServiceManagement;
        private ServiceAccessExt desiredAccess;

        /// <summary>
        /// Creates <see cref="ServiceControllerExt"/> instance.
        /// </summary>
        /// <param name="serviceName">Service name.</param>
        /// <param name="machineName">Remote machine name.</param>
        /// <param name="desiredAccess">Access rights required.</param>
        public ServiceControllerExt(string serviceName, string machineName, ServiceAccessExt desiredAccess)
        {
            this.desiredAccess = desiredAccess;
            // An empty machine name is stored as null, which OpenSCManager takes as the local
            // machine.
            this.machineName = string.IsNullOrEmpty(machineName) ? null : machineName;
            name = serviceName;

            serviceManagerHandle = IntPtr.Zero;
            serviceHandle = IntPtr.Zero;
        }

        /// <summary>
        /// Gets or sets whether the component can interact with the service control manager.
        /// </summary>
        public bool EnableServiceManagement
        {
            get { return this.enableServiceManagement; }
            set
            {
                if (enableServiceManagement != value)
                {
                    // The manager handle is closed when management is being enabled, so it is
                    // reopened with full access on next use.
                    if (!enableServiceManagement)
                    {
                        Close();
                    }
                    enableServiceManagement = value;
                }
            }
        }

        /// <summary>
        /// Machine name.
        /// </summary>
        public string MachineName
        {
            get { return this.machineName; }
            set
            {
                // Both handles are dropped because they belong to the old machine.
                Close();
                this.machineName = value;
            }
        }

        /// <summary>
        /// Service name.
        /// </summary>
        public string ServiceName
        {
            get { return this.name; }
            set
            {
                // The name comparison ignores case, as service names do. The cached handle is
                // closed only when the name really changes.
                if (!string.Equals(this.name, value, StringComparison.OrdinalIgnoreCase))
                {
                    this.name = value;

                    // 
                    // Handle to the service.  The service has to be closed.
                    //
                    if (this.serviceHandle != IntPtr.Zero)
                    {
                        Advapi32.CloseServiceHandle(this.serviceHandle);
                        this.serviceHandle = IntPtr.Zero;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the access rights required.
        /// </summary>
        public ServiceAccessExt DesiredAccess
        {
            get { return desiredAccess; }
            set
            {
                if (desiredAccess != value)
                {
                    desiredAccess = value;
                    if (serviceHandle != IntPtr.Zero)
                    {
                        // desired access has changed, reopen handle
                        Advapi32.CloseServiceHandle(this.serviceHandle);
                        this.serviceHandle = IntPtr.Zero;
                    }
                }
            }
        }

        /// <summary>
        /// Creates the service with the given name and installation arguments 
        /// and add it to the database.
        /// </summary>
        /// <param name="displayName">The service's display name.</param>
        /// <param name="binaryPath">The service binary file path.</param>
        /// <param name="description">Service description.</param>
        /// <param name="startType">Service start type.</param>
        /// <param name="serviceStartName">The name of the account which as service is to use to start, eg. LocalSystem.
        /// If <c>null</c> specified LocalSystem is used instead.</param>
        /// <param name="password">Password; can be <c>null</c>.</param>
        /// <param name="type">Service type.</param>
        /// <param name="errorControl">Error controll type.</param>
        /// <param name="desiredAccess">Access desired on the service's structures upon return.</param>
        /// <param name="dependencies">Names of services that must be started before the execution inside of this one.</param>
        /// <param name="loadOrderGroup">Driver start ordering.</param>
        /// <param name="tagId">Retrieves a tag value that the caller can use in a subsequent call.</param>
        /// <exception cref="System.ComponentModel.Win32Exception">Operation failed - string representation contains unamanga error reason.</exception>
		public void Create(string displayName, string binaryPath, string description, ServiceStartTypeExt startType, string serviceStartName = null, string password = null,
								ServiceTypeExt type = ServiceTypeExt.Win32OwnProcess, ServiceErrorControl errorControl = ServiceErrorControl.Normal, ServiceAccessExt desiredAccess = ServiceAccessExt.Standard | ServiceAccessExt.ChangeConfig,
                                    string dependencies = null, string loadOrderGroup = null, IntPtr tagId = default(IntPtr))
        {
            // Any previously opened service handle is closed before it is replaced by the new one.
            if (serviceHandle!=IntPtr.Zero)
            {
                Advapi32.CloseServiceHandle(this.serviceHandle);
            }

            // The created service handle is cached and then used by later calls on this instance.
            this.serviceHandle = Advapi32.CreateService(GetServiceControlManager(), name, displayName, 
                desiredAccess, type, startType, errorControl, binaryPath, loadOrderGroup, tagId, dependencies, serviceStartName, password);
            if (this.serviceHandle == IntPtr.Zero)
            {
                throw new Win32Exception();
            }

            // The description needs ChangeConfig access. A failure to set it is ignored, so the
            // service still counts as created.
            if (description != null &&  (desiredAccess & ServiceAccessExt.ChangeConfig) != 0)
            {
                try
                {
                    this.SetDescription(this.serviceHandle, description);
                }
				catch (Win32Exception) { }
            }
        }

        /// <summary>
        /// Removes the service from the database.
        /// </summary>
        public void Delete()
        {
            // DeleteService only marks the service for deletion. The handle is closed afterwards
            // so the removal can complete.
            if (!Advapi32.DeleteService(GetServiceHandle()))
            {
                throw new Win32Exception();
            }

            Advapi32.CloseServiceHandle(this.serviceHandle);
            this.serviceHandle = IntPtr.Zero;
        }

        /// <summary>
        /// Retrieves the configuration parameters of service.
        /// </summary>
        /// <returns></returns>
        public QUERY_SERVICE_CONFIG QueryConfig()
        {
            uint bytesNeeded;
            // The buffer is fixed at 8 KB. A larger configuration makes the call fail instead of
            // retrying with bytesNeeded.
            uint bufSize = 8192 /*8KB*/;
            IntPtr buf = Marshal.AllocHGlobal((int)bufSize);
            try
            {
                if (!Advapi32.QueryServiceConfig(GetServiceHandle(), buf, bufSize, out bytesNeeded))
                {
                    throw new Win32Exception();
                }

                // The string pointers in the structure point into buf, which is freed in the
                // finally block, so only the value fields stay usable after return.
                return (QUERY_SERVICE_CONFIG)Marshal.PtrToStructure(buf, typeof(QUERY_SERVICE_CONFIG));
            }
            finally
            {
                Marshal.FreeHGlobal(buf);
            }
        }

		/// <summary>
		/// Changes the configuration parameters of this service.
		/// </summary>
		/// <param name="serviceType">Service type.</param>
		/// <param name="startType">Service start type.</param>
		/// <param name="errorControl">Error technicque.</param>
		/// <param name="serviceStartName">Optional. Name of the service which handles starting new services.</param>
		/// <param name="password">Optional. Password used for acquiring privileges to start service.</param>
		/// <param name="binaryPathName">New service binary path name</param>
		/// <param name="loadOrderGroup">Load order group.</param>
		/// <param name="tagId">New service tag identifier.</param>
		/// <param name="dependencies">New arrya of service depebdencies.</param>
		/// <param name="displayName">New service display name.</param>
		public void ChangeConfig(ServiceTypeExt serviceType, ServiceStartTypeExt startType, ServiceErrorControl errorControl, string serviceStartName = null, string password = null,
                                        string binaryPathName = null, string loadOrderGroup = null, IntPtr tagId = default(IntPtr),
                                            string dependencies = null, string displayName = null)
        {
            if (!Advapi32.ChangeServiceConfig(GetServiceHandle(), serviceType, startType, errorControl, binaryPathName, loadOrderGroup,
                                                tagId, dependencies, serviceStartName, password, displayName))
            {
                throw new Win32Exception();
            }
        }

        /// <summary>
        /// Gets whether the service is installed on the local machine.
        /// </summary>
        public bool IsInstalled
        {
            get
            {
                try
                {
                    GetServiceHandle();
                    return true;
                }
                catch (Win32Exception e)
                {
                    // Only "service does not exist" means not installed. Other errors, such as
                    // access denied, are thrown again.
                    if (e.NativeErrorCode == Interop.Win32ErrorCodes.ERROR_SERVICE_DOES_NOT_EXIST)
                        return false;

                    throw;
                }
            }
        }

        /// <summary>
        /// Starts the service.
        /// </summary>
        /// <exception cref="System.ComponentModel.Win32Exception">Service start failed.</exception>
        /// <exception cref="System.ServiceProcess.TimeoutException">The service did not start in a sufficient amount of time.</exception>
        /// <exception cref="System.ServiceProcess.InvalidOperationException">Cannot open service.</exception>
        public void Start()
        {
            Start(null);
        }

        /// <summary>
        /// Starts the service, passing the specified arguments.
        /// </summary>
        /// <param name="args">Arguments to pass to the service.</param>
        /// <exception cref="System.ComponentModel.Win32Exception">Service start failed.</exception>
        /// <exception cref="System.ServiceProcess.TimeoutException">The service did not start in a sufficient amount of time.</exception>
        /// <exception cref="System.ServiceProcess.InvalidOperationException">Cannot open service.</exception>
        public void Start(string[] args)
        {
            IntPtr handle = GetServiceHandle();

            // Convert arguments to double pointer
            IntPtr[] argPtrs = null;
            if (args != null)
            {
                // Each argument is copied to unmanaged UTF-16 memory, and the pointer array is
                // pinned and passed as the argument vector.
                argPtrs = new IntPtr[args.Length];
                try
                {
                    for (int i = 0; i < args.Length; i++)
                        argPtrs[i] = Marshal.StringToHGlobalUni(args[i]);
                }
                catch
                {
                    // On a partial failure the remaining slots are still zero, which FreeHGlobal
                    // accepts.
                    for (int i = 0; i < args.Length; i++)
                        Marshal.FreeHGlobal(argPtrs[i]);
                    throw;
                }
            }

            // Start service
            GCHandle gch = new GCHandle();
            try
            {
                if (argPtrs != null)
                    gch = GCHandle.Alloc(argPtrs, GCHandleType.Pinned);

                // With null args, zero arguments and a null vector are passed.
                if (!Advapi32.StartService(handle, args == null ? 0 : args.Length, args == null ? IntPtr.Zero : gch.AddrOfPinnedObject()))
                {
                    throw new Win32Exception();
                }
            }
            finally
            {
                // cleanup
                if (argPtrs != null)
                {
                    // The strings and the pin are released whether or not the start succeeds.
                    for (int i = 0; i < args.Length; i++)
                        Marshal.FreeHGlobal(argPtrs[i]);
                    if (gch.IsAllocated)
                        gch.Free();
                }
            }
        }

        /// <summary>
        /// Stops this service and any services that are dependent on this service.
        /// </summary>
        public void Stop()
        {
            Stop(true);
        }

        /// <summary>
        /// Stops this service (including  any services that are dependent on this service if 
        /// <paramref name="stopDependentServices"/> is set).
        /// </summary>
        /// <param name="stopDependentServices">Specifies whether dependend services should be shut down.</param>
        /// <exception cref="System.ComponentModel.Win32Exception">Service start failed.</exception>
        /// <exception cref="System.ServiceProcess.TimeoutException">The service did not either stop or stop a dependent 
        /// service in a sufficient amount of time.</exception>
        /// <exception cref="System.ServiceProcess.InvalidOperationException">Cannot open service.</exception>
        /// <remarks>May not be accurate.</remarks>
        public virtual void Stop(bool stopDependentServices)
        {
            // This is virtual so derived classes can change how the stop is done. The shared work
            // is in StopUnsafe.
            StopUnsafe(stopDependentServices);
        }

        /// <summary>
        /// Stops this service (including  any services that are dependent on this service if 
        /// <paramref name="stopDependentServices"/> is set).
        /// </summary>
        /// <param name="stopDependentServices">Specifies whether dependend services should be shut down.</param>
        /// <exception cref="System.ComponentModel.Win32Exception">Service start failed.</exception>
        /// <exception cref="System.ServiceProcess.TimeoutException">The service did not either stop or stop a dependent 
        /// service in a sufficient amount of time.</exception>
        /// <exception cref="System.ServiceProcess.InvalidOperationException">Cannot open service.</exception>
        protected unsafe void StopUnsafe(bool stopDependentServices)
        {
            IntPtr handle = GetServiceHandle();

            // Running dependents are stopped and awaited first, because the service control
            // manager refuses to stop a service while its dependents are active.
            if (stopDependentServices)
            {
                // Stop dependencies first
                foreach (ServiceControllerExt s in GetDependentServices(ServiceAccessExt.Stop | ServiceAccessExt.QueryStatus | ServiceAccessExt.EnumerateDependents))
                {
                    if (s.Status.dwCurrentState != ServiceStateExt.Stopped)
                    {
                        s.Stop();
                        // The wait is bounded by MAX_WAIT_TIME, and a timeout is not reported; the
                        // loop moves on.
                        s.CheckPending();
                    }
                }
            }

            SERVICE_STATUS srvStatus = new SERVICE_STATUS();
            // This only sends the stop request and does not wait for the Stopped state.
            if (!Advapi32.ControlService(handle, (uint)ServiceControl.Stop, &srvStatus))
            {
                throw new Win32Exception();
            }
        }

        /// <summary>
        /// Pauses the service.
        /// </summary>
        /// <exception cref="System.ComponentModel.Win32Exception">Service pause failed.</exception>
        public unsafe void Pause()
        {
            IntPtr handle = GetServiceHandle();

            SERVICE_STATUS srvStatus = new SERVICE_STATUS();
            if (!Advapi32.ControlService(handle, (uint)ServiceControl.Pause, &srvStatus))
            {
                throw new Win32Exception();
            }
        }

        /// <summary>
        /// Continues the service.
        /// </summary>
        /// <exception cref="System.ComponentModel.Win32Exception">Service continuation failed.</exception>
        public unsafe void Continue()
        {
            IntPtr handle = GetServiceHandle();

            SERVICE_STATUS srvStatus = new SERVICE_STATUS();
            if (!Advapi32.ControlService(handle, (uint)ServiceControl.Continue, &srvStatus))
            {
                throw new Win32Exception();
            }
        }

        /// <summary>
        /// Checks service status.
        /// </summary>
        /// <returns>Service status.</returns>
        public SERVICE_STATUS CheckPending()
        {
            // The loop polls while the service is in any pending state, using the wait hint or
            // 1000 ms when the hint is zero.
            SERVICE_STATUS srvStatus = Status;
            uint checkPoint = srvStatus.dwCheckPoint;
            uint waitTime;
            uint totalWaitTime = 0;

            while (srvStatus.dwCurrentState == ServiceStateExt.StartPending
                || srvStatus.dwCurrentState == ServiceStateExt.StopPending
                || srvStatus.dwCurrentState == ServiceStateExt.ContinuePending
                || srvStatus.dwCurrentState == ServiceStateExt.PausePending)
            {
                // The limit is checked before sleeping, so the total wait can go past 80000 ms by
                // one hint.
                if (totalWaitTime > MAX_WAIT_TIME)
                    break;

                waitTime = srvStatus.dwWaitHint;
                if (waitTime == 0)
                    waitTime = 1000;

                Thread.Sleep(TimeSpan.FromMilliseconds(waitTime));
                totalWaitTime += waitTime;

                srvStatus = this.Status;
                // The checkpoint is tracked but does not change loop exit, and a stalled
                // checkpoint does not stop the wait early.
                if (srvStatus.dwCheckPoint > checkPoint)
                    checkPoint = srvStatus.dwCheckPoint;
            }

            return srvStatus;
        }

        /// <summary>
        /// Executes command on the service.
        /// </summary>
        /// <param name="command">Command to execute.</param>
        public unsafe void ExecuteCommand(uint command)
        {
            IntPtr handle = GetServiceHandle();

            SERVICE_STATUS srvStatus = new SERVICE_STATUS();
            if (!Advapi32.ControlService(handle, command, &srvStatus))
            {
                throw new Win32Exception();
            }
        }

        /// <summary>
        /// Gets the status for this service.
        /// </summary>
        /// <exception cref="System.ComponentModel.Win32Exception">Failed retrieving information.</exception>
        public unsafe SERVICE_STATUS Status
        {
            get
            {
                SERVICE_STATUS serviceStatus = new SERVICE_STATUS();
                if (!Advapi32.QueryServiceStatus(GetServiceHandle(), &serviceStatus))
                {
                    throw new Win32Exception();
                }
                return serviceStatus;
            }
        }

        /// <summary>
        /// Gets the friendly name for this service.
        /// </summary>
        /// <exception cref="System.ComponentModel.Win32Exception">Failed retrieving information.</exception>
        public string DisplayName
        {
            get
            {
                int bufLen = DISPLAYNAMEBUFFERSIZE;
                StringBuilder displayName = new StringBuilder(bufLen);
                // bufLen is in characters. On a too-small buffer the API reports the length needed
                // without the terminator, hence the increment.
                bool success = Advapi32.GetServiceDisplayName(GetServiceControlManager(), name, displayName, ref bufLen);

                // Adjust buffer accordingly and try again
                if (!success && bufLen >= DISPLAYNAMEBUFFERSIZE)
                {
                    displayName = new StringBuilder(++bufLen);
                    success = Advapi32.GetServiceDisplayName(GetServiceControlManager(), name, displayName, ref bufLen);
                }

                if (!success)
                {
                    throw new Win32Exception();
                }
                return displayName.ToString();
            }
        }

        /// <summary>
        /// Gets the services that depend on this service.
        /// </summary>
        public ServiceControllerExt[] GetDependentServices(ServiceAccessExt desiredAccess)
        {
            IntPtr handle = GetServiceHandle();

            int bufLen = 0;
            int needed = 0;
            int count = 0;

            // A zero-length probe that succeeds means there are no dependents. ERROR_MORE_DATA
            // reports the buffer size that is needed.
            if (Advapi32.EnumDependentServices(handle, (uint)ServiceState.State_Inactive_Active, IntPtr.Zero, 0, ref bufLen, ref count))
            {
                return new ServiceControllerExt[0];
            }
            else if (Marshal.GetLastWin32Error() != Win32ErrorCodes.ERROR_MORE_DATA)
            {
                throw new Win32Exception();
            }

            IntPtr statusBuf = Marshal.AllocHGlobal((IntPtr)bufLen);
            try
            {
                // Active and inactive dependents are both listed, and the second call fills a
                // buffer of the probed size.
                if (!Advapi32.EnumDependentServices(handle, (uint)ServiceState.State_Inactive_Active, statusBuf, bufLen, ref needed, ref count))
                {
                    throw new Win32Exception();
                }

                // Read the first count of the buffer.
                ServiceControllerExt[] dependentServices = new ServiceControllerExt[count];
                for (int i = 0; i < count; ++i)
                {
                    ENUM_SERVICE_STATUS ess = new ENUM_SERVICE_STATUS();

                    // The records are laid out back to back, and each one is read at offset i
                    // times the record size.
                    Marshal.PtrToStructure((IntPtr)((long)statusBuf + i * Marshal.SizeOf(typeof(ENUM_SERVICE_STATUS))), ess);

                    // New controllers take the machine name and the requested access. The caller
                    // owns and must dispose them.
                    dependentServices[i] = new ServiceControllerExt(ess.serviceName, this.MachineName, desiredAccess);
                }

                return dependentServices;
            }
            finally
            {
                Marshal.FreeHGlobal(statusBuf);
            }
        }

        /// <summary>
        /// Closes the handle to the service control manager.
        /// </summary>
        public void Close()
        {
            // The service handle is closed before the manager handle it was opened through.
            if (this.serviceHandle != IntPtr.Zero)
            {
                Advapi32.CloseServiceHandle(this.serviceHandle);
                this.serviceHandle = IntPtr.Zero;
            }

            if (this.serviceManagerHandle != IntPtr.Zero)
            {
                Advapi32.CloseServiceHandle(this.serviceManagerHandle);
                this.serviceManagerHandle = IntPtr.Zero;
            }
        }

        /// <summary>
        /// Disconnects the service from the service control manager and cleans up any
        /// managed or unmanaged resources associated with this instance.
        /// </summary>
        public void Dispose()
        {
            Close();
            // After Dispose, any call that needs a handle throws ObjectDisposedException.
            this.disposed = true;
        }

        /// <summary>
        /// Generic method that either returns an already obtained valid service control manager handle or, 
        /// if an existing one is not available, establishes a connection to service control manager and 
        /// returns a new handle.
        /// </summary>
        /// <exception cref="System.ComponentModel.Win32Exception">Service start failed.</exception>
        /// <remarks>If service control management connection needs to be established (i.e. a new handle needs to be retrieved), 
        /// autorized sufficient to execute the <see cref="ServiceAccessExt.Connect"/> operation on the service is required.</remarks>
        protected IntPtr GetServiceControlManager()
        {
            if (disposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }

            if (serviceManagerHandle == IntPtr.Zero)
            {
                // The manager is opened lazily with full access only when EnableServiceManagement
                // is set, and otherwise with connect access only.
                this.serviceManagerHandle = Advapi32.OpenSCManager(MachineName, null, enableServiceManagement ? ServiceManagerAccessExt.AllAccess : ServiceManagerAccessExt.Connect);
                if (this.serviceManagerHandle == IntPtr.Zero)
                {
                    throw new Win32Exception();
                }
            }

            return this.serviceManagerHandle;
        }

        /// <summary>
        /// Generic method that either returns an already obtained valid service handle or, if an existing one is not available, establishes a connection to service control manager,
        /// opens a service and returns a new handle.
        /// </summary>
        /// <exception cref="System.ComponentModel.Win32Exception">Service start failed.</exception>
        /// <remarks>If a new handle needs to be retrieved, autorized sufficient to execute the <see cref="DesiredAccess"/> operation is required.</remarks>
        protected IntPtr GetServiceHandle()
        {
            if (disposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }

            // Open a handle to the service.
            if (serviceHandle == IntPtr.Zero)
            {
                // The handle is opened lazily with DesiredAccess. Setters that change the name or
                // access close it so the next use reopens it.
                this.serviceHandle = Advapi32.OpenService(GetServiceControlManager(), this.ServiceName, DesiredAccess);
                if (this.serviceHandle == IntPtr.Zero)
                {
                    throw new Win32Exception();
                }
            }

            return serviceHandle;
        }

        private void SetDescription(IntPtr serviceHandle, string description)
        {
            SERVICE_DESCRIPTION sd = new SERVICE_DESCRIPTION();
            sd.lpDescription = description;
            // The description is set through the separate ChangeServiceConfig2 call, because
            // CreateService has no description parameter.
            if (!Advapi32.ChangeServiceConfig2(serviceHandle, (uint)ServiceInfoLevel.Description, ref sd))
            {
                throw new Win32Exception();
            }
        }
    }
}
