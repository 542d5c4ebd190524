/*
 * Drives the start page's system status view. Index binds the group and host selections from "g",
 * "gi" and "h" and the matching host list. It then opens a status monitoring session and passes
 * its first snapshot and client ID to the view. acquireSession builds the host condition and a
 * live interval from the query and obtains the session from the application-wide session manager.
 * update polls the session for changes using the client ID. When polling needs a new session,
 * reconnectBinder acquires one again and resets the sequence.
 */
#region usings

using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.Helpers;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.PingMonitor.Web.Util;
using IXREVAN.PingMonitor.Web.WCF;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.Exceptions;
using IXREVAN.Utils.FocusIntervals;
using IXREVAN.Web.App_Start;
using IXREVAN.Web.Controllers;
using IXREVAN.Web.Util;
using IXREVAN.Web.WCF;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using PingMonitorResources = IXREVAN.PingMonitor.Core.Properties.Resources;

#endregion usings

namespace IXREVAN.PingMonitor.Web.Controllers
{
  [NoCache()]
  public class StartController : DuplexController
  {
    public ActionResult Index()
    {
      return RenderView<DuplexConnector>(bindIndexView, PingMonitorResources.String37);
    }

    protected ActionResult bindIndexView(URL pageUrl, DuplexConnector cInstance, System.TimeZoneInfo currentTimeZone)
    {
      ViewData["LoadCharts"] = true;
      bindPageRefresh("rdelay", 1, true);
      long?[] groups = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "g");
      long?[] immediateGroups = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "gi");
      ViewData["CheckedGroups"] = groups;
      ViewData["CheckedGroupsImmediate"] = immediateGroups;
      ViewData["CheckedHosts"] = URLQuery.GetSelectedIDsFrom(HttpContext.Request.QueryString, "h");
      FilterGroupInfo[] groupsData = cInstance.ListGroups();
      ViewData["GroupsData"] = groupsData;

      // Process monitored hosts:
      if (((long[])ViewData["CheckedHosts"]).Length != 0)
      {
        // The filtration is performed according to specified checked hosts:
        HostsSelectCondition selectCondition = new HostsSelectCondition();
        // Empty parent groups plus the checked IDs list exactly those hosts, with no paging.
        selectCondition.ParentGroups = ParentGroupInfo.EmptyInfos;
        selectCondition.HostIDs = (long[])ViewData["CheckedHosts"];
        Page<BasicHostInfo> pHosts = cInstance.ListHosts(selectCondition, null);
        ViewData["HostsData"] = pHosts.Entries;
      }
      else
      {
        // An empty array lets the view enumerate hosts without a null check.
        ViewData["HostsData"] = new BasicHostInfo[0];
      }

      // Bind system status:
      string noPrivileges;
      // The already connected connector is passed in, so acquireSession does not connect again.
      SystemStatusMonitoringSession session = acquireSession(out noPrivileges, currentTimeZone, cInstance);
      if (noPrivileges != null)
      {
        // A non-null message means no session was obtained. It is kept for the login page, which
        // is rendered instead of the status view.
        this.noPrivileges = noPrivileges;

        // redirect to login page:
        skipCredentialsCheck = true;  // don't check in future
        return loginImpl(PingMonitorResources.String37, currentTimeZone);
      }
      string clientID = null;
      MonitoringErrorsNotification errors;
      // The client ID returned here identifies this page in later update calls.
      ViewData["Status"] = session.ConnectToSystemStatus(out clientID, out errors);
      ViewData["ClientID"] = clientID;
      ViewData["MonitoringErrorsNotification"] = errors;
      if (errors != null)
      {
        // An unhandled error outranks a handled one. Invalid conditions are shown only when
        // neither error is present.
        if (errors.UnhandledError != null)
          throw new ReportableException(errors.UnhandledError);
        if (errors.HandledError != null)
          throw new OperationException(errors.HandledError);
        else
        {
          ViewData["InvalidConditions"] = errors.InvalidConditions;
        }
      }

      bindPollingMode();

