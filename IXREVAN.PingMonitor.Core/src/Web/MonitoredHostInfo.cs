/*
 * Data contracts for the web layer: host rows carrying connection quality and browser settings,
 * group filter entries, select conditions for hosts and groups, change sets and a statistics
 * response. The host classes chain FillFrom and Equals to their base and add their own fields,
 * while GetHashCode stays the base hash, so equal objects still hash alike. Latency, jitter and
 * packet loss, and their quality ratings, are derived on read from QualityData and are not
 * serialized. Select conditions compare filter text and parent groups element by element in order.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.Serialization;
using IXREVAN.Data;
using IXREVAN.PingMonitor.Core.FormatProviders;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.Extensions;
using IXREVAN.Utils.Formatters;
using IXREVAN.Utils.Properties;

namespace IXREVAN.PingMonitor.Core.Web
{
    [DataContract]
    public class HostBrowserEntryInfo : HostConnectionQualityInfo
    {
        [DataMember]
        public HostAutoStartMode AutoStartMode { get; set; }

        [DataMember]
        public bool IsIPDynamic { get; set; }

        /// <summary>
        /// Copies the base fields first, then the two settings. The cast throws
        /// InvalidCastException if hostInfo is not a HostBrowserEntryInfo.
        /// </summary>
        public override void FillFrom(BasicHostInfo hostInfo)
        {
            base.FillFrom(hostInfo);

            var info = (HostBrowserEntryInfo)hostInfo;

            AutoStartMode = info.AutoStartMode;
            IsIPDynamic = info.IsIPDynamic;
        }

        /// <summary>
        /// Uses only the base hash. Objects that differ just in the two settings hash alike, and
        /// Equals still tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var info = obj as HostBrowserEntryInfo;
            // Checks its own fields before base.Equals, so a mismatch there skips the base
            // comparison.
            return(info != null) &&
                  (AutoStartMode == info.AutoStartMode) &&
                  (IsIPDynamic == info.IsIPDynamic) &&
                  base.Equals(obj);
        }
    }

    [DataContract]
    public class HostConnectionQualityInfo : MonitoredHostInfo, IMonitoredHostInfo
    {
        /// <summary>
        /// Of these names, Sort below handles only QualityPropertyName.
        /// </summary>
        public const string LatencyPropertyName = "Latency";
        public const string LatencyQualityPropertyName = "LatencyQuality";
        public const string JitterPropertyName = "Jitter";
        public const string JitterQualityPropertyName = "JitterQuality";
        public const string PacketLossPropertyName = "PacketLoss";
        public const string PacketLossQualityPropertyName = "PacketLossQuality";
        public const string QualityPropertyName = "Quality";
        public const string QualityKindPropertyName = "QualityKind";

        [DataMember]
        public ConnectionQuality? Quality { get; set; }

        [DataMember]
        public IntervalKind? QualityKind { get; set; }

        [DataMember]
        public TimestampInfo QualityTimestamp { get; set; }

        [DataMember]
        public TimestampInfo QualityKindTimestamp { get; set; }

        /// <summary>
        /// Holds the raw measurements and the conditions that rate them. The derived properties
        /// below read through it and return null when it is null.
        /// </summary>
        [DataMember]
        public ConnectionQualityDataInfo QualityData;

        [IgnoreDataMember]
        public double? Latency
        {
            get { return(QualityData == null) ? null : QualityData.Latency; }
        }

        [IgnoreDataMember]
        public ConnectionQuality? LatencyQuality
        {
            // Rating is left to the condition's CalcQuality, called with the raw latency. With no
            // condition, there is no rating.
            get { return((QualityData == null) || (QualityData.LatencyCondition == null)) ? null : QualityData.LatencyCondition.CalcQuality(Latency); }
        }

        [IgnoreDataMember]
        public double? PacketLoss
        {
            get { return(QualityData == null) ? null : QualityData.PacketLoss; }
        }

        [IgnoreDataMember]
        public ConnectionQuality? PacketLossQuality
        {
            // A loss of 100 percent or more is rated Critical without asking the condition. Below
            // that, or when there is no value, the condition rates it, and a missing QualityData
            // or condition gives null. For example, 100 gives Critical, while 40 gives whatever
            // PacketLossCondition.CalcQuality(40) returns.
            get
            {
                var packetLoss = PacketLoss;
                if(packetLoss == null || packetLoss.Value < 100)
                {
                    return QualityData?.PacketLossCondition?.CalcQuality(PacketLoss);
                }

                return ConnectionQuality.Critical;
            }
        }

        [IgnoreDataMember]
        public double? Jitter
        {
            get { return(QualityData == null) ? null : QualityData.Jitter; }
        }

        [IgnoreDataMember]
        public ConnectionQuality? JitterQuality
        {
            get { return((QualityData == null) || (QualityData.JitterCondition == null)) ? null : QualityData.JitterCondition.CalcQuality(Jitter); }
        }

        /// <summary>
        /// Using the base hash stays consistent with Equals, because equal objects also pass
        /// base.Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var info = obj as HostConnectionQualityInfo;
            // object.Equals handles null on either side, so two null Quality values count as
            // equal.
            return(info != null) &&
                  base.Equals(obj) &&
                  object.Equals(Quality, info.Quality) &&
                  object.Equals(QualityKind, info.QualityKind) &&
                  object.Equals(QualityTimestamp, info.QualityTimestamp) &&
                  object.Equals(QualityKindTimestamp, info.QualityKindTimestamp) &&
                  object.Equals(QualityData, info.QualityData);
        }

        public static void Sort(HostConnectionQualityInfo[] data, SortInfo[] sortInfo)
        {
            // Fields are tried in order until one differs, and a descending field flips the sign.
            // A name that no case handles compares as equal.
            Array.Sort(data, (value1, value2) =>
            {
                int result = 0;
                for(int k = 0; (k < sortInfo.Length) && (result == 0); k++)
                {
                    switch(sortInfo[k].Field)
                    {
                        // The literal Address key compares Address, while AddressPropertyName_Web
                        // compares HostName.
                        case "Address":
                            result = string.Compare(value1.Address, value2.Address);
                            break;
                        case LabelPropertyName:
                            result = string.Compare(value1.Label, value2.Label);
                            break;
                        case AddressPropertyName_Web:
                            result = string.Compare(value1.HostName, value2.HostName);
                            break;
                        case DescriptionPropertyName:
                            result = string.Compare(value1.Description, value2.Description);
                            break;
                        case IPPropertyName:
                            // A null IP sorts before a non-null one. When only the right-hand IP
                            // is null, the result is left to IP.CompareTo.
                            result = (value1.IP == null) ? ((value2.IP == null) ? 0 : -1) : value1.IP.CompareTo(value2.IP);
                            break;
                        case ResolvedHostNameName:
                            result = string.Compare(value1.ResolvedHostName, value2.ResolvedHostName);
                            break;
                        case StatePropertyName:
                            result = value1.State.NullableCompareTo(value2.State);
                            break;
                        case LastNonPendingActivityPropertyName:
                            result = value1.LastNonPendingActivity.CompareTo(value2.LastNonPendingActivity);
                            break;
                        case CurrentActivityPropertyName:
                            result = value1.CurrentActivity.CompareTo(value2.CurrentActivity);
                            break;
                        case StateSincePropertyName:
                            // A missing StateTimestamp yields a null Since, which is passed on to
                            // NullableExtensions.CompareTo.
                            result = NullableExtensions.CompareTo(value1.StateTimestamp?.Since, value2.StateTimestamp?.Since);
                            break;
                        case GroupPropertyName:
                            result = string.Compare(value1.Group, value2.Group);
                            break;
                        case QualityPropertyName:
                            result = value1.Quality.NullableCompareTo(value2.Quality);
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
    [DataContract]
    public class FilterGroupInfo : BasicGroupInfo
    {
        /// <summary>
        /// Level is part of equality but not of the hash, which stays the base one.
        /// </summary>
        [DataMember]
        public int Level;

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var info = obj as FilterGroupInfo;
            return(info != null) && (Level == info.Level) && base.Equals(obj);
        }
    }

    [DataContract]
    public class GroupsSelectCondition : MonitoringObjectsSelectCondition
    {
    }

    [DataContract]
    public class HostsSelectCondition : MonitoringObjectsSelectCondition
    {
        [DataMember]
        public long[] HostIDs;

        public override bool IsEmpty
        {
            // Empty only when the base has no groups and no filter text and there are no host IDs.
            // A null array and a zero-length one both count as none.
            get { return base.IsEmpty && ((HostIDs == null) || (HostIDs.Length == 0)); }
        }

        /// <summary>
        /// True whenever ParentGroups is null, even if HostIDs or Filter is set. An empty
        /// ParentGroups array does not count as all hosts.
        /// </summary>
        public bool AllHosts
        {
            get { return ParentGroups == null; }
        }

        public override bool Equals(object obj)
        {
            if(obj is HostsSelectCondition otherCondition)
            {
                // A null array and a non-null one are unequal. Two non-null arrays must hold the
                // same IDs in the same order, so [1,2] and [2,1] are not equal.
                var hostIDsAreEqual = ((HostIDs == null) == (otherCondition.HostIDs == null));
                if(hostIDsAreEqual && HostIDs != null)
                    hostIDsAreEqual = HostIDs.SequenceEqual(otherCondition.HostIDs);

                // The base compares Filter and ParentGroups.
                return hostIDsAreEqual && base.Equals(obj);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Folds each host ID into the base hash in array order, which matches the ordered
            // comparison in Equals. A null array and an empty one hash alike.
            int hashCode = base.GetHashCode();
            if(HostIDs != null)
            {
                foreach(long hostID in HostIDs)
                    hashCode = Utils.Hash.GetHashCode(hostID, hashCode);
            }

            return hashCode;
        }
    }

    [DataContract]
    public class InvalidHostsSelectConditions
    {
        [DataMember]
        public long[] MissingGroups;

        [DataMember]
        public long[] MissingHosts;

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            var info = obj as InvalidHostsSelectConditions;
            // Reads Length on all four arrays directly, so both objects need non-null
            // MissingGroups and MissingHosts.
            if((info != null) &&
               (MissingGroups.Length == info.MissingGroups.Length) &&
               (MissingHosts.Length == info.MissingHosts.Length))
            {
                // Elements are compared position by position, so the same IDs in a different order
                // are unequal.
                for(int k = 0; k < MissingGroups.Length; k++)
                {
                    if(MissingGroups[k] != info.MissingGroups[k])
                        return false;
                }

                for(int k = 0; k < MissingHosts.Length; k++)
                {
                    if(MissingHosts[k] != info.MissingHosts[k])
                        return false;
                }
                
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// A change set: full objects for added and changed items, only the IDs of removed ones, and a
    /// summary of type V.
    /// </summary>
    [DataContract]
    public class MonitorDataChanges<T, V>
    {
        [DataMember]
        public T[] Added;

        [DataMember]
        public T[] Changed;

        [DataMember]
        public long[] Removed;

        [DataMember]
        public V OverallInfo;
    }

    [DataContract]
    public class StructureFilter
    {
        [DataMember]
        public ParentGroupInfo[] Branches;

        [DataMember]
        public long[] LeafIDs;

        /// <summary>
        /// Empty when there are neither branches nor leaf IDs. A null array and a zero-length one
        /// count the same.
        /// </summary>
        [IgnoreDataMember]
        public virtual bool IsEmpty
        {
            get { return ContainsNoBranches && ContainsNoLeaves; }
        }

        [IgnoreDataMember]
        public bool ContainsNoLeaves
        {
            get { return (LeafIDs == null) || (LeafIDs.Length == 0); }
        }

        [IgnoreDataMember]
        public bool ContainsNoBranches
        {
            get { return (Branches == null) || (Branches.Length == 0); }
        }
    }

    [DataContract]
    public class MonitoringObjectsSelectCondition
    {
        [DataMember]
        public ParentGroupInfo[] ParentGroups;

        [DataMember]
        public string Filter;

        public virtual bool IsEmpty
        {
            // Filter text made only of whitespace counts as empty, so a filter of two spaces with
            // no groups is empty.
            get { return((ParentGroups == null) || (ParentGroups.Length == 0)) &&
                         ((Filter == null) || (Filter.Trim().Length == 0)); }
        }

        public override bool Equals(object obj)
        {
            if(obj is MonitoringObjectsSelectCondition otherCondition)
            {
                // Filter text is compared exactly, with case and whitespace included.
                if(!object.Equals(Filter, otherCondition.Filter))
                    return false;

                // ParentGroups must match element by element in order, using
                // ParentGroupInfo.Equals on ID and Depth.
                var parentGroupsAreEqual = (ParentGroups == null) == (otherCondition.ParentGroups == null);
                if(parentGroupsAreEqual && (ParentGroups != null))
                    parentGroupsAreEqual = ParentGroups.SequenceEqual(otherCondition.ParentGroups);

                return parentGroupsAreEqual;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Starts from the filter hash and folds in each parent group in order, so reordering
            // the groups changes the hash, just as it changes equality.
            int hashCode = (Filter == null) ? 0 : Filter.GetHashCode();
            if(ParentGroups != null)
            {
                foreach(ParentGroupInfo parentGroup in ParentGroups)
                    hashCode = Utils.Hash.GetHashCode(parentGroup.GetHashCode(), hashCode);
            }

            return hashCode;
        }
    }

    /// <summary>
    /// Has the same shape as MonitorDataChanges, with the summary fixed to
    /// ConnectionQualitySummary.
    /// </summary>
    [DataContract]
    public class ConnectionQualityChanges<T>
    {
        [DataMember]
        public T[] Added;

        [DataMember]
        public T[] Changed;

        [DataMember]
        public long[] Removed;

        [DataMember]
        public ConnectionQualitySummary OverallInfo;
    }

    [DataContract]
    public class ParentGroupInfo
    {
        public static readonly ParentGroupInfo[] EmptyInfos = new ParentGroupInfo[0];

        [DataMember]
        public long? ID;

        [DataMember]
        public Data.Tree.Depth Depth;

        public override int GetHashCode()
        {
            // Hashes Depth on a seed of 7, then ID on that result, so it covers the same two
            // fields that Equals compares.
            return IXREVAN.Utils.Hash.GetHashCode(ID, IXREVAN.Utils.Hash.GetHashCode(Depth, 7));
        }

        public override bool Equals(object obj)
        {
            var info = obj as ParentGroupInfo;
            // A null ID equals only another null ID at the same depth.
            return (info != null) && (ID == info.ID) && (Depth == info.Depth);
        }
    }

    /// <summary>
    /// Returned for a statistics summary: the time it was generated, the From to Till range, one
    /// page of records, the invalid-condition details and a flag for a missing interval.
    /// </summary>
    [DataContract]
    public class StatisticsSummaryResponse
    {
        [DataMember]
        public DateTime GenerationTimestamp;

        [DataMember]
        public DateTime From;

        [DataMember]
        public DateTime Till;

        [DataMember]
        public Page<StatisticsRecord> Page;

        [DataMember]
        public InvalidHostsSelectConditions InvalidConditions;

        [DataMember]
        public bool IsIntervalMissing;
    }
}
