/*
 * Serves the results pages: a paged list of runs filtered by run type, selected tasks, date range,
 * filter and sort order, and the per-machine results of a single run. Each public action passes a
 * bind method to a base-class renderer, RenderView for full pages or RenderAJAXVueJSResponse and
 * RenderAJAXJSResponse for AJAX calls, and that bind method receives the page URL, a Connector and
 * a time zone. The bind methods fill ViewData from Connector queries and return null, or return
 * early when the URL needs to be normalized. In that case full-page binders redirect, while AJAX
 * binders return forceReloadJS so the browser reloads the corrected URL.
 */
namespace IXREVAN.RemoteShutdown.Web.Controllers
{
    using IXREVAN.Network.Core;
    using IXREVAN.Network.Core.Data;
    using IXREVAN.Network.Core.Web;
    using IXREVAN.RemoteShutdown.Web.Helpers;
    using IXREVAN.RemoteShutdown.Web.Properties;
    using IXREVAN.RemoteShutdown.Web.WCF;
    using IXREVAN.Server.Core.Web;
    using IXREVAN.Utils;
    using IXREVAN.Web.App_Start;
    using IXREVAN.Web.Controllers;
    using IXREVAN.Web.Util;
    using IXREVAN.Web.WCF;
    using System;
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Mvc;

    /// <summary>
    /// Results pages and their AJAX refresh, task lookup and keep-alive endpoints, all rendered
    /// through the DefaultController helpers.
    /// </summary>
    [NoCache]
    public class ResultsController : DefaultController
    {
        public ActionResult Index()
        {
			// bindIndexView does the work, and Resources.String_13 is passed through as the
			// renderer's final argument.
			return RenderView<Connector>(bindIndexView, IXREVAN.Network.Core.Properties.Resources.String_13);
        }

        protected ActionResult bindIndexView(URL pageUrl, Connector cInstance, TimeZoneInfo currentTimeZone)
        {
            ViewData["TodayEnabled"] = true;

            // Task IDs come from the "t" query parameters, and the same array drives both the task
            // list shown in the view and the run filter below.
            long[] selectedTaskIDs = URLQuery.GetSelectedIDsFrom(HttpContext.Request.QueryString, "t");
            ViewData["CheckedTasks"] = selectedTaskIDs;

            TasksSelectCondition tCondition = new TasksSelectCondition();
            tCondition.TaskIDs = selectedTaskIDs;
            SortInfo[] tasksOrderSrc = new SortInfo[] {
                new SortInfo("Name", SortOrder.Ascending)
            };
            // Tasks are only queried when at least one ID is selected, with no page request, so
            // every selected task comes back in one list.
            Page<BasicTaskInfo> tPage = selectedTaskIDs.Length == 0 ? null : cInstance.ListTasks(tCondition, tasksOrderSrc, null);
            ViewData["Tasks"] = tPage != null ? tPage.Entries : new BasicTaskInfo[0];

            int page = Pager.RequestedPage();
            int pageSize = Pager.SelectedPageSize("results_page", 20);
            PageRequest pr = new PageRequest(page, pageSize);

            IDateRange selectedDateRange = getDateRange(currentTimeZone);
            Range<DateTime> selectedDatesUtc = GetActualDatesUtc(selectedDateRange, currentTimeZone).Value;

            // Bind period data
            string dateType = ViewData["DateType"] != null ? (string)ViewData["DateType"] : "custom";
            bindPeriodControlData(dateType, null, predefinedPeriodsForLog(currentTimeZone));

            RunsSelectCondition condition = new RunsSelectCondition();
            string runType = HttpContext.Request.QueryString["rt"];
            // rt=individual keeps only Manual runs, and rt=tasks keeps RunNowTask and Scheduled
            // runs.
            condition.RunTypes = "individual".Equals(runType) ? new RunType[] { RunType.Manual } : "tasks".Equals(runType) ? new RunType[] { RunType.RunNowTask, RunType.Scheduled } : null/*all*/;
            // The task filter is dropped for individual runs and when no task is selected, so in
            // those cases runs of any task can match.
            condition.TaskIDs = "individual".Equals(runType) || selectedTaskIDs.Length == 0 ? null : selectedTaskIDs;

            URL invalidFilterURL;
            condition.Filter = URLQuery.ExtractFilter(HttpContext.Request.QueryString, out invalidFilterURL);
            ViewData["FilterCriteria"] = condition;

            SortInfo[] ordering = URLQuery.ExtractOrder(HttpContext.Request.QueryString);
            // OrderVirtual tells the view whether the order came from the URL (false) or is the
            // built-in default (true).
            ViewData["OrderVirtual"] = false;

            if (ordering == null)
            {
                ViewData["OrderVirtual"] = true;
                ordering = new SortInfo[] {
                    new SortInfo("RunDate", SortOrder.Descending)
                };
            }
            else if (ordering.Length == 1 && "RunDate".Equals(ordering[0].Field) && ordering[0].Order == SortOrder.Descending)
            {
                pageUrl.Parameters.Remove("o[rd]");
                Response.Redirect(pageUrl.GetURL(true));
                return new EmptyResult();
            }
            ViewData["Order"] = ordering;

            long[] missingTasks;
            // The date range is passed as UTC start and end, and missingTasks receives task IDs
            // from the condition that the connector reports back.
            Page<RunInfo> result = cInstance.ListRuns(condition, selectedDatesUtc.Start, selectedDatesUtc.End, ordering, pr, out missingTasks);
            ViewData["MissingTasks"] = missingTasks;

            int overallCount = 0;
            if (result != null)
            {
                overallCount = result.EntriesOverall;
                // Two URL forms are normalized by dropping "page": an explicit page=1, and a page
                // past the last one. For example, if result.Pages is 3 and page is 5, the user is
                // sent back to page 1. Pages == 0, meaning no runs, is excluded, because page 1
                // would otherwise always count as past the end.
                if ((page == 1 && HttpContext.Request.QueryString["page"] != null) || (page > result.Pages && result.Pages != 0))
                {
                    pageUrl.Parameters.Remove("page");
                    Response.Redirect(pageUrl.GetURL(true));
                    return new EmptyResult();
                }
            }
            // A null result from ListRuns is shown as an empty list with an overall count of 0.
            ViewData["Results"] = result != null ? result.Entries : new RunInfo[0];

            Pager pager = new Pager(overallCount, page, pageSize);
            pager.LeverLeft = 0;
            pager.LeverCenter = 3;
            pager.LeverRight = 0;
            ViewData["ResultsPager"] = pager;

            // Only the full page binds the refresh setting (key "rdelay", value 15). bindUpdate,
            // which serves the AJAX refresh, leaves it out.
            this.bindPageRefresh("rdelay", 15);

            // Null means no early result, so rendering goes on with the ViewData bound above.
            return null;
        }

