// The members of the VirtualBox 7 COM type library that the code in this folder calls and that
// the other files here do not declare. Dispatch interfaces, bound late by member name, as the
// neighbouring declarations are; activating them needs VirtualBox on Windows.
using System;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.VirtualBox.Interop_7
{
	/// <summary>
	/// Numbered for the VirtualBox 7 type library. AbortedSaved takes the value 5, so each state
	/// from Running on is one higher than in the Interop_6 enum (Running is 6 here and 5 there).
	/// Values are therefore never carried across the two enums by number.
	/// </summary>
	public enum MachineState
	{
		MachineState_Null = 0,
		MachineState_PoweredOff = 1,
		MachineState_Saved = 2,
		MachineState_Teleported = 3,
		MachineState_Aborted = 4,
		MachineState_AbortedSaved = 5,
		MachineState_Running = 6,
		MachineState_Paused = 7,
		MachineState_Stuck = 8,
		MachineState_Teleporting = 9,
		MachineState_LiveSnapshotting = 10,
		MachineState_Starting = 11,
		MachineState_Stopping = 12,
		MachineState_Saving = 13,
		MachineState_Restoring = 14,
		MachineState_TeleportingPausedVM = 15,
		MachineState_TeleportingIn = 16,
		MachineState_DeletingSnapshotOnline = 17,
		MachineState_DeletingSnapshotPaused = 18,
		MachineState_OnlineSnapshotting = 19,
		MachineState_RestoringSnapshot = 20,
		MachineState_DeletingSnapshot = 21,
		MachineState_SettingUp = 22,
		MachineState_Snapshotting = 23,
		/// <summary>
		/// These aliases mark the ends of ranges. Online is 6..19, so Paused (7) counts as online
		/// and AbortedSaved (5) does not. Running and FirstOnline share the value 6, so
		/// Enum.ToString on 6 may return either name.
		/// </summary>
		MachineState_FirstOnline = 6,
		MachineState_LastOnline = 19,
		/// <summary>
		/// Transient is 9..23. Teleporting (9) through OnlineSnapshotting (19) are both online and
		/// transient, and Running (6) is only online.
		/// </summary>
		MachineState_FirstTransient = 9,
		MachineState_LastTransient = 23,
	}

	/// <summary>
	/// default(LockType) is Null (0), so a LockType field or variable that is never assigned is
	/// passed to LockMachine as Null.
	/// </summary>
	public enum LockType
	{
		LockType_Null = 0,
		LockType_Shared = 1,
		LockType_Write = 2,
		LockType_VM = 3,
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

	/// <summary>
	/// Only two members are declared. default(ProcessPriority) is Invalid (0), so a field that is
	/// never set holds Invalid, not Default.
	/// </summary>
	public enum ProcessPriority
	{
		ProcessPriority_Invalid = 0,
		ProcessPriority_Default = 1,
	}

	/// <summary>
	/// Each member is a distinct bit, so several can travel in IGuestProcess.WaitFor's single uint
	/// aWaitFor. For example, (uint)(Start | Terminate) is 3.
	/// </summary>
	public enum ProcessWaitForFlag
	{
		ProcessWaitForFlag_None = 0,
		ProcessWaitForFlag_Start = 1,
		ProcessWaitForFlag_Terminate = 2,
		ProcessWaitForFlag_StdIn = 4,
		ProcessWaitForFlag_StdOut = 8,
		ProcessWaitForFlag_StdErr = 16,
	}

	/// <summary>
	/// Results run from 0 to 9 one at a time and are not bits. They also do not line up with the
	/// wait flags: StdOut is 8 as a flag but 7 as a result. A returned value is therefore compared
	/// with ProcessWaitResult members, never with ProcessWaitForFlag values.
	/// </summary>
	public enum ProcessWaitResult
	{
		ProcessWaitResult_None = 0,
		ProcessWaitResult_Start = 1,
		ProcessWaitResult_Terminate = 2,
		ProcessWaitResult_Status = 3,
		ProcessWaitResult_Error = 4,
		ProcessWaitResult_Timeout = 5,
		ProcessWaitResult_StdIn = 6,
		ProcessWaitResult_StdOut = 7,
		ProcessWaitResult_StdErr = 8,
		ProcessWaitResult_WaitFlagNotSupported = 9,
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

	/// <summary>
	/// Being ComImport with a CoClass lets C# code write new Session() to create a SessionClass. It
	/// is the only interface here that can be created directly.
	/// </summary>
	[ComImport]
	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[CoClass(typeof(SessionClass))]
	public interface Session : ISession
	{
	}

	/// <summary>
	/// Every interface in this file carries IDispatch's IID together with InterfaceIsIDispatch, so
	/// the order of members does not have to match a vtable. Name is the one member in this file
	/// with a setter.
	/// </summary>
	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ISession
	{
		SessionState State{get;}
		SessionType Type{get;}
		string Name{[return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] set;}
		IMachine Machine{[return: MarshalAs(UnmanagedType.Interface)] get;}
		IConsole Console{[return: MarshalAs(UnmanagedType.Interface)] get;}
		void UnlockMachine();
	}

	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IVirtualBox
	{
		string Version{[return: MarshalAs(UnmanagedType.BStr)] get;}
		/// <summary>
		/// Machines arrives as an untyped Array of VT_DISPATCH elements, and each element is cast
		/// to IMachine before use. An empty array means no machines were listed.
		/// </summary>
		Array Machines{[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)] get;}
		[return: MarshalAs(UnmanagedType.Interface)]
		IMachine FindMachine([In, MarshalAs(UnmanagedType.BStr)] string aNameOrId);
	}

	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IMachine
	{
		/// <summary>
		/// Accessible is declared as int, not bool, so it is tested against 0.
		/// </summary>
		int Accessible{get;}
		string Name{[return: MarshalAs(UnmanagedType.BStr)] get;}
		string Description{[return: MarshalAs(UnmanagedType.BStr)] get;}
		string Id{[return: MarshalAs(UnmanagedType.BStr)] get;}
		string[] Groups{[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] get;}
		SessionState SessionState{get;}
		MachineState State{get;}
		ISnapshot CurrentSnapshot{[return: MarshalAs(UnmanagedType.Interface)] get;}
		/// <summary>
		/// Session derives from ISession, so one object made with new Session() can be passed both
		/// here, where Session is required, and to LaunchVMProcess, which takes ISession.
		/// </summary>
		void LockMachine([In, MarshalAs(UnmanagedType.Interface)] Session aSession, [In] LockType aLockType);
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress LaunchVMProcess([In, MarshalAs(UnmanagedType.Interface)] ISession aSession, [In, MarshalAs(UnmanagedType.BStr)] string aName, [In, MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] aEnvironmentChanges);
		[return: MarshalAs(UnmanagedType.Interface)]
		ISnapshot FindSnapshot([In, MarshalAs(UnmanagedType.BStr)] string aNameOrId);
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress TakeSnapshot([In, MarshalAs(UnmanagedType.BStr)] string aName, [In, MarshalAs(UnmanagedType.BStr)] string aDescription, [In] int aPause, [MarshalAs(UnmanagedType.BStr)] out string aId);
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress DeleteSnapshot([In, MarshalAs(UnmanagedType.BStr)] string aId);
		/// <summary>
		/// RestoreSnapshot takes a snapshot object, for example from FindSnapshot or
		/// CurrentSnapshot. DeleteSnapshot takes an id string instead, so restoring needs a lookup
		/// first and deleting does not.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress RestoreSnapshot([In, MarshalAs(UnmanagedType.Interface)] ISnapshot aSnapshot);
	}

	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ISnapshot
	{
		string Id{[return: MarshalAs(UnmanagedType.BStr)] get;}
		string Name{[return: MarshalAs(UnmanagedType.BStr)] get;}
		string Description{[return: MarshalAs(UnmanagedType.BStr)] get;}
		int Online{get;}
		/// <summary>
		/// Children arrives as an untyped Array of dispatch objects, and each element is cast to
		/// ISnapshot. Walking the tree means repeating this at every level.
		/// </summary>
		Array Children{[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)] get;}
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
		/// operation finished. aTimeout is signed, unlike the uint aTimeoutMS in WaitFor.
		/// </summary>
		void WaitForCompletion([In] int aTimeout);
		void Cancel();
	}

	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IGuest
	{
		string AdditionsVersion{[return: MarshalAs(UnmanagedType.BStr)] get;}
		/// <summary>
		/// All four arguments cross as BSTRs, and the session is returned as a dispatch interface.
		/// </summary>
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
	public interface IGuestProcess
	{
		int ExitCode{get;}
		ProcessStatus Status{get;}
		/// <summary>
		/// aWaitFor is a uint that can carry several ProcessWaitForFlag bits. The return is a
		/// single ProcessWaitResult from its own separate numbering.
		/// </summary>
		ProcessWaitResult WaitFor([In] uint aWaitFor, [In] uint aTimeoutMS);
		void Terminate();
	}
}
