/*
 * Turns a flat, depth-first list of filter groups into a nested JSON tree under a synthetic root
 * node, and turns a page of hosts into JSON along with paging data. The public GroupsToJSON first
 * builds a map of each group's parent path with GetPathMap. It then hands the list to a private
 * recursive overload that walks it with one shared index. Tree depth comes only from each item's
 * Level compared with the next item's Level, so the input must already be in
 * parent-before-children order.
 */
using System.Collections.Generic;
using System.Text;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.Web.Util;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Web.Properties;

namespace IXREVAN.PingMonitor.Web.Helpers
{
    /// <summary>
    /// Static functions to help with creating filter data
    /// </summary>
    public class FilterHelper : HelpersShared
    {
        /// <summary>
        /// Convert groups data to JSON
        /// </summary>
        /// <param name="groupsData">Groups data</param>
        /// <param name="checkedGroups">Initially checked groups</param>
        /// <param name="checkedGroupsImmediate">Initially checked groups that don't have children</param>
        public static object GroupsToJSON(FilterGroupInfo[] groupsData, long?[] checkedGroups, long?[] checkedGroupsImmediate)
        {
            // Shared cursor into groupsData, passed by ref, so each recursive call resumes where
            // the nested call before it stopped.
            int idx = 0;
            // A null entry in checkedGroupsImmediate marks the root node itself as checked; a null
            // in checkedGroups only marks it expanded (e).
            bool bAll = System.Array.IndexOf(checkedGroupsImmediate, null) != -1;

            return JSON.Encode(new
            {
                id = (int?)null,
                n = Resources.String70,
                nl = Resources.String70,
                t = "",
                c = bAll,
                e = bAll | System.Array.IndexOf(checkedGroups, null) != -1,
                g = groupsData.Length > 0 ? GroupsToJSON(groupsData, GetPathMap(groupsData), checkedGroups, checkedGroupsImmediate, ref idx) : null
            });
        }

        /// <summary>
        /// Convert groups data to JSON
        /// </summary>
        /// <param name="groupsData">Groups data</param>
        /// <param name="pathMap">Parent path of each group</param>
        /// <param name="checkedGroups">Initially checked groups</param>
        /// <param name="checkedGroupsImmediate">Initially checked groups that don't have children</param>
        /// <param name="idx">Index in groupsData parameter</param>
        private static object[] GroupsToJSON(FilterGroupInfo[] groupsData, Dictionary<long, string> pathMap, long?[] checkedGroups, long?[] checkedGroupsImmediate, ref int idx)
        {
            // Collects the run of siblings that starts at idx, recursing into deeper items and
            // returning once the list drops to a lower level or ends.
            var json = new List<object>();
            while (idx < groupsData.Length)
            {
                var item = groupsData[idx];
                var name = item.Name;
                var nameLongString = item.Name;

                // GetPathMap adds every ID, so this lookup finds a key; the value is the parent's
                // path, and it is empty for top-level groups.
                var path = pathMap[item.ID];
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(path))
                    nameLongString = name = string.Format("{0}\\{1}", path, nameLongString);

                // The tooltip (t) is the full path, then a blank line, then the description; n
                // keeps the bare name and nl keeps the path without the description.
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(item.Description)) name = string.Format("{0}\n\n{1}", name, item.Description);
                idx++;

                // -1 marks the end of the list; it is lower than any real level, so the check
                // below ends the loop there.
                var nextLevel = idx < groupsData.Length ? groupsData[idx].Level : -1;
                bool bImmediateAll = System.Array.IndexOf(checkedGroupsImmediate, item.ID) != -1;
                // Checking idx against Length before reading it keeps the level lookups in range;
                // when the next item is deeper, the nested call consumes that whole subtree and
                // advances idx past it.
                json.Add(new
                {
                    id = item.ID,
                    n = item.Name,
                    nl = nameLongString,
                    t = name,
                    c = bImmediateAll,
                    e = bImmediateAll | System.Array.IndexOf(checkedGroups, item.ID) != -1,
                    g = nextLevel > item.Level ? GroupsToJSON(groupsData, pathMap, checkedGroups, checkedGroupsImmediate, ref idx) : null
                });
                // Levels 0,1,1,0: item 0 recurses and that call returns items 1 and 2 when it sees
                // level 0; back at level 0 the loop continues with item 3, then breaks on -1.
                nextLevel = idx < groupsData.Length ? groupsData[idx].Level : -1;
                if (nextLevel < item.Level)
                    break;
            }

            // Returns null instead of an empty array, so a leaf's g is null either way.
            if (json.Count != 0) return json.ToArray();
            return null;
        }

        /// <summary>
        /// Maps each group ID to its parent's backslash-joined path; for A(0), B(1), C(1), D(0) it
        /// gives A and D "", and B and C "A". A duplicate ID makes Add throw.
        /// </summary>
        public static Dictionary<long, string> GetPathMap(FilterGroupInfo[] groupsData)
        {
            Dictionary<long, string> res = new Dictionary<long, string>(groupsData.Length);

            // Level of the previous item, or the parent level after the adjustment below; -1 means
            // top level.
            int level = -1;
            string[] levelPaths = new string[groupsData.Length];

            foreach (var item in groupsData)
            {
                // A sibling or a shallower item takes its parent from one level above itself; a
                // deeper item takes the previous item as its parent.
                if (level >= item.Level)
                    level = item.Level - 1;

                var parentPath = level == -1 ? "" : levelPaths[level];
                var fullPath = parentPath.Length > 0 ? parentPath + @"\" + item.Name : item.Name;

                res.Add(item.ID, parentPath);
                // Each level keeps the latest full path seen at it; Level must be below
                // groupsData.Length or this index is out of range.
                levelPaths[item.Level] = fullPath;

                level = item.Level;
            }

            return res;
        }

        /// <summary>
        /// Convert hosts data to JSON
        /// </summary>
        /// <param name="hosts">Hosts object info</param>
        /// <param name="pager">Pager</param>
        public static string HostsToJSON(BasicHostInfo[] hosts, IXREVAN.Web.Util.Pager pager)
        {
            object[] arr = new object[hosts.Length];
            long idx = 0;
            foreach (BasicHostInfo host in hosts)
            {
                // The label wins over the host name; hn is filled only when the two differ, so the
                // client can show both.
                var name = string.IsNullOrEmpty(host.Label) ? host.HostName : host.Label;
                var hostName = "";
                StringBuilder tooltipValue = new StringBuilder(name);

                if (!host.HostName.Equals(name))
                {
                    hostName = host.HostName;
                    tooltipValue.AppendFormat(" ({0})", hostName);
                }

                // The newline goes in only when both the name and the description are present, so
                // neither side gets a stray separator.
                if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(host.Description))
                    tooltipValue.Append("\n");

                tooltipValue.Append(host.Description);

                arr[idx] = new
                {
                    id = host.ID,
                    n = name,
                    hn = hostName,
                    t = tooltipValue.ToString()
                };
                idx++;
            }

            // hf reports whether the current request carries a "qf" parameter; this needs
            // HttpContext.Current, so it only works during a web request.
            object rst = new
            {
                hf = System.Web.HttpContext.Current.Request["qf"] != null,
                h = arr,
                p = VueHelpers.convertPager(pager)
            };
            return JSON.Encode(rst);
        }
    }
}
