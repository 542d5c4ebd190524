/*
 * Drives the web interface end to end through one shared Served object: each fact takes a Browser
 * from it (fresh, or already signed in by LoggedIn), requests pages and their update endpoints,
 * and checks the returned HTML, embedded JSON or script text. Most pages embed their first data as
 * JSON after an "initial: " marker. The tests read the client id from that JSON to open the
 * matching poll at sequence 0. Changes to hosts and alerts are checked on served.Data, and every
 * fact begins with the licence answer reset by the constructor.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

using IXREVAN.PingMonitor.Core;
using PingMonitorServer;
using Xunit;

namespace PingMonitor.Tests
{
    /// <summary>
    /// One test per job of the Ping Monitor web interface, through the served pages, the real controllers,
    /// connector and WCF, against the stand-in's data (stubs/PingMonitorServer/data.txt).
    /// </summary>
    [Collection("served")]
    public class JobTests
    {
        /// <summary>
        /// Injected by xUnit for the "served" collection, so every fact here works against the same
        /// instance and its Data.
        /// </summary>
        private readonly Served served;

        /// <summary>
        /// xUnit builds a new JobTests for each fact, so this reset runs before every test and a
        /// licence change made inside one test does not carry over to the next.
        /// </summary>
        public JobTests(Served served)
        {
            this.served = served;
            // This test's own call: the stand-in answers with a valid licence.
            StandIn.SetLicenceForTest(Served.ValidLicence());
        }

        [Fact]
        public void LoginPageThenLoginReachesLicencePage()
        {
            // The stand-in's own answer: an unregistered evaluation whose term has ended.
            StandIn.SetLicenceForTest(null);
            Browser b = served.Browser();
            // Without a session, the root answers with the login form.
            Assert.Contains("id=\"login\"", b.Get("/"));
            // The form-encoded credentials sign in, and the reply is the licence page because the
            // licence answer was set to null above.
            string page = b.Post("/", "username=admin&password=secret");
            Assert.Contains("id=\"license\"", page);
            // The element with id left shows 0, matching the ended term.
            Assert.Contains("<dd id=\"left\">0</dd>", page);
        }

        [Fact]
        public void LogoutReturnsToLogin()
        {
            Browser b = served.LoggedIn();
            // Once signed in, the root serves the application page. The logout=1 query on the same
            // URL ends the session, so the next reply is the login form.
            Assert.Contains("app.duplex", b.Get("/"));
            Assert.Contains("id=\"login\"", b.Get("/?logout=1"));
        }

        [Fact]
        public void Dashboard()
        {
            Browser b = served.LoggedIn();
            // Counts come back boxed, and Assert.Equal compares them as objects, so they must be
            // ints: a reader that produced long or double would fail these checks.
            var status = Browser.Json(b.Get("/"), "initial: ");
            var hosts = (Dictionary<string, object>)status["hostsStatistics"];
            // Five active, one paused and one inactive make the seven hosts used by the paging
            // checks in HostsBrowser.
            Assert.Equal(5, hosts["activeHosts"]);
            Assert.Equal(1, hosts["pausedHosts"]);
            Assert.Equal(1, hosts["inactiveHosts"]);
            // Polling with the page's clientId and sequence 0 must echo the same clientId, tying
            // the update channel to the client the page created.
            var poll = b.Poll("/Start/update?cid=" + status["clientId"] + "&sequence=0");
            Assert.Equal(status["clientId"], poll["clientId"]);
        }

        [Fact]
        public void MonitorBoard()
        {
            Browser b = served.LoggedIn();
            string page = b.Get("/Monitor");
            Assert.Contains("db01.example.test", page);
            var initial = Browser.Json(page, "initial: ");
            // The monitor board names its id key "client", whereas the dashboard and host pages
            // use "clientId".
            var poll = b.Poll("/Monitor/update?cid=" + initial["client"] + "&sequence=0");
            Assert.NotNull(poll);
            // The d and m queries switch the board to group rows and to the quality measure, alone
            // and combined.
            Assert.Contains("Servers", b.Get("/Monitor?d=groups"));
            Assert.Contains("db01.example.test", b.Get("/Monitor?m=quality"));
            Assert.Contains("Branch", b.Get("/Monitor?d=groups&m=quality"));
        }

        [Fact]
        public void GroupsBoardFilters()
        {
            Browser b = served.LoggedIn();
            // The groups listed behind a board's filter link (Workstations holds one host, up and of good quality).
            System.Func<string, string, Dictionary<string, object>[]> follow = (board, label) =>
            {
                // The regex takes the href of the link whose text is exactly the label, and &amp;
                // is turned back into & because the page HTML-encodes it. If no link matches, the
                // value is empty and the unfiltered /Monitor board is read instead.
                string href = Regex.Match(b.Get(board), "<a href=\"([^\"]*)\">" + label + "</a>").Groups[1].Value.Replace("&amp;", "&");
                // The href is a query string, so it is appended to /Monitor. Its "changes" array
                // holds one dictionary per listed group.
                return ((object[])Browser.Json(b.Get("/Monitor" + href), "initial: ")["changes"]).Cast<Dictionary<string, object>>().ToArray();
            };
            var up = follow("/Monitor?d=groups", "up");
            Assert.Contains(up, g => (string)g["name"] == "Workstations");
            // Every group behind the up filter has at least one host up, and the down and warning
            // filters below check their own counts the same way.
            Assert.All(up, g => Assert.True((int)g["up"] > 0));
            var down = follow("/Monitor?d=groups", "down");
            Assert.All(down, g => Assert.True((int)g["down"] > 0));
            Assert.DoesNotContain(down, g => (string)g["name"] == "Workstations");
            var warning = follow("/Monitor?d=groups&m=quality", "warning");
            Assert.All(warning, g => Assert.True((int)g["warning"] > 0));
            Assert.DoesNotContain(warning, g => (string)g["name"] == "Workstations");
            Assert.Contains(follow("/Monitor?d=groups&m=quality", "good"), g => (string)g["name"] == "Workstations");
        }

        [Fact]
        public void HostLiveStateAndQuality()
        {
            Browser b = served.LoggedIn();
            string page = b.Get("/Monitor/HState?id=101");
            Assert.Contains("db01.example.test", page);
            var initial = Browser.Json(page, "initial: ");
            Assert.NotNull(b.Poll("/Monitor/updateHost?id=101&cid=" + initial["clientId"] + "&sequence=0"));
            page = b.Get("/Monitor/HQuality?id=101");
            Assert.Contains("db01.example.test", page);
            initial = Browser.Json(page, "initial: ");
            Assert.NotNull(b.Poll("/Monitor/updateHost?id=101&hmt=q&cid=" + initial["clientId"] + "&sequence=0"));
            Assert.Equal(HttpStatusCode.NotFound, b.Send("/Monitor/HState?id=999").StatusCode);
        }

        [Fact]
        public void HostsBrowser()
        {
            Browser b = served.LoggedIn();
            string page = b.Get("/Hosts");
            foreach (var h in served.Data.Hosts) Assert.Contains(h.HostName, page);
            // Paused hosts only (activity filter).
            page = b.Get("/Hosts?f[as][eq]=" + (int)Activity.Paused);
            // Only the paused host appears, and an active one is absent.
            Assert.Contains("ws-anna.example.test", page);
            Assert.DoesNotContain("db01.example.test", page);
            var initial = Browser.Json(page, "initial: ");
            // The update request repeats the same filter, so the poll serves the filtered list.
            Assert.NotNull(b.Poll("/Hosts/update?f[as][eq]=" + (int)Activity.Paused + "&cid=" + initial["client"] + "&sequence=0"));
            // Sorted by address (label first), descending, two a page: Web server, Printer | ... | Anna.
            b.Cookie("hosts_page", "2");
            // With two rows a page, o[hn]=1 lists web01 before printer on the first page, and db01
            // falls on a later page.
            page = b.Get("/Hosts?o[hn]=1");
            // Both names must be present: if printer is missing, IndexOf gives -1 and the check
            // fails. The page is passed as the failure message.
            Assert.True(page.IndexOf("web01.example.test") >= 0 && page.IndexOf("web01.example.test") < page.IndexOf("printer.example.test"), page);
            Assert.DoesNotContain("db01.example.test", page);
            // Seven hosts at two a page give pages of 2, 2, 2 and 1, so page 4 holds only the
            // seventh host, Anna, and not Ben.
            page = b.Get("/Hosts?o[hn]=1&page=4");
            Assert.Contains("ws-anna.example.test", page);
            Assert.DoesNotContain("ws-ben.example.test", page);
        }

        [Fact]
        public void StartPauseStopResumeMonitoring()
        {
            Browser b = served.LoggedIn();
            var status = Browser.Json(b.Get("/"), "initial: ");
            // The baseline paused count, taken before host 102 is paused.
            int paused = (int)((Dictionary<string, object>)status["hostsStatistics"])["pausedHosts"];
            b.Get("/Hosts");
            b.Get("/Hosts/pause?id=102");
            Assert.Equal(Activity.Paused, served.Data.Host(102).Activity);
            // The server pushes the change; the dashboard's poll shows it.
            object seen = null, sequence = 0;
            // At most 20 polls, ending once the count reaches paused + 1. The wait of 250 ms
            // applies only when a reply has no statistics, so the sleeps add up to about five
            // seconds at most.
            for (int i = 0; i < 20 && !Equals(seen, paused + 1); i++)
            {
                var poll = b.Poll("/Start/update?cid=" + status["clientId"] + "&sequence=" + sequence);
                // Each poll passes back the sequence from the previous reply.
                sequence = poll["sequence"];
                if (poll["hostsStatistics"] != null) seen = ((Dictionary<string, object>)poll["hostsStatistics"])["pausedHosts"];
                else System.Threading.Thread.Sleep(250);
            }
            // With a baseline of 1, the dashboard must report 2 paused hosts.
            Assert.Equal(paused + 1, seen);
            // Resume and start both return the host to Active, and stop makes it Inactive.
            b.Get("/Hosts/resume?id=102");
            Assert.Equal(Activity.Active, served.Data.Host(102).Activity);
            b.Get("/Hosts/stop?id=102");
            Assert.Equal(Activity.Inactive, served.Data.Host(102).Activity);
            b.Get("/Hosts/start?id=102");
            Assert.Equal(Activity.Active, served.Data.Host(102).Activity);
        }

        [Fact]
        public void AlertsAndOneHostsAlerts()
        {
            Browser b = served.LoggedIn();
            string page = b.Get("/Alerts");
            Assert.Contains("mail01.example.test", page);
            Assert.Contains("branch-gw.example.test", page);
            var initial = Browser.Json(page, "initial: ");
            Assert.NotNull(b.Poll("/Alerts/update?cid=" + initial["clientId"] + "&sequence=0"));
            // History over a period: the last 7 days hold all three closed alerts, the last hour none.
            Assert.Equal(3, ((object[])Browser.Json(b.Get("/Alerts?hstart=7days"), "initial: ")["alertsHistory"]).Length);
            Assert.Empty((object[])Browser.Json(b.Get("/Alerts?hstart=1hour"), "initial: ")["alertsHistory"]);
            // The details page is requested in the session before its data endpoint.
            b.Get("/Alerts/Details?id=106");
            string details = b.Get("/Alerts/updateDetails?id=106");
            Assert.Contains("branch-gw.example.test", details);
            // Details for id 106 hold only branch-gw's alerts.
            Assert.DoesNotContain("mail01.example.test", details);
        }

        [Fact]
        public void AlertsOnHold()
        {
            Browser b = served.LoggedIn();
            // The state filter value 1 is the one that ChangeAlert shows to mean OnHold, so the
            // on-hold comment appears in the list.
            Assert.Contains("Line check booked", b.Get("/Alerts?f[ast][eq]=1"));
            b.Get("/Alerts/Details?id=106&f[ast][eq]=1");
            // The details data keeps the same state filter as its page.
            Assert.Contains("Line check booked", b.Get("/Alerts/updateDetails?id=106&f[ast][eq]=1"));
        }

        [Fact]
        public void ChangeAlert()
        {
            Browser b = served.LoggedIn();
            b.Get("/Alerts");
            // State 1 maps to AlertState.OnHold, and onholdcomment is stored on the alert. The
            // acknowledge value is not checked here.
            b.Get("/Alerts/set?id=4&state=1&acknowledge=2&onholdcomment=later");
            // Later asserts read this same object, so each set call must change the alert in place
            // for them to pass.
            Alert a = served.Data.Alerts.Single(x => x.ID == 4);
            Assert.Equal(AlertState.OnHold, a.State);
            Assert.Equal("later", a.OnHoldComment);
            // Severity 0 maps to AlertSeverity.Critical, and state 0 below maps back to Active.
            b.Get("/Alerts/set?id=4&severity=0");
            Assert.Equal(AlertSeverity.Critical, a.Severity);
            b.Get("/Alerts/set?id=4&state=0");
            Assert.Equal(AlertState.Active, a.State);
        }

        [Fact]
        public void StatisticsSummary()
        {
            Browser b = served.LoggedIn();
            b.Get("/Statistics");
            // The update endpoint returns script that hands the rows to
            // statisticsModel.refreshData.
            string script = b.Get("/Statistics/update");
            Assert.Contains("statisticsModel.refreshData(", script);
            Assert.Contains("db01.example.test", script);
        }

        [Fact]
        public void StatisticsSortLink()
        {
            Browser b = served.LoggedIn();
            // The captured group is the query after "?" in the link labelled average response.
            string query = Regex.Match(b.Get("/Statistics"), "<a href=\"\\?([^\"]*)\">average response</a>").Groups[1].Value;
            b.Get("/Statistics?" + query);
            // Parsing with the invariant culture reads the dot as the decimal separator whatever
            // the machine's locale.
            double[] averages = Regex.Matches(b.Get("/Statistics/update?" + query), "\"averageResponseTimeText\":\"([0-9.]+)\"").Cast<Match>()
                .Select(m => double.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)).ToArray();
            // More than two values, so the ordering check below compares real data.
            Assert.True(averages.Length > 2);
            // Ascending: the sorted copy must equal the values as served.
            Assert.Equal(averages.OrderBy(x => x), averages);
        }

        [Fact]
        public void StatisticsDetails()
        {
            Browser b = served.LoggedIn();
            // The empty mode requests the details page's default view.
            foreach (string mode in new[] { "", "sqaggr", "analysis", "tracking" })
            {
                b.Get("/Statistics/Details?id=101&m=" + mode);
                string script = b.Get("/Statistics/updateDetails?id=101&m=" + mode);
                Assert.Contains("detailsModel.refreshData(", script);
            }
        }

        [Fact]
        public async System.Threading.Tasks.Task RawPingsCsv()
        {
            Browser b = served.LoggedIn();
            HttpResponseMessage r = b.Send("/Statistics/Download?id=101&head=1&start=3600&efname=pings.csv");
            // The content type must be the one MimeMapping gives for a .csv name.
            Assert.Equal(System.Web.MimeMapping.GetMimeMapping("pings.csv"), r.Content.Headers.ContentType.MediaType);
            // The file is split on CRLF, and empty entries are dropped so a trailing line break
            // adds no row.
            string[] lines = (await r.Content.ReadAsStringAsync()).Split(new[] { "\r\n" }, System.StringSplitOptions.RemoveEmptyEntries);
            Assert.True(lines.Length > 50);
            // The header row, then one quoted row a ping: nothing else in the file.
            Assert.All(lines, l => Assert.Matches("^\uFEFF?\"[^\"]*\",\"[^\"]*\"$", l));
        }

        [Fact]
        public void TimelineAndSnapshotCharts()
        {
            Browser b = served.LoggedIn();
            b.Get("/Statistics/Timeline?id=101");
            // The Timeline page is loaded first in the session, then the snapshot is taken.
            string script = b.Get("/Statistics/takeSnapshot?id=101");
            Assert.Contains("snapshotModel.refreshData(", script);
            // The whole recorded period (pall=1) has no interval of its own.
            Assert.Contains("snapshotModel.refreshData(", b.Get("/Statistics/takeSnapshot?id=101&pall=1"));
            // IndexOf finds the closing brace of the first object, and + 1 starts the text at ",
            // {", so Json reads the second object and its sid. If the text is absent, the index is
            // -1 and parsing starts at 0.
            var segment = Browser.Json(script.Substring(script.IndexOf("}, {") + 1), ", ");
            script = b.Get("/Statistics/snapshotSegment?id=101&sid=" + segment["sid"]);
            Assert.Contains("snapshotModel.refreshData(", script);
        }

        [Fact]
        public void FilterTrees()
        {
            Browser b = served.LoggedIn();
            // The groups tree comes back as a filterModel.setGroups call.
            string groups = b.Get("/Start/loadGroups");
            Assert.StartsWith("filterModel.setGroups(", groups);
            Assert.Contains("Servers", groups);
            // Hosts of group 2 include db01 but not ws-anna.
            string hosts = b.Get("/Start/loadHosts?g=2");
            Assert.StartsWith("filterModel.setFilterNodes(", hosts);
            Assert.Contains("db01.example.test", hosts);
            Assert.DoesNotContain("ws-anna.example.test", hosts);
        }

        [Fact]
        public void KeepAlive()
        {
            // The keep-alive reply is a bare ";" script.
            Assert.Equal(";", served.LoggedIn().Get("/Start/keepAlive"));
        }

        [Fact]
        public void FailurePage()
        {
            // A fresh, signed-out Browser, so the failure page is served without a session, and it
            // shows the gmessage text.
            string page = served.Browser().Get("/Error?action=Reading&report=false&gmessage=Try+again");
            Assert.Contains("id=\"failure\"", page);
            Assert.Contains("Try again", page);
        }

        [Fact]
        public void Skins()
        {
            Browser b = served.LoggedIn();
            // The skin cookie value appears as the class skin-black on the page.
            b.Cookie("skin", "black");
            Assert.Contains("skin-black", b.Get("/"));
        }
    }
}
