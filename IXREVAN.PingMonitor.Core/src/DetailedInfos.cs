/*
 * Detailed variants of the host, statistics and group records. The two detailed host records add
 * chart points and recent intervals to an inherited host record and expose them through
 * IDetailedMonitorData by mapping its Timestamp and RecentIntervals onto their own fields. The
 * statistics record adds a time span, the shortest and longest outages, and paged intervals and
 * events. GroupConnectionQualityInfo adds a ConnectionQualitySummary to a group and forwards its
 * counts as read-only properties.
 */
using System;
using System.Runtime.Serialization;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;

namespace IXREVAN.PingMonitor.Core
{
  [DataContract]
  public class DetailedHostConnectionQualityInfo : Web.HostConnectionQualityInfo, IDetailedMonitorData
  {
    [DataMember]
    public QualityMonitorChartPointData[] QualityMonitorDetails;
    [DataMember]
    public IntervalInfo[] RecentQualityIntervals;


    /// <summary>
    /// The interface's generic timestamp is answered with the quality timestamp, and its recent
    /// intervals with the quality intervals.
    /// </summary>
    [IgnoreDataMember]
    TimestampInfo IDetailedMonitorData.Timestamp { get { return QualityTimestamp; } }
    [IgnoreDataMember]
    IntervalInfo[] IDetailedMonitorData.RecentIntervals { get { return RecentQualityIntervals; } }



    /// <summary>
    /// Hashes like the base record, so objects that differ only in detail arrays share a hash,
    /// which Equals still tells apart.
    /// </summary>
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      var info = obj as DetailedHostConnectionQualityInfo;
      // base.Equals runs first, so the array comparisons only happen when the inherited fields
      // already match.
      return info != null &&
             base.Equals(obj) &&
             ArrayExt.Equals(QualityMonitorDetails, info.QualityMonitorDetails) &&
             ArrayExt.SetEquals(RecentQualityIntervals, info.RecentQualityIntervals);
    }
  }

  [DataContract]
  public class DetailedMonitoredHostInfo : MonitoredHostInfo, IDetailedMonitorData
  {
    [DataMember]
    public int DetailsSize;
    [DataMember]
    public StateMonitorChartPointData[] StateMonitorDetails;
    [DataMember]
    public IntervalInfo[] RecentStateIntervals;


    /// <summary>
    /// Same interface mapping as above, here onto the state timestamp and the state intervals.
    /// </summary>
    [IgnoreDataMember]
    TimestampInfo IDetailedMonitorData.Timestamp { get { return StateTimestamp; } }
    [IgnoreDataMember]
    IntervalInfo[] IDetailedMonitorData.RecentIntervals { get { return RecentStateIntervals; } }



    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      var info = obj as DetailedMonitoredHostInfo;
      return info != null &&
             base.Equals(obj) &&
             ArrayExt.Equals(StateMonitorDetails, info.StateMonitorDetails) &&
             ArrayExt.SetEquals(RecentStateIntervals, info.RecentStateIntervals);
    }
  }

  [DataContract]
  public class DetailedStatisticsRecord : StatisticsRecord
  {
    [DataMember]
    public DateTime GenerationTimestamp;
    [DataMember]
    public DateTime From;
    [DataMember]
    public DateTime Till;

    [DataMember]
    public IntervalInfo ShortestOutage { get; set; }
    [DataMember]
    public IntervalInfo LongestOutage { get; set; }
    [DataMember]
    public Page<IntervalInfo> StateIntervals;
    [DataMember]
    public Page<IntervalInfo> QualityIntervals;
    [DataMember]
    public Page<HostEvents.HostEventInfo> Events;
    [DataMember]
    public StatisticsAnalysisData AnalysisData;
    [DataMember]
    public TrackingDataInfo TrackingData;

    public override bool HasMonitoringData
    {
      // Once the base check returns false, all three pages are dereferenced in turn, so each of
      // them must be non-null by then or a NullReferenceException follows.
      get
      {
        return base.HasMonitoringData ||
               StateIntervals.EntriesOverall > 0 ||
               QualityIntervals.EntriesOverall > 0 ||
               Events.EntriesOverall > 0;
      }
    }
  }

  [DataContract]
  public class GroupConnectionQualityInfo : BasicGroupInfo
  {
    public const string PendingPropertyName = "Pending";
    public const string GoodPropertyName = "Good";
    public const string WarningPropertyName = "Warning";
    public const string BadPropertyName = "Bad";
    public const string CriticalPropertyName = "Critical";
    public const string RegularPropertyName = "Regular";
    public const string UnreachablePropertyName = "Unreachable";

    /// <summary>
    /// A separate field from the inherited GroupID, and included in Equals.
    /// </summary>
    [DataMember]
    public string Group;
    /// <summary>
    /// Held as a field, not a property, so Qualities.AddHost below changes the stored struct and
    /// not a copy.
    /// </summary>
    [DataMember]
    public ConnectionQualitySummary Qualities;


    [IgnoreDataMember]
    public int Pending { get { return Qualities.Pending; } }
    [IgnoreDataMember]
    public int Good { get { return Qualities.Good; } }
    [IgnoreDataMember]
    public int Warning { get { return Qualities.Warning; } }
    [IgnoreDataMember]
    public int Bad { get { return Qualities.Bad; } }
    [IgnoreDataMember]
    public int Critical { get { return Qualities.Critical; } }

    [IgnoreDataMember]
    public bool HasRegular { get { return Qualities.HasRegular; } }
    [IgnoreDataMember]
    public bool HasUnreachable { get { return Qualities.HasUnreachable; } }

    [IgnoreDataMember]
    public int Regular { get { return Qualities.Regular; } }
    [IgnoreDataMember]
    public int Unreachable { get { return Qualities.Unreachable; } }
    [IgnoreDataMember]
    public int Total { get { return Qualities.Total; } }

    public void AddHost(IMonitoredHostInfo host)
    {
      Qualities.AddHost(host);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Adds the summary and Group to the inherited checks; the hash stays the inherited ID-based
    /// one.
    /// </summary>
    public override bool Equals(object obj)
    {
      var i = obj as GroupConnectionQualityInfo;
      return (i != null &&
              base.Equals(obj) &&
              Qualities.Equals(i.Qualities) &&
              string.Equals(Group, i.Group));
    }
  }
}
