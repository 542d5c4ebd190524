namespace IXREVAN.Interop;

using System.Runtime.InteropServices;
using System.Text;

/// <summary>
/// Advapi32 declarations for the registry, the service control manager and logon/impersonation.
/// Registry functions return a Win32 error code directly; the others report failure through the
/// last-error value.
/// </summary>
public static class Advapi32
{
    public const int ERROR_SUCCESS = 0;
    public const int ERROR_FILE_NOT_FOUND = 2;
    public const int ERROR_MORE_DATA = 234;
    public const int ERROR_NO_MORE_ITEMS = 259;

    /// <summary>
    /// Registry view flags combined with the desired access.
    /// </summary>
    public const int KEY_WOW64_64KEY = 0x0100;
    public const int KEY_WOW64_32KEY = 0x0200;

    public const int LOGON32_LOGON_NEW_CREDENTIALS = 9;
    public const int LOGON32_PROVIDER_WINNT50 = 3;

    [DllImport("advapi32.dll", EntryPoint = "RegConnectRegistry", CharSet = CharSet.Unicode)]
    public static extern int RegConnectRegistry(string lpMachineName, SafeRegistryHandleExt hKey, out SafeRegistryHandleExt phkResult);

    [DllImport("advapi32.dll", EntryPoint = "RegOpenKeyEx", CharSet = CharSet.Unicode)]
    public static extern int RegOpenKeyEx(SafeRegistryHandleExt hKey, string lpSubKey, int ulOptions, int samDesired, out SafeRegistryHandleExt hkResult);

    [DllImport("advapi32.dll", EntryPoint = "RegCreateKeyEx", CharSet = CharSet.Unicode)]
    public static extern int RegCreateKeyEx(SafeRegistryHandleExt hKey, string lpSubKey, int Reserved, string lpClass, int dwOptions, int samDesired, SECURITY_ATTRIBUTES lpSecurityAttributes, out SafeRegistryHandleExt hkResult, out int lpdwDisposition);

    [DllImport("advapi32.dll", EntryPoint = "RegCloseKey")]
    public static extern int RegCloseKey(nint hKey);

    [DllImport("advapi32.dll", EntryPoint = "RegDeleteKey", CharSet = CharSet.Unicode)]
    public static extern int RegDeleteKey(SafeRegistryHandleExt hKey, string lpSubKey);

    /// <summary>
    /// Not present before 64-bit XP / Server 2003 SP1; samDesired selects the registry view.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "RegDeleteKeyEx", CharSet = CharSet.Unicode)]
    public static extern int RegDeleteKeyEx(SafeRegistryHandleExt hKey, string lpSubKey, int samDesired, int Reserved);

    [DllImport("advapi32.dll", EntryPoint = "RegDeleteValue", CharSet = CharSet.Unicode)]
    public static extern int RegDeleteValue(SafeRegistryHandleExt hKey, string lpValueName);

    /// <summary>
    /// lpcbData is the byte size of lpData on input and the size of the data on output; with a too
    /// small buffer ERROR_MORE_DATA is returned and lpcbData holds the size needed.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "RegQueryValueEx", CharSet = CharSet.Unicode)]
    public static extern int RegQueryValueEx(SafeRegistryHandleExt hKey, string lpValueName, int[] lpReserved, ref int lpType, [Out] byte[] lpData, ref int lpcbData);

    [DllImport("advapi32.dll", EntryPoint = "RegSetValueEx", CharSet = CharSet.Unicode)]
    public static extern int RegSetValueEx(SafeRegistryHandleExt hKey, string lpValueName, int Reserved, RegistryValueTypeExt dwType, byte[] lpData, int cbData);

    [DllImport("advapi32.dll", EntryPoint = "RegQueryInfoKey", CharSet = CharSet.Unicode)]
    public static extern int RegQueryInfoKey(SafeRegistryHandleExt hKey, nint lpClass, nint lpcClass, nint lpReserved,
        out uint lpcSubKeys, out uint lpcMaxSubKeyLen, out uint lpcMaxClassLen, out uint lpcValues, out uint lpcMaxValueNameLen,
        out uint lpcMaxValueLen, out uint lpcbSecurityDescriptor, out ulong lpftLastWriteTime);

    /// <summary>
    /// lpcName holds the capacity of lpName in characters on input and the name length on output.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "RegEnumKeyEx", CharSet = CharSet.Unicode)]
    public static extern int RegEnumKeyEx(SafeRegistryHandleExt hKey, int dwIndex, StringBuilder lpName, out int lpcName, int[] lpReserved, StringBuilder lpClass, int[] lpcClass, long[] lpftLastWriteTime);

