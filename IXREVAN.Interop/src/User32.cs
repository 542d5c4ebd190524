namespace IXREVAN.Interop;

using System.Runtime.InteropServices;

public static class User32
{
    [DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
    public static extern int GetSystemMetrics(SystemMetric smIndex);
}

public enum SystemMetric
{
    /// <summary>
    /// Nonzero on Windows Server 2003 R2.
    /// </summary>
    SM_SERVERR2 = 89,
}
