/*
 * Serves the live monitoring pages: a list of hosts or groups by state or by quality, and a detail
 * page for one host. Index, HState and HQuality pass a bind method to RenderView. Each bind method
 * reads the selection and options from the query string and gets a session from
 * MvcApplication.MonitoringSessionManager. It then connects to that session for the first data and
 * a client id, and stores everything in ViewData. update and updateHost pass an update binder and
 * a reconnect binder to doUpdate. The update binder pulls changes for that client id, and the
 * reconnect binder rebuilds the session when it is lost. acquireSession and getFilterString turn
 * the query, including an optional "ovr" override URL, into a HostsSelectCondition and a filter
 * string.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.Web;
using IXREVAN.PingMonitor.Web.Models;
using IXREVAN.PingMonitor.Web.WCF;

using CoreMon = IXREVAN.PingMonitor.Core.Properties.Resources;
using IXREVAN.PingMonitor.Web.Properties;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils.Exceptions;
using IXREVAN.Web.Controllers;
using IXREVAN.Web.Util;
using IXREVAN.Web.WCF;
using IXREVAN.Web.App_Start;

namespace IXREVAN.PingMonitor.Web.Controllers
{
    [NoCache]
    public class MonitorController : DuplexController
    {
		public ActionResult Index()
		{
			// The same resource string is passed to loginImpl when the session reports a
			// connection error.
			return RenderView<DuplexConnector>(bindIndexView, CoreMon.String26);
		}

		/// <summary>
		/// Reads the selection: "g" holds group ids whose whole subtree is monitored, "gi" holds
		/// groups of depth one only, and "h" holds host ids. It then acquires the session and picks
		/// one of four view names.
		/// </summary>
		protected ActionResult bindIndexView(URL pageUrl,
			DuplexConnector cInstance, TimeZoneInfo currentTimeZone)
		{
			// Full-screen mode is on only when the "fs-mon" cookie has the value "1"; otherwise
			// the view gets null.
			ViewData["FullScreenMode"] = (HttpContext.Request.Cookies["fs-mon"] != null && HttpContext.Request.Cookies["fs-mon"].Value == "1") ? "mon" : null;
			long?[] selectedGroups = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "g");
			long?[] selectedImmediateGroups = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "gi");
			ViewData["CheckedGroups"] = selectedGroups;
			ViewData["CheckedGroupsImmediate"] = selectedImmediateGroups;
			ViewData["CheckedHosts"] = URLQuery.GetSelectedIDsFrom(HttpContext.Request.QueryString, "h");
			FilterGroupInfo[] groups = cInstance.ListGroups();
			ViewData["GroupsData"] = groups;
			// Host details are fetched only for explicitly selected hosts, with an empty
			// parent-group list next to the ids; with no "h" ids the view gets an empty array and
			// the connector is not queried.
			if (((long[])ViewData["CheckedHosts"]).Length > 0)
			{
				HostsSelectCondition hostSelect = new HostsSelectCondition();
				hostSelect.ParentGroups = ParentGroupInfo.EmptyInfos;
				hostSelect.HostIDs = (long[])ViewData["CheckedHosts"];

				Page<BasicHostInfo> hostsPage = cInstance.ListHosts(hostSelect, null);
				ViewData["HostsData"] = hostsPage.Entries;
			}
			else
				ViewData["HostsData"] = new BasicHostInfo[0];

			// "d=groups" switches to the group view and "m=quality" to quality mode;
			// acquireSession reads both again to choose the monitored parameter.
			bool monitorGroups = HttpContext.Request.QueryString["d"] == "groups";
			bool qualityMode = HttpContext.Request.QueryString["m"] == "quality";

			URL redirect;
			string connectionError;
			// acquireSession parses the query string again by itself. It ends in one of three
			// ways: it sets redirect (for a bad override filter value), it sets connectionError,
			// or it returns a session.
			SQMonitoringSession tSession = acquireSession(cInstance, groups, out redirect,
				out connectionError, currentTimeZone);
			// Redirect is checked first because the session is null in that case; the redirect
			// drops the invalid filter key and keeps the rest of the raw URL.
			if (redirect != null)
			{
				Response.Redirect(redirect.GetURL(true));
				return new EmptyResult();
			} else if (connectionError != null)
			{
				// A connection error re-renders the login page with that message as noPrivileges
				// and with the credential check skipped.
				noPrivileges = connectionError;
				skipCredentialsCheck = true;
				return loginImpl(Core.Properties.Resources.String26, currentTimeZone);
			}
			// After the session is acquired, bindPageRefresh is called with the "rdelay" key.
			bindPageRefresh("rdelay");

			// Any non-empty "gs" enables grouping by severity, while ordering by name is the
			// default unless "ot" has a value, e.g. "?ot=1&gs=1" gives orderByName false and
			// groupBySeverity true.
			bool groupBySeverity = !string.IsNullOrEmpty(HttpContext.Request.QueryString["gs"]);
			bool orderByName = string.IsNullOrEmpty(HttpContext.Request.QueryString["ot"]);

			string clientId;
			MonitoringErrorsNotification errors;

			// The client id returned here is what later update calls pass to GetChanges to receive
			// only this page's changes.
			ViewData["Hosts"] = tSession.ConnectToStateChanges(
				orderByName, groupBySeverity, out clientId, out errors);
			ViewData["ClientID"] = clientId;
			ViewData["OrderByName"] = orderByName;
			ViewData["GroupBySeverity"] = groupBySeverity;

			// An unhandled error takes precedence over a handled one, and either aborts the page;
			// only when neither is set are the errors and invalid conditions shown in the view.
			if (errors != null)
			{
				if (errors.UnhandledError != null)
					throw new ReportableException(errors.UnhandledError);
				else if (errors.HandledError != null)
					throw new OperationException(errors.HandledError);
				else
				{
					ViewData["MonitoringErrors"] = errors;
					ViewData["InvalidConditions"] = errors.InvalidConditions;
				}
			}
			bindPollingMode();

			// The suffixes stack in a fixed order, e.g. "d=groups&m=quality" renders
			// "Index.Groups.Quality".
			string view = "Index";
			if (monitorGroups)
				view += ".Groups";
			if (qualityMode)
				view += ".Quality";

			return View(view);
		}

		/// <summary>
		/// Builds the session configuration from the credentials, the monitored parameter and a
		/// condition made of the selected groups, hosts and filter string. When "ovr" names a
		/// parent view, the selection can come from that URL, and the override flags and note are
		/// set for the view. An invalid state or quality override value returns null with redirect
		/// set.
		/// </summary>
		protected SQMonitoringSession acquireSession(DuplexConnector cInstance, FilterGroupInfo[] groups,
			out URL redirect, out string connectionError, TimeZoneInfo currentTimeZone)
		{
			// Early returns for a redirect leave connectionError null, so callers can test
			// redirect first.
			connectionError = null;

			long?[] selectedGroups = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "g");
			long?[] selectedImmediateGroups = URLQuery.GetSelectedIDsNFrom(HttpContext.Request.QueryString, "gi");
			long[] selectedHosts = URLQuery.GetSelectedIDsFrom(HttpContext.Request.QueryString, "h");
			bool monitorGroups = HttpContext.Request.QueryString["d"] == "groups";
			bool qualityMode = HttpContext.Request.QueryString["m"] == "quality";
			long? duplicatedGroupID = null;
            // These defaults keep the flags readable by the view when no override is in effect.
            ViewData["FilterOverrideIsUsed"] = false;
            ViewData["FilterOverrideLock"] = false;
            if (HttpContext.Request["ovr"] != null && isLocalOrSameHostUrl(HttpContext.Request["ovr"]))
			{                
				// "ovrp" lists the parameters the override replaces: "h", "g" or "gi" for
				// grouping, "hs" for state and "hq" for quality.
				string[] overrideParameters = HttpContext.Request.QueryString.GetValues("ovrp");
				bool groupingOverriden = overrideParameters != null 
					&& (Array.IndexOf<string>(
							overrideParameters, "h")
						!= -1
						|| Array.IndexOf<string>(
							overrideParameters, "g")
						!= -1
						|| Array.IndexOf<string>(
							overrideParameters, "gi")
						!= -1);

				bool stateOverriden = overrideParameters != null
					&& Array.IndexOf<string>(overrideParameters, "hs") != -1;
				bool qualityOverriden = overrideParameters != null
					&& Array.IndexOf<string>(overrideParameters, "hq") != -1;
				bool filterOverriden = groupingOverriden || stateOverriden || qualityOverriden;
				ViewData["StructureFilterOverrideIsUsed"] = groupingOverriden;
				ViewData["StateFilterOverrideIsUsed"] = stateOverriden;
				ViewData["QualityFilterOverrideIsUsed"] = qualityOverriden;
				ViewData["FilterOverrideIsUsed"] = filterOverriden;
                URL overrideURL = new URL(HttpContext.Request["ovr"]);
                // The view gets the parent URL itself as the link that cancels the override.
                ViewData["CancelFilterOverride"] = overrideURL.GetURL(true);

                // The lock flag is set only when the parent view was a group view.
                if (overrideURL.Parameters["d"] == "groups")
				{
					ViewData["FilterOverrideLock"] = true;
				}
                FilterGroupInfo group = null;

				// The grouping override applies only when the current query actually carries an
				// "h", "g" or "gi" filter.
				if (groupingOverriden && URLQuery.HasFilters(HttpContext.Request.QueryString,
					"h", "g", "gi"))
				{
					// The first "g" id wins over the first "gi" id, e.g. "g=5&gi=7" gives 5; only
					// element zero of each array is examined.
					if (selectedGroups.Length > 0 && selectedGroups[0] != null)
						duplicatedGroupID = selectedGroups[0];
					else if (selectedImmediateGroups.Length > 0 && selectedImmediateGroups[0] != null)
						duplicatedGroupID = selectedImmediateGroups[0];

					if (duplicatedGroupID != null)
					{
						// An id of -1 takes the host and group selection from the parent URL. A
						// condition built from it is normalized by the connector, and the
						// normalized host ids become this view's hosts. selectedGroups is not
						// changed here.
						if (duplicatedGroupID == -1)
						{
							URL parentViewUrl = new URL(HttpContext.Request["ovr"]);
							// Parent hosts replace the current ones only when the parent URL has
							// "h"; otherwise the current "h" ids stay.
							if (parentViewUrl.Parameters["h"] != null)
							{
								selectedHosts = URLQuery.GetSelectedIDsFrom(parentViewUrl.Parameters, "h");
							}
							long?[] overridenImmediateGroups = URLQuery.GetSelectedIDsNFrom(parentViewUrl.Parameters,
																							"gi");
							long?[] overridenTreeGroups = URLQuery.GetSelectedIDsNFrom(parentViewUrl.Parameters,
																					   "g");

							HostsSelectCondition hostsCond = new HostsSelectCondition();

							ParentGroupInfo[] treeGroups = overridenTreeGroups.Length == 0
																? ParentGroupInfo.EmptyInfos
															  	: Array.ConvertAll<long?,ParentGroupInfo>(
																	overridenTreeGroups, 
																	val => new ParentGroupInfo { 
																		ID = val, 
																		Depth = Data.Tree.Depth.Infinite }
																);
							ParentGroupInfo[] directGroups = overridenImmediateGroups.Length == 0
																? ParentGroupInfo.EmptyInfos
															 	: Array.ConvertAll<long?,ParentGroupInfo>(
																	overridenImmediateGroups, 
																	val => new ParentGroupInfo { 
																		ID = val, 
																		Depth = Data.Tree.Depth.One }
																);
							// Immediate groups are listed before subtree groups.
							List<ParentGroupInfo> combinedGroups = new List<ParentGroupInfo>();
							combinedGroups.AddRange(directGroups);
							combinedGroups.AddRange(treeGroups);
							// With no groups, the parent list is null when there are also no
							// hosts, and an empty array when hosts are selected; the final
							// condition uses the same rule.
							hostsCond.ParentGroups = combinedGroups.Count == 0
															? selectedHosts.Length == 0
																? (ParentGroupInfo[])null
																: ParentGroupInfo.EmptyInfos
															: combinedGroups.ToArray();

							hostsCond.HostIDs = selectedHosts;
							// Normalization may rewrite HostIDs, so the ids are read back from the
							// condition afterwards.
							cInstance.NormalizeHostsSelectionCondition(hostsCond);
							selectedHosts = hostsCond.HostIDs;
							// Immediate groups collapse to a single null entry if either parent
							// group list contained a null id, and to an empty array otherwise.
							selectedImmediateGroups = Array.IndexOf<long?>(overridenImmediateGroups, null) != -1
								  || Array.IndexOf<long?>(overridenTreeGroups, null) != -1
								? new long?[] { null } : new long?[0];
						}
						else
						{							
							// Any other id is looked up only to show its name in the note; if no
							// group matches, group stays null and String14 is shown instead.
							foreach (FilterGroupInfo info in groups)
							{
								if (info.ID == duplicatedGroupID)
								{
									group = info;
									break;
								}
							}
						}
					}
				}

				// Group names and filter values shown in the note are wrapped in this highlight
				// span.
				const string groupFormatOverride = @"<span class=""highlight"">{0}</span>";

				if (stateOverriden && URLQuery.HasFilters(HttpContext.Request.QueryString, "f[hs]"))
				{
					// A value outside the HostState range (Down through Flapping), or a missing one, makes the caller
					// redirect to the same URL without f[hs][eq] instead of building a session.
					long? hostState = URLQuery.GetLong("f[hs][eq]");
					if (!hostState.HasValue
							|| hostState < (long)Core.HostState.Down
							|| hostState > (long)Core.HostState.Flapping)
					{
						redirect = new URL(HttpContext.Request.RawUrl);
						redirect.Parameters.Remove("f[hs][eq]");
						return null;
					}
					
					// The checked value is cast through int to HostState to get its display name.
					string stateString = ((Core.HostState) (int) hostState.Value).GetDisplayName();
					// When a group id was taken from the selection, the note names both the group
					// (or String14) and the state; otherwise it names the state only.
					if (duplicatedGroupID.HasValue)
					{
						ViewData["FilterOverrideNote"] =
							String.Format(
								CoreMon.String278,
								String.Format(groupFormatOverride, group == null
										? CoreMon.String14
										: group.Name),
								String.Format(groupFormatOverride, stateString));
					}
					else
					{
						ViewData["FilterOverrideNote"] =
							String.Format(
								CoreMon.String85,
								String.Format(groupFormatOverride, stateString));
					}
				}
				else if (qualityOverriden && URLQuery.HasFilters(HttpContext.Request.QueryString, "f[hq]"))
				{
					// This is the same check as for state, against the whole
					// range of ConnectionQuality (Critical through None).
					long? hostQuality = URLQuery.GetLong("f[hq][eq]");
					if (!hostQuality.HasValue
							|| hostQuality < (long)Core.ConnectionQuality.Critical
							|| hostQuality > (long)Core.ConnectionQuality.None)
					{
						redirect = new URL(HttpContext.Request.RawUrl);
						redirect.Parameters.Remove("f[hq][eq]");
						return null;
					}

					// This reads the same key that was just checked, so the value is present and
					// within range.
					long? qualityLong = URLQuery.GetLong("f[hq][eq]");
					string qualityString = ((Core.ConnectionQuality) (int) qualityLong.Value).GetDisplayName();
					if (duplicatedGroupID.HasValue)
					{
						ViewData["FilterOverrideNote"] =
							String.Format(
								CoreMon.String279,
								String.Format(groupFormatOverride, group == null
										? CoreMon.String14
										: group.Name),
								String.Format(groupFormatOverride, qualityString));
					}
					else
					{
						ViewData["FilterOverrideNote"] =
							String.Format(
								CoreMon.String86,
								String.Format(groupFormatOverride, qualityString));
					}
				}
				else
				{
					// When neither a state nor a quality override applies, the note names only the
					// group, or String14 when no group was found.
					ViewData["FilterOverrideNote"] =
						String.Format(CoreMon.String277,
							String.Format(groupFormatOverride, group == null
								? CoreMon.String14
								: group.Name));
				}
			}

			// Reaching this point means no redirect is needed, so the out parameter is cleared
			// before the session is built.
			redirect = null;

			// The final condition uses the selection as it stands after any override, with subtree
			// groups at Infinite depth and immediate groups at depth One.
			HostsSelectCondition condition = new HostsSelectCondition();
			ParentGroupInfo[] treeGroups2 = selectedGroups.Length == 0
												? ParentGroupInfo.EmptyInfos
							  					: Array.ConvertAll<long?,ParentGroupInfo>(
													selectedGroups, 
													val => new ParentGroupInfo { 
														ID = val, 
														Depth = Data.Tree.Depth.Infinite }
												);
			ParentGroupInfo[] directGroups2 = selectedImmediateGroups.Length == 0
												? ParentGroupInfo.EmptyInfos
							  					: Array.ConvertAll<long?,ParentGroupInfo>(
													selectedImmediateGroups, 
													val => new ParentGroupInfo { 
														ID = val, 
														Depth = Data.Tree.Depth.One }
												);
			List<ParentGroupInfo> combinedGroups2 = new List<ParentGroupInfo>();
			combinedGroups2.AddRange(directGroups2);
			combinedGroups2.AddRange(treeGroups2);
			condition.ParentGroups = combinedGroups2.Count == 0
                            ? selectedHosts.Length == 0
                                ? (ParentGroupInfo[])null
                                : ParentGroupInfo.EmptyInfos
                            : combinedGroups2.ToArray();
			condition.HostIDs = selectedHosts;
			// The filter string depends on both modes, since group views rewrite host filters into
			// group counter filters.
			condition.Filter = getFilterString(qualityMode, monitorGroups);

			ViewData["FilterCriteria"] = condition;
			// The two flags map onto four parameters, e.g. "d=groups" without "m=quality" gives
			// GroupState.
			MonitoredParameter monitoringParameter = monitorGroups ?
				(qualityMode ? MonitoredParameter.GroupQuality : MonitoredParameter.GroupState)
				: (qualityMode ? MonitoredParameter.HostQuality : MonitoredParameter.HostState);

			// The manager sets connectionError on failure; the result is cast to
			// SQMonitoringSession, which is the type the callers use.
			return (SQMonitoringSession)MvcApplication.MonitoringSessionManager.GetSession(
				new MonitoringSessionConfiguration(getCredentials(), monitoringParameter, condition),
				out connectionError);
		}

		/// <summary>
		/// Builds the filter string passed to the session from the query string. Host views keep
		/// the state, quality and updates keys, plus the effect key outside quality mode. Group
		/// views first replace each state, quality, updates or effect filter with group counter
		/// keys set to "0".
		/// </summary>
		protected string getFilterString(bool qualityMode, bool monitorGroups)
		{
			const string stateParamBase = "f[hs][eq]";
			const string qualityParamBase = "f[hq][eq]";
            const string effectParamBase = "f[iu][eq]";

            string stateParam = stateParamBase;
            string qualityParam = qualityParamBase;
            string effectParam = effectParamBase;
            // The updates key depends on the mode: "f[qk][eq]" in quality mode, "f[sk][eq]"
            // otherwise.
            string updatesParam = qualityMode ? "f[qk][eq]" : "f[sk][eq]";

			// Each list starts with its base key and ends up as the set of keys that ExtractFilter
			// includes.
			List<string> clearStateParams = new List<string>();
			clearStateParams.Add(stateParam);
			List<string> clearQualityParams = new List<string>();
			clearQualityParams.Add(qualityParam);
			List<string> clearUpdatesParams = new List<string>();
			clearUpdatesParams.Add(updatesParam);
            List<string> clearEffectParams = new List<string>();
            clearEffectParams.Add(effectParam);

            NameValueCollection queryParams = HttpContext.Request.QueryString;

			if (monitorGroups)
			{
				if (URLQuery.HasFilters(queryParams, stateParam))
				{
					// The request's query collection is copied into a new URL's parameters so keys
					// can be removed and added without touching the request.
					URL newQueryString = new URL(String.Empty);
					newQueryString.Parameters.Add(queryParams);
					string[] stateFilters
						= URLQuery.GetFilterValues(newQueryString.Parameters, stateParam);
					newQueryString.Parameters.Remove(stateParam);
					clearStateParams.Remove(stateParam);
					foreach (string filter in stateFilters)
					{
						// For example, a state filter equal to the Outage value becomes
						// "f[onc][gt][or][hs]=0".
						if (filter == ((int)HostState.Outage).ToString())
							stateParam = "f[onc][gt][or][hs]";
						else if (filter == ((int)HostState.Flapping).ToString())
							stateParam = "f[ofc][gt][or][hs]";
						else if (filter == ((int)HostState.Paused).ToString())
							stateParam = "f[pec][gt][or][hs]";
						clearStateParams.Add(stateParam);
						newQueryString.Parameters.Add(stateParam, "0");
					}
					// Later blocks read the rewritten collection, so the rewrites build on each
					// other.
					queryParams = newQueryString.Parameters;
				}
				if (URLQuery.HasFilters(queryParams, qualityParam))
				{
					URL newQueryString = new URL(String.Empty);
					newQueryString.Parameters.Add(queryParams);
					string[] qualityFilters
						= URLQuery.GetFilterValues(newQueryString.Parameters, qualityParam);
					newQueryString.Parameters.Remove(qualityParam);
					clearQualityParams.Remove(qualityParam);
					foreach (string filter in qualityFilters)
					{
						// Quality values map the same way, e.g. a Critical filter becomes
						// "f[goc][gt][or][hq]=0".
						if (filter == ((int)ConnectionQuality.Critical).ToString())
							qualityParam = "f[goc][gt][or][hq]";
						else if (filter == ((int)ConnectionQuality.Bad).ToString())
							qualityParam = "f[wac][gt][or][hq]";
						else if (filter == ((int)ConnectionQuality.Decent).ToString())
							qualityParam = "f[bac][gt][or][hq]";
						else if (filter == ((int)ConnectionQuality.Excellent).ToString())
							qualityParam = "f[crc][gt][or][hq]";
						else if (filter == ((int)ConnectionQuality.Paused).ToString())
							qualityParam = "f[pec][gt][or][hq]";
						clearQualityParams.Add(qualityParam);
						newQueryString.Parameters.Add(qualityParam, "0");
					}
					queryParams = newQueryString.Parameters;
				}
				if (URLQuery.HasFilters(queryParams, updatesParam))
				{
					URL newQueryString = new URL(String.Empty);
					newQueryString.Parameters.Add(queryParams);
					string[] updatesFilters
						= URLQuery.GetFilterValues(newQueryString.Parameters, updatesParam);
					newQueryString.Parameters.Remove(updatesParam);
					clearUpdatesParams.Remove(updatesParam);
					foreach (string filter in updatesFilters)
					{
						// Only the Decent value maps to "f[urc][gt]".
						if (filter == ((int)ConnectionQuality.Decent).ToString())
							updatesParam = "f[urc][gt]";
						clearUpdatesParams.Add(updatesParam);
						newQueryString.Parameters.Add(updatesParam, "0");
					}
					queryParams = newQueryString.Parameters;
				}

                if (URLQuery.HasFilters(queryParams, effectParam))
                {
                    URL newQueryString = new URL(String.Empty);
                    newQueryString.Parameters.Add(queryParams);
                    string[] effectFilters
                        = URLQuery.GetFilterValues(newQueryString.Parameters, effectParam);
                    newQueryString.Parameters.Remove(effectParam);
                    clearEffectParams.Remove(effectParam);
                    foreach (string filter in effectFilters)
                    {
                        // The effect filter is compared with the lowercase "true".
                        if (filter == bool.TrueString.ToLower())
                            effectParam = "f[usc][gt]";
                        clearEffectParams.Add(effectParam);
                        newQueryString.Parameters.Add(effectParam, "0");
                    }
                    queryParams = newQueryString.Parameters;
                }
            }
            List<string> clearParams = new List<string>();
			clearParams.AddRange(clearStateParams);
			clearParams.AddRange(clearQualityParams);
			clearParams.AddRange(clearUpdatesParams);
			// Effect keys are included only outside quality mode.
			if (!qualityMode)
				clearParams.AddRange(clearEffectParams);

			string[] clearOtherParams = clearParams.ToArray();
			URL resultingLink;
			// Only the keys in the include set are taken into the filter string.
			string filterString =
				URLQuery.ExtractFilter(queryParams,
					new URLQuery.FilterKeySet { Include = clearOtherParams }, out resultingLink);

			return filterString;
		}

		public ActionResult update()
		{
			// doUpdate receives both binders: the first serves an existing session, and the second
			// rebuilds a lost one.
			return doUpdate(updateBinder, reconnectBinder, CoreMon.String26);
		}

		/// <summary>
		/// Waits for list changes for the given client id, passing a check for whether the response
		/// client is still connected. A null result means the session is gone and the client
		/// receives the "nosession" disconnect page; otherwise the method returns null with the
		/// changes in ViewData.
		/// </summary>
		protected ActionResult updateBinder(MonitoringSession tSession, string clientId,
			ref int? iDelay, out MonitoringErrorsNotification errors, ref long? sequence, TimeZoneInfo currentTimeZone)
		{
			SQMonitoringSession session = (SQMonitoringSession)tSession;
			ViewData["Changes"] = session.GetChanges(() => Response.IsClientConnected, clientId,
				ref iDelay, out errors, ref sequence);

			if (ViewData["Changes"] == null)
				return inProgressDisconnectHTML("nosession");

			return null;
		}

		/// <summary>
		/// Rebuilds a lost state session. The connector is only opened to list groups and acquire
		/// the session, and is always disconnected, with errors ignored. Any failure returns
		/// defaultResult with clientId and errors set to null.
		/// </summary>
		protected ActionResult reconnectBinder(out string clientId, out MonitoringErrorsNotification errors,
			ActionResult defaultResult, TimeZoneInfo currentTimeZone)
		{
			FilterGroupInfo[] groups = null;

			DuplexConnector cInstance = (DuplexConnector)getConnector();
			URL redirect;
			string connectionError;
			SQMonitoringSession session;
			try
			{
				string error;
				if (!cInstance.Connect(out error))
				{
					clientId = null;
					errors = null;
					return defaultResult;
				}

				// Groups must be listed while the connector is connected, because acquireSession
				// may need them for the override note.
				groups = cInstance.ListGroups();
				session = acquireSession(cInstance, groups, out redirect, out connectionError,
					currentTimeZone);
			}
			finally
			{
				try
				{
					cInstance.Disconnect();
				}
				catch (Exception) { }
			}

			// A redirect is sent as HTML, because this runs inside an update request rather than a
			// page render.
			if (redirect != null)
			{
				clientId = null;
				errors = null;
				return redirectToHTML(redirect.GetURL(true));
			}
			else if (connectionError != null)
			{
				clientId = null;
				errors = null;
				return defaultResult;
			}

			// These options are read the same way as in bindIndexView, so the rebuilt session
			// orders its rows the same way.
			bool groupBySeverity = !string.IsNullOrEmpty(HttpContext.Request.QueryString["gs"]);
			bool orderByName = string.IsNullOrEmpty(HttpContext.Request.QueryString["ot"]);

			ViewData["Changes"] = session.ConnectToStateChanges(orderByName, groupBySeverity, out clientId, out errors);
			// The sequence restarts at 0 because the client id is new.
			ViewData["Sequence"] = 0L;
			return null;
		}

		public ActionResult HState()
		{
			return RenderView<DuplexConnector>(bindHState, Core.Properties.Resources.String26);
		}

		protected ActionResult bindHState(URL pageUrl,
			DuplexConnector cInstance, TimeZoneInfo currentTimeZone)
		{
			// The state and quality detail pages differ only in the monitored parameter passed
			// here.
			return bindHostMonitor(pageUrl, cInstance, MonitoredParameter.HostStateDetails, currentTimeZone);
		}

		public ActionResult HQuality()
		{
			return RenderView<DuplexConnector>(bindHQuality, Core.Properties.Resources.String26);
		}

		protected ActionResult bindHQuality(URL pageUrl,
			DuplexConnector cInstance, TimeZoneInfo currentTimeZone)
		{
			return bindHostMonitor(pageUrl, cInstance, MonitoredParameter.HostQualityDetails, currentTimeZone);
		}

		/// <summary>
		/// Shared by both host detail pages: it requires a host id, acquires a single-host session
		/// and loads the first host data. A missing or deleted host gives a 404.
		/// </summary>
		protected ActionResult bindHostMonitor(URL pageUrl, DuplexConnector cInstance,
			MonitoredParameter monitoringType, TimeZoneInfo currentTimeZone)
		{
			ViewData["LoadCharts"] = true;
			ViewData["FullScreenMode"] = (HttpContext.Request.Cookies["fs-mon"] != null && HttpContext.Request.Cookies["fs-mon"].Value == "1") ? "mon": null;

			// The id comes from URLQuery.GetId; a null id gives a 404 before any session is
			// requested.
			ViewData["HostID"] = URLQuery.GetId();
			if (ViewData["HostID"] == null)
				throw new HttpException(404, Resources.String2);

			string connectionError;
			HostMonitoringSession tSession = (HostMonitoringSession)MvcApplication.MonitoringSessionManager.GetSession(
				new MonitoringSessionConfiguration(getCredentials(), monitoringType, (long)ViewData["HostID"]),
				out connectionError);

			if (connectionError != null)
			{
				noPrivileges = connectionError;
				skipCredentialsCheck = true;
				return loginImpl(Core.Properties.Resources.String26, currentTimeZone);
			}
			bindPageRefresh("rdelay");

			string clientId;
			MonitoringErrorsNotification errors;
			MonitoredHostData host = tSession.ConnectToMonitoredHost(out clientId, out errors);
			ViewData["MonitoredData"] = host;
			// A host whose state or quality equals the deleted-host value is treated as not found.
			if (host.State == HostMonitoringSession.DELETED_HOST_STATE
				|| host.Quality == HostMonitoringSession.DELETED_HOST_QUALITY)
				throw new HttpException(404, Resources.String2);
			ViewData["ClientID"] = clientId;
			if (errors != null)
			{
				if (errors.UnhandledError != null)
					throw new ReportableException(errors.UnhandledError);
				else if (errors.HandledError != null)
					throw new OperationException(errors.HandledError);
			}

			bindPollingMode();
			return null;
		}

		/// <summary>
		/// Used only by reconnectHostBinder. A missing id gives the error "noid" and a null session
		/// instead of a 404.
		/// </summary>
		protected HostMonitoringSession acquireHostSession(MonitoredParameter monitoringType,
			out string connectionError, TimeZoneInfo currentTimeZone)
		{
			long? hostID = URLQuery.GetId();
			if (!hostID.HasValue)
			{
				connectionError = "noid";
				return null;
			}

			return
				(HostMonitoringSession)
				MvcApplication.MonitoringSessionManager.GetSession(
					new MonitoringSessionConfiguration(
						getCredentials(), monitoringType, hostID.Value), out connectionError);
		}

		public ActionResult updateHost()
		{
			return doUpdate(updateHostBinder, reconnectHostBinder, CoreMon.String26);
		}

		protected ActionResult updateHostBinder(MonitoringSession tSession, string clientId,
			ref int? iDelay, out MonitoringErrorsNotification errors, ref long? sequence, TimeZoneInfo currentTimeZone)
		{
			HostMonitoringSession htSession = (HostMonitoringSession)tSession;
			ViewData["Host"] = htSession.GetMonitoredHost(() => Response.IsClientConnected, clientId,
				ref iDelay, out errors, ref sequence);
			if (ViewData["Host"] == null)
				return inProgressDisconnectHTML("nosession");

			return null;
		}

		/// <summary>
		/// Rebuilds a host session during an update request. "hmt=q" selects quality details, and
		/// any other value selects state details.
		/// </summary>
		protected ActionResult reconnectHostBinder(out string clientId,
			out MonitoringErrorsNotification errors, ActionResult defaultResult, TimeZoneInfo currentTimeZone)
		{
			string connectionError;
			HostMonitoringSession session = acquireHostSession(
				HttpContext.Request["hmt"] == "q" ? MonitoredParameter.HostQualityDetails
					: MonitoredParameter.HostStateDetails, out connectionError, currentTimeZone);
			if (connectionError != null)
			{
				clientId = null;
				errors = null;
				return defaultResult;
			}

			MonitoredHostData host = session.ConnectToMonitoredHost(out clientId, out errors);
			ViewData["Host"] = host;
			// The sequence restarts at 0 for the new client id.
			ViewData["Sequence"] = 0L;
			// A deleted host returns defaultResult even though the host data and sequence are
			// already in ViewData.
			if (host.State == HostMonitoringSession.DELETED_HOST_STATE
				|| host.Quality == HostMonitoringSession.DELETED_HOST_QUALITY)
				return defaultResult;
			return null;
		}
	}
}
