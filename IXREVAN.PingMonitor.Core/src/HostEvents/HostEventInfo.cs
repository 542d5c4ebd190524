/*
 * Pairs a log entry with an ID, and sorts arrays of such events in place using a list of field
 * names, with the field name constants as keys. The first field that differs decides the order,
 * and a descending field negates its comparison.
 */
using System;
using System.Data.SqlClient;
using IXREVAN.Runtime.Log;
using IXREVAN.Server.Core.Web;

namespace IXREVAN.PingMonitor.Core.HostEvents
{
    [Serializable]
    public class HostEventInfo
    {
        public static readonly HostEventInfo[] EmptyInfos = new HostEventInfo[0];
        public const string SeverityFieldName = "Severity";
        public const string TitleFieldName = "Title";
        public const string DescriptionFieldName = "Description";
        public const string TimeFieldName = "Time";

        public long ID;
        public LogEntryInfo EntryInfo;

        public static void SortEvents(HostEventInfo[] evets, SortInfo[] sortInfo)
        {
            Array.Sort(evets, (value1, value2) =>
            {
                int result = 0;
                // A field name that no case handles leaves result at 0, so it does not affect the
                // order.
                for(int k = 0; (k < sortInfo.Length) && (result == 0); k++)
                {
                    switch(sortInfo[k].Field)
                    {
                        case SeverityFieldName:
                            result = value1.EntryInfo.Severity.CompareTo(value2.EntryInfo.Severity);
                            break;
                        case TitleFieldName:
                            result = value1.EntryInfo.Title.CompareTo(value2.EntryInfo.Title);
                            break;
                        case DescriptionFieldName:
                            result = value1.EntryInfo.Description.CompareTo(value2.EntryInfo.Description);
                            break;
                        case TimeFieldName:
                            result = value1.EntryInfo.Timestamp.CompareTo(value2.EntryInfo.Timestamp);
                            // Events with the same timestamp are ordered by ID. For example, IDs 3
                            // and 5 put 3 first when ascending and 5 first when descending.
                            if(result == 0)
                                result = value1.ID.CompareTo(value2.ID);
                            break;
                    }
                    if(sortInfo[k].Order == SortOrder.Descending)
                        result *= -1;
                }
                return result;
            }
            );
        }
    }
}
