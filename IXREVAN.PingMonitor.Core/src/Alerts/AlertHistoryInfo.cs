/*
 * Holds one alert history record as a data contract, with equality over all of its fields and a
 * hash taken from its ID alone. Sort orders an array in place using a list of sort fields, with
 * the property name constants as keys. The first field that tells two records apart decides the
 * order, and a descending field flips the sign of its comparison.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using IXREVAN.Server.Core.Web;

namespace IXREVAN.PingMonitor.Core.Alerts
{
    [DataContract]
    public class AlertHistoryInfo
    {
        /// <summary>
        /// A shared zero-length result, so callers get the same instance each time.
        /// </summary>
        public static readonly AlertHistoryInfo[] EmptyInfos = new AlertHistoryInfo[0];
        public const string SeverityPropertyName = "Severity";
        public const string AlertPropertyName = "Alert";
        public const string StartTimePropertyName = "Start";
        public const string EndTimePropertyName = "End";
        public const string StatusPropertyName = "Status";

        [DataMember]
        public long ID;

        [DataMember]
        public AlertSeverity Severity { get; set; }

        [DataMember]
        public long? HostID;

        [DataMember]
        public string AlertName;

        [DataMember]
        public DateTime Start;

        [DataMember]
        public DateTime End;

        [DataMember]
        public AlertState Status;

        public override int GetHashCode()
        {
            // Truncates the 64-bit ID to int. Records that are equal have equal IDs, so they hash
            // alike, as Equals requires.
            return (int)ID;
        }

        public override bool Equals(object obj)
        {
            AlertHistoryInfo info = obj as AlertHistoryInfo;
            return (info != null) &&
                   (ID == info.ID) &&
                   (HostID == info.HostID) &&
                   (Severity == info.Severity) &&
                   (Start == info.Start) &&
                   (End == info.End) &&
                   (Status == info.Status) &&
                   string.Equals(AlertName, info.AlertName);
        }

        public static void Sort(AlertHistoryInfo[] data, SortInfo[] sortInfo)
        {
            // Array.Sort is not stable, so records that are equal on every listed field may end up
            // in any order.
            Array.Sort(data, (value1, value2) =>
            {
                int result = 0;
                // Stops at the first field that tells the two records apart. An empty sortInfo, or
                // a field name no case handles, leaves result at 0.
                for(int k = 0; (k < sortInfo.Length) && (result == 0); k++)
                {
                    switch(sortInfo[k].Field)
                    {
                        // Enum comparison follows declaration order, so an ascending sort puts
                        // Critical before Major and Minor.
                        case SeverityPropertyName:
                            result = value1.Severity.CompareTo(value2.Severity);
                            break;
                        case AlertPropertyName:
                            // A null AlertName sorts before any other name.
                            result = string.Compare(value1.AlertName, value2.AlertName);
                            break;
                        case StartTimePropertyName:
                            result = value1.Start.CompareTo(value2.Start);
                            // A tie on the timestamp falls back to the ID. For example, two alerts
                            // that start at the same moment with IDs 7 and 9 sort 7 first when
                            // ascending.
                            if(result == 0)
                                result = value1.ID.CompareTo(value2.ID);
                            break;
                        case EndTimePropertyName:
                            result = value1.End.CompareTo(value2.End);
                            if(result == 0)
                                result = value1.ID.CompareTo(value2.ID);
                            break;
                        case StatusPropertyName:
                            result = value1.Status.CompareTo(value2.Status);
                            break;
                    }
                    // Negates after each field, the ID tie-break included, so a descending sort
                    // also reverses the ID order.
                    if(sortInfo[k].Order == SortOrder.Descending)
                        result *= -1;
                }
                return result;
            }
            );
        }
    }
}
