/*
 * Exception that carries an optional error code and troubleshooting tip alongside its message.
 */
using System;

namespace IXREVAN.Utils.Exceptions
{
    public class OperationException : Exception
    {
        private int? errorCode;
        private TroubleshootingTips.TipID? tip;

        /// <summary>
        /// Rebuilds an exception from ExceptionData. ExceptionData.Create copies message, code, tip
        /// and inner exception back out, so the two round-trip.
        /// </summary>
        public OperationException(ExceptionData data)
            :this(data.Message, data.InnerException, data.ErrorCode, data.Tip)
        { }

        public OperationException(string message, int? errorCode = null, TroubleshootingTips.TipID? tip = null)
            : base(message)
        {
            this.errorCode = errorCode;
            this.tip = tip;
        }

        public OperationException(string message, Exception innerException, int? errorCode = null, TroubleshootingTips.TipID? tip = null)
            : base(message, innerException)
        {
            this.errorCode = errorCode;
            this.tip = tip;
        }

        public int? ErrorCode { get { return errorCode; } }
        public TroubleshootingTips.TipID? Tip { get { return tip; } }
    }
}
