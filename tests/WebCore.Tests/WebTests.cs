/*
 * Tests the shared web core: query keys mapped into filter criteria and sort orders, paging on the
 * client and server side, and date-range selection in the page controller base. It also covers
 * licence days-left arithmetic, the connection tracker's login limit and JSON encoding. Query
 * registers four sample keys of different value types in its static constructor, and the tests
 * parse query strings through it. Web puts a fake GET request into HttpContext.Current for code
 * that reads the current request, and the context stays set after the call returns.
 * ConnectionTracker.Instance is process-wide state that ConnectionTrackerLimit changes.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using IXREVAN.Server.Core;
using IXREVAN.Utils;
using IXREVAN.Web.Controllers;
using IXREVAN.Server.Core.Web;
using IXREVAN.Web.Util;
using IXREVAN.Web.WCF;
using Xunit;

namespace WebCore.Tests
{
    /// <summary>A page's query mapping, as IXREVAN.PingMonitor.Web/IXREVAN.RemoteShutdown.Web register theirs (StatQuery, LogQuery).</summary>
    class Query : URLQuery
    {
        static Query()
        {
            // Initialize runs before the registrations. Each registration names the short key, the
            // criteria field and the type a value must parse as.
            Initialize();
            RegisterParameterMapping("st", "State", ParamType.Integer, "state");
            RegisterParameterMapping("up", "Uptime", ParamType.Double, "uptime");
            RegisterParameterMapping("n", "Name", ParamType.String, "name");
            RegisterParameterMapping("on", "IsOn", ParamType.Boolean, "on");
        }

        public static NameValueCollection Q(string query)
        {
            // ParseQueryString decodes the way a request would, turning + into a space, so tests
            // can pass filters without a request context.
            return HttpUtility.ParseQueryString(query);
        }
    }

    static class Web
    {
        /// <summary>Sets HttpContext.Current to a GET of /page?query.</summary>
        public static HttpContext Request(string query, params HttpCookie[] cookies)
        {
            // The query appears in the URL and as the query-string argument that
            // Request.QueryString reads.
            var request = new HttpRequest("", "http://localhost/page?" + query, query);
            // The cookies go on the request so that Pager.SelectedPageSize can read page sizes
            // from them.
            foreach (var c in cookies)
                request.Cookies.Add(c);
            // The context is assigned and returned in one expression; the response output is
            // thrown away through TextWriter.Null.
            return HttpContext.Current = new HttpContext(request, new HttpResponse(TextWriter.Null));
        }
    }

    public class UrlQueryTests
    {
        [Fact]
        public void FiltersBecomeCriteria()
        {
            URL valid;
            // The unregistered x=1 is ignored, 1:2 becomes an In list, and ge on a Double key
            // keeps 99.5 as written.
            Assert.Equal("State In (1,2) And Uptime >= 99.5 And Name == 'web'",
                Query.ExtractFilter(Query.Q("f[st][eq]=1:2&f[up][ge]=99.5&f[n][eq]=web&x=1"), out valid));
            // valid stays null when no value was rejected.
            Assert.Null(valid);
            // Text values are quoted literals, their quotes doubled, alone or in a list.
            Assert.Equal("Name In ('O''Brien','Labs (B), 2nd')",
                Query.ExtractFilter(Query.Q("f[n][eq]=O'Brien&f[n][eq]=Labs+(B),+2nd"), out valid));

            // Or-groups are joined with Or and appended in parentheses; null tests take no value.
            Assert.Equal("Name Is Null And (State == 0 Or IsOn == true)",
                Query.ExtractFilter(Query.Q("f[st][eq][or][a]=0&f[on][eq][or][a]=true&f[n][null]="), out valid));
            // Each or-group letter (a, b) forms its own parenthesized group, and the groups are
            // joined to each other with And.
            Assert.Equal("(State == 0 Or IsOn == true) And (Uptime >= 1 Or Name == 'x')",
                Query.ExtractFilter(Query.Q("f[st][eq][or][a]=0&f[on][eq][or][a]=true&f[up][ge][or][b]=1&f[n][eq][or][b]=x"), out valid));
            // Repeated ne values on one key merge into Not In, just as repeated eq values merge
            // into In.
            Assert.Equal("State Not In (1,3)", Query.ExtractFilter(Query.Q("f[st][ne]=1&f[st][ne]=3"), out valid));

            // Include and Exclude pick which keys are read: here f[st][gt] is kept and f[n][eq] is
            // dropped.
            var keys = new URLQuery.FilterKeySet { Include = new[] { "f[" }, Exclude = new[] { "f[n]" } };
            Assert.Equal("State > 2", Query.ExtractFilter(Query.Q("f[st][gt]=2&f[n][eq]=web"), keys, out valid));
        }

        [Fact]
        public void UnknownAndInvalidFiltersAreDropped()
        {
            URL valid;
            // An unregistered key, an unknown operator and a key without an operator all drop out,
            // and valid stays null.
            Assert.Null(Query.ExtractFilter(Query.Q("f[zz][eq]=1&f[st][xx]=1&f[st]=1"), out valid));
            Assert.Null(valid);

            // A value that does not parse as its type is left out, and the valid URL loses its key.
            Web.Request("f[st][gt]=abc&f[up][lt]=1&f[on][eq]=yes&f[st][eq]=1:x");
            // The call runs with a current request whose query matches the collection. abc fails
            // Integer, yes fails Boolean and 1:x fails as a whole list, so only f[up][lt]=1
            // remains in both the filter and the valid URL.
            string filter = Query.ExtractFilter(Query.Q("f[st][gt]=abc&f[up][lt]=1&f[on][eq]=yes&f[st][eq]=1:x"), out valid);
            Assert.Equal("Uptime < 1", filter);
            Assert.Equal(new[] { "f[up][lt]" }, valid.Parameters.AllKeys);
        }

        [Fact]
        public void OrderKeysBecomeSortInfos()
        {
            // 0 and an empty value both give Ascending. The unknown zz and o[on][x], with its
            // extra bracket, are skipped, and the result keeps query order: State, Name, Uptime.
            SortInfo[] order = Query.ExtractOrder(Query.Q("o[st]=1&o[n]=0&o[zz]=1&o[up]=&o[on][x]=1"));
            Assert.Equal(new[] { "State", "Name", "Uptime" }, order.Select(o => o.Field));
            Assert.Equal("Descending Ascending Ascending", string.Join(" ", order.Select(o => o.Order)));
            // With no o[...] key at all the result is null, not an empty array.
            Assert.Null(Query.ExtractOrder(Query.Q("f[st][eq]=1")));

            // f[hs][eq] counts as a match for the f[hs] entry, while g alone matches nothing.
            Assert.True(URLQuery.HasFilters(Query.Q("g=1&f[hs][eq]=2"), "h", "f[hs]"));
            Assert.False(URLQuery.HasFilters(Query.Q("g=1"), "h", "f[hs]"));
        }

        [Fact]
        public void PageAndPageSize()
        {
            // Page numbers come from the query under a key (page by default), and page sizes come
            // from cookies.
            Web.Request("page=3&hpage=abc&qpage=-2", new HttpCookie("hosts_page", "25"), new HttpCookie("alerts_page", "x"));
            Assert.Equal(3, Pager.RequestedPage());
            // A non-numeric, negative or missing page number falls back to page 1.
            Assert.Equal(1, Pager.RequestedPage("hpage"));
            Assert.Equal(1, Pager.RequestedPage("qpage"));
            Assert.Equal(1, Pager.RequestedPage("epage"));
            // A numeric cookie sets the page size; a non-numeric or missing cookie gives the
            // passed default of 10.
            Assert.Equal(25, Pager.SelectedPageSize("hosts_page", 10));
            Assert.Equal(10, Pager.SelectedPageSize("alerts_page", 10));
            Assert.Equal(10, Pager.SelectedPageSize("events_page", 10));

            // 20 pages, current 10: 1 2 3 _ 9 10 11 _ 18 19 20
            var pages = new Pager(200, 10, 10).GetPages();
            // Gaps become IsSpace entries, and the entry for page 1 needs no page parameter.
            Assert.Equal("1 2 3 _ 9 10 11 _ 18 19 20", string.Join(" ", pages.Select(p => p.IsSpace ? "_" : p.title)));
            Assert.False(pages[0].NeedsParameter);
            // The arguments are total, page and size, and a page past the end is clamped: 95 items
            // by 10 make 10 pages, so page 20 becomes 10. With no items the current page is 0.
            Assert.Equal(10, new Pager(95, 20, 10).CurrentPage);
            Assert.Equal(0, new Pager(0, 5, 10).CurrentPage);
            // IsEmpty holds when all 10 items fit on a single page of 10.
            Assert.True(new Pager(10, 1, 10).IsEmpty);

            // The server side of the same request: page 3 of 25 entries by 10; past the end is empty.
            var all = Enumerable.Range(1, 25).ToArray();
            // Pages count from 1: page 3 by 10 skips 20 of the 25 items and takes the last 5, and
            // Pages rounds 2.5 up to 3.
            Page<int> page = Page<int>.SelectPage(all, new PageRequest { PageNumber = 3, EntriesPerPage = 10 });
            Assert.Equal(new[] { 21, 22, 23, 24, 25 }, page.Entries);
            Assert.Equal(3, page.Pages);
            // A page past the end, or zero entries per page, gives no entries rather than an
            // error.
            Assert.Empty(Page<int>.SelectPage(all, new PageRequest { PageNumber = 4, EntriesPerPage = 10 }).Entries);
            Assert.Empty(Page<int>.SelectPage(all, new PageRequest { PageNumber = 1, EntriesPerPage = 0 }).Entries);
        }
    }

    public class PeriodTests
    {
        /// <summary>The period handling every page controller inherits.</summary>
        class Page : DefaultController
        {
            public Page(string query)
            {
                // The controller context wraps a fake request, so the period code reads start and
                // end from its query.
                ControllerContext = new ControllerContext(new HttpContextWrapper(Web.Request(query)), new RouteData(), this);
            }
            /// <summary>
            /// The period logic needs no connector, so the factory returns null.
            /// </summary>
            protected override IConnector createConnectorInstance(ConnectorCredentials c) { return null; }
            /// <summary>
            /// UTC is used so that the expected dates are plain UtcNow.Date arithmetic.
            /// </summary>
            public IDateRange Range() { return getDateRange(TimeZoneInfo.Utc); }
            public Range<DateTime>? Actual(IDateRange r) { return GetActualDates(r, TimeZoneInfo.Utc); }
            public System.Collections.Generic.List<PeriodInfo> Merged()
            {
                // Both periods have no range and false as the last argument, and the assertions
                // expect mergePeriods with null to mark only the first as default.
                return mergePeriods(null, new System.Collections.Generic.List<PeriodInfo> { new PeriodInfo("a", "a", null, false), new PeriodInfo("b", "b", null, false) });
            }
        }

        [Fact]
        public void DateRangeFromQuery()
        {
            DateTime today = DateTime.UtcNow.Date;
            var page = new Page("start=pastweek");
            IDateRange range = page.Range();
            Assert.Equal(DateRangeType.PastWeek, range.Type);
            // pastweek counts today as its seventh day: the start is today minus 6 and the actual
            // end is today.
            Assert.Equal(today.AddDays(-6), page.ViewData["StartDate"]);
            Assert.Equal(today, page.Actual(range).Value.End);
            Assert.Equal("pastweek", page.ViewData["DateType"]);

            // A log period id is a custom range measured back from now.
            page = new Page("start=12hours");
            range = page.Range();
            Assert.Equal(DateRangeType.Custom, range.Type);
            // The custom range spans exactly 12 hours, and GetActualDates hands it back unchanged.
            Assert.Equal(TimeSpan.FromHours(12), range.Range.End - range.Range.Start);
            Assert.Equal("12hours", page.ViewData["DateType"]);
            Assert.Equal(range.Range, page.Actual(range));

            // No period: the default log period (7 days); dates that do not parse: the last 30 days.
            page = new Page("");
            range = page.Range();
            Assert.Equal("7days", page.ViewData["DateType"]);
            Assert.Equal(TimeSpan.FromDays(7), range.Range.End - range.Range.Start);
            page = new Page("start=bad&end=bad");
            range = page.Range();
            // Unparseable dates give the last 30 days: the start is today minus 30 and the end is
            // the start of tomorrow, while ViewData shows today as the end date and no DateType.
            Assert.Equal(today.AddDays(-30), range.Range.Start);
            Assert.Equal(today.AddDays(1), range.Range.End);
            Assert.Equal(today, page.ViewData["EndDate"]);
            Assert.Null(page.ViewData["DateType"]);
            // A null range gives null actual dates.
            Assert.Null(page.Actual(null));

            var merged = page.Merged();
            Assert.True(merged[0].IsDefault);
            Assert.False(merged[1].IsDefault);
        }

        [Fact]
        public void PeriodNamesAndLength()
        {
            DateTime day = new DateTime(2026, 3, 1);
            var period = new PeriodInfo("custom", "c", new Range<DateTime>(day, day.AddDays(1)), false);
            // Length is End minus Start, and a period without a range has zero length.
            Assert.Equal(TimeSpan.FromDays(1), period.Length());
            Assert.Equal(TimeSpan.Zero, new PeriodInfo("x", "x", null, true).Length());
            // The copy keeps Inclusive, so it shows the same dates as the original.
            var copy = new PeriodInfo(period);
            Assert.True(copy.Inclusive);
            Assert.Equal(period.GetCurrentName(TimeZoneInfo.Utc), copy.GetCurrentName(TimeZoneInfo.Utc));
            // A period without a range and with false as its last argument has no current name and
            // throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => new PeriodInfo("x", "x", null, false).GetCurrentName(TimeZoneInfo.Utc));
        }
    }

    public class AboutInfoAndTrackerTests
    {
        [Fact]
        public void DaysLeftExpiredAndUnset()
        {
            // An expiry 1 day 5 hours ahead counts as 2 days left, so part of a day rounds up, and
            // 2 days falls in the red warning range.
            var info = new AboutInfo { Field9 = DateTime.Now.AddDays(-20), Field10 = DateTime.Now.AddDays(1).AddHours(5) };
            Assert.Equal(2, info.GetLeft());
            Assert.True(info.GetWarnRedOnLeft());
            Assert.NotNull(info.GetLeftString());

            info.Field10 = DateTime.Now.AddDays(30);
            Assert.Equal(30, info.GetLeft());
            // 30 days ahead is outside the warning range.
            Assert.False(info.GetWarnOnLeft());

            info.Field10 = DateTime.Now.AddMinutes(-1);
            // An expiry in the past gives 0, not a negative count.
            Assert.Equal(0, info.GetLeft());

            // No expiry date: -1, and no "days left" text.
            info.Field10 = DateTime.MinValue;
            Assert.Equal(-1, info.GetLeft());
            Assert.Null(info.GetLeftString());
        }

        [Fact]
        public void ConnectionTrackerLimit()
        {
            var tracker = ConnectionTracker.Instance;
            // The tracker is a shared singleton, so setting NumTracked changes the login limit for
            // the whole process.
            tracker.NumTracked = 2;
            Assert.True(tracker.Track("ann", "10.0.0.1"));
            Assert.True(tracker.Track("bob", "10.0.0.1"));
            // With a limit of 2, a third distinct user from the same address is refused.
            Assert.False(tracker.Track("cid", "10.0.0.1"));
            // A tracked login refreshes; the same user from another address is another login.
            Assert.True(tracker.Track("ann", "10.0.0.1"));
            Assert.False(tracker.Track("ann", "10.0.0.2"));
            // No username (Windows sign-in) is never counted.
            Assert.True(tracker.Track(null, "10.0.0.3"));

            // A new limit starts counting afresh; 0 means no limit.
            tracker.NumTracked = 1;
            // Under the new limit of 1, cid fits and dan does not; a null address is still
            // counted.
            Assert.True(tracker.Track("cid", null));
            Assert.False(tracker.Track("dan", null));
            tracker.NumTracked = 0;
            Assert.True(tracker.Track("dan", null));
            Assert.True(tracker.Track("eve", null));
        }
    }

    public class JsonTests
    {
        [Fact]
        public void EncodeDecodeAndLargePayload()
        {
            // Properties appear in the anonymous type's order, and the embedded quote is escaped
            // with a backslash.
            Assert.Equal("{\"id\":5,\"name\":\"a\\\"b\",\"ok\":true}", JSON.Encode(new { id = 5, name = "a\"b", ok = true }));
            Assert.Equal(new[] { 1, 2 }, JSON.Decode<int[]>("[1,2]"));
            // The untyped Decode returns a dynamic object whose nested members are read by name.
            dynamic obj = JSON.Decode("{\"a\":{\"b\":3}}");
            Assert.Equal(3, (int)obj.a.b);

            // Pages can be larger than the serializer's default 2M-character limit.
            string big = new string('x', 3 * 1024 * 1024);
            // Plain x characters need no escaping, so the encoded length is the input length plus
            // the two quotes.
            Assert.Equal(big.Length + 2, JSON.Encode(big).Length);
        }
    }
}
