/*
 * Data-contract records for groups, hosts, time intervals and alert counts, plus a per-type
 * change-counter scheme. Each info's SetVersions reads its own counter from a versions array
 * indexed by the MonitoredObjectChanges indices. ChangeSet keeps one counter per index and
 * increments those whose bit is set in both an update mask and its supported mask. Equality checks
 * every serialized field while hashing uses only a subset of them, so equal objects always hash
 * alike. Static host helpers work out a percentage share and a 1 to 4.5 quality score from
 * latency, jitter and loss.
 */
using System;
using System.Runtime.Serialization;
using IXREVAN.PingMonitor.Core.Properties;
using IXREVAN.Server.Core.Data;
using Res = IXREVAN.PingMonitor.Core.Properties.Resources;

namespace IXREVAN.PingMonitor.Core
{
  [DataContract]
  public class BasicGroupInfo : IModelObjectInfo
  {
    /// <summary>
    /// Sentinel ID given to the group that CreateIndividualHostsGroup builds.
    /// </summary>
    public const long IndividualHostsGroupID = -1;
    public const string NamePropertyName = "Name";
    public const string DescriptionPropertyName = "Description";


    /// <summary>
    /// Not serialized; it changes only through SetVersions, so it holds the counter the object was
    /// last stamped with.
    /// </summary>
    [IgnoreDataMember]
    public uint BasicGroupInfoVersion;


    [DataMember]
    public long ID;
    [DataMember]
    public long? ParentID;
    [DataMember]
    public long GroupID;
    [DataMember]
    public string Name;
    [DataMember]
    public string Description;


    /// <summary>
    /// Reads the counter at index MonitoredObjectChanges.BasicGroupInfo (3), so the array needs at
    /// least four entries; a 64-slot ChangeSet.Versions array meets this.
    /// </summary>
    public virtual void SetVersions(uint[] versions)
    {
      BasicGroupInfoVersion = versions[MonitoredObjectChanges.BasicGroupInfo];
    }

    [IgnoreDataMember]
    long IModelObjectInfo.ID { get { return this.ID; } }
    /// <summary>
    /// Hashes ID alone; Equals also requires equal IDs, so two equal objects always share a hash.
    /// </summary>
    public override int GetHashCode()
    {
      return ID.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      var basicGroupInfo = obj as BasicGroupInfo;
      // The unqualified Equals calls here resolve to the static object.Equals, so two null names
      // or ParentIDs count as equal and nothing throws.
      return basicGroupInfo != null &&
             ID == basicGroupInfo.ID &&
             Equals(ParentID, basicGroupInfo.ParentID) &&
             Equals(GroupID, basicGroupInfo.GroupID) &&
             Equals(Name, basicGroupInfo.Name) &&
             Equals(Description, basicGroupInfo.Description);
    }

    /// <summary>
    /// Only ID (-1) and the resource name are set; every other field keeps what T's parameterless
    /// constructor gives it.
    /// </summary>
    public static T CreateIndividualHostsGroup<T>() where T : BasicGroupInfo, new()
    {
      var res = new T();
      res.ID = IndividualHostsGroupID;
      res.Name = Resources.String14;
      return res;
    }
  }

  [DataContract]
  public class BasicHostInfo : IModelObjectInfo
  {
    /// <summary>
    /// This constant names the computed Address property, not a Name member.
    /// </summary>
    public const string NamePropertyName = "Address";
    public const string AddressPropertyName_Web = "HostName";
    public const string LabelPropertyName = "Label";
    public const string DescriptionPropertyName = "Description";
    public const string GroupPropertyName = "Group";
    public const string IDPropertyName = "ID";
    public const string ParentIDPropertyName = "ParentID";
    public const string NamePropertyName_Import = "Name";
    public const string AddressPropertyName_Import = "Address";


    [IgnoreDataMember]
    public uint BasicHostInfoVersion;


    [DataMember]
    public long ID { get; set; }
    [DataMember]
    public long? ParentID { get; set; }
    [DataMember]
    public long HostID;
    [DataMember]
    public string HostName { get; set; }
    [DataMember]
    public string Label { get; set; }
    [DataMember]
    public string Description { get; set; }
    [DataMember]
    public string Group { get; set; }



    [IgnoreDataMember]
    public string Address
    {
      // The display form combines the label and the host name through FormatAddress, so it changes
      // whenever either one does.
      get { return FormatAddress(HostName, Label); }
    }
    [IgnoreDataMember]
    long IModelObjectInfo.ID { get { return this.ID; } }


    public virtual void SetVersions(uint[] versions)
    {
      // Index 0 in the versions array belongs to this type.
      BasicHostInfoVersion = versions[MonitoredObjectChanges.BasicHostInfo];
    }

