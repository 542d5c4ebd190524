/*
 * Wraps one page of items with an optional flag on whether activity can be managed; both are
 * stored as passed.
 */
namespace IXREVAN.PingMonitor.Web.Models
{
    using IXREVAN.Server.Core.Web;

    public class MonitoredPageData<T>
    {
        public MonitoredPageData(Page<T> page, bool? canManageActivity)
        {
            Page = page;
            CanManageActivity = canManageActivity;
        }

        public bool? CanManageActivity;
        public Page<T> Page;
    }
}
