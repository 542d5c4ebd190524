/*
 * Imports WinVerifyTrust and the generic verify action GUID that is passed as its action.
 */
using System;
using System.Runtime.InteropServices;

namespace IXREVAN.Interop
{
    public static class WinTrust
    {
        public static readonly Guid WINTRUST_ACTION_GENERIC_VERIFY_V2 =
            new Guid("{00AAC56B-CD44-11d0-8CC2-00C04FC295EE}");
        /// <summary>
        /// SetLastError lets callers read the thread's Win32 error after a failed call.
        /// </summary>
        [DllImport("wintrust.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern uint WinVerifyTrust(
            IntPtr hwnd, [MarshalAs(UnmanagedType.LPStruct)] Guid pgActionID, WINTRUST_DATA pWVTData);
    }
}
