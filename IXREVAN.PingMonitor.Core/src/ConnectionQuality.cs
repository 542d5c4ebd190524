/*
 * Connection-quality helpers and records. Extension methods turn a ConnectionQuality into
 * localized text, an interval type and a highlight color. ConnectionQualityDataInfo carries
 * measured latency, packet loss and jitter, each with an optional check condition, and derives one
 * overall quality from them. ConnectionQualitySummary counts hosts by quality and by regular or
 * unreachable kind; its counters move only through AddHost, RemoveHost and ModifyStats.
 */
using System.Drawing;
using System.Runtime.Serialization;
using IXREVAN.UI;
using IXREVAN.Utils;
using P = IXREVAN.Utils.Properties.Resources;

namespace IXREVAN.PingMonitor.Core
{
	public static class ConnectionQualityExtension
	{
    /// <summary>
    /// Values not listed, such as None, return null, so callers have to handle a missing label.
    /// </summary>
    public static string GetDisplayName(this ConnectionQuality quality)
    {
      switch (quality)
      {
        case ConnectionQuality.Good: return P.String94;
        case ConnectionQuality.Warning: return P.String550;
        case ConnectionQuality.Bad: return P.String93;
        case ConnectionQuality.Critical: return P.String98;
        case ConnectionQuality.Pending: return P.Pending;
      }
      return null;
    }

    /// <summary>
    /// Unlisted values map to Pause rather than to null.
    /// </summary>
    public static QualityIntervalType GetIntervalType(this ConnectionQuality quality)
    {
      switch (quality)
      {
        case ConnectionQuality.Good: return QualityIntervalType.Good;
        case ConnectionQuality.Warning: return QualityIntervalType.Warning;
        case ConnectionQuality.Bad: return QualityIntervalType.Bad;
        case ConnectionQuality.Critical: return QualityIntervalType.Critical;
        case ConnectionQuality.Pending: return QualityIntervalType.Pending;
        default: return QualityIntervalType.Pause;
      }
    }

    /// <summary>
    /// Unlisted values give Color.Empty.
    /// </summary>
    public static Color GetHighlightColor(this ConnectionQuality quality)
    {
      switch (quality)
      {
        case ConnectionQuality.Good: return ColorManager.UIPaletteColors.Green;
        case ConnectionQuality.Warning: return ColorManager.UIPaletteColors.Yellow;
        case ConnectionQuality.Bad: return ColorManager.UIPaletteColors.Red;
        case ConnectionQuality.Critical: return ColorManager.UIPaletteColors.DarkRed;
        case ConnectionQuality.Pending: return ColorManager.UIPaletteColors.Gray;
      }
      return Color.Empty;
    }
	}

  [DataContract]
  public class ConnectionQualityDataInfo
  {
    /// <summary>
    /// SampleSize and LatencyPercentile are compared in Equals but play no part in Quality.
    /// </summary>
    [DataMember]
    public int SampleSize;
    [DataMember]
    public int LatencyPercentile;

    [DataMember]
    public double? Latency;
    [DataMember]
    public double? PacketLoss;
    [DataMember]
    public double? Jitter;

    [DataMember]
    public QualityCheckConditionInfo LatencyCondition;
    [DataMember]
    public QualityCheckConditionInfo PacketLossCondition;
    [DataMember]
    public QualityCheckConditionInfo JitterCondition;


    [IgnoreDataMember]
    public ConnectionQuality Quality
    {
      get
      {
        // Loss of 100 or more short-circuits to Critical before any condition is checked; NaN does
        // too, because the < comparison is then false.
        if (PacketLoss.HasValue && !(PacketLoss < 100))
          return ConnectionQuality.Critical;

        // Starts at Pending and keeps the smallest enum value any condition returns. The result
        // therefore depends on the declared order of ConnectionQuality, and a result not below
        // Pending never replaces it; with all conditions null the answer is Pending.
        var quality = ConnectionQuality.Pending;
        // The two arrays are parallel: the condition at position i judges the value at position i.
        var conditions = new[] { LatencyCondition, PacketLossCondition, JitterCondition };
        var values = new[] { Latency, PacketLoss, Jitter };
        for (int i = 0; i < conditions.Length; i++)
        {
          var cond = conditions[i];
          if (cond == null)
            continue;

          // The value passed in may be null; a null result is skipped.
          ConnectionQuality? res = cond.CalcQuality(values[i]);
          if (res != null && res < quality)
            quality = res.Value;
        }
        return quality;
      }
    }

    /// <summary>
    /// Hashes only the three conditions; Equals checks them too, so equal objects still hash alike.
    /// </summary>
    public override int GetHashCode()
    {
      return Hash.GetHashCode(LatencyCondition,
        Hash.GetHashCode(PacketLossCondition,
          Hash.GetHashCode(JitterCondition)));
    }

