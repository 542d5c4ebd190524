/*
 * Each test drives the Remote Shutdown web pages through a Browser taken from the shared Served
 * fixture and checks the ids, markup or status code that come back. xUnit builds a new JobTests
 * for each test, so the constructor puts back the valid licence answer before every test, and a
 * test that needs another answer replaces it in its own body. The assembly turns off parallel
 * runs, so no two tests change the shared licence answer or app at the same time.
 */
using System.Net;

using RemoteShutdownServer;
using Xunit;

namespace RemoteShutdown.Tests
{
    /// <summary>
    /// One test per job of the Remote Shutdown web interface, through the served pages, the real controller,
    /// connector and WCF, against the stand-in's data (stubs/RemoteShutdownServer/data.xml).
    /// </summary>
    [Collection("served")]
    public class JobTests
    {
        private readonly Served served;

        /// <summary>
        /// xUnit passes in the collection's single Served instance; only the licence answer is
        /// reset here, so any other state a test changes stays for the tests that follow.
        /// </summary>
        public JobTests(Served served)
        {
            this.served = served;
            // This test's own call: the stand-in answers with a valid licence.
            StandInServer.SetLicenceAnswer(Served.ValidLicence());
        }

        [Fact]
        public void LoginPageThenLoginReachesLicencePage()
        {
            // The stand-in's own answer: an unregistered evaluation whose term has ended.
            StandInServer.SetLicenceAnswer(null);
            // The login form must show before any login; after posting it, the licence page must
            // show 0 under "left" for the ended term.
            Browser b = served.Browser();
            Assert.Contains("id=\"login\"", b.Get("/"));
            string page = b.Post("/", "username=admin&password=secret");
            Assert.Contains("id=\"license\"", page);
            Assert.Contains("<dd id=\"left\">0</dd>", page);
        }

        [Fact]
        public void LogoutReturnsToLogin()
        {
            // The same page shows runs once logged in; adding logout=1 brings back the login form.
            Browser b = served.LoggedIn();
            Assert.Contains("id=\"runs\"", b.Get("/Results/Index"));
            Assert.Contains("id=\"login\"", b.Get("/Results/Index?logout=1"));
        }

        [Theory]
        [InlineData("12hours", new long[] { 101, 102 })]
        // Dates the period format does not read give the custom default: the last 30 days up to today.
        [InlineData("x&end=y", new long[] { 101, 102, 103, 104, 105, 106, 107, 108 })]
        public void RunsLogOverPeriod(string start, long[] runs)
        {
            // A 12-hour period must list only runs 101 and 102, while the unreadable dates must
            // list all eight.
            Assert.Equal(runs, served.LoggedIn().Runs("/Results/Index?start=" + start));
        }

        [Theory]
        [InlineData("t=1", new long[] { 101, 106 })]
        [InlineData("rt=individual&t=1", new long[] { 102 })]
        [InlineData("rt=tasks", new long[] { 101, 103, 104, 106, 107, 108 })]
        [InlineData("f[ea][gt]=0", new long[] { 101, 106 })]
        [InlineData("f[ot][eq]=3:4", new long[] { 101, 102, 103, 106 })]
        public void RunsLogFilters(string query, long[] runs)
        {
            // Every case fixes the period at 30 days, so only the filter narrows the list: t=1
            // alone gives 101 and 106, but adding rt=individual leaves only 102.
            Assert.Equal(runs, served.LoggedIn().Runs("/Results/Index?start=30days&" + query));
        }

        [Fact]
        public void RunsLogMissingTaskOffersClearing()
        {
            // Task 42 does not exist: the page data must list 42 under invalidConditions, and the
            // clearing link must keep t=1 and drop t=42.
            var json = Browser.Json(served.LoggedIn().Get("/Results/Index?start=30days&t=1&t=42"), "resultsModel.refreshData(");
            var invalid = (System.Collections.Generic.Dictionary<string, object>)json["invalidConditions"];
            Assert.Equal(new object[] { 42 }, (object[])invalid["tasks"]);
            Assert.Contains("t=1", (string)invalid["clearURL"]);
            Assert.DoesNotContain("t=42", (string)invalid["clearURL"]);
        }

