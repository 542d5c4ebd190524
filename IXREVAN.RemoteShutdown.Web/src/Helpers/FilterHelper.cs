/*
 * Turns server data into JSON strings for the client views: the task filter list, one run's
 * per-machine results, and the run list. Each public ToJSON method maps its input array item by
 * item through a converter into anonymous objects. It then adds the pager through the inherited
 * convertPager and encodes everything with Json.Encode. Times are formatted for the caller's time
 * zone. These methods read HttpContext.Current (the "qf" parameter, the raw URL, the query
 * string), so they can only run inside an HTTP request.
 */
using IXREVAN.RemoteShutdown.Web.Properties;
using IXREVAN.RemoteShutdown.Web.Util;

using IXREVAN.Utils;
using IXREVAN.Utils.Formatters;
using IXREVAN.Utils.Runtime;

using IXREVAN.Network.Core;
using IXREVAN.Network.Core.Web;

using IXREVAN.Web.Util;

using System;
using System.Linq;

using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Helpers;

using Format = IXREVAN.RemoteShutdown.Web.Util.Format;

namespace IXREVAN.RemoteShutdown.Web.Helpers
{
    /// <summary>
    /// Has only static members, so it is called through the class and holds no state between calls.
    /// </summary>
    public class FilterHelper : VueHelpers
    {
        /// <summary>
        /// Builds the task filter list; the tooltip joins name, the comment in brackets and the
        /// description after a blank line, e.g. "Nightly (lab)\n\nShuts down lab PCs".
        /// </summary>
        public static string TasksToJSON(BasicTaskInfo[] tasks, Pager pager)
        {
            // The array has one slot per task and is filled in input order by the index i, so the
            // JSON keeps the server's order; a null tasks array fails here on Length.
            object[] ttos = new object[tasks.Length];

            int i = 0;
            foreach (BasicTaskInfo task in tasks)
            {
                StringBuilder sb = new StringBuilder(task.Name);

                if (!string.IsNullOrEmpty(task.Comment))
                {
                    sb.Append(" (");
                    sb.Append(task.Comment);
                    sb.Append(")");
                }

                if (!string.IsNullOrEmpty(task.Description))
                {
                    sb.Append("\n\n");
                    sb.Append(task.Description);
                }

                ttos[i] = new
                {
                    id = task.ID,
                    text = task.Name,
                    tooltip = sb.ToString()
                };

                i++;
            }

            // filtered is true whenever a "qf" parameter is present in the request, even with an
            // empty value, because only its absence gives null.
            return Json.Encode(new
            {
                filtered = HttpContext.Current.Request["qf"] != null,
                tasks = ttos,
                pages = convertPager(pager)
            });
        }

        /// <summary>
        /// Builds one run's per-machine results page: the run header with its device counts, the
        /// machine rows and the pager.
        /// </summary>
        public static string ResultsToJSON(RunInfo run, MachineResultInfo[] results, Pager pager, TimeZoneInfo currentTimeZone)
        {
            // One formatter is built per call and shared by every row and detail, so all times on
            // the page use the same time zone.
            DateTimeFormatProvider formatter = IXREVAN.Web.Util.Format.GetDateTimeFormatProvider(currentTimeZone);

            object[] ttos = new object[results.Length];

            int i = 0;
            foreach (MachineResultInfo mr in results)
            {
                ttos[i] = convertResult(mr, formatter);

                i++;
            }

            // Passing pager.ItemsCount gives convertRun a machines value, which is what fills
            // countedDevices in the run header; RunsToJSON passes none, so its rows leave it
            // empty.
            return Json.Encode(new
            {
                run = convertRun(run, formatter, pager.ItemsCount),
                results = ttos,
                pages = convertPager(pager)
            });
        }

        private static object convertResult(MachineResultInfo mr, DateTimeFormatProvider formatter)
        {
            // Duration is in milliseconds and is shown to whole seconds in the short format.
            string time = Formatter.FormatTimeSpan(TimeSpan.FromMilliseconds(mr.Duration), TimeSpanFormat.Short, TimeSpanPrecision.Seconds);
            string path = !string.IsNullOrEmpty(mr.GroupName) ? mr.GroupName : "";
            // Builds group\OU\name, adding each separator only when something precedes it, e.g.
            // group "G", OU empty, name "PC1" gives "G\PC1".
            path += !string.IsNullOrEmpty(mr.OrganizationUnit) ? path.Length > 0 ? "\\" + mr.OrganizationUnit : mr.OrganizationUnit : "";
            path += path.Length > 0 ? "\\" + mr.Name : mr.Name;
            // Null details give an empty array, so the client always receives an array.
            object[] details = new object[mr.Details != null ? mr.Details.Length : 0];
            if (mr.Details != null)
            {
                int i = 0;

                foreach (ResultDetailsInfo details1 in mr.Details)
                {
                    details[i] = convertRunDetails(details1, formatter);

                    i++;
                }
            }

