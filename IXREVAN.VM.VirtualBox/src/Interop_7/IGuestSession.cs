/*
 * Declares a late-bound COM interface through which managed code drives a session inside a guest
 * system. It covers reading session details, copying and managing guest files and directories,
 * starting or looking up guest processes, and waiting on the session. Because the interface is
 * marked InterfaceIsIDispatch, the runtime reaches each member by its name through IDispatch
 * rather than by slot order. Renaming a member therefore changes which remote member is invoked.
 * The attributes on each member only set how arguments and results cross the COM boundary, mostly
 * as BSTR strings and SAFEARRAYs.
 */
namespace IXREVAN.VM.VirtualBox.Interop_7
{
	using System;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	///Interface COM
	///IID: {00020400-0000-0000-C000-000000000046}
	///MIDL_INTERFACE("00020400-0000-0000-C000-000000000046")
	///       IDispatch : public IUnknown
	///</summary>
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("00020400-0000-0000-C000-000000000046")]
	public interface IGuestSession
	{
		
		/// <summary>
		/// Read-only string properties such as this one arrive as BSTRs and are turned into managed
		/// strings.
		/// </summary>
		string User
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		string Domain
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		string Name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		/// <summary>
		/// Only a getter is declared, so the session identifier cannot be changed from managed
		/// code.
		/// </summary>
		uint Id
		{
			get;
		}
		
		/// <summary>
		/// Timeout is the only uint property with a setter; its unit is not given in this
		/// declaration.
		/// </summary>
		uint Timeout
		{
			get;
			[param: In()]
			set;
		}
		
		uint ProtocolVersion
		{
			get;
		}
		
		/// <summary>
		/// ComAliasName only records the COM type name of the enum; the value is read as
		/// GuestSessionStatus.
		/// </summary>
		[ComAliasName("IXREVAN.VM.VirtualBox.Interop_7_0.GuestSessionStatus")]
		GuestSessionStatus Status
		{
			[return: ComAliasName("IXREVAN.VM.VirtualBox.Interop_7_0.GuestSessionStatus")]
			get;
		}
		
		/// <summary>
		/// Processes, Directories and Files come back as a SAFEARRAY of VT_DISPATCH typed as
		/// System.Array, so each element is a COM object the caller must cast to the interface it
		/// needs.
		/// </summary>
		Array Processes
		{
			[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)]
			get;
		}
		
		/// <summary>
		/// CurrentDirectory is the only string property that can be written; the setter marshals
		/// the new value as a BSTR.
		/// </summary>
		string CurrentDirectory
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[param: In()]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		string UserHome
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		string UserDocuments
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		
		Array Directories
		{
			[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)]
			get;
		}
		
		Array Files
		{
			[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_DISPATCH)]
			get;
		}
		
		/// <summary>
		/// Close takes no arguments and returns nothing, so any failure reaches the caller as a COM
		/// exception.
		/// </summary>
		void Close();
		
		/// <summary>
		/// The source, filter and flag lists each go out as a SAFEARRAY of BSTR, while the
		/// destination is one BSTR. Like the other copy, move and recursive-remove calls, it hands
		/// back an IProgress interface pointer instead of a plain result.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress CopyFromGuest([In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] aSources, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] aFilters, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] aFlags, [In(), MarshalAs(UnmanagedType.BStr)] string aDestination);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress CopyToGuest([In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] aSources, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] aFilters, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] aFlags, [In(), MarshalAs(UnmanagedType.BStr)] string aDestination);
		
		/// <summary>
		/// Flag enums are passed as a SAFEARRAY of VT_I4, so each flag value crosses the boundary
		/// as a 32-bit integer.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress DirectoryCopy([In(), MarshalAs(UnmanagedType.BStr)] string aSource, [In(), MarshalAs(UnmanagedType.BStr)] string aDestination, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] DirectoryCopyFlag[] aFlags);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress DirectoryCopyFromGuest([In(), MarshalAs(UnmanagedType.BStr)] string aSource, [In(), MarshalAs(UnmanagedType.BStr)] string aDestination, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] DirectoryCopyFlag[] aFlags);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress DirectoryCopyToGuest([In(), MarshalAs(UnmanagedType.BStr)] string aSource, [In(), MarshalAs(UnmanagedType.BStr)] string aDestination, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] DirectoryCopyFlag[] aFlags);
		
		void DirectoryCreate([In(), MarshalAs(UnmanagedType.BStr)] string aPath, [In()] uint aMode, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] DirectoryCreateFlag[] aFlags);
		
		/// <summary>
		/// Returns the created path as a BSTR. aSecure is a plain int, not a bool, and the value
		/// passed is handed over unchanged.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		string DirectoryCreateTemp([In(), MarshalAs(UnmanagedType.BStr)] string aTemplateName, [In()] uint aMode, [In(), MarshalAs(UnmanagedType.BStr)] string aPath, [In()] int aSecure);
		
		/// <summary>
		/// The existence checks return int rather than bool, and aFollowSymlinks is also an int
		/// that is passed through as given.
		/// </summary>
		int DirectoryExists([In(), MarshalAs(UnmanagedType.BStr)] string aPath, [In()] int aFollowSymlinks);
		
		void DirectoryRemove([In(), MarshalAs(UnmanagedType.BStr)] string aPath);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress DirectoryRemoveRecursive([In(), MarshalAs(UnmanagedType.BStr)] string aPath, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] DirectoryRemoveRecFlag[] aFlags);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress FileCopy([In(), MarshalAs(UnmanagedType.BStr)] string aSource, [In(), MarshalAs(UnmanagedType.BStr)] string aDestination, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] FileCopyFlag[] aFlags);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress FileCopyFromGuest([In(), MarshalAs(UnmanagedType.BStr)] string aSource, [In(), MarshalAs(UnmanagedType.BStr)] string aDestination, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] FileCopyFlag[] aFlags);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress FileCopyToGuest([In(), MarshalAs(UnmanagedType.BStr)] string aSource, [In(), MarshalAs(UnmanagedType.BStr)] string aDestination, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] FileCopyFlag[] aFlags);
		
		int FileExists([In(), MarshalAs(UnmanagedType.BStr)] string aPath, [In()] int aFollowSymlinks);
		
		/// <summary>
		/// The size comes back as a 64-bit long, so file sizes beyond the int range are not cut
		/// short.
		/// </summary>
		long FileQuerySize([In(), MarshalAs(UnmanagedType.BStr)] string aPath, [In()] int aFollowSymlinks);
		
		int FsObjExists([In(), MarshalAs(UnmanagedType.BStr)] string aPath, [In()] int aFollowSymlinks);
		
		void FsObjRemove([In(), MarshalAs(UnmanagedType.BStr)] string aPath);
		
		void FsObjRename([In(), MarshalAs(UnmanagedType.BStr)] string aOldPath, [In(), MarshalAs(UnmanagedType.BStr)] string aNewPath, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] FsObjRenameFlag[] aFlags);
		
		[return: MarshalAs(UnmanagedType.Interface)]
		IProgress FsObjMove([In(), MarshalAs(UnmanagedType.BStr)] string aSource, [In(), MarshalAs(UnmanagedType.BStr)] string aDestination, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] FsObjMoveFlag[] aFlags);
		
		/// <summary>
		/// Arguments and environment changes are SAFEARRAYs of BSTR, and flags are a SAFEARRAY of
		/// VT_I4. The new process is returned as an IGuestProcess interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IGuestProcess ProcessCreate([In(), MarshalAs(UnmanagedType.BStr)] string aExecutable, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] aArguments, [In(), MarshalAs(UnmanagedType.BStr)] string aCwd, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] aEnvironmentChanges, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] ProcessCreateFlag[] aFlags, [In()] uint aTimeoutMS);
		
		/// <summary>
		/// Takes the same parameters as ProcessCreate, plus a ProcessPriority value and an affinity
		/// list sent as a SAFEARRAY of 32-bit integers.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IGuestProcess ProcessCreateEx([In(), MarshalAs(UnmanagedType.BStr)] string aExecutable, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] aArguments, [In(), MarshalAs(UnmanagedType.BStr)] string aCwd, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] aEnvironmentChanges, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] ProcessCreateFlag[] aFlags, [In()] uint aTimeoutMS, [In(), ComAliasName("IXREVAN.VM.VirtualBox.Interop_7_0.ProcessPriority")] ProcessPriority aPriority, [In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] int[] aAffinity);
		
		/// <summary>
		/// Looks up an existing guest process by its uint process id and returns it as an
		/// IGuestProcess.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		IGuestProcess ProcessGet([In()] uint aPID);
		
		/// <summary>
		/// WaitFor takes its wait condition as one uint, while WaitForArray below takes
		/// GuestSessionWaitForFlag values as a SAFEARRAY of VT_I4. Both take a uint timeout and
		/// return a GuestSessionWaitResult.
		/// </summary>
		[return: ComAliasName("IXREVAN.VM.VirtualBox.Interop_7_0.GuestSessionWaitResult")]
		GuestSessionWaitResult WaitFor([In()] uint aWaitFor, [In()] uint aTimeoutMS);
		
		[return: ComAliasName("IXREVAN.VM.VirtualBox.Interop_7_0.GuestSessionWaitResult")]
		GuestSessionWaitResult WaitForArray([In(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] GuestSessionWaitForFlag[] aWaitFor, [In()] uint aTimeoutMS);
	}
}