      return null;
    }

    protected SystemStatusMonitoringSession acquireSession(out string connectionError, System.TimeZoneInfo currentTimeZone, DuplexConnector cInstance)
    {
      // Extract arguments:
      long?[] g = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "g");
      long?[] gi = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "gi");

      // Form selection condition object:
      var selectCondition = new HostsSelectCondition();
      long[] checkedHosts = URLQuery.GetSelectedIDsFrom(HttpContext.Request.QueryString, "h");
      // "g" IDs become subtree parents and "gi" IDs become immediate-child parents.
      ParentGroupInfo[] treeGroupsObjects = g.Length == 0 ?
       ParentGroupInfo.EmptyInfos : Array.ConvertAll(g, val => new ParentGroupInfo() { ID = val, Depth = Data.Tree.Depth.Infinite });
      // Immediate groups are added before subtree groups. With ?gi=3&g=5, the list is [3 at depth
      // One, 5 at depth Infinite].
      ParentGroupInfo[] immediateGroupsObjects = gi.Length == 0 ?
       ParentGroupInfo.EmptyInfos : Array.ConvertAll(gi, val => new ParentGroupInfo() { ID = val, Depth = Data.Tree.Depth.One });
      List<ParentGroupInfo> checkedParentGroups = new List<ParentGroupInfo>();
      checkedParentGroups.AddRange(immediateGroupsObjects);
      checkedParentGroups.AddRange(treeGroupsObjects);
      // If no groups are checked, ParentGroups is empty when hosts are checked and null when
      // nothing is checked.
      selectCondition.ParentGroups = (checkedParentGroups.Count == 0) ?
        (checkedHosts.Length != 0 ? ParentGroupInfo.EmptyInfos : null) : checkedParentGroups.ToArray();
      selectCondition.HostIDs = checkedHosts;
      selectCondition.Filter = null;
      ViewData["FilterCriteria"] = selectCondition;

      // Connect to web server:
      if (cInstance == null)
      {
        // A null connector, as passed from reconnectBinder, gets a new one. If connecting fails,
        // null is returned with connectionError set.
        cInstance = (DuplexConnector)getConnector();
        if (!cInstance.Connect(out connectionError, null))
          return null;
      }

      // Passing false forces IsLive, so the session always gets a live focus interval.
      IntervalData iData = processIntervalParameters(cInstance, currentTimeZone, false);

      // Acquire monitoring session:
      return (SystemStatusMonitoringSession)MvcApplication.MonitoringSessionManager.GetSession(
        new MonitoringSessionConfiguration(getCredentials(), MonitoredParameter.SystemStatus, selectCondition, iData.interval), out connectionError);
    }

    public ActionResult update()
    {
      // doUpdate receives one binder for polling an existing session and one for reconnecting.
      return doUpdate(updateBinder, reconnectBinder, PingMonitorResources.String37);
    }

    protected ActionResult updateBinder(MonitoringSession tSession, string clientId, ref int? iDelay, out MonitoringErrorsNotification errors, ref long? sequence, System.TimeZoneInfo currentTimeZone)
    {
      // The cast relies on the session having come from acquireSession.
      var session = (SystemStatusMonitoringSession)tSession;
      // Monitored objects:
      ViewData["Changes"] = session.GetStatus(() => Response.IsClientConnected, clientId, ref iDelay, out errors, ref sequence);
      // Null changes mean the session no longer serves this client, so the page gets the
      // "nosession" disconnect markup.
      if (ViewData["Changes"] == null)
      {
        return inProgressDisconnectHTML("nosession");
      }
      return null;
    }

    protected ActionResult reconnectBinder(out string clientId, out MonitoringErrorsNotification errors, ActionResult defaultResult, System.TimeZoneInfo currentTimeZone)
    {
      string connectionError;
      SystemStatusMonitoringSession session = acquireSession(out connectionError, currentTimeZone, null);
      // When the session cannot be acquired, both out values are null and the caller's default
      // result is returned.
      if (connectionError != null)
      {
        clientId = null;
        errors = null;
        return defaultResult;
      }
      ViewData["Changes"] = session.ConnectToSystemStatus(out clientId, out errors);
      // The sequence restarts at 0 because changes now come from a fresh session.
      ViewData["Sequence"] = 0L;
      return null;
    }
  }
}
