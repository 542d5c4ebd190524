/*
 * Turns an exception into a user-facing message, an optional Win32 error code and an optional
 * troubleshooting tip. An OperationException passes through as it is. Any other exception is first
 * mapped by ConvertException, then formatted by Prepare into one sentence with the Win32 code
 * appended. Create uses only the outermost exception, while CreateDetailed joins the messages of
 * the whole inner chain.
 */
using System;
using System.ComponentModel;
using System.IO;
using IXREVAN.Interop;

namespace IXREVAN.Utils.Exceptions
{
    public class ExceptionData
    {
        private const int FACILITY_WIN32 = 7;

        public readonly string Message;
        public readonly int? ErrorCode;
        private TroubleshootingTips.TipID? tip;

        public readonly Exception InnerException;

        public ExceptionData(string message, int? errorCode, TroubleshootingTips.TipID? tip, Exception innerException = null)
        {
            Message = message;
            ErrorCode = errorCode;
            this.tip = tip;
            InnerException = innerException;
        }

        /// <summary>
        /// Settable, unlike the other members, so a tip can be attached after creation.
        /// </summary>
        public TroubleshootingTips.TipID? Tip
        {
            get { return tip; }
            set { tip = value; }
        }

        public override string ToString()
        {
            return Message;
        }

        public static ExceptionData Create(Exception ex, string moduleName = null)
        {
            OperationException oEx = ex as OperationException;
            if (oEx != null)
                return new ExceptionData(oEx.Message, oEx.ErrorCode, oEx.Tip, oEx.InnerException);

            ex = ConvertException(ex);

            int? errorCode = null;
            return new ExceptionData(Prepare(ex, moduleName, ref errorCode, true), errorCode, null, ex);
        }

        public static ExceptionData CreateDetailed(Exception ex, string moduleName = null)
        {
            OperationException oEx = ex as OperationException;
            if (oEx != null)
                return new ExceptionData(oEx.Message, oEx.ErrorCode, oEx.Tip, oEx.InnerException);

            int? errorCode = null;
            string message = String.Empty;

            ex = ConvertException(ex);
            Exception engEx = ex;
            // Walks the inner chain and skips a part the message already contains. An empty part
            // is skipped too, since every string contains the empty string. The error code ends up
            // coming from the innermost Win32 exception met.
            do
            {
                // addInnerErrorCode is false because this loop visits each inner exception itself.
                string toAppend = Prepare(engEx, moduleName, ref errorCode, false);
                if (!message.Contains(toAppend))
                    message += (message == String.Empty ? String.Empty : " ") + toAppend;

                engEx = engEx.InnerException;
            } while (engEx != null);

            return new ExceptionData(message, errorCode, null, ex);
        }

        /// <summary>
        /// Produces a single sentence: trimmed, ending with a period and with line breaks replaced
        /// by spaces; an empty message is returned as is. For a Win32Exception, %1 becomes
        /// moduleName and its code goes to errorCode. With addInnerErrorCode, a directly wrapped
        /// Win32Exception supplies the code instead. In both cases the final period is replaced by
        /// String27 formatted with the code.
        /// </summary>
        private static string Prepare(Exception ex, string moduleName, ref int? errorCode, bool addInnerErrorCode)
        {
            Exception converted = ConvertException(ex);

            string message = converted.Message.Trim();
            if (message.Length == 0)
                return message;

            if (!message.EndsWith("."))
                message += ".";
            message = message.Replace("\r\n", " ").Replace("\r", " ").Replace("\n", " ");

            if (converted is Win32Exception)
            {
                message = message.Replace("%1", moduleName);
                errorCode = (converted as Win32Exception).NativeErrorCode;
                message = message.Substring(0, message.Length - 1);   //cut dot at the end
                message += string.Format(Properties.Resources.String27, errorCode);
            }
            else if (addInnerErrorCode && converted.InnerException is Win32Exception)
            {
                errorCode = (converted.InnerException as Win32Exception).NativeErrorCode;
                message = message.Substring(0, message.Length - 1);   //cut dot at the end
                message += string.Format(Properties.Resources.String27, errorCode);
            }

            return message;
        }

        /// <summary>
        /// Maps a COM exception of the Win32 facility, and common file-system exceptions, to
        /// Win32Exception codes so they share one message format. An AggregateException with
        /// exactly one inner exception is unwrapped one level; anything else is returned as is.
        /// </summary>
        private static Exception ConvertException(Exception ex)
        {
            if (ex is System.Runtime.InteropServices.COMException)
            {
                if (WIN32_HRESULT_FACILITY.HRESULT_FACILITY(((System.Runtime.InteropServices.COMException)ex).ErrorCode) == FACILITY_WIN32)
                    return new Win32Exception(HRESULT.HRESULT_CODE(((System.Runtime.InteropServices.COMException)ex).ErrorCode));
            }

            if (ex is UnauthorizedAccessException)
                return new Win32Exception(Win32ErrorCodes.ERROR_ACCESS_DENIED);

            if (ex is DirectoryNotFoundException || ex is DriveNotFoundException)
                return new Win32Exception(Win32ErrorCodes.ERROR_PATH_NOT_FOUND);

            if (ex is FileNotFoundException)
                return new Win32Exception(Win32ErrorCodes.ERROR_FILE_NOT_FOUND);

            if (ex is PathTooLongException)
                return new Win32Exception(Win32ErrorCodes.ERROR_FILENAME_EXCED_RANGE);

            AggregateException aggrEx = ex as AggregateException;
            if (aggrEx != null && aggrEx.InnerExceptions.Count == 1)
                return aggrEx.InnerException;

            return ex;
        }
    }
}
