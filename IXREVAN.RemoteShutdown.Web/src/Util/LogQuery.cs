/*
 * Registers the log views' query parameters on the tables inherited from URLQuery. Each short key
 * gets a field name, a value type, a reverse field-to-key entry and a display title. Each results
 * view also gets the keys offered as sort fields. The base Initialize runs first, and
 * MvcApplication calls this once at startup.
 */
using System;
using System.Web;

using IXREVAN.RemoteShutdown.Web.Properties;

using IXREVAN.Web.Util;

namespace IXREVAN.RemoteShutdown.Web.Util
{
    public class LogQuery : URLQuery
    {
        public static void Initialize()
        {
            // Base initialization runs before the log-specific entries are added.
            URLQuery.Initialize();

            // Short query keys mapped to field names; for example "rd" in a URL stands for
            // RunDate.
            paramMap.Add("rtf", "RunType");
            paramMap.Add("rd", "RunDate");
            paramMap.Add("ot", "OperationType");
            paramMap.Add("on", "OperationName");
            paramMap.Add("d", "Duration");
            paramMap.Add("s", "Severity");
            paramMap.Add("sa", "Succeeded");
            paramMap.Add("wa", "Warnings");
            paramMap.Add("ea", "Errors");
            paramMap.Add("ca", "Cancelled");
            paramMap.Add("cn", "OrganizationUnit");
            paramMap.Add("gn", "GroupName");
            paramMap.Add("mn", "Name");
            paramMap.Add("de", "Description");
            paramMap.Add("g", "GroupID");

            // Value type per key, used for that key's query values; "rd" is a DateTime and "d" is
            // an Interval, while the counts and codes are Integer.
            paramTypesMap.Add("rtf", ParamType.Integer);
            paramTypesMap.Add("rd", ParamType.DateTime);
            paramTypesMap.Add("ot", ParamType.Integer);
            paramTypesMap.Add("on", ParamType.String);
            paramTypesMap.Add("d", ParamType.Interval);
            paramTypesMap.Add("s", ParamType.Integer);
            paramTypesMap.Add("sa", ParamType.Integer);
            paramTypesMap.Add("wa", ParamType.Integer);
            paramTypesMap.Add("ea", ParamType.Integer);
            paramTypesMap.Add("ca", ParamType.Integer);
            paramTypesMap.Add("cn", ParamType.String);
            paramTypesMap.Add("gn", ParamType.String);
            paramTypesMap.Add("mn", ParamType.String);
            paramTypesMap.Add("de", ParamType.String);
            paramTypesMap.Add("g", ParamType.Integer);

            // Exact inverse of the paramMap entries above, so a field name maps back to the same
            // short key. A new parameter needs matching entries in paramMap, paramTypesMap,
            // reverseParamMap and paramTitles.
            reverseParamMap.Add("RunType", "rtf");
            reverseParamMap.Add("RunDate", "rd");
            reverseParamMap.Add("OperationType", "ot");
            reverseParamMap.Add("OperationName", "on");
            reverseParamMap.Add("Duration", "d");
            reverseParamMap.Add("Severity", "s");
            reverseParamMap.Add("Succeeded", "sa");
            reverseParamMap.Add("Warnings", "wa");
            reverseParamMap.Add("Errors", "ea");
            reverseParamMap.Add("Cancelled", "ca");
            reverseParamMap.Add("OrganizationUnit", "cn");
            reverseParamMap.Add("GroupName", "gn");
            reverseParamMap.Add("Name", "mn");
            reverseParamMap.Add("Description", "de");
            reverseParamMap.Add("GroupID", "g");

            // Display titles come from several resource sets; "gn" and "g" both show the Group
            // title.
            paramTitles.Add("rtf", Resources.String19);
            paramTitles.Add("rd", IXREVAN.Utils.Properties.Resources.Time);
            paramTitles.Add("ot", Resources.String18);
            paramTitles.Add("on", Resources.String17);
            paramTitles.Add("d", Resources.String8);
            paramTitles.Add("s", Resources.String21);
            paramTitles.Add("sa", Resources.String10);
            paramTitles.Add("wa", Resources.String11);
            paramTitles.Add("ea", Resources.String12);
            paramTitles.Add("ca", Resources.String13);
            paramTitles.Add("cn", Network.Core.Properties.Resources.AD_Container);
            paramTitles.Add("gn", IXREVAN.Utils.Properties.Resources.Group);
            paramTitles.Add("mn", Network.Core.Properties.Resources.Machine);
            paramTitles.Add("de", IXREVAN.Utils.Properties.Resources.Description);
            paramTitles.Add("g", IXREVAN.Utils.Properties.Resources.Group);

            // Keyed by view path. Results/Index lists duration, operation type, severity and run
            // date, while Results/Run lists container, duration, group, machine name and severity.
            fieldsToOrderBy.Add("Results/Index", new string[] { "d", "ot", "s", "rd" });
            fieldsToOrderBy.Add("Results/Run", new string[] { "cn", "d", "gn", "mn", "s" });
        }
    }
}
