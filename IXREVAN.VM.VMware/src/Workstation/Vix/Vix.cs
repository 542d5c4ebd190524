using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using IXREVAN.Utils.Extensions;
using System.Threading;

namespace IXREVAN.VM.VMware.Workstation.Vix
{
    /// <summary>
    /// Carries the native error code. The message text comes from the library's error table, in
    /// English, because a null locale is passed.
    /// </summary>
    public class VixException : Exception
    {
        public VixException(VixError error)
            : base(VixInterop.Vix_GetErrorText(error, IntPtr.Zero).PtrToStringUTF8())
        {
            this.Error = error;
        }

        public VixError Error { get; }
    }

    /// <summary>
    /// Static methods calls to the VIX API.
    /// </summary>
    public static class VixInterop
    {
        #region Vix API Functions

        /// <summary>
        /// Connects to a host. Call VixHost_Disconnect() to disconnect from the host..
        /// </summary>
        /// <param name="apiVersion">Specifies the API version the client was built for. Enter VIX_API_VERSION in this field.</param>  
        /// <param name="hostType">Currently, the only valid value for this parameter is VIX_SERVICEPROVIDER_VMWARE_VI_SERVER.</param>  
        /// <param name="hostName">Host name in a URL. The URL may include a protocol, port, username, and password.</param>  
        /// <param name="hostPort">If the port number is not specified in the hostName parameter (hostName cannot include a protocol specification), you can specify the port number here.</param>  
        /// <param name="userName">Not supported. Specify NULL here.</param>  
        /// <param name="password">Not supported. Specify NULL here.</param>  
        /// <param name="options">Not supported. Specify 0 here.</param>  
        /// <param name="propertyListHandle">Not supported. Specify VIX_INVALID_HANDLE here.</param>  
        /// <param name="callbackProc">Not supported. Specify NULL here.</param>  
        /// <param name="clientData">Not supported. Specify NULL here.</param>  
        /// <returns>A job handle that can be passed to VixJob_Wait(.. to retrieve the host handle. When you are done with the handle, release it by calling Vix_ReleaseHandle().</returns>
        [DllImport("VIX.dll", EntryPoint = "VixHost_Connect", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixHost_Connect(VixApiVersion apiVersion, VixServiceProvider hostType,
          IntPtr hostName, int hostPort,
          IntPtr userName, IntPtr password,
          int options,
          VixHandle propertyListHandle,
          VixEventProc callbackProc,
          IntPtr clientData);

        /// <summary>
        /// Disconnects from a host and releases the handle.
        /// </summary>
        /// <param name="hostHandle">The handle returned by VixHost_Connect().</param>
        [DllImport("VIX.dll", EntryPoint = "VixHost_Disconnect", CallingConvention = CallingConvention.StdCall)]
        public static extern void VixHost_Disconnect(VixHandle hostHandle);

        /// <summary>
        /// Allocates a property handle to be used in VMware Infrastructure API functions. 
        /// </summary>
        /// <param name="hostHandle">The host handle retrieved with VixHost_Connect().</param>
        /// <param name="resultHandle">Points to the handle returned by the call.</param>
        /// <param name="firstPropertyID">The first property ID. Use VIX_PROPERTY_NONE.</param>
        [DllImport("VIX.dll", EntryPoint = "VixPropertyList_AllocPropertyList", CallingConvention = CallingConvention.StdCall)]
        public static extern VixError VixPropertyList_AllocPropertyList(VixHandle hostHandle,
                                                                        out VixHandle resultHandle,
                                                                        VixPropertyID firstPropertyID,
                                                                        IntPtr fisrProp,
                                                                        VixPropertyID nonePropID);

        /// <summary>
        /// Requests to open a virtual machine with this host.
        /// </summary>
        /// <param name="hostHandle">A host handle retrieved with VixHost_Connect().</param>
        /// <param name="vmxFilePathName">Path name for the virtual machine configuration (.vmx) file.</param>
        /// <param name="callbackProc">Not supported. Use NULL. </param>
        /// <param name="clientData">Not supported. Use NULL.</param>
        /// <returns>A job handle that can be passed to VixJob_Wait( to retrieve the VM handle. When you are finished with the handle, you should release it by calling Vix_ReleaseHandle().</returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_Open", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_Open(VixHandle hostHandle,
                                                  IntPtr vmxFilePathName,
                                                  VixEventProc callbackProc,
                                                  IntPtr clientData);

        /// <summary>
        /// Obsolete. Requests to open a virtual machine with this host.
        /// </summary>
        /// <param name="hostHandle">A host handle retrieved with VixHost_Connect().</param>
        /// <param name="vmxFilePathName">Path name for the virtual machine configuration (.vmx) file.</param>
        /// <param name="openOptions">Currently must be 0.</param>
        /// <param name="propertyListHandle">Handle returned by VixPropertyList_AllocPropertyList().</param>
        /// <param name="callbackProc">Not supported. Use NULL.</param>
        /// <param name="clientData">Not supported. Use NULL.</param>
        /// <returns>A job handle that can be passed to VixJob_Wait( to retrieve the VM handle. When you are finished with the handle, you should release it by calling Vix_ReleaseHandle().</returns>
        [DllImport("VIX.dll", EntryPoint = "VixHost_OpenVM", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixHost_OpenVM(VixHandle hostHandle, 
                                                      IntPtr vmxFilePathName,
                                                      VixVMOpenOptions openOptions,
                                                      VixHandle propertyListHandle,
                                                      VixEventProc callbackProc,
                                                      IntPtr clientData);

        /// <summary>
        /// Powers on the virtual machine.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="powerOnOptions">Specified by VixVMPowerOpOptions.</param>
        /// <param name="propertyListHandle">Not supported. Pass VIX_INVALID_HANDLE.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns>A job handle that can be passed to VixJob_Wait(.</returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_PowerOn", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_PowerOn(VixHandle vmHandle, 
                                                     VixVMPowerOpOptions powerOnOptions, 
                                                     VixHandle propertyListHandle,
                                                     VixEventProc callbackProc,
                                                     IntPtr clientData);

        /// <summary>
        /// Powers off the virtual machine.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="powerOffOptions">Specified by VixVMPowerOpOptions.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns>A job handle that can be passed to VixJob_Wait(.</returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_PowerOff", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_PowerOff(VixHandle vmHandle,
                                                      VixVMPowerOpOptions powerOffOptions,
                                                      VixEventProc callbackProc,
                                                      IntPtr clientData);

        /// <summary>
        /// Restarts the virtual machine.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="resetOptions">Specified by VixVMPowerOpOptions.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns>A job handle that can be passed to VixJob_Wait().</returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_Reset", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_Reset(VixHandle vmHandle, VixVMPowerOpOptions resetOptions, 
            VixEventProc callbackProc, IntPtr clientData);

