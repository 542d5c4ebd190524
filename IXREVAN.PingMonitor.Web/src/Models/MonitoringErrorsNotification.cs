/*
 * Error report for a monitoring client: unhandled error text, handled error text and the invalid
 * host-selection conditions, each stored exactly as passed to the constructor.
 */
namespace IXREVAN.PingMonitor.Web.Models
{
    using IXREVAN.PingMonitor.Core.Web;

    public class MonitoringErrorsNotification
    {
        public MonitoringErrorsNotification(string unhandledError, string handledError, InvalidHostsSelectConditions invalidConditions)
        {
            UnhandledError = unhandledError;
            HandledError = handledError;
            InvalidConditions = invalidConditions;
        }

        public string UnhandledError;
        public string HandledError;
        public InvalidHostsSelectConditions InvalidConditions;
    }
}