    /// <summary>
    /// Name-only form: type and data pointers are zero.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "RegEnumValue", CharSet = CharSet.Unicode)]
    public static extern int RegEnumValue(SafeRegistryHandleExt hKey, int dwIndex, StringBuilder lpValueName, ref int lpcValueName, nint lpReserved, nint lpType, nint lpData, nint lpcbData);

    [DllImport("advapi32.dll", EntryPoint = "RegEnumValue", CharSet = CharSet.Unicode)]
    public static extern int RegEnumValue(SafeRegistryHandleExt hKey, int dwIndex, StringBuilder lpValueName, ref int lpcValueName, nint lpReserved, out int lpType, [Out] byte[] lpData, ref int lpcbData);

    /// <summary>
    /// A null machine name opens the local service control manager; the handle is released with
    /// CloseServiceHandle.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "OpenSCManager", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern nint OpenSCManager(string lpMachineName, string lpDatabaseName, ServiceManagerAccessExt dwDesiredAccess);

    [DllImport("advapi32.dll", EntryPoint = "OpenService", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern nint OpenService(nint hSCManager, string lpServiceName, ServiceAccessExt dwDesiredAccess);

    [DllImport("advapi32.dll", EntryPoint = "CreateService", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern nint CreateService(nint hSCManager, string lpServiceName, string lpDisplayName, ServiceAccessExt dwDesiredAccess,
        ServiceTypeExt dwServiceType, ServiceStartTypeExt dwStartType, ServiceErrorControl dwErrorControl, string lpBinaryPathName,
        string lpLoadOrderGroup, nint lpdwTagId, string lpDependencies, string lpServiceStartName, string lpPassword);

    [DllImport("advapi32.dll", EntryPoint = "DeleteService", SetLastError = true)]
    public static extern bool DeleteService(nint hService);

    [DllImport("advapi32.dll", EntryPoint = "CloseServiceHandle", SetLastError = true)]
    public static extern bool CloseServiceHandle(nint hSCObject);

    /// <summary>
    /// Fills a QUERY_SERVICE_CONFIG followed by the strings it points to.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "QueryServiceConfig", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool QueryServiceConfig(nint hService, nint lpServiceConfig, uint cbBufSize, out uint pcbBytesNeeded);

    /// <summary>
    /// ServiceTypeExt.NoChange (SERVICE_NO_CHANGE) and null strings leave the setting unchanged.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "ChangeServiceConfig", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool ChangeServiceConfig(nint hService, ServiceTypeExt dwServiceType, ServiceStartTypeExt dwStartType, ServiceErrorControl dwErrorControl,
        string lpBinaryPathName, string lpLoadOrderGroup, nint lpdwTagId, string lpDependencies, string lpServiceStartName, string lpPassword, string lpDisplayName);

    [DllImport("advapi32.dll", EntryPoint = "ChangeServiceConfig2", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool ChangeServiceConfig2(nint hService, uint dwInfoLevel, ref SERVICE_DESCRIPTION lpInfo);

    [DllImport("advapi32.dll", EntryPoint = "StartService", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool StartService(nint hService, int dwNumServiceArgs, nint lpServiceArgVectors);

    [DllImport("advapi32.dll", EntryPoint = "ControlService", SetLastError = true)]
    public static extern unsafe bool ControlService(nint hService, uint dwControl, SERVICE_STATUS* lpServiceStatus);

    [DllImport("advapi32.dll", EntryPoint = "QueryServiceStatus", SetLastError = true)]
    public static extern unsafe bool QueryServiceStatus(nint hService, SERVICE_STATUS* lpServiceStatus);

    /// <summary>
    /// lpcchBuffer is in characters; on a too small buffer it receives the length needed without
    /// the terminator.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "GetServiceDisplayName", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool GetServiceDisplayName(nint hSCManager, string lpServiceName, StringBuilder lpDisplayName, ref int lpcchBuffer);

    /// <summary>
    /// Fills lpServices with ENUM_SERVICE_STATUS records followed by their strings.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "EnumDependentServices", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool EnumDependentServices(nint hService, uint dwServiceState, nint lpServices, int cbBufSize, ref int pcbBytesNeeded, ref int lpServicesReturned);

    /// <summary>
    /// The token returned must be closed with Kernel32.CloseHandle.
    /// </summary>
    [DllImport("advapi32.dll", EntryPoint = "LogonUser", CharSet = CharSet.Unicode, SetLastError = true)]
    public static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out nint phToken);

    [DllImport("advapi32.dll", EntryPoint = "ImpersonateLoggedOnUser", SetLastError = true)]
    public static extern bool ImpersonateLoggedOnUser(nint hToken);

    [DllImport("advapi32.dll", EntryPoint = "RevertToSelf", SetLastError = true)]
    public static extern bool RevertToSelf();
}
