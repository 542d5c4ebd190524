namespace IXREVAN.Interop;

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Access rights on a service handle (OpenService, CreateService).
/// </summary>
[Flags]
public enum ServiceAccessExt : uint
{
    ChangeConfig = 0x0002,
    QueryStatus = 0x0004,
    EnumerateDependents = 0x0008,
    Start = 0x0010,
    Stop = 0x0020,
    /// <summary>
    /// STANDARD_RIGHTS_REQUIRED.
    /// </summary>
    Standard = 0x000F0000,
    AllAccess = 0x000F01FF,
}

/// <summary>
/// Access rights on the service control manager (OpenSCManager).
/// </summary>
[Flags]
public enum ServiceManagerAccessExt : uint
{
    Connect = 0x0001,
    EnumerateService = 0x0004,
    AllAccess = 0x000F003F,
}

[Flags]
public enum ServiceTypeExt : uint
{
    Win32OwnProcess = 0x00000010,
    /// <summary>
    /// SERVICE_NO_CHANGE, for ChangeServiceConfig.
    /// </summary>
    NoChange = 0xFFFFFFFF,
}

public enum ServiceStartTypeExt : uint
{
    SERVICE_BOOT_START = 0,
    SERVICE_SYSTEM_START = 1,
    SERVICE_AUTO_START = 2,
    SERVICE_DEMAND_START = 3,
    SERVICE_DISABLED = 4,
}

public enum ServiceErrorControl : uint
{
    Ignore = 0,
    Normal = 1,
    Severe = 2,
    Critical = 3,
}

/// <summary>
/// dwCurrentState of SERVICE_STATUS.
/// </summary>
public enum ServiceStateExt : uint
{
    Stopped = 1,
    StartPending = 2,
    StopPending = 3,
    Running = 4,
    ContinuePending = 5,
    PausePending = 6,
    Paused = 7,
}

/// <summary>
/// Service states selected by EnumDependentServices.
/// </summary>
public enum ServiceState : uint
{
    State_Active = 1,
    State_Inactive = 2,
    State_Inactive_Active = 3,
}

/// <summary>
/// Control codes for ControlService.
/// </summary>
public enum ServiceControl : uint
{
    Stop = 1,
    Pause = 2,
    Continue = 3,
    Interrogate = 4,
    Shutdown = 5,
}

/// <summary>
/// dwInfoLevel of ChangeServiceConfig2.
/// </summary>
public enum ServiceInfoLevel : uint
{
    Description = 1,
    FailureActions = 2,
}

/// <summary>
/// The string members are pointers into the buffer QueryServiceConfig filled, valid only while
/// that buffer is.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct QUERY_SERVICE_CONFIG
{
    public ServiceTypeExt dwServiceType;
    public ServiceStartTypeExt dwStartType;
    public ServiceErrorControl dwErrorControl;
    public nint lpBinaryPathName;
    public nint lpLoadOrderGroup;
    public uint dwTagId;
    public nint lpDependencies;
    public nint lpServiceStartName;
    public nint lpDisplayName;
}

/// <summary>
/// A class so that Marshal.PtrToStructure can fill an existing instance.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public class ENUM_SERVICE_STATUS
{
    [MarshalAs(UnmanagedType.LPWStr)]
    public string serviceName;
    [MarshalAs(UnmanagedType.LPWStr)]
    public string displayName;
    public SERVICE_STATUS serviceStatus;
}

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct SERVICE_DESCRIPTION
{
    [MarshalAs(UnmanagedType.LPWStr)]
    public string lpDescription;
}
