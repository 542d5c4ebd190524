/*
 * Streams one page of the host browser to a client over the base WebSocket loop. init reads the
 * requested page number and page size, and each fetch takes the page and the manage-activity flag
 * from the client's hosts session. A changed page is serialized as JSON with a pager for the page
 * links. A null page reports NoSession, and a page number beyond the last page asks the client to
 * reconnect and rebuild its view.
 */
using System;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.Helpers;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.Server.Core.Web;
using IXREVAN.Web.Util;

namespace IXREVAN.PingMonitor.Web.Controllers
{
    public class WSHostsController : BaseWSMonitorController
    {
        private MonitoringErrorsNotification errors;
        private Page<HostBrowserEntryInfo> records;

        private bool? canManageActivity; 

        private int pageNum;
        private int pageSize;

        protected override void init()
        {
            base.init();

            // The hosts list uses the default page parameter; e.g. page 4 requested when Pages is
            // 3 gives ActualizeConditions, while Pages of 0 (an empty list) gives NotNeeded.
            pageNum = Pager.RequestedPage();
            pageSize = Pager.SelectedPageSize("hosts_page", 20);
        }

        protected override void resetChanges()
        {
            // Only the page is cleared between loop passes; canManageActivity keeps its last value
            // until the next fetch overwrites it.
            records = null;
        }

        protected override void fetchChanges(Func<bool> isClientConnected, ref int? timeout)
        {
            long? referralId = null;
            MonitoredPageData<HostBrowserEntryInfo> data = ((HostsMonitoringSession)session).GetMonitoredPage(isClientConnected, clientId, ref timeout, out errors, ref referralId);
            if (data == null)
            {
                // The base loop checks getRestartReason before hasChanges, so a null page ends in
                // a NoSession reconnect and is never serialized.
                records = null;
                // With no data, canManageActivity is false, not null, so hasChanges still reports
                // a change.
                canManageActivity = false;
            }
            else
            {
                records = data.Page;
                canManageActivity = data.CanManageActivity;
            }
        }

        protected override bool hasChanges()
        {
            // EMPTY_HOSTS is compared by reference.
            return records != HostsMonitoringSession.EMPTY_HOSTS || canManageActivity != null;
        }

        protected override String serializeChanges()
        {
            // Pager shows three page links around the current page and none pinned at the ends.
            Pager hostsMonitoringPager = new Pager(records.EntriesOverall, pageNum, pageSize);
            hostsMonitoringPager.LeverLeft = 0;
            hostsMonitoringPager.LeverCenter = 3;
            hostsMonitoringPager.LeverRight = 0;

            return HostsHelper.HostsToJSON((IXREVAN.Utils.ProductEdition)MonitoringSession.LicenseInfo.Field15, records, hostsMonitoringPager, canManageActivity, null, currentTimeZone, errors, null);
        }

        protected override RestartReason getRestartReason()
        {
            if (records != null)
            {
                //Restarts monitoring page only if page number is greater than a number of available pages
                return (pageNum > records.Pages && records.Pages != 0) ? RestartReason.ActualizeConditions : RestartReason.NotNeeded;
            }
            return RestartReason.NoSession;
        }
    }
}