    public override bool Equals(object obj)
    {
      var info = obj as ConnectionQualityDataInfo;
      return info != null &&
             SampleSize == info.SampleSize &&
             LatencyPercentile == info.LatencyPercentile &&
             Latency == info.Latency && PacketLoss == info.PacketLoss && Jitter == info.Jitter &&
             Equals(LatencyCondition, info.LatencyCondition) &&
             Equals(PacketLossCondition, info.PacketLossCondition) &&
             Equals(JitterCondition, info.JitterCondition);
    }
  }

  [DataContract]
  public struct ConnectionQualitySummary
  {
    [DataMember]
    public int RegularPending;
    [DataMember]
    public int RegularGood;
    [DataMember]
    public int RegularWarning;
    [DataMember]
    public int RegularBad;
    [DataMember]
    public int RegularCritical;
    [DataMember]
    public int UnreachablePending;
    [DataMember]
    public int UnreachableGood;
    [DataMember]
    public int UnreachableWarning;
    [DataMember]
    public int UnreachableBad;
    [DataMember]
    public int UnreachableCritical;

    [IgnoreDataMember]
    public int Pending { get { return RegularPending + UnreachablePending; } }
    [IgnoreDataMember]
    public int Good { get { return RegularGood + UnreachableGood; } }
    [IgnoreDataMember]
    public int Warning { get { return RegularWarning + UnreachableWarning; } }
    [IgnoreDataMember]
    public int Bad { get { return RegularBad + UnreachableBad; } }
    [IgnoreDataMember]
    public int Critical { get { return RegularCritical + UnreachableCritical; } }

    [IgnoreDataMember]
    public bool HasRegular { get { return Regular > 0; } }
    [IgnoreDataMember]
    public bool HasUnreachable { get { return Unreachable > 0; } }

    [IgnoreDataMember]
    public int Regular
    {
      get { return RegularPending + RegularGood + RegularWarning + RegularBad + RegularCritical; }
    }
    [IgnoreDataMember]
    public int Unreachable
    {
      get { return UnreachablePending + UnreachableGood + UnreachableWarning + UnreachableBad + UnreachableCritical; }
    }
    [IgnoreDataMember]
    public int Total { get { return Pending + Good + Warning + Bad + Critical; } }

    public void AddHost(IMonitoredHostInfo host)
    {
      ModifyStats(host, +1);
    }

    public void RemoveHost(IMonitoredHostInfo host)
    {
      ModifyStats(host, -1);
    }

    /// <summary>
    /// A null quality or None changes nothing, and so does a QualityKind other than Regular or
    /// Unreachable. A removal must see the same Quality and QualityKind the host had when it was
    /// added.
    /// </summary>
    public void ModifyStats(IMonitoredHostInfo host, int direction)
    {
      var quality = host.Quality;
      if (quality == null)
        return;

      switch (quality.Value)
      {
        case ConnectionQuality.None:
          break;
        case ConnectionQuality.Pending:
          switch (host.QualityKind)
          {
            case IntervalKind.Regular:
              RegularPending += direction;
              break;
            case IntervalKind.Unreachable:
              UnreachablePending += direction;
              break;
          }
          break;
        case ConnectionQuality.Good:
          switch (host.QualityKind)
          {
            case IntervalKind.Regular:
              RegularGood += direction;
              break;
            case IntervalKind.Unreachable:
              UnreachableGood += direction;
              break;
          }
          break;
        case ConnectionQuality.Warning:
          switch (host.QualityKind)
          {
            case IntervalKind.Regular:
              RegularWarning += direction;
              break;
            case IntervalKind.Unreachable:
              UnreachableWarning += direction;
              break;
          }
          break;
        case ConnectionQuality.Bad:
          switch (host.QualityKind)
          {
            case IntervalKind.Regular:
              RegularBad += direction;
              break;
            case IntervalKind.Unreachable:
              UnreachableBad += direction;
              break;
          }
          break;
        case ConnectionQuality.Critical:
          switch (host.QualityKind)
          {
            case IntervalKind.Regular:
              RegularCritical += direction;
              break;
            case IntervalKind.Unreachable:
              UnreachableCritical += direction;
              break;
          }
          break;
      }
    }

    public override int GetHashCode()
    {
      // Uses Total as the hash; equal summaries have equal totals, so hashing stays consistent
      // with Equals.
      return Total;
    }

    public override bool Equals(object obj)
    {
      // Unboxes a copy and hands it to the typed overload.
      if (obj is ConnectionQualitySummary)
      {
        var s = (ConnectionQualitySummary)obj;
        return Equals(s);
      }
      return false;
    }

    public bool Equals(ConnectionQualitySummary other)
    {
      return RegularPending == other.RegularPending && UnreachablePending == other.UnreachablePending &&
             RegularGood == other.RegularGood && UnreachableGood == other.UnreachableGood &&
             RegularWarning == other.RegularWarning && UnreachableWarning == other.UnreachableWarning &&
             RegularBad == other.RegularBad && UnreachableBad == other.UnreachableBad &&
             RegularCritical == other.RegularCritical && UnreachableCritical == other.UnreachableCritical;
    }
  }
}
