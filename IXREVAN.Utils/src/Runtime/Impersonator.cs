using IXREVAN.Interop;
using IXREVAN.Utils.Runtime.Progress;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;

namespace IXREVAN.Utils.Runtime
{
    /// <summary>
    /// Provides an easy way to impersonate the current thread with a mapped user account.
    /// </summary>
    public class Impersonator
    {
        #region Private fields

        private bool impersonated;

        #endregion

        public Impersonator()
        {
            this.impersonated = false;
        }

        /// <summary>
        /// Applies the credentials to the current thread.
        /// </summary>
        /// <param name="creds">The credentials to apply.</param>
        /// <param name="progressMonitor">The progress monitor.</param>
        public void ApplyCredentials(Credentials creds, ProgressMonitor progressMonitor)
        {
            if (this.impersonated)
            {
                throw new InvalidOperationException("The thread is already impersonated.");
            }

            // Empty credentials leave the thread untouched and the instance stays unimpersonated,
            // so a later RevertCredentials does nothing.
            if (creds.IsEmpty == false)
            {
                var winError = DoApplyCredentials(creds, progressMonitor);
                // The flag is set only after a successful impersonation; on failure a
                // Win32Exception carries the native error code and the instance can be used again.
                if (winError != Win32ErrorCodes.ERROR_SUCCESS)
                {
                    throw new Win32Exception(winError);
                }

                this.impersonated = true;
            }
        }

        /// <summary>
        /// Reverts the current thread credentials to the original ones.
        /// </summary>
        /// <param name="progressMonitor">The progress monitor.</param>
        public void RevertCredentials(ProgressMonitor progressMonitor)
        {
            if (this.impersonated)
            {
                // The flag is cleared even when the native revert fails, because the returned
                // error code is not checked.
                progressMonitor.ReportInfo(Properties.Resources.String360);
                DoRevertCredentials(progressMonitor);
                this.impersonated = false;
            }
        }

        /// <summary>
        /// The implementation of applying the credentials to the current thread.
        /// </summary>
        /// <param name="credentials">The credentials.</param>
        /// <param name="progressMonitor">The progress monitor.</param>
        /// <returns></returns>
        protected int DoApplyCredentials(Credentials credentials, ProgressMonitor progressMonitor)
        {
            // LOGON32_LOGON_NEW_CREDENTIALS keeps the local identity and uses the given
            // credentials only for outbound network access, so local checks still see the caller.
            IntPtr tokenHandle = IntPtr.Zero;
            int result = Win32ErrorCodes.ERROR_SUCCESS;

            if (Advapi32.LogonUser(
                credentials.UserName,
                credentials.DomainName,
                credentials.Password,
                Advapi32.LOGON32_LOGON_NEW_CREDENTIALS,
                Advapi32.LOGON32_PROVIDER_WINNT50,
                out tokenHandle))
            {
                // The error is read right after the failing call, before CloseHandle can overwrite
                // the thread's last Win32 error.
                if (Advapi32.ImpersonateLoggedOnUser(tokenHandle) == false)
                {
                    result = Marshal.GetLastWin32Error();
                }

                // The token can be closed once impersonation has been applied, because the thread
                // keeps its own reference to it.
                Kernel32.CloseHandle(tokenHandle);
            }
            else
            {
                result = Marshal.GetLastWin32Error();
            }

            return result;
        }

        /// <summary>
        /// The implementation of undoing the impersonation of the current thread.
        /// </summary>
        /// <param name="progressMonitor">The progress monitor.</param>
        /// <returns></returns>
        protected int DoRevertCredentials(ProgressMonitor progressMonitor)
        {
            // RevertToSelf is called only when the current token is at Impersonation level; any
            // other level is treated as not impersonated and returns 0.
            if (WindowsIdentity.GetCurrent().ImpersonationLevel != TokenImpersonationLevel.Impersonation)
            {
                // no impersonation
                return Win32ErrorCodes.ERROR_SUCCESS;
            }

            if (Advapi32.RevertToSelf() == false)
            {
                return Marshal.GetLastWin32Error();
            }

            return Win32ErrorCodes.ERROR_SUCCESS;
        }

    }
}
