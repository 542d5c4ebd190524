/*
 * Declares a COM interface through which managed code reads and changes a machine object exposed
 * by a COM server, covering identity, settings, session and state properties plus methods for
 * locking, launching, guest properties, saved state and snapshots. The interface is dispatch-only,
 * so the runtime routes calls through IDispatch by member name instead of by vtable slot order.
 * Strings cross the boundary as BSTRs and string lists as SAFEARRAYs of BSTR, both converted by
 * the interop marshaler. Several operations return an IProgress object instead of a finished
 * result.
 */
using System;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.VirtualBox.Interop_6
{
    /// <summary>
    /// No member has a DispId attribute, so the marshaler resolves each dispatch ID from the member
    /// name at run time; renaming a member changes which server member it binds to.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("00020400-0000-0000-C000-000000000046")]
    public interface IMachine
    {
        int Accessible { get; }

        IVirtualBoxErrorInfo AccessError
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        string Name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string Description
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        string Id
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Both accessors marshal a SAFEARRAY of BSTR, and assignment passes the whole array, so
        /// changing one entry means reading the array, editing the copy and assigning it back.
        /// </summary>
        string[] Groups
        {
            [return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
            get;
            [param: In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
            set;
        }

        string OSTypeId
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [param: In, MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.SessionState")]
        SessionState SessionState
        {
            [return: ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.SessionState")]
            get;
        }

        string SessionName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        uint SessionPID { get; }

        [ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.MachineState")]
        MachineState State
        {
            [return: ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.MachineState")]
            get;
        }

        long LastStateChange { get; }

        ISnapshot CurrentSnapshot
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        uint SnapshotCount { get; }

        int CurrentStateModified { get; }

        void LockMachine(
            [In, MarshalAs(UnmanagedType.Interface)] Session aSession,
            [In, ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.LockType")] LockType aLockType);

        /// <summary>
        /// Unlike LockMachine, this takes the ISession interface, and the environment changes go
        /// across as a SAFEARRAY of BSTR.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IProgress LaunchVMProcess(
            [In, MarshalAs(UnmanagedType.Interface)] ISession aSession,
            [In, MarshalAs(UnmanagedType.BStr)] string aName,
            [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] string[] aEnvironmentChanges);

        void SaveSettings();

        void DiscardSettings();

        [return: MarshalAs(UnmanagedType.Interface)]
        ISnapshot FindSnapshot([In, MarshalAs(UnmanagedType.BStr)] string aNameOrId);

        long ShowConsoleWindow();

        /// <summary>
        /// Delivers three results at once through out parameters, with the two strings marshaled
        /// back from BSTRs; the single-result getters below return one value directly.
        /// </summary>
        void GetGuestProperty(
            [In, MarshalAs(UnmanagedType.BStr)] string aName,
            [MarshalAs(UnmanagedType.BStr)] out string aValue,
            out long aTimeStamp,
            [MarshalAs(UnmanagedType.BStr)] out string aFlags);

        [return: MarshalAs(UnmanagedType.BStr)]
        string GetGuestPropertyValue([In, MarshalAs(UnmanagedType.BStr)] string aProperty);

        long GetGuestPropertyTimestamp([In, MarshalAs(UnmanagedType.BStr)] string aProperty);

        void SetGuestProperty(
            [In, MarshalAs(UnmanagedType.BStr)] string aProperty,
            [In, MarshalAs(UnmanagedType.BStr)] string aValue,
            [In, MarshalAs(UnmanagedType.BStr)] string aFlags);

        void SetGuestPropertyValue(
            [In, MarshalAs(UnmanagedType.BStr)] string aProperty,
            [In, MarshalAs(UnmanagedType.BStr)] string aValue);

        void DeleteGuestProperty([In, MarshalAs(UnmanagedType.BStr)] string aName);

        /// <summary>
        /// The four outputs arrive as untyped System.Array rather than typed arrays, so callers
        /// must cast them: aNames, aValues and aFlags hold strings, while aTimestamps holds 64-bit
        /// integers (VT_I8), which map to long.
        /// </summary>
        void EnumerateGuestProperties(
            [In, MarshalAs(UnmanagedType.BStr)] string aPatterns,
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out Array aNames,
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out Array aValues,
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_I8)] out Array aTimestamps,
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] out Array aFlags);

        [return: MarshalAs(UnmanagedType.Interface)]
        IProgress SaveState();

        void AdoptSavedState([In, MarshalAs(UnmanagedType.BStr)] string aSavedStateFile);

        void DiscardSavedState([In] int aFRemoveFile);

        /// <summary>
        /// Besides the returned IProgress, aId comes back as an out BSTR, the same string form the
        /// delete methods below accept as their aId argument.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IProgress TakeSnapshot(
            [In, MarshalAs(UnmanagedType.BStr)] string aName,
            [In, MarshalAs(UnmanagedType.BStr)] string aDescription,
            [In] int aPause,
            [MarshalAs(UnmanagedType.BStr)] out string aId);

        [return: MarshalAs(UnmanagedType.Interface)]
        IProgress DeleteSnapshot([In, MarshalAs(UnmanagedType.BStr)] string aId);

        [return: MarshalAs(UnmanagedType.Interface)]
        IProgress DeleteSnapshotAndAllChildren([In, MarshalAs(UnmanagedType.BStr)] string aId);

        /// <summary>
        /// Both range ends are passed as BSTR identifiers rather than snapshot objects.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IProgress DeleteSnapshotRange(
            [In, MarshalAs(UnmanagedType.BStr)] string aStartId,
            [In, MarshalAs(UnmanagedType.BStr)] string aEndId);

        /// <summary>
        /// Unlike the delete methods, which take string identifiers, this takes an ISnapshot
        /// object, such as one returned by FindSnapshot or CurrentSnapshot.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        IProgress RestoreSnapshot([In, MarshalAs(UnmanagedType.Interface)] ISnapshot aSnapshot);

        void ApplyDefaults([In, MarshalAs(UnmanagedType.BStr)] string aFlags);
    }
}
