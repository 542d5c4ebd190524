/*
 * Operation error that also carries an optional detailed message; AbstractConnector throws it for
 * results whose severity is above Error.
 */
using IXREVAN.Server.Core;
using IXREVAN.Utils.Exceptions;
using IXREVAN.Utils.Runtime;

namespace IXREVAN.Web.WCF
{
    public class ReportableException : OperationException
    {
        public ReportableException(string message, string detailedMessage = null, int? errorCode = null, TroubleshootingTips.TipID? tip = null)
            : base(message, errorCode, tip)
        {
            DetailedMessage = detailedMessage;
        }

        public string DetailedMessage { get; }
    }
}
