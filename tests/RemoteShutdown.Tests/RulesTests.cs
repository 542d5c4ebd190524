/*
 * Checks the Remote Shutdown web layer's rules without a web host. It covers how log query keys
 * become sort orders and filter criteria, which titles and icon keys operations, severities and
 * run types get, and how task lists are serialized for pages. The static constructor runs once
 * before any test in the class, so every test sees the mappings and formats set up there.
 * InRequest lets a call that reads HttpContext.Current see a fake request, and it clears that
 * request afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;

using IXREVAN.Network.Core;
using IXREVAN.Network.Core.Data;
using IXREVAN.Network.Core.Web;
using IXREVAN.RemoteShutdown.Web.Helpers;
using IXREVAN.RemoteShutdown.Web.Util;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils.Runtime;
using IXREVAN.Web.Util;
using Xunit;

using Format = IXREVAN.RemoteShutdown.Web.Util.Format;

namespace RemoteShutdown.Tests
{
    /// <summary>The rules the jobs rest on: the log query keys, operation titles and icons, and the JSON the pages read.</summary>
    public class RulesTests
    {
        static RulesTests()
        {
            // The page JSON serializer reads its settings once: before any request context (see InRequest).
            System.Web.Helpers.Json.Encode(0);
            // Both initializers run before any assertion, so the short keys such as "rd", "ea" and
            // "mn" used below resolve through the tables they set up.
            LogQuery.Initialize();
            Format.Initialize();
        }

        /// <summary>Runs f inside a request for /Results/Index?query (outside a web host Mono opens no web configuration then).</summary>
        private static T InRequest<T>(string query, Func<T> f)
        {
            // The query is passed twice, in the URL and as the query-string argument, so
            // Request.QueryString holds the same keys; the response output goes to a StringWriter
            // that nothing keeps.
            HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Results/Index?" + query, query), new HttpResponse(new StringWriter()));
            // The finally block resets HttpContext.Current even when f throws, so a failing call
            // cannot leave its request in place for the next code on this thread.
            try { return f(); }
            finally { HttpContext.Current = null; }
        }

        [Fact]
        public void LogQueryKeysBuildServerOrderAndFilter()
        {
            // o[key]=1 gives Descending and 0 gives Ascending, so o[rd]=1 becomes RunDate
            // Descending; the result keeps the order of the collection.
            SortInfo[] order = URLQuery.ExtractOrder(new NameValueCollection { { "o[rd]", "1" }, { "o[gn]", "0" } });
            Assert.Equal(new[] { "RunDate Descending", "GroupName Ascending" }, order.Select(o => o.Field + " " + o.Order));

            URL invalid;
            // Filters of the form f[key][op]=value are joined with And, and a text value is
            // quoted: f[mn][eq]=PC 1 becomes Name == 'PC 1'.
            Assert.Equal("Errors > 0 And Name == 'PC 1'", URLQuery.ExtractFilter(new NameValueCollection { { "f[ea][gt]", "0" }, { "f[mn][eq]", "PC 1" } }, out invalid));
            Assert.Null(invalid);
            // A colon separates several values for one key, which gives an In list: 15:11 becomes
            // Severity In (15,11).
            Assert.Equal("Severity In (15,11)", URLQuery.ExtractFilter(new NameValueCollection { { "f[s][eq]", "15:11" } }, out invalid));

            // A count filter must be a number: otherwise it is dropped and the page offered without it.
            Assert.Null(InRequest("f[ea][gt]=x&t=1", () => URLQuery.ExtractFilter(HttpContext.Current.Request.QueryString, out invalid)));
            // invalid is the request's URL without the rejected key: f[ea][gt] is gone while the
            // unrelated t=1 stays.
            Assert.Null(invalid.Parameters["f[ea][gt]"]);
            Assert.Equal("1", invalid.Parameters["t"]);

            // ParameterKey maps a field name back to its short query key.
            Assert.Equal("cn", URLQuery.ParameterKey("OrganizationUnit"));
            // The sortable keys differ by page path, so each page offers its own set.
            Assert.Equal(new[] { "d", "ot", "s", "rd" }, URLQuery.FieldsToOrderBy("Results/Index"));
            Assert.Equal(new[] { "cn", "d", "gn", "mn", "s" }, URLQuery.FieldsToOrderBy("Results/Run"));
        }

        [Fact]
        public void OperationTitlesAndIcons()
        {
            // Operation numbers map to resource strings from two core assemblies: 1 comes from the
            // WakeOnLan resources, the others from Shutdown.
            Assert.Equal(IXREVAN.WakeOnLan.Core.Properties.Resources.String5, Format.GetOperationTitle(1));
            Assert.Equal(IXREVAN.Shutdown.Core.Properties.Resources.String3, Format.GetOperationTitle(3));
            Assert.Equal(IXREVAN.Shutdown.Core.Properties.Resources.String21, Format.GetOperationTitle(7));
            Assert.Equal(IXREVAN.Shutdown.Core.Properties.Resources.String19, Format.GetOperationTitle(11));
            // An unknown operation number gives null rather than an exception.
            Assert.Null(Format.GetOperationTitle(1000));

            // Error and FatalError share the one icon key "error".
            Assert.Equal(new[] { "warning", "error", "error", "cancel" },
                new[] { Severity.Warning, Severity.Error, Severity.FatalError, Severity.Cancel }.Select(Format.GetSeverityIconKey));
            // Scheduled runs split on RecurrencyIndex: with 4 the key is "isscheduled fa", with
            // the default value it is "wasscheduled fa".
            Assert.Equal(new[] { "detached", "manual", "isscheduled fa", "wasscheduled fa" }, new[]
            {
                new RunInfo { RunType = RunType.Detached }, new RunInfo { RunType = RunType.Manual },
                new RunInfo { RunType = RunType.Scheduled, RecurrencyIndex = 4 }, new RunInfo { RunType = RunType.Scheduled },
            }.Select(Format.GetRunTypeIconKey));
        }

        private static Dictionary<string, object> Decode(string json)
        {
            // DeserializeObject returns JSON objects as Dictionary<string, object> and arrays as
            // object[], and the casts in TasksJsonJoinsTooltip rely on those types.
            return (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(json);
        }

        [Fact]
        public void TasksJsonJoinsTooltip()
        {
            // TasksToJSON reads the current request, so it runs inside InRequest; with qf=n in the
            // query the answer's filtered flag is true.
            var json = Decode(InRequest("qf=n", () => FilterHelper.TasksToJSON(new[]
            {
                new BasicTaskInfo { ID = 1, Name = "Nightly", Comment = "lab", Description = "Shuts down" },
                new BasicTaskInfo { ID = 2, Name = "Plain" },
            }, new Pager(2, 1, 25))));
            Assert.Equal(true, json["filtered"]);
            var tasks = ((object[])json["tasks"]).Cast<Dictionary<string, object>>().ToArray();
            // The tooltip is the name, then the comment in parentheses, then a blank line and the
            // description; a task with neither keeps just its name.
            Assert.Equal("Nightly (lab)\n\nShuts down", tasks[0]["tooltip"]);
            Assert.Equal("Plain", tasks[1]["tooltip"]);
        }
    }
}
