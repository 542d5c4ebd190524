// The members of the VirtualBox 6.1 COM type library that the code in this folder calls and that
// the other files here do not declare. Dispatch interfaces, bound late by member name, as the
// neighbouring declarations are; activating them needs VirtualBox on Windows.
using System;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.VirtualBox.Interop_6
{
	/// <summary>
	/// Numbered for the 6.1 type library. Running is 5 here but 6 in the Interop_7 enum, so a state
	/// value must not be cast by number from one version's enum to the other.
	/// </summary>
	public enum MachineState
	{
		MachineState_Null = 0,
		MachineState_PoweredOff = 1,
		MachineState_Saved = 2,
		MachineState_Teleported = 3,
		MachineState_Aborted = 4,
		MachineState_Running = 5,
		MachineState_Paused = 6,
		MachineState_Stuck = 7,
		MachineState_Teleporting = 8,
		MachineState_LiveSnapshotting = 9,
		MachineState_Starting = 10,
		MachineState_Stopping = 11,
		MachineState_Saving = 12,
		MachineState_Restoring = 13,
		MachineState_TeleportingPausedVM = 14,
		MachineState_TeleportingIn = 15,
		MachineState_DeletingSnapshotOnline = 16,
		MachineState_DeletingSnapshotPaused = 17,
		MachineState_OnlineSnapshotting = 18,
		MachineState_RestoringSnapshot = 19,
		MachineState_DeletingSnapshot = 20,
		MachineState_SettingUp = 21,
		MachineState_Snapshotting = 22,
		/// <summary>
		/// The four First/Last members are aliases that mark the ends of ranges; they do not name
		/// new states. A state s is online when FirstOnline &lt;= s &lt;= LastOnline, so Paused (6)
		/// is online and PoweredOff (1) is not. Running and FirstOnline share the value 5, so
		/// Enum.ToString on 5 may return either name.
		/// </summary>
		MachineState_FirstOnline = 5,
		MachineState_LastOnline = 18,
		/// <summary>
		/// The transient range 8..22 overlaps the online range 5..18. Teleporting (8) through
		/// OnlineSnapshotting (18) fall in both ranges, Running (5) is only online, and SettingUp
		/// (21) is only transient.
		/// </summary>
		MachineState_FirstTransient = 8,
		MachineState_LastTransient = 22,
	}

	public enum ProcessStatus
	{
		ProcessStatus_Undefined = 0,
		ProcessStatus_Starting = 10,
		ProcessStatus_Started = 100,
		ProcessStatus_Paused = 110,
		ProcessStatus_Terminating = 480,
		ProcessStatus_TerminatedNormally = 500,
		ProcessStatus_TerminatedSignal = 510,
		ProcessStatus_TerminatedAbnormally = 511,
		ProcessStatus_TimedOutKilled = 512,
		ProcessStatus_TimedOutAbnormally = 513,
		ProcessStatus_Down = 600,
		ProcessStatus_Error = 800,
	}

	/// <summary>
	/// Each member is a distinct bit. ProcessCreate still takes these flags as a SAFEARRAY of VT_I4
	/// with one element per flag, for example { WaitForStdOut, WaitForStdErr }.
	/// </summary>
	public enum ProcessCreateFlag
	{
		ProcessCreateFlag_None = 0,
		ProcessCreateFlag_WaitForProcessStartOnly = 1,
		ProcessCreateFlag_IgnoreOrphanedProcesses = 2,
		ProcessCreateFlag_Hidden = 4,
		ProcessCreateFlag_Profile = 8,
		ProcessCreateFlag_WaitForStdOut = 16,
		ProcessCreateFlag_WaitForStdErr = 32,
		ProcessCreateFlag_ExpandArguments = 64,
		ProcessCreateFlag_UnquoteArguments = 128,
	}

	public enum AdditionsFacilityType
	{
		AdditionsFacilityType_None = 0,
		AdditionsFacilityType_VBoxGuestDriver = 20,
		AdditionsFacilityType_AutoLogon = 90,
		AdditionsFacilityType_VBoxService = 100,
		AdditionsFacilityType_VBoxTrayClient = 101,
		AdditionsFacilityType_Seamless = 1000,
		AdditionsFacilityType_Graphics = 1100,
		AdditionsFacilityType_MonitorAttach = 1101,
		/// <summary>
		/// This is one below int.MaxValue (2147483647), so it fits the enum's default int type.
		/// </summary>
		AdditionsFacilityType_All = 2147483646,
	}

	public enum AdditionsFacilityStatus
	{
		AdditionsFacilityStatus_Inactive = 0,
		AdditionsFacilityStatus_Paused = 1,
		AdditionsFacilityStatus_PreInit = 20,
		AdditionsFacilityStatus_Init = 30,
		AdditionsFacilityStatus_Active = 50,
		AdditionsFacilityStatus_Terminating = 100,
		AdditionsFacilityStatus_Terminated = 101,
		AdditionsFacilityStatus_Failed = 800,
		AdditionsFacilityStatus_Unknown = 999,
	}

	public enum GuestSessionStatus
	{
		GuestSessionStatus_Undefined = 0,
		GuestSessionStatus_Starting = 10,
		GuestSessionStatus_Started = 100,
		GuestSessionStatus_Terminating = 480,
		GuestSessionStatus_Terminated = 500,
		GuestSessionStatus_TimedOutKilled = 512,
		GuestSessionStatus_TimedOutAbnormally = 513,
		GuestSessionStatus_Down = 600,
		GuestSessionStatus_Error = 800,
	}

	/// <summary>
	/// Every interface in this file carries IDispatch's IID together with InterfaceIsIDispatch, so
	/// the order of members here does not have to match a vtable. Only this interface is ComImport
	/// with a CoClass, which lets C# code write new Session() and get a SessionClass object. The
	/// other interfaces are reached through members of objects that already exist, such as
	/// Console.Guest.
	/// </summary>
	[ComImport]
	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[CoClass(typeof(SessionClass))]
	public interface Session : ISession
	{
	}

	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IVirtualBoxErrorInfo
	{
		string Text{[return: MarshalAs(UnmanagedType.BStr)] get;}
	}

	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IProgress
	{
		/// <summary>
		/// Cancelable, Completed and Canceled are declared as int, not bool, so a caller tests them
		/// against 0 rather than 1.
		/// </summary>
		int Cancelable{get;}
		uint Percent{get;}
		int Completed{get;}
		int Canceled{get;}
		int ResultCode{get;}
		IVirtualBoxErrorInfo ErrorInfo{[return: MarshalAs(UnmanagedType.Interface)] get;}
		/// <summary>
		/// The call returns nothing, so afterwards the caller reads Completed to learn whether the
		/// operation finished. aTimeout is a signed int, unlike the uint aTimeoutMS parameters of
		/// the guest-session calls.
		/// </summary>
		void WaitForCompletion([In] int aTimeout);
		void Cancel();
	}

	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IConsole
	{
		IGuest Guest{[return: MarshalAs(UnmanagedType.Interface)] get;}
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress PowerDown();
		void Reset();
		void Pause();
		void PowerButton();
	}

	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IGuest
	{
		string AdditionsVersion{[return: MarshalAs(UnmanagedType.BStr)] get;}
		[return: MarshalAs(UnmanagedType.Interface)]
		IGuestSession CreateSession([In, MarshalAs(UnmanagedType.BStr)] string aUser, [In, MarshalAs(UnmanagedType.BStr)] string aPassword, [In, MarshalAs(UnmanagedType.BStr)] string aDomain, [In, MarshalAs(UnmanagedType.BStr)] string aSessionName);
		/// <summary>
		/// The facility status is the return value. A long timestamp comes back separately through
		/// aTimestamp.
		/// </summary>
		AdditionsFacilityStatus GetFacilityStatus([In] AdditionsFacilityType aFacility, out long aTimestamp);
	}

	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IGuestSession
	{
		uint ProtocolVersion{get;}
		GuestSessionStatus Status{get;}
		string UserHome{[return: MarshalAs(UnmanagedType.BStr)] get;}
		void Close();
		[return: MarshalAs(UnmanagedType.Interface)]
		IGuestProcess ProcessCreate([In, MarshalAs(UnmanagedType.BStr)] string aExecutable, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] aArguments, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] aEnvironmentChanges, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] ProcessCreateFlag[] aFlags, [In] uint aTimeoutMS);
		void DirectoryCreate([In, MarshalAs(UnmanagedType.BStr)] string aPath, [In] uint aMode, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] DirectoryCreateFlag[] aFlags);
		[return: MarshalAs(UnmanagedType.BStr)]
		string DirectoryCreateTemp([In, MarshalAs(UnmanagedType.BStr)] string aTemplateName, [In] uint aMode, [In, MarshalAs(UnmanagedType.BStr)] string aPath, [In] int aSecure);
		/// <summary>
		/// DirectoryExists and FileExists take and return int in place of bool. aFollowSymlinks is
		/// passed as 0 or nonzero, and the result is tested against 0.
		/// </summary>
		int DirectoryExists([In, MarshalAs(UnmanagedType.BStr)] string aPath, [In] int aFollowSymlinks);
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress DirectoryRemoveRecursive([In, MarshalAs(UnmanagedType.BStr)] string aPath, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] DirectoryRemoveRecFlag[] aFlags);
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress FileCopyFromGuest([In, MarshalAs(UnmanagedType.BStr)] string aSource, [In, MarshalAs(UnmanagedType.BStr)] string aDestination, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] FileCopyFlag[] aFlags);
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress FileCopyToGuest([In, MarshalAs(UnmanagedType.BStr)] string aSource, [In, MarshalAs(UnmanagedType.BStr)] string aDestination, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] FileCopyFlag[] aFlags);
		int FileExists([In, MarshalAs(UnmanagedType.BStr)] string aPath, [In] int aFollowSymlinks);
		long FileQuerySize([In, MarshalAs(UnmanagedType.BStr)] string aPath, [In] int aFollowSymlinks);
		void FsObjRemove([In, MarshalAs(UnmanagedType.BStr)] string aPath);
		/// <summary>
		/// aWaitFor is a plain uint, so enum flags are cast to uint before they are passed.
		/// </summary>
		GuestSessionWaitResult WaitFor([In] uint aWaitFor, [In] uint aTimeoutMS);
	}

	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IProcess
	{
	}
}