        public ActionResult update()
        {
            return RenderAJAXVueJSResponse<Connector>("", bindUpdate, IXREVAN.Network.Core.Properties.Resources.String_13);
        }

        /// <summary>
        /// Repeats bindIndexView's run query for AJAX refreshes, but it does not bind Tasks,
        /// FilterCriteria, Order or page refresh. Where the full page would redirect, it returns
        /// forceReloadJS with the same corrected URL.
        /// </summary>
        protected ActionResult bindUpdate(URL pageUrl, Connector cInstance, TimeZoneInfo currentTimeZone)
        {
            long[] selectedTaskIDs = URLQuery.GetSelectedIDsFrom(HttpContext.Request.QueryString, "t");

            int page = Pager.RequestedPage();
            int pageSize = Pager.SelectedPageSize("results_page", 20);
            PageRequest pr = new PageRequest(page, pageSize);

            IDateRange selectedDateRange = getDateRange(currentTimeZone);
            Range<DateTime> selectedDatesUtc = GetActualDatesUtc(selectedDateRange, currentTimeZone).Value;

            // Bind period data
            string dateType = ViewData["DateType"] != null ? (string)ViewData["DateType"] : "custom";
            bindPeriodControlData(dateType, null, predefinedPeriodsForLog(currentTimeZone));

            RunsSelectCondition condition = new RunsSelectCondition();
            string runType = HttpContext.Request.QueryString["rt"];
            condition.RunTypes = "individual".Equals(runType) ? new RunType[] { RunType.Manual } : "tasks".Equals(runType) ? new RunType[] { RunType.RunNowTask, RunType.Scheduled } : null/*all*/;
            condition.TaskIDs = "individual".Equals(runType) || selectedTaskIDs.Length == 0 ? null : selectedTaskIDs;

            URL invalidFilterURL;
            condition.Filter = URLQuery.ExtractFilter(HttpContext.Request.QueryString, out invalidFilterURL);

            SortInfo[] ordering = URLQuery.ExtractOrder(HttpContext.Request.QueryString);

            if (ordering == null)
            {
                ordering = new SortInfo[] {
                    new SortInfo("RunDate", SortOrder.Descending)
                };
            }
            else if (ordering.Length == 1 && "RunDate".Equals(ordering[0].Field) && ordering[0].Order == SortOrder.Descending)
            {
                pageUrl.Parameters.Remove("o[rd]");
                // AJAX responses cannot redirect the page, so the client is told to load the URL
                // without o[rd].
                return forceReloadJS(pageUrl.GetURL(true));
            }

            long[] missingTasks;
            Page<RunInfo> result = cInstance.ListRuns(condition, selectedDatesUtc.Start, selectedDatesUtc.End, ordering, pr, out missingTasks);
            ViewData["MissingTasks"] = missingTasks;

            int overallCount = 0;
            if (result != null)
            {
                overallCount = result.EntriesOverall;
                // This is the same page normalization as in bindIndexView, delivered as a client
                // reload.
                if ((page == 1 && HttpContext.Request.QueryString["page"] != null) || (page > result.Pages && result.Pages != 0))
                {
                    pageUrl.Parameters.Remove("page");
                    return forceReloadJS(pageUrl.GetURL(true));
                }
            }
            ViewData["Results"] = result != null ? result.Entries : new RunInfo[0];

            Pager pager = new Pager(overallCount, page, pageSize);
            pager.LeverLeft = 0;
            pager.LeverCenter = 3;
            pager.LeverRight = 0;
            ViewData["ResultsPager"] = pager;

            return null;
        }

