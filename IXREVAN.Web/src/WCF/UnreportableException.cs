/*
 * Operation error that also carries optional additional data; AbstractConnector throws it for
 * severities above Info, other than Warning, up to Error.
 */
using IXREVAN.Server.Core;
using IXREVAN.Utils.Exceptions;
using IXREVAN.Utils.Runtime;

namespace IXREVAN.Web.WCF
{
    public class UnreportableException : OperationException
    {
        public UnreportableException(string message, string additionalData = null, int? errorCode = null, TroubleshootingTips.TipID? tip = null)
            : base(message, errorCode, tip)
        {
            AdditionalData = additionalData;
        }

        public string AdditionalData { get; }
    }
}