    /// <summary>
    /// Copies each field by plain assignment, so afterwards the string references are shared with
    /// hostInfo.
    /// </summary>
    public virtual void FillFrom(BasicHostInfo hostInfo)
    {
      ID = hostInfo.ID;
      ParentID = hostInfo.ParentID;
      HostID = hostInfo.HostID;
      HostName = hostInfo.HostName;
      Label = hostInfo.Label;
      Description = hostInfo.Description;
    }

    public override int GetHashCode()
    {
      return ID.GetHashCode();
    }

    public override bool Equals(object obj)
    {
      var hostInfo = obj as BasicHostInfo;
      return hostInfo != null &&
             ID == hostInfo.ID &&
             Equals(ParentID, hostInfo.ParentID) &&
             Equals(HostID, hostInfo.HostID) &&
             Equals(HostName, hostInfo.HostName) &&
             Equals(Label, hostInfo.Label) &&
             Equals(Group, hostInfo.Group) &&
             Equals(Description, hostInfo.Description);
    }

    public static string FormatAddress(string hostAddress, string label)
    {
      if (!string.IsNullOrEmpty(label))
      {
        return $"{label} ({hostAddress})";
      }

      return hostAddress;
    }

    /// <summary>
    /// Yields part as a percentage of overall, e.g. 5 and 20 give 5*10000/20/100 = 25. It is null
    /// if either input is missing, and 0 when part is zero or negative, in which case no division
    /// takes place.
    /// </summary>
    public static double? CalcCV(double? part, double? overall)
    {
      if (!part.HasValue || !overall.HasValue)
        return null;
      return part > 0 ? part.Value * 10000 / overall.Value / 100 : 0;
    }

    /// <summary>
    /// Example: average 50, deviation 10, loss 1 gives eeff 80, r = 93.2 - 80/40 = 91.2, then 91.2
    /// - 2.5 = 88.7. The polynomial then turns that into about 4.31. If any input is null the
    /// result is null.
    /// </summary>
    public static double? CalcMOS(double? averageResponse, double? responseDeviation, double? packetLoss)
    {
      if (averageResponse.HasValue && responseDeviation.HasValue && packetLoss.HasValue)
      {
        double r;
        var eeff = averageResponse.Value + responseDeviation.Value * 2 + 10;
        // Below 160 each unit of eeff costs 1/40 of a point, above it 1/10. Both branches give
        // 89.2 at eeff 160, so the curve has no jump.
        if (eeff < 160)
        {
          r = 93.2 - (eeff) / 40;
        }
        else
        {
          r = 93.2 - (eeff - 120) / 10;
        }

        r = r - (packetLoss.Value * 2.5);

        // Clamps the result: a negative r gives 1, r of 100 or more gives 4.5, and in between the
        // value is kept at 1 or higher.
        if (r < 0)
          return 1;
        else if (r < 100)
          return Math.Max(1 + (0.035) * r + (0.000007) * r * (r - 60) * (100 - r), 1);
        else
          return 4.5;
      }

      return null;
    }
  }

  [DataContract]
  public class BasicIntervalInfo
  {
    [DataMember]
    public short Kind;
    [DataMember]
    public DateTime StartDate;
    [DataMember]
    public DateTime EndDate;


    [IgnoreDataMember]
    public TimeSpan Duration { get { return EndDate - StartDate; } }

    /// <summary>
    /// A single shared zero-length array, so it can be returned without allocating.
    /// </summary>
    public static readonly BasicIntervalInfo[] EmptyInfos = new BasicIntervalInfo[0];


    /// <summary>
    /// Kind is left out of the hash, but Equals also checks both dates, so equal intervals still
    /// hash alike.
    /// </summary>
    public override int GetHashCode()
    {
      return Utils.Hash.GetHashCode(StartDate, Utils.Hash.GetHashCode(EndDate));
    }

    public override bool Equals(object obj)
    {
      var info = obj as BasicIntervalInfo;
      return info != null &&
             Kind == info.Kind &&
             StartDate == info.StartDate &&
             EndDate == info.EndDate;
    }
  }

  [Serializable]
  public class AlertsSummary
  {
    [DataMember]
    public int ActiveCritical;
    [DataMember]
    public int ActiveMajor;
    [DataMember]
    public int ActiveMinor;

    [DataMember]
    public int OnHoldCritical;
    [DataMember]
    public int OnHoldMajor;
    [DataMember]
    public int OnHoldMinor;

    [IgnoreDataMember]
    public int Critical { get { return ActiveCritical + OnHoldCritical; } }
    [IgnoreDataMember]
    public int Major { get { return ActiveMajor + OnHoldMajor; } }
    [IgnoreDataMember]
    public int Minor { get { return ActiveMinor + OnHoldMinor; } }

    [IgnoreDataMember]
    public int Active { get { return ActiveCritical + ActiveMajor + ActiveMinor; } }
    [IgnoreDataMember]
    public int OnHold { get { return OnHoldCritical + OnHoldMajor + OnHoldMinor; } }
    [IgnoreDataMember]
    public int Total { get { return Active + OnHold; } }

