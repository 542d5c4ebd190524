/*
 * Describes what a monitoring session watches: credentials, monitored parameter, host selection
 * and focus interval, plus sort order and paging in the paged variant. GetKey turns this
 * description into a text key. The shorter constructors pass null for the parts they omit, and the
 * serializers write fixed words for those nulls, so equal settings produce equal keys. All
 * properties are get-only, so a configuration does not change after construction.
 */
using System;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.WCF;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils.FocusIntervals;
using IXREVAN.Utils.Runtime;
using IXREVAN.Web.WCF;

namespace IXREVAN.PingMonitor.Web.Models
{
   public class MonitoringSessionConfiguration
   {
      public ConnectorCredentials Credentials { get; }
      public MonitoredParameter MonitoringType { get; }
      public HostsSelectCondition Condition { get; }
      public FocusIntervalInfo Interval { get; }

      /// <summary>
      /// No condition and no interval, so GetKey yields e.g. u = 'op' And monitor =
      /// HostStateDetails And EmptyInterval.
      /// </summary>
      public MonitoringSessionConfiguration (
         ConnectorCredentials credentials,
         MonitoredParameter monitoringType ) : this(credentials, monitoringType, null, null)
      {         
      }

      /// <summary>
      /// Wraps one host id in a condition, which is the shape HostMonitoringSession reads through
      /// HostIDs[0].
      /// </summary>
      public MonitoringSessionConfiguration (
         ConnectorCredentials credentials,
         MonitoredParameter monitoringType, long hostID ) : this(credentials, monitoringType, new HostsSelectCondition { HostIDs = new long[] { hostID } }, null )
      {
      }

      public MonitoringSessionConfiguration (
         ConnectorCredentials credentials,
         MonitoredParameter monitoringType, HostsSelectCondition condition ) : this(credentials, monitoringType, condition, null)
      {
      }

      public MonitoringSessionConfiguration(
         ConnectorCredentials credentials,
         MonitoredParameter monitoringType, HostsSelectCondition condition,
         FocusIntervalInfo interval )
      {
         Credentials = credentials;
         MonitoringType = monitoringType;
         Condition = condition;
         Interval = interval;
      }

      /// <summary>
      /// Credentials must be non-null, since User is read without a check. Example for host 42: u =
      /// 'op' And monitor = HostStateDetails And g = '' And h = '42' And f = '' And EmptyInterval.
      /// </summary>
      public virtual string GetKey()
      {
         return
               "u = '" + Credentials.User +
               "' And monitor = " + MonitoringType +
               serializeCondition(Condition) +
               " And " + serializeFocusInterval(Interval);
      }

      private string serializeCondition ( HostsSelectCondition condition )
      {
         if ( condition == null )
            return "";

         string hostIDs = "";
         if ( condition.HostIDs != null )
         {
            // Ids keep their array order, so {1, 2} and {2, 1} give different keys.
            foreach ( long id in condition.HostIDs )
            {
               string s = id.ToString();
               hostIDs += (hostIDs.Length > 0) ? (", " + s) : s;
            }
         }

         string groups = "";
         if ( condition.ParentGroups != null )
         {
            foreach ( ParentGroupInfo pg in condition.ParentGroups )
            {
               // Each parent group is written as id:depth, with the depth as its integer value,
               // e.g. 7:1.
               string s = pg.ID +  ":" + ((int)pg.Depth);
               groups += (groups.Length > 0) ? (", " + s) : s;
            }
         }

         // The filter text is inserted exactly as given, between single quotes; a null filter
         // becomes an empty pair of quotes.
         return
               " And g = '" + groups + 
               "' And h = '" + hostIDs +
               "' And f = '" + ((condition.Filter == null) ? "" : condition.Filter) + "'";
      }

      private string serializeFocusInterval(FocusIntervalInfo focusInterval)
      {
         if (focusInterval == null)
            return "EmptyInterval";

         // An interval without an online part is treated as historical, so HistoricalInterval must
         // be set in that case.
         if (focusInterval.OnlineInterval != null)
         {
            return "OnlineInterval = [" + focusInterval.OnlineInterval.Count + "; " + focusInterval.OnlineInterval.Measurement + "]"; 
         }
         else
         {
            return "HistoricalInterval = [" + focusInterval.HistoricalInterval.Start + "; " + focusInterval.HistoricalInterval.End + "]";
         }
      }
   }

   /// <summary>
   /// Appends sorting and paging to the base key, so the same selection in another order or on
   /// another page gets its own key.
   /// </summary>
   public class PagedMonitoringSessionConfiguration : MonitoringSessionConfiguration
   {
      public SortInfo[] SortInfo { get; }
      public PageRequest PageRequest { get; }

      public PagedMonitoringSessionConfiguration (ConnectorCredentials credentials,
         MonitoredParameter monitoringType, HostsSelectCondition condition,
         SortInfo[] sortInfo, PageRequest pageRequest, FocusIntervalInfo focusInterval ) : base (credentials, monitoringType, condition, focusInterval)
      {
         this.SortInfo = sortInfo;
         this.PageRequest = pageRequest;
      }

      public PagedMonitoringSessionConfiguration (ConnectorCredentials credentials,
         MonitoredParameter monitoringType, HostsSelectCondition condition,
         SortInfo[] sortInfo, PageRequest pageRequest ) : this (credentials, monitoringType, condition, sortInfo, pageRequest, null)
      {
      }

      public override string GetKey()
      {
         string result = base.GetKey();
         return result + 
            " And " + serializeSortInfo(SortInfo) +
            " And " + serializePageRequest(PageRequest)
            ;
      }

      protected string serializeSortInfo(SortInfo[] sortInfo)
      {
         if (sortInfo == null || sortInfo.Length == 0)
            return "Unsorted";

         String result = "";
         foreach (SortInfo info in sortInfo)
         {
            // Any order other than Ascending is written as DESC. For example, Name ascending then
            // Latency descending gives SortBy = [Name ASC, Latency DESC].
            String strInfo = info.Field + ((info.Order == System.Data.SqlClient.SortOrder.Ascending) ? " ASC" : " DESC");
            result = (result.Length > 0) ? (result + ", " + strInfo) : strInfo;
         }
         return "SortBy = [" + result + "]";
      }

      protected string serializePageRequest(PageRequest pageRequest)
      {
         // A null request stands for the whole set. Otherwise page 3 with 50 entries per page is
         // written as Page = [3 Of 50].
         if (pageRequest == null)
            return "FullSet";
         return "Page = [" +
                pageRequest.PageNumber + " Of " +
                pageRequest.EntriesPerPage + "]";
      }
   }
}
