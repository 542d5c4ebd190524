/*
 * Reads query-string parameters and turns them into a text filter expression, sort instructions
 * and id lists. Derived classes call RegisterParameterMapping to fill shared static dictionaries
 * that map a URL parameter name to a property name, type and title, and Initialize fills the
 * condition operators. ExtractFilter and ExtractOrder then decode keys shaped like f[name][cond]
 * and o[name] against those maps. The state is static and shared by every caller, so registration
 * and Initialize must run before any extraction, and each only once, because Dictionary.Add throws
 * on a repeated key.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Web;
using IXREVAN.Server.Core.Web;

namespace IXREVAN.Web.Util
{
    public class URLQuery
    {

        /// <summary>
        /// Drives both validation in isFilterParameterValid and quoting in filterLiteral; Interval,
        /// like String and DateTime, passes validation unchecked and is quoted as text.
        /// </summary>
        public enum ParamType
        {
            Integer,
            Double,
            Boolean,
            String,
            Interval,
            // Taken as given, like String.
            DateTime
        }

        /// <summary>
        /// Both arrays hold key prefixes matched with StartsWith by isOneOf; a null array matches
        /// nothing, so a null Include lets no key through.
        /// </summary>
        public struct FilterKeySet
        {
            public string[] Include;
            public string[] Exclude;
        }

        /// <summary>
        /// Keyed by URL parameter name, the same key used by paramMap and paramTitles.
        /// </summary>
        protected static Dictionary<string, ParamType> paramTypesMap = new Dictionary<string, ParamType>();
        /// <summary>
        /// Keyed by property name, or by "prefix:property" when a reverse prefix was given,
        /// pointing back to the URL parameter name.
        /// </summary>
        protected static Dictionary<string, string> reverseParamMap = new Dictionary<string, string>();
        protected static Dictionary<string, string> paramMap = new Dictionary<string, string>();
        protected static Dictionary<string, string> paramTitles = new Dictionary<string, string>();
        protected static Dictionary<string, string> conditionMap = new Dictionary<string, string>();
        protected static Dictionary<string, string[]> fieldsToOrderBy = new Dictionary<string, string[]>();

        /// <summary>
        /// Writes one parameter into four maps; Add throws ArgumentException on a repeated name,
        /// and also on a repeated reverse key, so one property registered under two names needs
        /// distinct reversePfx values.
        /// </summary>
        protected static void RegisterParameterMapping(string name, string propertyName, URLQuery.ParamType type, string title, string reversePfx = null)
        {
            paramMap.Add(name, propertyName);
            paramTypesMap.Add(name, type);
            paramTitles.Add(name, title);
            reverseParamMap.Add(PrefixedReverseKey(reversePfx, propertyName), name);
        }

        /// <summary>
        /// ("grid", "Status") gives "grid:Status"; a null or empty prefix gives "Status" unchanged.
        /// </summary>
        public static string PrefixedReverseKey(string reversePfx, string propertyName)
        {
            if (!String.IsNullOrEmpty(reversePfx))
            {
                return String.Format("{0}:{1}", reversePfx, propertyName);
            }
            return propertyName;
        }

        /// <summary>
        /// Maps the condition segment of a filter key to operator text; "null" and "notnull" take
        /// no operand.
        /// </summary>
        public static void Initialize()
        {
            conditionMap.Add("gt", ">");
            conditionMap.Add("lt", "<");
            conditionMap.Add("ge", ">=");
            conditionMap.Add("le", "<=");
            conditionMap.Add("eq", "==");
            conditionMap.Add("ne", "<>");
            conditionMap.Add("null", "Is Null");
            conditionMap.Add("notnull", "Is Not Null");
        }

        /// <summary>
        /// Needs a live HttpContext.Current and reads only the query string.
        /// </summary>
        public static string[] GetFilterValues(string filterKey)
        {
            return GetFilterValues(HttpContext.Current.Request.QueryString, filterKey);
        }

        /// <summary>
        /// A single value with commas is split, so "1,2,3" gives three entries; several values
        /// under the same key come back unsplit, and a missing key gives null.
        /// </summary>
        public static string[] GetFilterValues(NameValueCollection collection, string filterKey)
        {
            string[] vals = collection.GetValues(filterKey);
            if (vals != null && vals.Length == 1)
            {
                vals = vals[0].Split(new char[] { ',' });
            }
            return vals;
        }

        public static long? GetId()
        {
            return GetLong("id");
        }

        /// <summary>
        /// Returns null when the request value is absent, empty or not a valid Int64, such as
        /// "12a".
        /// </summary>
        public static long? GetLong(string key)
        {
            long parsedValue;
            if (!String.IsNullOrEmpty(HttpContext.Current.Request[key]) &&
                Int64.TryParse(HttpContext.Current.Request[key], out parsedValue))
            {
                return parsedValue;
            }
            return null;
        }

        public static long[] GetSelectedIDsFrom(NameValueCollection src, string name)
        {
            return StringArrayToIDs(src.GetValues(name));
        }

        /// <summary>
        /// Unparsable entries are dropped, so ["1","x","3"] gives [1,3] and the result can be
        /// shorter than the input.
        /// </summary>
        public static long[] StringArrayToIDs(string[] idStrArr)
        {
            if (idStrArr == null || idStrArr.Length == 0)
                return new long[0];

            var ids = new List<long>(idStrArr.Length);
            foreach (string idStr in idStrArr)
            {
                long id;
                if (Int64.TryParse(idStr, out id))
                    ids.Add(id);
            }
            return ids.ToArray();
        }



        public static long?[] GetSelectedIDsNFrom(System.Collections.Specialized.NameValueCollection src, string name)
        {
            return StringArrayToIDsN(src.GetValues(name));
        }

        /// <summary>
        /// Keeps positions by putting null where parsing fails, so ["1","x","3"] gives [1,null,3].
        /// </summary>
        public static long?[] StringArrayToIDsN(string[] idStrArr)
        {
            if (idStrArr == null || idStrArr.Length == 0)
                return new long?[0];

            var ids = new List<long?>(idStrArr.Length);
            foreach (string idStr in idStrArr)
            {
                long id;
                if (Int64.TryParse(idStr, out id))
                    ids.Add(id);
                else
                    ids.Add(null);
            }
            return ids.ToArray();
        }

        public static string[] FieldsToOrderBy(string viewKey)
        {
            // Throws KeyNotFoundException when no entry exists for viewKey.
            return fieldsToOrderBy[viewKey];
        }

        /// <summary>
        /// Tries the prefixed reverse key first, then the bare property name; if neither is
        /// registered the indexer throws KeyNotFoundException.
        /// </summary>
        public static string ParameterKey(string name, string reversePfx = null)
        {
            string key;
            if (reverseParamMap.TryGetValue(PrefixedReverseKey(reversePfx, name), out key))
                return key;
            return reverseParamMap[name];
        }

        public static string ParameterTitle(string key)
        {
            return paramTitles[key];
        }

        /// <summary>
        /// True as soon as any key starts with one of the prefixes, e.g. "f[" matches
        /// "f[status][eq]"; null keys are skipped.
        /// </summary>
        public static bool HasFilters(NameValueCollection src, params string[] filterKeys)
        {
            foreach (string key in src.AllKeys)
            {
                if (key != null)
                {
                    foreach (string filterKey in filterKeys)
                    {
                        if (key.StartsWith(filterKey))
                            return true;
                    }
                }
            }
            return false;
        }

        public static string ExtractFilter(NameValueCollection src, out URL validURL)
        {
            // Default key set: every key starting with "f[" and no exclusions.
            return ExtractFilter(src, new FilterKeySet() { Include = new String[] { "f[" } }, out validURL);
        }

        /// <summary>
        /// Each key is decoded by dropping ']' and splitting on '[': "f[status][eq]" gives
        /// ["f","status","eq"], where parts[1] is the registered name and parts[2] the condition,
        /// and an optional parts[3] of "or" with a group name in parts[4] puts the term into an Or
        /// group. Keys whose name or condition is not registered are skipped silently.
        /// </summary>
        public static string ExtractFilter(NameValueCollection src, FilterKeySet keySet, out URL validURL)
        {
            validURL = null;
            string filter = null;

            // Holds the running text of the group currently being extended; it is reloaded from
            // orGroupFilters on each or-key because keys from different groups can arrive
            // interleaved.
            string lastOrGroupFilter = null;
            Dictionary<string, string> orGroupFilters = new Dictionary<string, string>();
            foreach (string key in src.AllKeys)
            {

                if (key != null && isOneOf(key, keySet.Include) && key.EndsWith("]") && !isOneOf(key, keySet.Exclude))
                {
                    string[] parts = key.Replace("]", "").Split(new char[] { '[' });

                    bool isOrGroupFilter = (parts.Length > 3 && parts[3] == "or");
                    string orGroupFilterKey = (isOrGroupFilter && parts.Length > 4) ? parts[4] : null;
                    if (isOrGroupFilter)
                    {
                        lastOrGroupFilter = orGroupFilters.ContainsKey(orGroupFilterKey) ?
                            orGroupFilters[orGroupFilterKey] : null;
                    }

                    string propertyName = null;
                    string condition = null;
                    ParamType type = ParamType.String;
                    if (parts != null && parts.Length >= 3 &&
                        paramMap.TryGetValue(parts[1], out propertyName) &&
                        paramTypesMap.TryGetValue(parts[1], out type) &&
                        conditionMap.TryGetValue(parts[2], out condition))
                    {
                        string[] values = src.GetValues(key);
                        string propertyFilter;
                        bool addFilter = true;
                        // For Integer and Boolean with eq or ne, each value is also split on ':',
                        // so "1:2:3" becomes three values for an In list.
                        if (type == ParamType.Integer || type == ParamType.Boolean)
                        {
                            if ("==".Equals(condition) || "<>"
                                .Equals(condition))
                            {
                                List<string> valueList = new List<string>(values.Length);
                                foreach (string value in values)
                                {
                                    if (value.IndexOf(':') != -1)
                                    {
                                        valueList.AddRange(value.Split(new char[] { ':' }));
                                    }
                                    else
                                    {
                                        valueList.Add(value);
                                    }
                                }
                                values = valueList.ToArray();
                            }
                        }

                        // With several values, eq gives "Status In (1,2,3)" and ne gives "Status
                        // Not In (...)"; one invalid value rejects the whole term, while any other
                        // condition uses only the first value.
                        if (values.Length > 1)
                        {
                            if ("==".Equals(condition) || "<>".Equals(condition))
                            {
                                string joinedValues = null;
                                foreach (string val in values)
                                {
                                    if (!isFilterParameterValid(type, val))
                                    {
                                        addFilter = false;
                                        break;
                                    }
                                    joinedValues = ((joinedValues == null) ? filterLiteral(type, val) : joinedValues + "," + filterLiteral(type, val));
                                }
                                propertyFilter = propertyName + ("==".Equals(condition) ? " In (" : " Not In (") + joinedValues + ")";
                            }
                            else
                            {
                                addFilter = isFilterParameterValid(type, values[0]);
                                propertyFilter = (("null".Equals(parts[2]) || "notnull"
                                    .Equals(parts[2])) ? propertyName + " " + condition : propertyName + " " + condition + " " + filterLiteral(type, values[0]));
                            }
                        }
                        else
                        {
                            // For null and notnull the value is left out of the text but still
                            // validated, so an Integer parameter sent with an empty value fails
                            // Int32.TryParse and the term is rejected.
                            addFilter = isFilterParameterValid(type, values[0]);
                            propertyFilter = (("null".Equals(parts[2]) || "notnull"
                                .Equals(parts[2])) ? propertyName + " " + condition : propertyName + " " + condition + " " + filterLiteral(type, values[0]));
                        }
                        // A rejected term is removed from a copy of the current RawUrl, created
                        // once on the first rejection; validURL stays null when every term was
                        // accepted.
                        if (!addFilter)
                        {
                            if (validURL == null)
                            {
                                validURL = new URL(HttpContext.Current.Request.RawUrl);
                            }
                            validURL.Parameters.Remove(key);
                        }
                        else if (isOrGroupFilter)
                        {
                            // Terms inside one group are joined with Or and stored back under the
                            // group name.
                            lastOrGroupFilter = ((lastOrGroupFilter != null) ? (lastOrGroupFilter + " Or " + propertyFilter) : propertyFilter);
                            orGroupFilters[orGroupFilterKey] = lastOrGroupFilter;
                        }
                        else
                        {
                            filter = ((filter != null) ? (filter + " And " + propertyFilter) : propertyFilter);
                        }
                    }
                }
            }
            // Each group is wrapped in parentheses and joined with And after the plain terms, e.g.
            // "A And B And (C Or D)"; the result is null when no term was accepted.
            if (orGroupFilters.Count > 0)
            {
                foreach (string orGroupFilter in orGroupFilters.Values)
                {
                    filter = ((filter != null) ? (filter + " And (" + orGroupFilter + ")") : "(" + orGroupFilter + ")");
                }
            }
            return filter;
        }

        private static bool isOneOf(string key, string[] keySet)
        {
            if (keySet != null)
            {
                foreach (string setKey in keySet)
                {
                    // Plain prefix match, so "f[" also matches "f[x]" with no condition segment.
                    if (key.StartsWith(setKey))
                        return true;
                }
            }
            return false;
        }

        private static bool isFilterParameterValid(ParamType type, string value)
        {
            int parsedInt;
            double parsedDouble;
            // Integer must fit Int32, Double is parsed with the current culture, and Boolean must
            // be exactly lowercase "true" or "false"; every other type is accepted as is.
            if ((type == ParamType.Integer && !Int32.TryParse(value, out parsedInt)) ||
                (type == ParamType.Double && !Double.TryParse(value, out parsedDouble)) ||
                (type == ParamType.Boolean && !("true".Equals(value)) && !("false".Equals(value))))
            {
                return false;
            }
            return true;
        }

        // Numbers and booleans go into the filter as they are; any other value becomes a quoted
        // text literal, its quotes doubled.
        private static string filterLiteral(ParamType type, string value)
        {
            if (type == ParamType.Integer || type == ParamType.Double || type == ParamType.Boolean)
                return value;
            // "O'Brien" becomes 'O''Brien'.
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Reads keys of exactly the form o[name] whose name is registered; an empty, whitespace or
        /// "0" value sorts ascending and any other value, such as "1", sorts descending. Results
        /// follow the order of keys in the collection.
        /// </summary>
        public static SortInfo[] ExtractOrder(NameValueCollection src)
        {
            var sortInfos = new List<SortInfo>();
            foreach (string key in src.AllKeys)
            {
                if (key != null && key.StartsWith("o[") && key.EndsWith("]"))
                {
                    string[] parts = key.Replace("]", "").Split(new char[] { '[' });
                    string propertyName = null;
                    if (parts != null && parts.Length == 2 &&
                        paramMap.TryGetValue(parts[1], out propertyName))
                    {
                        var sortOrder = String.IsNullOrEmpty(src[key]) || String.IsNullOrWhiteSpace(src[key]) || src[key].Equals("0") ? SortOrder.Ascending : SortOrder.Descending;
                        sortInfos.Add(new SortInfo(propertyName, sortOrder));
                    }
                }
            }

            // Returns null rather than an empty array when no sort key matched.
            if (sortInfos.Count <= 0)
                return null;

            return sortInfos.ToArray();
        }

    }
}