        [Fact]
        public void RunsLogSortingAndPaging()
        {
            Browser b = served.LoggedIn();
            // With three rows per page, page 2 holds positions 4 to 6 of the sorted order.
            b.Cookie("results_page", "3");
            // Duration ascending: 105 (0), 107, 104, 102, 101, 106, 103, 108; page 2 of 3 rows.
            Assert.Equal(new long[] { 102, 101, 106 }, b.Runs("/Results/Index?start=30days&o[d]=0&page=2"));
        }

        [Fact]
        public void RunsLogPoll()
        {
            // The update answer is script: periodModel.set comes first, then the run data, which
            // for the last hour holds only run 101.
            string js = served.LoggedIn().Get("/Results/update?start=1hour&_=1");
            Assert.StartsWith("periodModel.set(", js.Trim());
            Assert.Equal(new long[] { 101 }, Browser.Ids(Browser.Json(js, "resultsModel.refreshData("), "runs"));
        }

        [Fact]
        public void TaskPickerSearchAndPaging()
        {
            Browser b = served.LoggedIn();
            // The SHUTDOWN search must give tasks 7 then 1; with three rows per page, page 2 must
            // give 4, 3, 1.
            Assert.Equal(new long[] { 7, 1 }, Browser.Ids(Browser.Json(b.Get("/Results/loadTasks?qf=SHUTDOWN"), "filterModel.setFilterNodes("), "tasks"));
            b.Cookie("tasks_page", "3");
            Assert.Equal(new long[] { 4, 3, 1 }, Browser.Ids(Browser.Json(b.Get("/Results/loadTasks?page=2"), "filterModel.setFilterNodes("), "tasks"));
        }

        [Theory]
        [InlineData("", new long[] { 1, 2 })]
        [InlineData("&f[s][eq]=15", new long[] { 3 })]
        [InlineData("&f[mn][eq]=LAB-PC03&f[cn][ne]=Labs%20(B)", new long[] { 3 })]
        [InlineData("&f[cn][eq]=Labs&f[cn][eq]=Labs%20(B)", new long[] { 1, 2 })]
        [InlineData("&o[d]=1&page=2", new long[] { 3 })]
        public void RunResultsFilterSortPage(string query, long[] machines)
        {
            Browser b = served.LoggedIn();
            // Two rows per page, so the unfiltered case shows machines 1 and 2 and page=2 shows
            // the rows after them.
            b.Cookie("machines_page", "2");
            Assert.Equal(machines, b.Machines("/Results/Run?id=101" + query));
        }

        [Fact]
        public void RunResultsPoll()
        {
            // Polling run 102 must give its machines 4 and 5.
            Assert.Equal(new long[] { 4, 5 }, served.LoggedIn().Machines("/Results/updateRun?id=102&_=1"));
        }

        [Fact]
        public void UnknownRunGives404()
        {
            // An unknown run id must answer with status 404, not with a page.
            Assert.Equal(HttpStatusCode.NotFound, served.LoggedIn().Send("/Results/Run?id=999").StatusCode);
        }

        [Fact]
        public void KeepAlive()
        {
            // The keep-alive answer is just ";".
            Assert.Equal(";", served.LoggedIn().Get("/Results/keepAlive?_=1"));
        }

        [Fact]
        public void FailurePage()
        {
            // The failure page is asked for without logging in and must still show.
            Assert.Contains("id=\"failure\"", served.Browser().Get("/Results/Failure"));
        }

        [Fact]
        public void Skins()
        {
            Browser b = served.LoggedIn();
            // The skin cookie must appear in the page as the skin-black class.
            b.Cookie("skin", "black");
            Assert.Contains("skin-black", b.Get("/Results/Index"));
        }
    }
}