    /// <summary>
    /// Add and remove have to see the same State and Severity; if the alert changed in between, a
    /// different counter is decremented and counts can drift or go negative.
    /// </summary>
    public void AddAlert(Alert alert)
    {
      ModifyStats(alert, +1);
    }

    public void RemoveAlert(Alert alert)
    {
      ModifyStats(alert, -1);
    }

    /// <summary>
    /// direction is +1 or -1. A state other than Active or OnHold, or a severity outside the three
    /// listed, leaves every counter unchanged.
    /// </summary>
    public void ModifyStats(Alert alert, int direction)
    {
      switch (alert.State)
      {
        case AlertState.Active:
          switch (alert.Severity)
          {
            case AlertSeverity.Critical:
              ActiveCritical += direction;
              break;
            case AlertSeverity.Major:
              ActiveMajor += direction;
              break;
            case AlertSeverity.Minor:
              ActiveMinor += direction;
              break;
          }
          break;
        case AlertState.OnHold:
          switch (alert.Severity)
          {
            case AlertSeverity.Critical:
              OnHoldCritical += direction;
              break;
            case AlertSeverity.Major:
              OnHoldMajor += direction;
              break;
            case AlertSeverity.Minor:
              OnHoldMinor += direction;
              break;
          }
          break;
      }
    }

    public override int GetHashCode()
    {
      return Utils.Hash.GetHashCode(ActiveCritical,
        Utils.Hash.GetHashCode(ActiveMajor,
          Utils.Hash.GetHashCode(ActiveMinor,
            Utils.Hash.GetHashCode(OnHoldCritical,
              Utils.Hash.GetHashCode(OnHoldMajor,
                Utils.Hash.GetHashCode(OnHoldMinor))))));
    }

    public override bool Equals(object obj)
    {
      var info = obj as AlertsSummary;
      return info != null &&
             ActiveCritical == info.ActiveCritical &&
             ActiveMajor == info.ActiveMajor &&
             ActiveMinor == info.ActiveMinor &&
             OnHoldCritical == info.OnHoldCritical &&
             OnHoldMajor == info.OnHoldMajor &&
             OnHoldMinor == info.OnHoldMinor;
    }
  }

  /// <summary>
  /// Each type has an index into the version arrays and a single-bit mask 1 &lt;&lt; index, e.g.
  /// HostInfo is index 2 with mask 4.
  /// </summary>
  public class MonitoredObjectChanges
  {
    public const int BasicHostInfo = 0;
    public const long _BasicHostInfo = 1 << BasicHostInfo;
    public const int MonitoredHostInfo = 1;
    public const long _MonitoredHostInfo = 1 << MonitoredHostInfo;
    public const int HostInfo = 2;
    public const long _HostInfo = 1 << HostInfo;
    public const int BasicGroupInfo = 3;
    public const long _BasicGroupInfo = 1 << BasicGroupInfo;
    public const int MonitoredGroupInfo = 4;
    public const long _MonitoredGroupInfo = 1 << MonitoredGroupInfo;
  }

  public class ChangeSet : IVersionedObject
  {
    /// <summary>
    /// One counter slot for each bit of a long mask.
    /// </summary>
    public const int MaxTypeId = 64;

    public uint[] Versions { get; protected set; }
    /// <summary>
    /// Bits of the types this set tracks; bits outside it are dropped by VisitVersions.
    /// </summary>
    protected long supportedChangesMask;

    public ChangeSet(long supportedChangesMask)
    {
      Versions = new uint[MaxTypeId];
      this.supportedChangesMask = supportedChangesMask;
    }

    public uint GetVersion(int change)
    {
      return Versions[change];
    }

    /// <summary>
    /// Sums the counters of the supported types, so the total rises by one for each supported bit
    /// passed to UpdateVersion.
    /// </summary>
    public uint GetVersion()
    {
      uint version = 0;
      VisitVersions(supportedChangesMask, i => version += Versions[i]);
      return version;
    }

    /// <summary>
    /// Example: supported mask 5 (_BasicHostInfo | _HostInfo) and changeMask 12 (_HostInfo |
    /// _BasicGroupInfo) intersect to 4, so only Versions[2] is incremented.
    /// </summary>
    public void UpdateVersion(long changeMask)
    {
      VisitVersions(changeMask, i => ++Versions[i]);
    }

    /// <summary>
    /// Each visited bit is cleared from the local mask, so the loop ends as soon as no set bits
    /// remain instead of scanning all 64 slots.
    /// </summary>
    protected void VisitVersions(long changeMask, Action<int> visitor)
    {
      changeMask &= supportedChangesMask;
      for (int i = 0; changeMask > 0 && i < Versions.Length; i++)
      {
        long curBitFlag = 1 << i;
        if ((changeMask & curBitFlag) != 0)
        {
          visitor(i);
        }
        changeMask = changeMask & ~curBitFlag;
      }
    }
  }
}