        public ActionResult loadTasks()
        {			
			return RenderAJAXJSResponse<Connector>("", bindLoadTasks, "");
        }
		
		/// <summary>
		/// Returns one page of tasks for the filter picker as JavaScript that calls
		/// filterModel.setFilterNodes. It uses its own page size setting, "tasks_page" with a
		/// default of 25.
		/// </summary>
		protected ActionResult bindLoadTasks(URL pageUrl, Connector cInstance, TimeZoneInfo currentTimeZone)
        {
            int page = Pager.RequestedPage();
            int pageSize = Pager.SelectedPageSize("tasks_page", 25);
            PageRequest pr = new PageRequest(page, pageSize);

            TasksSelectCondition condition = new TasksSelectCondition();
            string query = HttpContext.Request.QueryString["qf"];
            if (!String.IsNullOrEmpty(query)) {
                // The query is embedded in a quoted literal, so each single quote is doubled to
                // keep the text inside it. For example, it's becomes it''s, giving
                // Contains([Name], 'it''s').
                query = query.Replace("'", "''");
                condition.Filter = "Contains([Name], '" + query + "')";
            }
            SortInfo[] ordering = new SortInfo[] {
                new SortInfo("Name", SortOrder.Ascending)
            };

            Page<BasicTaskInfo> tasksPage = cInstance.ListTasks(condition, ordering, pr);

            // The pager goes into the JSON along with the entries, so the picker can page through
            // tasks with the same qf filter.
            Pager pager = new Pager(tasksPage.EntriesOverall, page, pageSize);
            pager.LeverLeft = 0;
            pager.LeverCenter = 2;
            pager.LeverRight = 0;

            return JavaScript(String.Format(
                "filterModel.setFilterNodes({0});",
                FilterHelper.TasksToJSON(tasksPage.Entries, pager)
                ));		
        }

        public ActionResult Run()
        {
            // The run ID is kept in ViewData so that bindRun can read it after the renderer calls
            // back.
            ViewData["RunID"] = URLQuery.GetId();
            if(ViewData["RunID"] == null)
                throw new HttpException(404, Resources.String14);

            return RenderView<Connector>(bindResultView, Resources.String30);
        }

        public ActionResult updateRun()
        {
            ViewData["RunID"] = URLQuery.GetId();
            // Without an ID there is no run to refresh, so the client reloads the URL
            // getSourcePageURL returns for "results/run".
            if (ViewData["RunID"] == null)
                return forceReloadJS(getSourcePageURL("results/run").GetURL(true));

            return RenderAJAXVueJSResponse<Connector>("results/run", bindUpdateRun, Resources.String30);
        }

        protected ActionResult bindResultView(URL pageUrl, Connector cInstance, TimeZoneInfo currentTimeZone)
        {
            return bindRun(pageUrl, cInstance, currentTimeZone, false);
        }

        protected ActionResult bindUpdateRun(URL pageUrl, Connector cInstance, TimeZoneInfo currentTimeZone)
        {
            return bindRun(pageUrl, cInstance, currentTimeZone, true);
        }