        /// <summary>
        /// Suspends the virtual machine.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="suspendOptions">Specified by VixVMPowerOpOptions.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns>A job handle that can be passed to VixJob_Wait(.</returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_Suspend", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_Suspend(VixHandle vmHandle, VixVMPowerOpOptions suspendOptions, 
            VixEventProc callbackProc, IntPtr clientData);

        /// <summary>
        /// Unpauses the virtual machine.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="options">Specified by VixVMPowerOpOptions.</param>
        /// <param name="propertyListHandle">Not supported. Pass VIX_INVALID_HANDLE.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns>A job handle that can be passed to VixJob_Wait().</returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_Unpause", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_Unpause(VixHandle vmHandle, 
                                                     int options,
                                                     VixHandle propertyListHandle,
                                                     VixEventProc callbackProc,
                                                     IntPtr clientData);

        /// <summary>
        /// Releases a handle to an instance of a virtual machine configuration, or releases an event handle, or releases an operation job handle.
        /// </summary>
        /// <param name="handle">Returned earlier from a VixVM_AllocPropertyList or passed in an event handler.</param>
        [DllImport("VIX.dll", EntryPoint = "Vix_ReleaseHandle", CallingConvention = CallingConvention.StdCall)]
        public static extern void Vix_ReleaseHandle(VixHandle handle);

        /// <summary>
        /// Obtains a string for the specified error ID.
        /// </summary>
        /// <param name="err">Error returned by another function.</param>
        /// <param name="locale">Specify NULL for Vix_GetErrorText. The returned string will be in English.</param>
        /// <returns>The error message.</returns>
        [DllImport("VIX.dll", EntryPoint = "Vix_GetErrorText", CallingConvention = CallingConvention.StdCall)]
        public static extern IntPtr Vix_GetErrorText(VixError err, IntPtr locale);

        /// <summary>
        /// Frees buffers returned by the VIX API. 
        /// </summary>
        /// <param name="p">The buffer to be freed.</param>
        [DllImport("VIX.dll", EntryPoint = "Vix_FreeBuffer", CallingConvention = CallingConvention.StdCall)]
        public static extern void Vix_FreeBuffer(IntPtr p);

        /// <summary>
        /// Blocks while waiting for an asynchronous job to finish.  
        /// </summary>
        /// <param name="handle">Returned from one of many asynchronous functions, such as VixPowerOn(..).</param>
        /// <param name="firstPropertyID">The list of properties that come along with this method.</param>
        /// <returns>Status code of the operation.</returns>
        [DllImport("VIX.dll", EntryPoint = "VixJob_Wait", CallingConvention = CallingConvention.StdCall)]
        public static extern VixError VixJob_Wait(VixHandle handle, 
                      VixPropertyID firstPropertyID,
                      IntPtr fisrProp,
                      VixPropertyID nonePropID);

        /// <summary>
        /// Obtains a property value from a handle.
        /// </summary>
        /// <param name="handle">A handle for virtual machine or host.</param>
        /// <param name="firstPropertyID">Identifier of the property being requested.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "Vix_GetProperties", CallingConvention = CallingConvention.StdCall)]
        public static extern VixError Vix_GetProperties(VixHandle handle,
                                                        VixPropertyID firstPropertyID,
                                                        IntPtr fisrProp,
                                                        VixPropertyID nonePropID);

        /// <summary>
        /// Obtains a property value from a handle.
        /// </summary>
        /// <param name="handle">A handle for virtual machine, host, or a parameter of a callback method.</param>
        /// <param name="firstPropertyID">Identifier of the first property being requested.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "Vix_GetProperties", CallingConvention = CallingConvention.StdCall)]
        public static extern VixError Vix_GetProperties(VixHandle handle,
                                                        VixPropertyID firstPropertyID,
                                                        IntPtr fisrProp,
                                                        VixPropertyID secondPropertyID,
                                                        IntPtr secondProp,
                                                        VixPropertyID nonePropID);

        /// <summary>
        /// Obtains a property value from a handle.
        /// </summary>
        /// <param name="handle">A handle for virtual machine, host, or a parameter of a callback method.</param>
        /// <param name="firstPropertyID">Identifier of the first property being requested.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "Vix_GetProperties", CallingConvention = CallingConvention.StdCall)]
        public static extern VixError Vix_GetProperties(VixHandle handle,
                                                        VixPropertyID firstPropertyID,
                                                        IntPtr fisrProp,
                                                        VixPropertyID secondPropertyID,
                                                        IntPtr secondProp,
                                                        VixPropertyID thirdPropertyID,
                                                        IntPtr thirdProp,
                                                        VixPropertyID nonePropID);                                                                               

        /// <summary>
        /// Searches a host for registered VMs or running VMs.
        /// </summary>
        /// <param name="hostHandle">The host handle retrieved with VixHost_Connect().</param>
        /// <param name="searchType">Specifies which type of search to perform on this call.</param>
        /// <param name="searchCriteria">Property list that further specifies the requested search. See Remarks.</param>
        /// <param name="timeout">Not supported. Pass VIX_INVALID_HANDLE.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixHost_FindItems", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixHost_FindItems(VixHandle hostHandle,
                                                         VixFindItemType searchType,
                                                         VixHandle searchCriteria,
                                                         int timeout,
                                                         VixEventProc callbackProc,
                                                         IntPtr clientData);

        /// <summary>
        /// Returns the total number of root snapshots.
        /// </summary>
        /// <param name="vmHandle">The virtual machine handle.</param>
        /// <param name="result">Number of snapshots.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_GetNumRootSnapshots", CallingConvention = CallingConvention.StdCall)]
        public static extern VixError VixVM_GetNumRootSnapshots(VixHandle vmHandle, out int result);
        
        /// <summary>
        /// Returns a handle for the root snapshot specified by the index.
        /// </summary>
        /// <param name="vmHandle">The virtual machine handle.</param>
        /// <param name="index">Integer index for a root snapshot. The index is zero-based.
        /// To obtain the number of root snapshots, call VixVM_GetNumRootSnapshots().</param>
        /// <param name="snapshotHandle">Result handle.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_GetRootSnapshot", CallingConvention = CallingConvention.StdCall)]
        public static extern VixError VixVM_GetRootSnapshot(VixHandle vmHandle, int index, out VixHandle snapshotHandle);

        /// <summary>
        /// Returns a handle for the current snapshot for the virtual machine.
        /// </summary>
        /// <param name="vmHandle">The virtual machine handle.</param>
        /// <param name="snapshotHandle">Result handle.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_GetCurrentSnapshot", CallingConvention = CallingConvention.StdCall)]
        public static extern VixError VixVM_GetCurrentSnapshot(VixHandle vmHandle, out VixHandle snapshotHandle);

        /// <summary>
        /// Returns the number of child snapshots under the specified snapshot.
        /// </summary>
        /// <param name="parentSnapshotHandle">A valid snapshot handle.</param>
        /// <param name="numChildSnapshots">Result value.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixSnapshot_GetNumChildren", CallingConvention = CallingConvention.StdCall)]
        public static extern VixError VixSnapshot_GetNumChildren(VixHandle parentSnapshotHandle, out int numChildSnapshots);

        /// <summary>
        /// Returns the specified child snapshot handle.
        /// </summary>
        /// <param name="parentSnapshotHandle">A valid snapshot handle.</param>
        /// <param name="index">Integer index for a child snapshot. The index is zero-based.</param>
        /// <param name="childSnapshotHandle">Result snapshot handle.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixSnapshot_GetChild", CallingConvention = CallingConvention.StdCall)]
        public static extern VixError VixSnapshot_GetChild(VixHandle parentSnapshotHandle, int index, out VixHandle childSnapshotHandle);

        /// <summary>
        /// Reverts to the state defined by a snapshot.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="snapshotHandle">A valid snapshot handle.</param>
        /// <param name="options">May be empty (0) or specified by VixVMPowerOpOptions.</param>
        /// <param name="propertyListHandle">Not supported. Pass VIX_INVALID_HANDLE.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_RevertToSnapshot", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_RevertToSnapshot(VixHandle vmHandle,
                                                              VixHandle snapshotHandle,
                                                              int options,
                                                              VixHandle propertyListHandle,
                                                              VixEventProc callbackProc,
                                                              IntPtr clientData);

        /// <summary>
        /// Removes the specified snapshot.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="snapshotHandle">Handle of the snapshot to remove.</param>
        /// <param name="options">VIX_SNAPSHOT_REMOVE_CHILDREN or zero (0).</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_RemoveSnapshot", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_RemoveSnapshot(VixHandle vmHandle,
                                                          VixHandle snapshotHandle,
                                                          VixRemoveSnapshotOptions options,
                                                          VixEventProc callbackProc,
                                                          IntPtr clientData);

        /// <summary>
        /// Creates a snapshot of the virtual machine.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="name">The new snapshot display name. Required.</param>
        /// <param name="description">The new snapshot description. May be NULL.</param>
        /// <param name="options">Specified by VixCreateSnapshotOptions.</param>
        /// <param name="propertyListHandle">Not supported. Use VIX_INVALID_HANDLE.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_CreateSnapshot", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_CreateSnapshot(VixHandle vmHandle,
                                                            IntPtr name,
                                                            IntPtr description,
                                                            VixCreateSnapshotOptions options,
                                                            VixHandle propertyListHandle,
                                                            VixEventProc callbackProc,
                                                            IntPtr clientData);

        /// <summary>
        /// Waits until the tools are running in the guest operating system.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="timeoutInSeconds">Number of seconds to wait until it fails. 0 just tests if VMware Tools are running or not. -1 waits indefinitely. </param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_WaitForToolsInGuest", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_WaitForToolsInGuest(VixHandle vmHandle,
                                                        int timeoutInSeconds,
                                                        VixEventProc callbackProc,
                                                        IntPtr clientData);

        /// <summary>
        /// Logs in to the guest operating system with specified credentials.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="userName">String containing user name for the guest operating system account.</param>
        /// <param name="password">String containing the password for userName parameter.</param>
        /// <param name="options">Used to specify for example the behavior if VMware tools are installed. See VixLoginGuestOptions.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_LoginInGuest", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_LoginInGuest(VixHandle vmHandle,
                                                        IntPtr userName,
                                                        IntPtr password,
                                                        VixLoginGuestOptions options,
                                                        VixEventProc callbackProc,
                                                        IntPtr clientData);

        /// <summary>
        /// Logouts from the guest operating system.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_LogoutFromGuest", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_LogoutFromGuest(VixHandle vmHandle,
                                                        VixEventProc callbackProc,
                                                        IntPtr clientData);

        /// <summary>
        /// Creates a temporary file on the guest operation system.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="options">Must be 0.</param>
        /// <param name="propertyListHandle">Handle returned by VixPropertyList_AllocPropertyList. Must be VIX_INVALID_HANDLE.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_CreateTempFileInGuest", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_CreateTempFileInGuest(VixHandle vmHandle,
                                                        int options,
                                                        VixHandle propertyListHandle,
                                                        VixEventProc callbackProc,
                                                        IntPtr clientData);

        /// <summary>
        /// Creates a new directory on a guest operation system.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="pathName">Required name of the new directory.</param>
        /// <param name="propertyListHandle">Handle returned by VixPropertyList_AllocPropertyList. Must be VIX_INVALID_HANDLE.</param>
        /// <param name="callbackProc">Not supported. Must be NULL.</param>
        /// <param name="clientData">Not supported. Must be NULL.</param>
        /// <returns>A job handle.</returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_CreateDirectoryInGuest", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_CreateDirectoryInGuest(VixHandle vmHandle,
                                                        IntPtr pathName,
                                                        VixHandle propertyListHandle,
                                                        VixEventProc callbackProc,
                                                        IntPtr clientData);

        /// <summary>
        /// Deletes a file on a guest operation system.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="guestPathName">The full path of the file to be deleted.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_DeleteFileInGuest", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_DeleteFileInGuest(VixHandle vmHandle,
                                                IntPtr guestPathName,
                                                VixEventProc callbackProc,
                                                IntPtr clientData);

        /// <summary>
        /// Checks if a file exists on the guest operation system.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="guestPathName">The full path of the file to be checked.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_FileExistsInGuest", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_FileExistsInGuest(VixHandle vmHandle,
                                                IntPtr guestPathName,
                                                VixEventProc callbackProc,
                                                IntPtr clientData);

        /// <summary>
        /// Deletes a directory on the guest file system.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="pathName">File system path to the directory to delete.</param>
        /// <param name="options">Must be 0.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_DeleteDirectoryInGuest", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_DeleteDirectoryInGuest(VixHandle vmHandle,
                                                        IntPtr pathName,
                                                        int options,
                                                        VixEventProc callbackProc,
                                                        IntPtr clientData);

        /// <summary>
        /// Copies a file from the guest operation system to the host.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="guestPathName">The source path name on the guest OS.</param>
        /// <param name="hostPathName">The destination path name on the host OS.</param>
        /// <param name="options">Must be 0.</param>
        /// <param name="propertyListHandle">Handle returned by VixPropertyList_AllocPropertyList. Must be VIX_INVALID_HANDLE.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_CopyFileFromGuestToHost", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_CopyFileFromGuestToHost(VixHandle vmHandle,
                                                        IntPtr guestPathName,
                                                        IntPtr hostPathName,
                                                        int options,
                                                        VixHandle propertyListHandle,
                                                        VixEventProc callbackProc,
                                                        IntPtr clientData);

        /// <summary>
        /// Copies a file from host to guest operation system.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="hostPathName">The source path name on the host OS.</param>
        /// <param name="guestPathName">The destination path name on the guest OS.</param>
        /// <param name="options">Must be 0.</param>
        /// <param name="propertyListHandle">Handle returned by VixPropertyList_AllocPropertyList. Must be VIX_INVALID_HANDLE.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_CopyFileFromHostToGuest", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_CopyFileFromHostToGuest(VixHandle vmHandle,
                                                        IntPtr hostPathName,
                                                        IntPtr guestPathName,
                                                        int options,
                                                        VixHandle propertyListHandle,
                                                        VixEventProc callbackProc,
                                                        IntPtr clientData);

        /// <summary>
        /// Returns true if a job completed. Call VixJob_GetError() to determine if the job finished successfully.
        /// </summary>
        /// <param name="jobHandle">The job handle</param>
        /// <param name="complete">Pointer to a flag that is set to VIX_TRUE if the job finished.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixJob_CheckCompletion", CallingConvention = CallingConvention.StdCall)]
        public static extern VixError VixJob_CheckCompletion(VixHandle jobHandle,
                                                             out byte complete);

        /// <summary>
        /// Returns VIX_OK if the job completed without error. 
        /// </summary>
        /// <param name="jobHandle"></param>
        /// <returns>Error code. Or job finished.</returns>
        [DllImport("VIX.dll", EntryPoint = "VixJob_GetError", CallingConvention = CallingConvention.StdCall)]
        public static extern VixError VixJob_GetError(VixHandle jobHandle);

        /// <summary>
        /// Launches a program in the guest OS.
        /// </summary>
        /// <param name="vmHandle">A VM handle retrieved with VixVM_Open()</param>
        /// <param name="guestProgramName">The path to the program to launch.</param>
        /// <param name="commandLineArgs">A string containing the command-line arguments to pass to the program.</param>
        /// <param name="options">Specified by VixRunProgramOptions.</param>
        /// <param name="propertyListHandle">Handle returned by VixPropertyList_AllocPropertyList.
        /// Specify VIX_PROPERTY_PROCESS_OWNER_OBSOLETE to run as a certain user, or VIX_INVALID_HANDLE to use the credentials used in VixVM_LoginInGuest.</param>
        /// <param name="callbackProc">Not supported. Pass NULL.</param>
        /// <param name="clientData">Not supported. Pass NULL.</param>
        /// <returns></returns>
        [DllImport("VIX.dll", EntryPoint = "VixVM_RunProgramInGuest", CallingConvention = CallingConvention.StdCall)]
        public static extern VixHandle VixVM_RunProgramInGuest(VixHandle vmHandle,
                                                               IntPtr guestProgramName,
                                                               IntPtr commandLineArgs,
                                                               VixRunProgramOptions options,
                                                               VixHandle propertyListHandle,
                                                               VixEventProc callbackProc,
                                                               IntPtr clientData);

		#endregion

        /// <summary>
        /// Copies the values of a block of memory from one location to another.
        /// </summary>
		/// <param name="dest">A reference to the destination object.</param>
		/// <param name="src">A reference to the source object.</param>
		/// <param name="count">The number of bytes to copy.</param>
		[DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory", CallingConvention = CallingConvention.StdCall)]
		public static extern void CopyMemory(IntPtr dest, IntPtr src, uint count);
   
		/// <summary>
		/// Gets multiple properties of a handle in one round trip.
		/// </summary>
		/// <remarks>
		/// Wrapped version of Vix_GetProperties, some properties can be queried
		/// in one round trip to the server, so we want to use that version.
		/// </remarks>
		/// <param name="handle">The handle to query the properties from.</param>
		/// <param name="props">List of properties.</param>
		public static VixError VixGetPropertiesExt(VixHandle handle, IList<VixProperty> props)
		{
			// Vix_GetProperties takes a variable argument list ended by VIX_PROPERTY_NONE, so each
			// count needs its own fixed overload. Only 1 to 3 properties are supported, and any
			// other count throws. Each ValuePtr read allocates that property's buffer if it does
			// not have one yet.
			VixError err = VixError.VIX_OK;
			switch (props.Count)
			{
				case 1:
					err = Vix_GetProperties(
						handle,
						props[0].ID, props[0].Value.ValuePtr,
						VixPropertyID.VIX_PROPERTY_NONE);
					break;
				case 2:
					err = Vix_GetProperties(
						handle,
						props[0].ID, props[0].Value.ValuePtr,
						props[1].ID, props[1].Value.ValuePtr,
						VixPropertyID.VIX_PROPERTY_NONE);
					break;
				case 3:
					err = Vix_GetProperties(
						handle,
						props[0].ID, props[0].Value.ValuePtr,
						props[1].ID, props[1].Value.ValuePtr,
						props[2].ID, props[2].Value.ValuePtr,
						VixPropertyID.VIX_PROPERTY_NONE);
					break;
				default:
					throw new NotSupportedException();
			}

			return err;
		}

		/// <summary>
		/// Waits on the job and copies a single result property into prop's buffer. The list is
		/// ended by VIX_PROPERTY_NONE.
		/// </summary>
		public static VixError VixJobWait(VixHandle handle, VixProperty prop)
		{
			return VixInterop.VixJob_Wait(
				handle,
				prop.ID,
				prop.Value.ValuePtr,
				VixPropertyID.VIX_PROPERTY_NONE);
		}

		public static VixError VIX_ERROR_CODE(VixError err)
		{
			// Keeps the low 16 bits, which hold the error code. For example, 0x12340003 becomes
			// 0x0003.
			return (VixError)((int)err & 0xFFFF);
		}

		public static bool VIX_SUCCEEDED(VixError err)
		{
			// Only VIX_OK counts as success. Any nonzero value, including codes with only the high
			// bits set, counts as failure.
			return (err == VixError.VIX_OK);
		}

		public static bool VIX_FAILED(VixError err)
		{
			return !VIX_SUCCEEDED(err);
		}
    }

    /// <summary>
    /// Maps VIX power-state flags onto the application's states. Checks run from most to least
    /// transient, so a combined value is classified by its most transient flag.
    /// </summary>
    public static class VixPowerStateExtensions
    {

        public static VmPowerState ToVmPowerState(this VixPowerState value)
        {
            // For example, POWERED_ON together with SUSPENDING gives Busy, not On. A value with
            // none of the tested flags gives Unknown.
            return
                ((value & (VixPowerState.VIX_POWERSTATE_POWERING_ON
                        | VixPowerState.VIX_POWERSTATE_POWERING_OFF
                        | VixPowerState.VIX_POWERSTATE_RESETTING
                        | VixPowerState.VIX_POWERSTATE_SUSPENDING
                        | VixPowerState.VIX_POWERSTATE_RESUMING)) != 0) ? VmPowerState.Busy :
                ((value & (VixPowerState.VIX_POWERSTATE_PAUSED
                        | VixPowerState.VIX_POWERSTATE_SUSPENDED)) != 0) ? VmPowerState.Paused :
                ((value & VixPowerState.VIX_POWERSTATE_POWERED_ON) != 0) ? VmPowerState.On :
                ((value & VixPowerState.VIX_POWERSTATE_POWERED_OFF) != 0) ? VmPowerState.Off :
                VmPowerState.Unknown;
        }
    }

    public class VixIntPropertyValue : VixPropertyValue
    {
        public VixIntPropertyValue()
            : base(Marshal.SizeOf(typeof(int)))
        {
        }

        public int Value
        {
            // Returns 0 until ValuePtr has allocated the buffer, so a property that was never
            // passed to a native call reads as zero.
            get { return this.valuePtr != IntPtr.Zero ? Marshal.ReadInt32(this.valuePtr) : 0; }
        }
    }

    /// <summary>
    /// Runs one asynchronous VIX job. The native callback records the result and signals
    /// completion, while the calling thread polls so it can report progress and cancel.
    /// </summary>
    public class VixJobHandler : IDisposable
    {
        public readonly VixProperty[] Properties;

        private readonly VixEventProc callback;
        private readonly ProgressRoutine progressRoutine;
        /// <summary>
        /// Created unsignaled. Once it is set it stays set, and later callbacks are ignored after
        /// completion or cancellation.
        /// </summary>
        private readonly ManualResetEvent completionEvent;

        private VixError error;

        public VixJobHandler(ProgressRoutine progressRoutine, params VixProperty[] requestedProperties)
        {
            this.progressRoutine = progressRoutine;
            this.Properties = requestedProperties;
            this.completionEvent = new ManualResetEvent(false);
            this.error = VixError.VIX_OK;
            // The delegate is kept in a field so it stays alive while native code can still call
            // it. A temporary delegate could be collected during the job.
            this.callback = HandleJob;
        }

        public void Dispose()
        {
            completionEvent.Dispose();
        }

        public VixEventProc Callback { get { return this.callback; } }

        /// <summary>
        /// Blocks until the job completes. The job handle is always released, whether the job
        /// succeeds, fails or is cancelled.
        /// </summary>
        public void RunJob(VixHandle jobHandle)
        {
            try
            {
                // Checks for completion every 500 ms, so cancellation is noticed at most about
                // half a second late.
                while (!completionEvent.WaitOne(500))
                {
                    // The progress routine returns false to cancel, and a null routine never
                    // cancels. It is always given 0 and 0 as arguments.
                    if (!(progressRoutine?.Invoke(0, 0) ?? true))
                    {
                        // Setting the event first makes any later callback ignore the job result.
                        // The native job itself is not aborted here.
                        completionEvent.Set();
                        this.error = VixError.VIX_E_CANCELLED;
                        throw new OperationCanceledException();
                    }
                }

                if (VixInterop.VIX_FAILED(this.error))
                {
                    throw new VixException(this.error);
                }
            }
            finally
            {
                VixInterop.Vix_ReleaseHandle(jobHandle);
            }
        }

        /// <summary>
        /// Runs on a library thread. Events that arrive after completion or cancellation are
        /// dropped.
        /// </summary>
        private void HandleJob(VixHandle jobHandle, VixEventType eventType, VixHandle moreEventInfo, IntPtr clientData)
        {
            try
            {
            if (!completionEvent.WaitOne(0))
            {
                switch (eventType)
                {
                    case VixEventType.VIX_EVENTTYPE_JOB_PROGRESS:
                        break;
                    case VixEventType.VIX_EVENTTYPE_FIND_ITEM:
                        HandleFoundItem(jobHandle, moreEventInfo);
                        break;
                    case VixEventType.VIX_EVENTTYPE_JOB_COMPLETED:
                        // The result must be read before the event is set, so that RunJob sees the
                        // final error value when it wakes up.
                        HandleJobResult(jobHandle);
                        completionEvent.Set();
                        break;
                }
            }
            }
            catch (ObjectDisposedException)
            {
                // The handler was disposed before the native job finished, so the event is dropped.
            }
        }

        protected virtual void HandleJobResult(VixHandle jobHandle)
        {
            // The job's own error code is requested first, so at most two extra properties fit
            // inside the three-property limit.
            using (var prop = new VixProperty(VixPropertyID.VIX_PROPERTY_JOB_RESULT_ERROR_CODE, new VixLongPropertyValue()))
            {
                var props = new List<VixProperty>(this.Properties.Length + 1) { prop };
                props.AddRange(this.Properties);
                // A failure of the property read itself is recorded first. A failing job result
                // code then overrides it.
                this.error = VixInterop.VixGetPropertiesExt(jobHandle, props);

                // The job error is read as 64 bits and cast to the enum, which keeps only its low
                // 32 bits.
                var vixError = (VixError)props[0].GetValue<VixLongPropertyValue>().Value;
                if (VixInterop.VIX_FAILED(vixError))
                {
                    this.error = vixError;
                }
            }
        }

        /// <summary>
        /// Called for each item a find job reports. It does nothing here, and derived handlers
        /// override it to collect results.
        /// </summary>
        protected virtual void HandleFoundItem(VixHandle jobHandle, VixHandle info)
        {

        }
    }

    public class VixLongPropertyValue : VixPropertyValue
    {
        public VixLongPropertyValue()
            : base(Marshal.SizeOf(typeof(long)))
        {
        }

        public long Value
        {
            get { return this.valuePtr != IntPtr.Zero ? Marshal.ReadInt64(this.valuePtr) : 0; }
        }
    }

    /// <summary>
    /// Pairs a property ID with the buffer that receives its value. Disposing the property frees
    /// that buffer.
    /// </summary>
    public class VixProperty : IDisposable
    {
        public readonly VixPropertyID ID;
        public readonly VixPropertyValue Value;

        public VixProperty(VixPropertyID id, VixPropertyValue value)
        {
            this.ID = id;
            this.Value = value;
        }

        public T GetValue<T>() where T : VixPropertyValue
        {
            // A direct cast, so asking for the wrong value type throws InvalidCastException.
            return (T)Value;
        }

        public void Dispose()
        {
            this.Value.Dispose();
        }
    }

    /// <summary>
    /// Owns an unmanaged buffer of Size bytes, allocated on first access and zero-filled, which
    /// native calls write the property value into.
    /// </summary>
    public abstract class VixPropertyValue : IDisposable
    {
        protected IntPtr valuePtr;
        private bool disposed = false;

        public readonly int Size;

        public VixPropertyValue(int size)
        {
            this.Size = size;
        }

        /// <summary>
        /// The finalizer frees the buffer if Dispose was never called. Freeing is the same on both
        /// paths.
        /// </summary>
        ~VixPropertyValue()
        {
            this.Dispose(false);
        }

        /// <summary>
        /// Marks the object as disposed only after freeing the buffer. After that, ValuePtr throws
        /// instead of allocating a new buffer.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            this.disposed = true;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (this.valuePtr != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(this.valuePtr);
                this.valuePtr = IntPtr.Zero;
            }
        }

        public IntPtr ValuePtr
        {
            get
            {
                if (this.disposed) throw new ObjectDisposedException(this.GetType().FullName);

                // Double-checked lock, so concurrent first reads allocate only one buffer. The
                // inner check repeats the outer one for a thread that was waiting on the lock.
                if (valuePtr == IntPtr.Zero)
                {
                    lock (this)
                    {
                        if (valuePtr == IntPtr.Zero)
                        {
                            valuePtr = Marshal.AllocHGlobal(Size);
                            // Zero-fills the buffer so that a value read before any native write
                            // comes back as zero.
                            for (var idx = 0; idx < Size; idx++) Marshal.WriteByte(valuePtr, idx, 0);
                        }
                    }
                }
                return valuePtr;
            }
        }
    }
}
