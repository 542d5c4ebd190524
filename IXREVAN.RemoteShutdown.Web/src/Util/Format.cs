/*
 * Turns run and log data into display strings. Operation titles come from a static map that
 * Initialize fills. Severities and run types map to icon keys and resource titles. A URL builder
 * removes task IDs that the server reported missing from the current request's "t" parameters.
 * Initialize must run before any title lookup, or every lookup returns null.
 */
using IXREVAN.RemoteShutdown.Web.Properties;

using IXREVAN.Utils;
using IXREVAN.Utils.Runtime;

using IXREVAN.Network.Core;

using IXREVAN.Network.Core.Web;
using IXREVAN.WakeOnLan.Core.Web;

using IXREVAN.Web.WCF;
using IXREVAN.Web.Util;

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

using IXREVAN.Utils.Formatters;

namespace IXREVAN.RemoteShutdown.Web.Util
{
    public class Format
    {
        /// <summary>
        /// Static, so one map is shared by all requests; keys are operation type codes and values
        /// are resource titles.
        /// </summary>
        protected static Dictionary<long, string> operationTitleMap = new Dictionary<long, string>();

        public static void Initialize()
        {
            operationTitleMap.Add(1, WakeOnLan.Core.Properties.Resources.String5);
            operationTitleMap.Add(2, WakeOnLan.Core.Properties.Resources.String1);
            operationTitleMap.Add(7, Shutdown.Core.Properties.Resources.String21);
            operationTitleMap.Add(10, Shutdown.Core.Properties.Resources.String17);
            operationTitleMap.Add(11, Shutdown.Core.Properties.Resources.String19);
            operationTitleMap.Add(5, Shutdown.Core.Properties.Resources.String11);
            operationTitleMap.Add(4, Shutdown.Core.Properties.Resources.String7);
            operationTitleMap.Add(3, Shutdown.Core.Properties.Resources.String3);
            operationTitleMap.Add(6, Shutdown.Core.Properties.Resources.String13);
            operationTitleMap.Add(9, Shutdown.Core.Properties.Resources.String15);
            operationTitleMap.Add(8, Shutdown.Core.Properties.Resources.String9);
        }

        /// <summary>
        /// TryGetValue leaves title null when the code is unknown, so for example 12 yields null
        /// rather than throwing.
        /// </summary>
        public static string GetOperationTitle(long type)
        {
            string title = null;
            operationTitleMap.TryGetValue(type, out title);
            return title;
        }

        /// <summary>
        /// Cancel and Info share the "cancel" key, and any severity not listed here falls through
        /// to "error".
        /// </summary>
        public static string GetSeverityIconKey(Severity severity)
        {
            if (severity == Severity.OK)
            {
                return "ok";
            }
            else if (severity == Severity.Warning)
            {
                return "warning";
            }
            else if (severity == Severity.Cancel || severity == Severity.Info)
            {
                return "cancel";
            }
            else
            {
                return "error";
            }
        }

        public static string GetRunTypeIconKey(RunInfo run)
        {
            if (run.RunType == IXREVAN.Network.Core.Data.RunType.Detached)
            {
                return "detached";
            }
            else if (run.RunType == IXREVAN.Network.Core.Data.RunType.Manual)
            {
                return "manual";
            }
            else
            {
                // Runs that are neither detached nor manual are split by whether RecurrencyIndex
                // has a value, and both returned keys carry the extra "fa" class.
                return !(run.RecurrencyIndex.HasValue) ? "wasscheduled fa" : "isscheduled fa";
            }
        }

        /// <summary>
        /// Uses the same branch order as GetRunTypeIconKey, so a run's icon and title always come
        /// from the same case.
        /// </summary>
        public static string GetRunTypeTitle(RunInfo run)
        {
            if (run.RunType == IXREVAN.Network.Core.Data.RunType.Detached)
            {
                return Resources.String27;
            }
            else if (run.RunType == IXREVAN.Network.Core.Data.RunType.Manual)
            {
                return Resources.String26;
            }
            else
            {
                return !(run.RecurrencyIndex.HasValue) ? Resources.String25 : Resources.String24;
            }
        }

        /// <summary>
        /// Builds the cleared URL, then strips every parameter named in skipParams before rendering
        /// it. The result is null when there are no missing tasks.
        /// </summary>
        public static string GetInvalidConditionsClearURLStr(URL clearMissingBase, long[] missingTasks, string[] skipParams)
        {
            URL clearMissing = GetInvalidConditionsClearURL(clearMissingBase, missingTasks);
            if (clearMissing != null && skipParams != null)
            {
                foreach (string skipParam in skipParams)
                {
                    clearMissing.Parameters.Remove(skipParam);
                }
            }

            return clearMissing?.GetURL(true);
        }

        /// <summary>
        /// Changes the passed URL in place and returns that same instance; no copy is made.
        /// </summary>
        public static URL GetInvalidConditionsClearURL(URL clearMissing, long[] missingTasks)
        {
            // A null or empty missingTasks returns null and leaves clearMissing untouched.
            if (missingTasks != null && missingTasks.Length > 0)
            {
                // Reads the selected task IDs from the current HTTP request, so this needs a live
                // HttpContext.
                long?[] tids = URLQuery.GetSelectedIDsNFrom(HttpContext.Current.Request.QueryString, "t");
                // All "t" values are removed first, then only the kept IDs are added back. For
                // example, request t=1,2,3 with missingTasks [2] ends as t=1 and t=3.
                clearMissing.Parameters.Remove("t");
                foreach (long? tid in tids)
                {
                    if (Array.IndexOf(missingTasks, tid) == -1)
                    {
                        clearMissing.Parameters.Add("t", tid.ToString());
                    }
                }

                return clearMissing;
            }

            return null;
        }
    }
}
