/*
 * Wraps failures from VM backends in one exception type that carries an ErrorScope and a
 * Win32-style system error code. Every public constructor funnels into the private one. Those
 * taking an inner exception build their message with CreateMessage, and the code defaults to
 * ERROR_GEN_FAILURE when none is given. CreateMessage maps COM and managed I/O exceptions to
 * Win32Exception so their text reads like a system error, then joins messages along InnerException
 * links into a single line.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;

using IXREVAN.Interop;

namespace IXREVAN.VM
{
    public class VmException : Exception
    {
        // System error codes the backends report: timed out, remote version not supported, object
        // reference no longer valid.
        public const int E_CONNECT_TIMEOUT = 1460;
        public const int E_INCOMPATIBLE_REMOTE = 1638;
        public const int E_INVALID_OBJECT_REFERENCE = 6;

        /// <summary>
        /// An exception nothing mapped: the scope is Unhandled.
        /// </summary>
        public VmException (Exception innerException) :
            this (innerException, ErrorScope.Unhandled)
        {
        }

        public VmException (string message, ErrorScope scope, int systemErrorCode) :
            this (message, scope, null, systemErrorCode)
        {
        }

        public VmException (Exception innerException, ErrorScope scope) :
            this (innerException, scope, Win32ErrorCodes.ERROR_GEN_FAILURE)
        {
        }

        public VmException (Exception innerException, ErrorScope scope, int systemErrorCode) :
            this (CreateMessage(innerException), scope, innerException, systemErrorCode)
        {
        }

        private VmException (string message, ErrorScope scope, Exception innerException, int systemErrorCode)
            : base (message, innerException)
        {
            Scope = scope;
            SystemErrorCode = systemErrorCode;
        }

        public ErrorScope Scope { get; private set; }
        public int SystemErrorCode { get; private set; }

        public override string ToString()
        {
            // The base text already includes the message, inner exception and stack trace; scope
            // and code are appended after a blank line.
            var buff = new StringBuilder (base.ToString());

            buff.AppendLine();
            buff.AppendLine();
            buff.AppendFormat ("Scope: {0}", Scope);
            buff.AppendLine();
            buff.AppendFormat ("System Error Code: {0}", SystemErrorCode);

            return buff.ToString();
        }

        public static string CreateMessage (Exception ex, bool includeDetails = true, string moduleName = null)
        {
            // A VmException's message was already built by this class, so it is returned
            // unchanged.
            if (ex is VmException)
                return ex.Message;

            var buff = new StringBuilder ();
            ex = ConvertException (ex);

            do
            {
                AppendMessage (buff, ex, moduleName);
                ex = ex.InnerException;
            }
            while (ex != null);

            return buff.ToString();
        }

        private static void AppendMessage (StringBuilder buff, Exception ex, string moduleName)
        {
            // Each message is trimmed, a space separates it from earlier text, and a period is
            // added when missing; e.g. "Access denied" followed by "Disk full." gives "Access
            // denied. Disk full.".
            var msg = ConvertException (ex).Message.Trim();
            // Empty or whitespace-only messages add nothing, not even a separator.
            if (msg.Length > 0)
            {
                if (buff.Length > 0)
                    buff.Append (" ");

                // CRLF is replaced first so each pair becomes one space instead of two.
                buff.Append (msg.Replace ("\r\n", " ").Replace ("\r", " ").Replace ("\n", " "));

                if (!msg.EndsWith ("."))
                    buff.Append (".");
            }
        }

        private static Exception ConvertException (Exception ex)
        {
            var comEx = ex as COMException;
            // Only COM errors whose HRESULT facility is Win32 are unwrapped to the Win32 code they
            // carry; other COM errors keep their own message.
            if (comEx != null && WIN32_HRESULT_FACILITY.HRESULT_FACILITY (comEx.ErrorCode) == WIN32_HRESULT_FACILITY.FACILITY_WIN32)
                return new Win32Exception ((int) HRESULT.HRESULT_CODE (comEx.ErrorCode));

            // Managed file-system exceptions are mapped to the matching Win32 codes so their
            // messages match the backends' system errors.
            if (ex is UnauthorizedAccessException)
                return new Win32Exception ((int) Win32ErrorCodes.ERROR_ACCESS_DENIED);

            if (ex is DirectoryNotFoundException || ex is DriveNotFoundException)
                return new Win32Exception ((int) Win32ErrorCodes.ERROR_PATH_NOT_FOUND);

            if (ex is FileNotFoundException)
                return new Win32Exception ((int) Win32ErrorCodes.ERROR_FILE_NOT_FOUND);

            if (ex is PathTooLongException)
                return new Win32Exception ((int) Win32ErrorCodes.ERROR_FILENAME_EXCED_RANGE);

            // Any other exception passes through unchanged.
            return ex;
        }
    }
}