            // expandable is false when there are no details, and empty group or OU names are sent
            // as null rather than as empty strings.
            return new
            {
                id = mr.ID,
                expandable = details.Length > 0,
                icon = Format.GetSeverityIconKey(mr.Severity),
                path = path,
                groupName = string.IsNullOrEmpty(mr.GroupName) ? null : mr.GroupName,
                ou = string.IsNullOrEmpty(mr.OrganizationUnit) ? null : mr.OrganizationUnit,
                name = mr.Name,
                time = String.Format(IXREVAN.Utils.Properties.Resources.String415, time),
                details = details
            };
        }

        /// <summary>
        /// Each detail row's time is formatted with the caller's formatter, so details match the
        /// time zone of their parent row.
        /// </summary>
        protected static object convertRunDetails(ResultDetailsInfo mdr, DateTimeFormatProvider formatter)
        {
            return new
            {
                id = mdr.ID,
                icon = Format.GetSeverityIconKey(mdr.Severity),
                title = mdr.Title,
                value = mdr.Description,
                hint = mdr.Hint,
                time = formatter.Format(mdr.Time)
            };
        }

        public static string RunsToJSON(RunInfo[] runs, Pager pager, TimeZoneInfo currentTimeZone, long[] missingTasks)
        {
            DateTimeFormatProvider formatter = IXREVAN.Web.Util.Format.GetDateTimeFormatProvider(currentTimeZone);

            object[] ttos = new object[runs.Length];

            int i = 0;
            foreach (RunInfo run in runs)
            {
                ttos[i] = convertRun(run, formatter);

                i++;
            }

            // The URL starts from the raw request URL, query string included, so the current
            // filter parameters carry into the clear link.
            URL clearMissingBase = new URL(HttpContext.Current.Request.RawUrl);
            // Clearing the relative path keeps only the query part, so the clear link stays on the
            // current page.
            clearMissingBase.RelativePath = "";

            return Json.Encode(new
            {
                runs = ttos,
                pages = convertPager(pager),
                invalidConditions = convertInvalidConditions(clearMissingBase, missingTasks)
            });
        }

        /// <summary>
        /// Only machines.HasValue is read; its number never reaches the output.
        /// </summary>
        private static object convertRun(RunInfo run, DateTimeFormatProvider formatter, int? machines = null)
        {
            string duration = Formatter.FormatTimeSpan(TimeSpan.FromMilliseconds(run.Duration), TimeSpanFormat.Short, TimeSpanPrecision.Seconds);
            // The device count is the sum of all four outcome counts, e.g. 3+1+0+1 gives 5.
            long devices = run.Succeeded + run.Warnings + run.Errors + run.Cancelled;

            // An operated (detached) run always gets the OK icon whatever its severity, and its
            // countedDevices and runTime are empty strings. countedDevices picks the first
            // resource when devices is above 1 and the second otherwise, with devices followed by
            // the four counts as format arguments: 3+1+0+1 gives 5 and uses the first. time uses
            // the XML time format, while runTime uses the short duration.
            return new
            {
                id = run.ID,
                icon = Format.GetSeverityIconKey(run.IsOperated ? Severity.OK : run.Severity),
                operationType = run.OperationType,
                operationTitle = Format.GetOperationTitle(run.OperationType),
                runTypeIcon = Format.GetRunTypeIconKey(run),
                runTypeTitle = Format.GetRunTypeTitle(run),
                operationName = run.OperationName,
                rtime = formatter.Format(run.RunDate),
                time = Formatter.FormatTimeSpan(TimeSpan.FromMilliseconds(run.Duration), TimeSpanFormat.XMLTime, TimeSpanPrecision.Seconds),
                devices = devices,
                succeeded = run.Succeeded,
                warnings = run.Warnings,
                errors = run.Errors,
                cancelled = run.Cancelled,
                detached = run.IsOperated,
                countedDevices = !machines.HasValue || run.IsOperated ? "" : String.Format(devices > 1 ? Resources.String28 : Resources.String29, devices, run.Succeeded, run.Warnings, run.Errors, run.Cancelled),
                runTime = run.IsOperated ? "" : String.Format(IXREVAN.Utils.Properties.Resources.String415, duration),
            };
        }

        /// <summary>
        /// With no missing tasks this returns null, so invalidConditions is null in the JSON.
        /// Otherwise "cid" and "_" are dropped from the clear link.
        /// </summary>
        protected static object convertInvalidConditions(URL clearMissingBase, long[] missingTasks)
        {
            if (missingTasks != null && missingTasks.Length > 0)
            {
                return new
                {
                    tasks = missingTasks,
                    clearURL = Format.GetInvalidConditionsClearURLStr(clearMissingBase, missingTasks, new string[] { "cid", "_" })
                };
            }

            return null;
        }
    }
}
