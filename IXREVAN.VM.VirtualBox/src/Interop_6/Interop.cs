/*
 * Declares the COM interop surface for driving VirtualBox from .NET, in two namespaces: the enums,
 * dispatch interfaces and a creatable session class for one API generation, and guest file,
 * session and additions enums plus the console and error-info interfaces for the other. Enum
 * values cross the boundary as plain integers, so each member's number must match the server's. A
 * caller creates SessionClass, reads Machine or Console from it, and releases it with
 * UnlockMachine. Array-valued properties arrive as SAFEARRAYs of dispatch pointers, which the
 * caller casts element by element.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXREVAN.VM.VirtualBox.Interop_6
{	
	[Guid("A13C02CB-0C2C-421E-8317-AC0E8AAA153A")]
	public enum SessionType
	{
		SessionType_Null = 0,
		SessionType_WriteLock = 1,
		SessionType_Remote = 2,
		SessionType_Shared = 3,
	}

	/// <summary>
	/// Only the numeric values are passed across COM, so renumbering a member changes what the
	/// server sees.
	/// </summary>
	[Guid("CF2700C0-EA4B-47AE-9725-7810114B94D8")]
	public enum SessionState
	{
		SessionState_Null = 0,
		SessionState_Unlocked = 1,
		SessionState_Locked = 2,
		SessionState_Spawning = 3,
		SessionState_Unlocking = 4,
	}
	
	[Guid("678AAF14-2815-4C3E-B20A-E86ED0216498")]
	public enum LockType
	{
		LockType_Null = 0,
		LockType_Shared = 1,
		LockType_Write = 2,
		LockType_VM = 3,
	}

	[Guid("EE8CAC50-E232-49FE-806B-D1214D9C2E49")]
	public enum ProcessPriority
	{
		ProcessPriority_Invalid = 0,
		ProcessPriority_Default = 1,
	}

	/// <summary>
	/// Members are powers of two, so they can be ORed into one mask: Start | Terminate gives 1 | 2
	/// = 3.
	/// </summary>
	[Guid("23B550C7-78E1-437E-98F0-65FD9757BCD2")]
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
	/// Values are sequential rather than bits, so a wait reports one outcome, not a combination.
	/// </summary>
	[Guid("40719CBE-F192-4FE9-A231-6697B3C8E2B4")]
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

 
	/// <summary>
	/// Shares its GUID with IDispatch, so obtaining this interface from a COM object yields that
	/// object's dispatch interface, and members are reached through late-bound dispatch.
	/// </summary>
	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ISession
	{
		[ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.SessionState")]
		SessionState State{[return: ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.SessionState")] get;}
		[ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.SessionType")]
		SessionType Type{[return: ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.SessionType")] get;}
		/// <summary>
		/// BStr marshalling on both accessors turns managed strings into COM BSTRs and back, and
		/// [In] makes the setter's argument one-way.
		/// </summary>
		string Name{[return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] set;}
		IMachine Machine{[return: MarshalAs(UnmanagedType.Interface)] get;}
		IConsole Console{[return: MarshalAs(UnmanagedType.Interface)] get;}
		void UnlockMachine();
	}

	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface ISnapshot
	{
		string Id{[return: MarshalAs(UnmanagedType.BStr)] get;}
		string Name{[return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] set;}
		string Description{[return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] set;}
		long TimeStamp{get;}
		int Online{get;}
		IMachine Machine{[return: MarshalAs(UnmanagedType.Interface)] get;}
		ISnapshot Parent{[return: MarshalAs(UnmanagedType.Interface)] get;}
		/// <summary>
		/// Elements are dispatch pointers surfaced as objects; each must be cast to ISnapshot
		/// before use.
		/// </summary>
		Array Children{[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)] get;}
		uint ChildrenCount{get;}
	}

	 
	/// <summary>
	/// ComImport with FCanCreate lets `new SessionClass()` create the COM object from this CLSID,
	/// and every extern member is routed by the runtime to the underlying object rather than having
	/// a managed body.
	/// </summary>
	[Guid("3C02F46D-C9D2-4F11-A384-53F0CF917214")]
	[ClassInterface(ClassInterfaceType.None)] 
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class SessionClass : ISession, Session
	{		
		/// <summary>
		/// DispIds must equal the ids the object exposes, since dispatch calls are made by id;
		/// changing one sends the call to a different member or fails it.
		/// </summary>
		[ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.SessionState")]		
		[DispId(1610743808)]
		public virtual extern SessionState State{[return: ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.SessionState")] [DispId(1610743808)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
		[ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.SessionType")]		
		[DispId(1610743809)]
		public virtual extern SessionType Type{[return: ComAliasName("IXREVAN.VM.VirtualBox.Interop_6_1.SessionType")] [DispId(1610743809)] [MethodImpl(MethodImplOptions.InternalCall)] get;}		
		[DispId(1610743810)]
		public virtual extern string Name{[return: MarshalAs(UnmanagedType.BStr)] [DispId(1610743810)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] [DispId(1610743810)] [MethodImpl(MethodImplOptions.InternalCall)] set;}
		[DispId(1610743812)]
		public virtual extern IMachine Machine{[return: MarshalAs(UnmanagedType.Interface)] [DispId(1610743812)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
		[DispId(1610743813)]
		public virtual extern IConsole Console{[return: MarshalAs(UnmanagedType.Interface)] [DispId(1610743813)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
		/// <summary>
		/// Reserved attributes and methods still hold their DispIds in sequence, so removing them
		/// does not shift the ids of the others but keeps declarations aligned with the object.
		/// </summary>
		[DispId(1610743814)]
		public virtual extern uint InternalAndReservedAttribute1ISession{[DispId(1610743814)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
		[DispId(1610743815)]
		public virtual extern uint InternalAndReservedAttribute2ISession{[DispId(1610743815)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
		[DispId(1610743816)]
		public virtual extern uint InternalAndReservedAttribute3ISession{[DispId(1610743816)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
		[DispId(1610743817)]
		public virtual extern uint InternalAndReservedAttribute4ISession{[DispId(1610743817)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
		[DispId(1610743818)]
		public virtual extern uint InternalAndReservedAttribute5ISession{[DispId(1610743818)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
		[DispId(1610743819)]
		public virtual extern uint InternalAndReservedAttribute6ISession{[DispId(1610743819)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
		[DispId(1610743820)]
		public virtual extern uint InternalAndReservedAttribute7ISession{[DispId(1610743820)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
		[DispId(1610743821)]
		public virtual extern uint InternalAndReservedAttribute8ISession{[DispId(1610743821)] [MethodImpl(MethodImplOptions.InternalCall)] get;}
		/// <summary>
		/// Releases the lock the session holds on a machine; the Machine and Console obtained
		/// through the session are tied to that lock.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743822)]
		public virtual extern void UnlockMachine();
		[DispId(1610743823), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InternalAndReservedMethod1ISession();		
		[DispId(1610743824), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InternalAndReservedMethod2ISession();		
		[DispId(1610743825), MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InternalAndReservedMethod3ISession();		
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743826)]
		public virtual extern void InternalAndReservedMethod4ISession();
	}

	/// <summary>
	/// Same dispatch GUID as the other interfaces, so it is reached through IDispatch rather than a
	/// dedicated interface id.
	/// </summary>
	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IVirtualBox
	{		
		string Version{[return: MarshalAs(UnmanagedType.BStr)] get;}
		Array Machines{[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)] get;}

		/// <summary>
		/// The single string is marshalled as a BSTR and may carry either a machine name or an id.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IMachine FindMachine([In, MarshalAs(UnmanagedType.BStr)] string aNameOrId);
	}
}

namespace IXREVAN.VM.VirtualBox.Interop_7
{
	/// <summary>
	/// Flags combine by OR: CopyIntoExisting | Recursive = 1 | 2 = 3, adding FollowLinks gives 7.
	/// </summary>
	[Guid("B5901856-D064-4FBC-AB06-2909BA106154")]
	public enum DirectoryCopyFlag
	{
		DirectoryCopyFlag_None = 0,
		DirectoryCopyFlag_CopyIntoExisting = 1,
		DirectoryCopyFlag_Recursive = 2,
		DirectoryCopyFlag_FollowLinks = 4,
	}

	[Guid("BD721B0E-CED5-4F79-B368-249897C32A36")]
	public enum DirectoryCreateFlag
	{
		DirectoryCreateFlag_None = 0,
		DirectoryCreateFlag_Parents = 1,
	}

	[Guid("455AABF0-7692-48F6-9061-F21579B65769")]
	public enum DirectoryRemoveRecFlag
	{
		DirectoryRemoveRecFlag_None = 0,
		DirectoryRemoveRecFlag_ContentAndDir = 1,
		DirectoryRemoveRecFlag_ContentOnly = 2,
	}

	/// <summary>
	/// NoReplace, FollowLinks and Update occupy separate bits and can be combined, such as 1 | 4 =
	/// 5.
	/// </summary>
	[Guid("791909D7-4C64-2FA4-4303-ADB10658D347")]
	public enum FileCopyFlag
	{
		FileCopyFlag_None = 0,
		FileCopyFlag_NoReplace = 1,
		FileCopyFlag_FollowLinks = 2,
		FileCopyFlag_Update = 4,
	}

	[Guid("2450A05D-80C6-4C96-9A17-94D73293FF86")]
	public enum FsObjMoveFlag
	{
		FsObjMoveFlag_None = 0,
		FsObjMoveFlag_Replace = 1,
		FsObjMoveFlag_FollowLinks = 2,
		FsObjMoveFlag_AllowDirectoryMoves = 4,
	}

	/// <summary>
	/// NoReplace is zero, so it is also the value of a default-initialised variable of this type.
	/// </summary>
	[Guid("59BBF3A1-4E23-D7CF-05D5-CCAE32080ED2")]
	public enum FsObjRenameFlag
	{
		FsObjRenameFlag_NoReplace = 0,
		FsObjRenameFlag_Replace = 1,
	}

	/// <summary>
	/// Values are spaced out rather than consecutive, so code must compare against named members
	/// and not assume ordering by adjacency.
	/// </summary>
	[Guid("AC2669DA-4624-44F2-85B5-0B0BFB8D8673")]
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
	/// Bit values combine into one wait mask, for example Start | Status = 1 | 4 = 5.
	/// </summary>
	[Guid("BB7A372A-F635-4E11-A81A-E707F3A52EF5")]
	public enum GuestSessionWaitForFlag
	{
		GuestSessionWaitForFlag_None = 0,
		GuestSessionWaitForFlag_Start = 1,
		GuestSessionWaitForFlag_Terminate = 2,
		GuestSessionWaitForFlag_Status = 4,
	}

	/// <summary>
	/// A single sequential outcome is returned per wait; WaitFlagNotSupported signals that the
	/// requested mask could not be waited on.
	/// </summary>
	[Guid("C0F6A8A5-FDB6-42BF-A582-56C6F82BCD2D")]
	public enum GuestSessionWaitResult
	{
		GuestSessionWaitResult_None = 0,
		GuestSessionWaitResult_Start = 1,
		GuestSessionWaitResult_Terminate = 2,
		GuestSessionWaitResult_Status = 3,
		GuestSessionWaitResult_Error = 4,
		GuestSessionWaitResult_Timeout = 5,
		GuestSessionWaitResult_WaitFlagNotSupported = 6,
	}

	[Guid("A25417EE-A9DD-4F5B-B0DC-377860087754")]
	public enum AdditionsRunLevelType
	{
		AdditionsRunLevelType_None = 0,
		AdditionsRunLevelType_System = 1,
		AdditionsRunLevelType_Userland = 2,
		AdditionsRunLevelType_Desktop = 3,
	}

	[Guid("726A818D-18D6-4389-94E8-3E9E6826171A")]
	public enum AdditionsUpdateFlag
	{
		AdditionsUpdateFlag_None = 0,
		AdditionsUpdateFlag_WaitForUpdateStartOnly = 1,
	}

	[Guid("00020400-0000-0000-C000-000000000046")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface IConsole
	{
		IMachine Machine{[return: MarshalAs(UnmanagedType.Interface)] get;}
		[ComAliasName("IXREVAN.VM.VirtualBox.Interop_7_0.MachineState")]
		MachineState State{[return: ComAliasName("IXREVAN.VM.VirtualBox.Interop_7_0.MachineState")] get;}
		IGuest Guest{[return: MarshalAs(UnmanagedType.Interface)] get;}

		
		/// <summary>
		/// Each power-up variant returns a progress object instead of blocking, so the caller
		/// tracks completion through it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress PowerUp();
		
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress PowerUpPaused();
		
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress PowerDown();
		void Reset();
		void Pause();
		void Resume();
		void PowerButton();
		void SleepButton();
		/// <summary>
		/// Returns an int rather than a bool, so callers test it against zero.
		/// </summary>
		int GetPowerButtonHandled();
		int GetGuestEnteredACPIMode();
	}

    /// <summary>
    /// Derives from IUnknown, so the runtime calls these methods by vtable slot; their declaration
    /// order must stay GetGUID, GetSource, GetDescription, GetHelpFile, GetHelpContext or calls
    /// land on the wrong method.
    /// </summary>
    [ComImport, Guid("1CF2B120-547D-101B-8E65-08002B2BD119"),
     InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IErrorInfo 
    {
        void GetGUID(out Guid pGUID);
        /// <summary>
        /// Each out string is a BSTR allocated by the callee and converted to a managed string by
        /// the marshaller.
        /// </summary>
        void GetSource([MarshalAs(UnmanagedType.BStr)] out string pBstrSource);
        void GetDescription([MarshalAs(UnmanagedType.BStr)] out string pBstrDescription);
        void GetHelpFile([MarshalAs(UnmanagedType.BStr)] out string pBstrHelpFile);
        void GetHelpContext(out uint pdwHelpContext);
    }
}
