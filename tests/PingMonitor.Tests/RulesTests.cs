/*
 * Checks, through the web app's own helpers, how filter keys from a query turn into a server
 * filter expression, how live periods map to seconds and to a position in a list, when two
 * monitoring session configurations share a key, and how a custom history range is changed before
 * it is sent. The static constructor calls StatQuery.Initialize once, before any test here runs.
 * The filter and session tests first install a request through Request, because the code they call
 * reads HttpContext.Current.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Web;

using IXREVAN.Data.Tree;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.PingMonitor.Web.Util;
using IXREVAN.PingMonitor.Web.WCF;
using IXREVAN.Utils;
using IXREVAN.Utils.FocusIntervals;
using IXREVAN.Web.Util;
using IXREVAN.Web.WCF;
using Xunit;

using Format = IXREVAN.PingMonitor.Web.Util.Format;

namespace PingMonitor.Tests
{
    /// <summary>The rules the jobs rest on: the filter keys the pages send, the live periods, the sessions the pages share, history ranges.</summary>
    public class RulesTests
    {
        static RulesTests()
        {
            StatQuery.Initialize();
        }

        /// <summary>
        /// Replaces HttpContext.Current with a request for the hosts index page that carries the
        /// given query string. Each call drops the previous context, so a test must call it before
        /// any code that reads the current request.
        /// </summary>
        private static void Request(string query)
        {
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Hosts/Index?" + query, query), new HttpResponse(new StringWriter()));
        }

        [Fact]
        public void FilterKeysBecomeServerFilters()
        {
            Request("");
            URL invalid;
            // The hs key with eq and a colon-separated value becomes an In list, so "0:1" gives
            // "State In (0,1)".
            Assert.Equal("State In (0,1)", URLQuery.ExtractFilter(new NameValueCollection { { "f[hs][eq]", "0:1" } }, out invalid));
            // Two keys are joined with And: as maps to LastNonPendingActivity and up to Uptime,
            // while eq becomes == and ge becomes >=.
            Assert.Equal("LastNonPendingActivity == 3 And Uptime >= 99.5", URLQuery.ExtractFilter(new NameValueCollection { { "f[as][eq]", "3" }, { "f[up][ge]", "99.5" } }, out invalid));
            // When every key is valid, invalid stays null.
            Assert.Null(invalid);
            // A numeric key with text is dropped and the page offered without it.
            Request("f[up][ge]=x&g=2");
            // With text in the numeric up key, no filter comes back and invalid is set to a URL
            // built from the request.
            Assert.Null(URLQuery.ExtractFilter(HttpContext.Current.Request.QueryString, out invalid));
            // That URL lacks the bad key but keeps the other parameters, such as g=2, so the page
            // can be offered again without the key.
            Assert.Null(invalid.Parameters["f[up][ge]"]);
            Assert.Equal("2", invalid.Parameters["g"]);
        }

        [Fact]
        public void LivePeriodsAreKeyedBySeconds()
        {
            // Fifteen minutes, one hour and one day, in that order. FocusIntervalIndex returns a
            // position in this array.
            var intervals = new[] { new OnlineFocusIntervalInfo { Count = 15, Measurement = MeasuredTimeSpan.Minutes }, new OnlineFocusIntervalInfo { Count = 1, Measurement = MeasuredTimeSpan.Hours }, new OnlineFocusIntervalInfo { Count = 1, Measurement = MeasuredTimeSpan.Days } };
            // 15 minutes times 60 gives 900 seconds.
            Assert.Equal(900, Format.InSeconds(intervals[0]));
            // 3600 seconds matches the one-hour entry at index 1.
            Assert.Equal(1, Format.FocusIntervalIndex(3600, intervals));
            // 1800 seconds lies between the entries but matches none, so the result is null rather
            // than a nearest index. A null period also gives null.
            Assert.Null(Format.FocusIntervalIndex(1800, intervals));
            Assert.Null(Format.FocusIntervalIndex(null, intervals));
        }

        [Fact]
        public void PagesShareASessionOnlyForTheSameUserAndSelection()
        {
            Request("");
            // Baseline: user admin, host state, and hosts 3 and 7 in that order.
            var a = new MonitoringSessionConfiguration(new ConnectorCredentials("admin", "x", "s1"), MonitoredParameter.HostState, new HostsSelectCondition { HostIDs = new long[] { 3, 7 } });
            var sameUserOtherBrowser = new MonitoringSessionConfiguration(new ConnectorCredentials("admin", "y", "s2"), MonitoredParameter.HostState, new HostsSelectCondition { HostIDs = new long[] { 3, 7 } });
            var otherOrder = new MonitoringSessionConfiguration(new ConnectorCredentials("admin", "x", "s1"), MonitoredParameter.HostState, new HostsSelectCondition { HostIDs = new long[] { 7, 3 } });
            var quality = new MonitoringSessionConfiguration(new ConnectorCredentials("admin", "x", "s1"), MonitoredParameter.HostQuality, new HostsSelectCondition { HostIDs = new long[] { 3, 7 } });
            var groups = new MonitoringSessionConfiguration(new ConnectorCredentials("admin", "x", "s1"), MonitoredParameter.HostState, new HostsSelectCondition { ParentGroups = new[] { new ParentGroupInfo { ID = 2, Depth = Depth.Infinite } } });
            var otherUser = new MonitoringSessionConfiguration(new ConnectorCredentials("ops", "x", "s1"), MonitoredParameter.HostState, new HostsSelectCondition { HostIDs = new long[] { 3, 7 } });
            // The same user name with different second and third credential values gives the same
            // key, so those values do not take part in it.
            Assert.Equal(a.GetKey(), sameUserOtherBrowser.GetKey());
            // Host order counts: 7,3 gives a different key from 3,7.
            Assert.NotEqual(a.GetKey(), otherOrder.GetKey());
            // Changing the monitored parameter, selecting by group instead of a host list, or
            // changing the user name each gives a different key.
            Assert.NotEqual(a.GetKey(), quality.GetKey());
            Assert.NotEqual(a.GetKey(), groups.GetKey());
            Assert.NotEqual(a.GetKey(), otherUser.GetKey());
        }

        [Fact]
        public void CustomHistoryRangeEndsOnItsLastDay()
        {
            // The pages pass an exclusive end (the day after); the server gets the inclusive last day.
            var range = new CustomDateRange(new DateTime(2026, 3, 1), new DateTime(2026, 3, 8));
            // The end moves back one day, from the 8th to the 7th, while the start is kept as
            // given.
            FocusIntervalInfo interval = Connector<IPingMonitorWebServer>.GetHistoricalInterval(range, "UTC");
            Assert.Equal(new DateTime(2026, 3, 7), interval.HistoricalInterval.Range.Range.End);
            Assert.Equal(new DateTime(2026, 3, 1), interval.HistoricalInterval.Range.Range.Start);
            // The time zone id passes through unchanged.
            Assert.Equal("UTC", interval.TimeZoneId);
            // A preset range passes unchanged.
            Assert.Same(PredefinedDateRange.Today, Connector<IPingMonitorWebServer>.GetHistoricalInterval(PredefinedDateRange.Today, "UTC").HistoricalInterval.Range);
        }
    }
}