        /// <summary>
        /// Shared body for the run page and its AJAX refresh. The update flag chooses between
        /// forceReloadJS and Response.Redirect for every early exit, and it skips the page refresh
        /// binding on AJAX calls.
        /// </summary>
        protected ActionResult bindRun(URL pageUrl, Connector cInstance, TimeZoneInfo currentTimeZone, bool update)
        {
            int page = Pager.RequestedPage();
            int pageSize = Pager.SelectedPageSize("machines_page", 20);
            PageRequest pr = new PageRequest(page, pageSize);			
			
            base.bindCurrentTimeZone();

            ResultsSelectCondition condition = new ResultsSelectCondition();
            // Run and updateRun both return before the renderer when RunID is null, so the cast
            // here always gets a value.
            condition.RunID = (long)ViewData["RunID"];
			
			URL invalidFilterURL;
            condition.Filter = URLQuery.ExtractFilter(HttpContext.Request.QueryString, out invalidFilterURL);
            ViewData["FilterCriteria"] = condition;

            SortInfo[] ordering = URLQuery.ExtractOrder(HttpContext.Request.QueryString);
            ViewData["OrderVirtual"] = false;

            if (ordering == null)
            {
                ViewData["OrderVirtual"] = true;
                // The default order is group name, then machine name, both ascending.
                ordering = new SortInfo[] {
                    new SortInfo("GroupName", SortOrder.Ascending),
                    new SortInfo("Name", SortOrder.Ascending)
                };
            }
            else if (ordering.Length == 2 && "GroupName".Equals(ordering[0].Field) && SortOrder.Ascending == ordering[0].Order && "Name".Equals(ordering[1].Field) && SortOrder.Ascending == ordering[1].Order)
            {
                pageUrl.Parameters.Remove("o[gn]");
                pageUrl.Parameters.Remove("o[mn]");
                if (update) return forceReloadJS(pageUrl.GetURL(true));
                Response.Redirect(pageUrl.GetURL(true));
                // Response.Redirect has already been issued. An empty result stops any view from rendering.
                return new EmptyResult();
            }
            ViewData["Order"] = ordering;

            // The query string is given to DefaultsStorage under "Results/Run", together with the
            // names f[s][eq] and o[. This call happens after the order redirect, so a request that
            // gets redirected stores nothing.
            DefaultsStorage.storeURLParameters("Results/Run", HttpContext.Request.QueryString, new string[] { "f[s][eq]", "o[" });

            ResultsResponse result = cInstance.ListResults(condition, ordering, pr);

            // A missing run is a 404 on the full page. An AJAX refresh reloads the page instead,
            // and that reload then hits this same 404.
            if (result == null)
            {
                if (update) return forceReloadJS(pageUrl.GetURL(true));
                throw new HttpException(404, Resources.String16);
            }

            SortInfo[] groupOrder = new SortInfo[] {
                new SortInfo("DisplayName", SortOrder.Ascending)
            };
            // Groups are loaded separately for the same run, sorted by DisplayName, and a null
            // result becomes an empty array.
            GroupResultInfo[] groups = cInstance.ListGroups((long)ViewData["RunID"], groupOrder);
            ViewData["Groups"] = groups != null ? groups : new GroupResultInfo[0];            

            ViewData["RunInfo"] = result.Run;

            int overallCount = result.ResultsPage.EntriesOverall;
            // This applies the same page normalization as the run list, checked against the
            // machines page count.
            if ((page == 1 && HttpContext.Request.QueryString["page"] != null) || (page > result.ResultsPage.Pages && result.ResultsPage.Pages != 0))
            {
                pageUrl.Parameters.Remove("page");
                if (update) return forceReloadJS(pageUrl.GetURL(true));
                Response.Redirect(pageUrl.GetURL(true));
                return new EmptyResult();
            }

            ViewData["Results"] = result != null ?  result.ResultsPage.Entries : new MachineResultInfo[0];

            // The page size key "machines_page" (default 20) is kept apart from "results_page", so
            // the run list and the machine list each remember their own size.
            Pager pager = new Pager(overallCount, page, pageSize);
            pager.LeverLeft = 0;
            pager.LeverCenter = 3;
            pager.LeverRight = 0;
            ViewData["MachinesPager"] = pager;

            if (!update)
                this.bindPageRefresh("rdelay", 15);

            return null;
        }

        public ActionResult keepAlive()
        {			
			return RenderAJAXJSResponse<Connector>("", bindKeepAlive, "");
        }
		
		/// <summary>
		/// Does no work and returns ";" as a JavaScript no-op body. The call still passes through
		/// RenderAJAXJSResponse like the other AJAX actions.
		/// </summary>
		protected ActionResult bindKeepAlive(URL pageUrl, Connector cInstance, TimeZoneInfo currentTimeZone)
        {			
            return new ContentResult() { Content = ";" };
        }

        /// <summary>
        /// Builds the WCF Connector from the given credentials, which is the Connector type every
        /// Render call in this controller is typed with.
        /// </summary>
        protected override IConnector createConnectorInstance(ConnectorCredentials credentials)
        {
            return new IXREVAN.RemoteShutdown.Web.WCF.Connector(credentials);
        }
    }
}
