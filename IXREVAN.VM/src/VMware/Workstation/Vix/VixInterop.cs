/*
 * Declares the native entry points of the VIX automation library, plus a few managed helpers that
 * wrap them. Most operations return a job handle rather than their result. Callers finish a job by
 * waiting on it through VixJobWait, or by polling VixJob_CheckCompletion and then reading
 * VixJob_GetError. Values are read back through the fixed-arity Vix_GetProperties overloads, which
 * VixGetPropertiesExt selects by list length. Strings cross as raw pointers, so callers marshal
 * them to native memory and keep it valid for the whole call. Errors are tested with VIX_SUCCEEDED
 * or VIX_FAILED, and VIX_ERROR_CODE isolates the low code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.VMware.Workstation.Vix
{
    /// <summary>
    /// Native entry points of the automation library plus small helpers that adapt its variadic
    /// property calls and error checks.
    /// </summary>
    public static class VixInterop
    {
        /// <summary>
        /// Host name, user name and password arrive as pointers the caller has already marshalled.
        /// The returned handle is a job, so the usable host handle only appears after waiting on it
        /// and reading a result property.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixHost_Connect(
            VixApiVersion apiVersion,
            VixServiceProvider hostType,
            IntPtr hostName,
            int hostPort,
            IntPtr userName,
            IntPtr password,
            int options,
            VixHandle propertyListHandle,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// Expects the host handle taken from the connect job's result, not the job handle itself.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern void VixHost_Disconnect(
            VixHandle hostHandle);

        /// <summary>
        /// Opens a VM by its configuration path with no open options or property list, unlike
        /// VixHost_OpenVM. It also yields a job whose result holds the VM handle.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_Open(
            VixHandle hostHandle,
            IntPtr vmxFilePathName,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// Uses the same single-pair variadic shape as VixJob_Wait. The new list comes back through
        /// resultHandle and can then be passed as the propertyListHandle of calls such as
        /// VixHost_OpenVM or VixVM_PowerOn.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixError VixPropertyList_AllocPropertyList(
            VixHandle hostHandle,
            out VixHandle resultHandle,
            VixPropertyID firstPropertyID,
            IntPtr fisrProp,
            VixPropertyID nonePropID);

        /// <summary>
        /// Like VixVM_Open, but also takes open options and a property list.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixHost_OpenVM(
            VixHandle hostHandle,
            IntPtr vmxFilePathName,
            VixVMOpenOptions openOptions,
            VixHandle propertyListHandle,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// This and the other power operations below return a job, so a VM's power state has
        /// changed only once that job has completed.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_PowerOn(
            VixHandle vmHandle,
            VixVMPowerOpOptions powerOnOptions,
            VixHandle propertyListHandle,
            VixEventProc callbackProc,
            IntPtr clientData);

        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_PowerOff(
            VixHandle vmHandle,
            VixVMPowerOpOptions powerOffOptions,
            VixEventProc callbackProc,
            IntPtr clientData);

        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_Reset(
            VixHandle vmHandle,
            VixVMPowerOpOptions resetOptions,
            VixEventProc callbackProc,
            IntPtr clientData);

        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_Suspend(
            VixHandle vmHandle,
            VixVMPowerOpOptions suspendOptions,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// Frees a handle obtained from this library, whether a job, a host, a VM or a snapshot.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern void Vix_ReleaseHandle(
            VixHandle handle);

        /// <summary>
        /// Returns a pointer to native text that the caller converts to a managed string. The
        /// locale is passed as a pointer, so no managed string is marshalled here.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern IntPtr Vix_GetErrorText(
            VixError err,
            IntPtr locale);

        /// <summary>
        /// Frees a buffer that the library allocated and handed back, for example a string written
        /// through a property value pointer.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern void Vix_FreeBuffer(IntPtr p);

        /// <summary>
        /// The native call takes a variable list of property id and output pointer pairs ending
        /// with the none id; this binding fixes it at one pair.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixError VixJob_Wait(
            VixHandle handle,
            VixPropertyID firstPropertyID,
            IntPtr fisrProp,
            VixPropertyID nonePropID);

        /// <summary>
        /// Variadic native function bound as fixed overloads for one, two and three property pairs;
        /// each list must end with the none id.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixError Vix_GetProperties(
            VixHandle handle,
            VixPropertyID firstPropertyID,
            IntPtr fisrProp,
            VixPropertyID nonePropID);

        /// <summary>
        /// Two-pair form. Pairs are read in argument order, and the none id must follow the last
        /// pointer or the native side reads past the list.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixError Vix_GetProperties(
            VixHandle handle,
            VixPropertyID firstPropertyID,
            IntPtr fisrProp,
            VixPropertyID secondPropertyID,
            IntPtr secondProp,
            VixPropertyID nonePropID);

        /// <summary>
        /// Three-pair form, the largest that VixGetPropertiesExt can reach.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixError Vix_GetProperties(
            VixHandle handle,
            VixPropertyID firstPropertyID,
            IntPtr fisrProp,
            VixPropertyID secondPropertyID,
            IntPtr secondProp,
            VixPropertyID thirdPropertyID,
            IntPtr thirdProp,
            VixPropertyID nonePropID);

        /// <summary>
        /// Takes the timeout as a plain int. The items found are delivered through the job or
        /// callback, not through a return value.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixHost_FindItems(
            VixHandle hostHandle,
            VixFindItemType searchType,
            VixHandle searchCriteria,
            int timeout,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// Gives the count that bounds the index passed to VixVM_GetRootSnapshot. With a count of
        /// 2, only indexes 0 and 1 are meaningful.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixError VixVM_GetNumRootSnapshots(
            VixHandle vmHandle,
            out int result);

        /// <summary>
        /// Each call yields its own snapshot handle through the out parameter.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixError VixVM_GetRootSnapshot(
            VixHandle vmHandle,
            int index,
            out VixHandle snapshotHandle);

        /// <summary>
        /// Returns the current snapshot directly through an out handle instead of through a job.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixError VixVM_GetCurrentSnapshot(
            VixHandle vmHandle,
            out VixHandle snapshotHandle);

        /// <summary>
        /// Together with VixSnapshot_GetChild, this lets a caller walk the snapshot tree: count the
        /// children, then fetch each one by index from 0 to count minus 1.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixError VixSnapshot_GetNumChildren(
            VixHandle parentSnapshotHandle,
            out int numChildSnapshots);

        /// <summary>
        /// Uses the same indexing rule as the root snapshots, with each child returned as a
        /// separate handle.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixError VixSnapshot_GetChild(
            VixHandle parentSnapshotHandle,
            int index,
            out VixHandle childSnapshotHandle);

        /// <summary>
        /// Takes the snapshot handle from the tree-walk calls above. Options is a plain int here,
        /// not an enum.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_RevertToSnapshot(
            VixHandle vmHandle,
            VixHandle snapshotHandle,
            int options,
            VixHandle propertyListHandle,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// Removal options are typed by an enum; the call returns a job like the other snapshot
        /// changes.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_RemoveSnapshot(
            VixHandle vmHandle,
            VixHandle snapshotHandle,
            VixRemoveSnapshotOptions options,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// Name and description are both pointers to native strings prepared by the caller.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_CreateSnapshot(
            VixHandle vmHandle,
            IntPtr name, IntPtr description,
            VixCreateSnapshotOptions options,
            VixHandle propertyListHandle,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// The timeout is in seconds. The guest calls that follow, such as login, file operations
        /// and running programs, work inside the guest, so callers typically wait here first.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_WaitForToolsInGuest(
            VixHandle vmHandle,
            Int32 timeoutInSeconds,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// Credentials are passed as native string pointers, like those of VixHost_Connect.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_LoginInGuest(
            VixHandle vmHandle,
            IntPtr userName,
            IntPtr password,
            VixLoginGuestOptions options,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// Ends the guest session opened by VixVM_LoginInGuest and takes no credentials.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_LogoutFromGuest(
            VixHandle vmHandle,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// Returns a job, so the name of the temporary file created in the guest is read back from
        /// that job after it completes.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_CreateTempFileInGuest(
            VixHandle vmHandle,
            Int32 options,
            VixHandle propertyListHandle,
            VixEventProc callbackProc,
            IntPtr clientData);

        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_CreateDirectoryInGuest(
            VixHandle vmHandle,
            IntPtr pathName,
            VixHandle propertyListHandle,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// This and the other guest path calls take the path as a pointer interpreted on the guest
        /// side.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_DeleteFileInGuest(
            VixHandle vmHandle,
            IntPtr guestPathName,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// Returns a job rather than a flag; whether the file exists is read from the job's result.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_FileExistsInGuest(
            VixHandle vmHandle,
            IntPtr guestPathName,
            VixEventProc callbackProc,
            IntPtr clientData);

        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_DeleteDirectoryInGuest(
            VixHandle vmHandle,
            IntPtr pathName,
            Int32 options,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// The guest path comes before the host path here, the reverse of the host-to-guest copy
        /// below, so swapping the arguments copies the wrong way.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_CopyFileFromGuestToHost(
            VixHandle vmHandle,
            IntPtr guestPathName,
            IntPtr hostPathName,
            Int32 options,
            VixHandle propertyListHandle,
            VixEventProc callbackProc,
            IntPtr clientData);

        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_CopyFileFromHostToGuest(
            VixHandle vmHandle,
            IntPtr hostPathName,
            IntPtr guestPathName,
            Int32 options,
            VixHandle propertyListHandle,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// The completion flag is read as a single byte because the native boolean is one byte
        /// wide, not a four-byte int.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixError VixJob_CheckCompletion(
            VixHandle jobHandle,
            out byte complete);

        /// <summary>
        /// Returns the job's error directly, unlike the property-based wait helpers. It is
        /// meaningful once VixJob_CheckCompletion reports that the job is complete.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixError VixJob_GetError(VixHandle jobHandle);

        /// <summary>
        /// The program name and its arguments are separate native strings; run options are typed by
        /// an enum.
        /// </summary>
        [DllImport("VIX.dll")]
        public static extern VixHandle VixVM_RunProgramInGuest(
            VixHandle vmHandle,
            IntPtr guestProgramName,
            IntPtr commandLineArgs,
            VixRunProgramOptions options,
            VixHandle propertyListHandle,
            VixEventProc callbackProc,
            IntPtr clientData);

        /// <summary>
        /// Raw memory copy with no bounds checking; count is in bytes and both regions must be at
        /// least that long.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "RtlMoveMemory")]
        public static extern void CopyMemory(IntPtr dest,
                                             IntPtr src,
                                             uint count);

        /// <summary>
        /// Picks the overload matching the list length. Each property's value must already own a
        /// buffer big enough for its id's type, since the native side writes through ValuePtr.
        /// Lists of zero or more than three properties throw NotImplementedException.
        /// </summary>
        public static VixError VixGetPropertiesExt(VixHandle handle, params VixProperty[] props)
        {
            // Starts as OK, but each reachable case overwrites it and every other length throws,
            // so the initial value is never returned.
            VixError err = VixError.VIX_OK;
            switch (props.Length)
            {
                // A single property becomes the argument list handle, id, pointer, none id.
                case 1:
                    err = VixInterop.Vix_GetProperties(handle,
                        props[0].ID, props[0].Value.ValuePtr,
                        VixPropertyID.VIX_PROPERTY_NONE);
                    break;
                case 2:
                    err = Vix_GetProperties(handle,
                        props[0].ID, props[0].Value.ValuePtr,
                        props[1].ID, props[1].Value.ValuePtr,
                        VixPropertyID.VIX_PROPERTY_NONE);
                    break;
                case 3:
                    err = Vix_GetProperties(handle,
                        props[0].ID, props[0].Value.ValuePtr,
                        props[1].ID, props[1].Value.ValuePtr,
                        props[2].ID, props[2].Value.ValuePtr,
                        VixPropertyID.VIX_PROPERTY_NONE);
                    break;
                default:
                    // An empty params array, such as a call that passes no properties, also lands
                    // here.
                    throw new NotImplementedException();
            }
            return err;
        }

        /// <summary>
        /// Waits for the job to finish and writes one result property into the given value buffer;
        /// the list is ended with the none id.
        /// </summary>
        public static VixError VixJobWait(VixHandle handle, VixProperty prop)
        {
            // Passes exactly one id and pointer pair; the caller's buffer must already fit that
            // property's type.
            return VixJob_Wait(handle,
                prop.ID, prop.Value.ValuePtr,
                VixPropertyID.VIX_PROPERTY_NONE);
        }

        /// <summary>
        /// Keeps only the low 16 bits of the error, dropping the upper bits. Example: 0x00120003
        /// becomes 3.
        /// </summary>
        public static VixError VIX_ERROR_CODE(VixError err)
        {
            // Goes through int because the bitwise and is applied to the numeric value. Values
            // already within 0xFFFF come back unchanged.
            return (VixError)((int)err & 0xFFFF);
        }

        /// <summary>
        /// Compares the whole value, so an error carrying extra high bits counts as a failure even
        /// if its low code is OK.
        /// </summary>
        public static bool VIX_SUCCEEDED(VixError err)
        {
            return err == VixError.VIX_OK;
        }

        /// <summary>
        /// The exact complement of VIX_SUCCEEDED, so any value other than OK, including one with
        /// only high bits set, counts as failed.
        /// </summary>
        public static bool VIX_FAILED(VixError err)
        {
            return err != VixError.VIX_OK;
        }
    }
}
