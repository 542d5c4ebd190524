/*
 * Operation exception for a NetBIOS failure, with its message looked up from the one-byte NetBIOS
 * code.
 */
using IXREVAN.Interop;

namespace IXREVAN.Utils.Exceptions
{
    public class NCBException : OperationException
    {
        private byte netBIOSErrorCode;

        public NCBException(byte netBIOSErrorCode)
            : base(NetBIOSErrorCodes.GetMessage(netBIOSErrorCode))
        {
            this.netBIOSErrorCode = netBIOSErrorCode;
        }

        /// <summary>
        /// Hides the base ErrorCode, so code that reads it through OperationException, such as
        /// ExceptionData.Create, sees null rather than this byte.
        /// </summary>
        public byte ErrorCode { get { return netBIOSErrorCode; } }
    }
}
