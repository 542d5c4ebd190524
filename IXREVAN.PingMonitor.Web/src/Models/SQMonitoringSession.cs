/*
 * Keeps a local copy of monitored hosts or groups, tracking state or quality, from connector
 * callbacks, and serves it to web clients by long polling. beginMonitoring subscribes for the
 * configured MonitoringType. Each callback goes through MonitoredNodesStatusInfoChanged, which
 * updates nodes and the selected summary, merges the change into every client's BasicDiff and
 * wakes waiting threads. A client first calls ConnectToStateChanges to get a sorted snapshot and
 * an id, then calls GetChanges again and again; GetChanges waits, then drains the diff through
 * collectDifference. The callback and client paths hold the lock on clients while they touch this
 * shared state.
 */
namespace IXREVAN.PingMonitor.Web.Models
{
    using IXREVAN.PingMonitor.Core;
    using IXREVAN.PingMonitor.Core.Web;
    using IXREVAN.Server.Core;
    using IXREVAN.Server.Core.Data;
    using IXREVAN.Server.Core.Web;
    using IXREVAN.Utils.Extensions;
    using IXREVAN.Utils.Runtime;
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.Threading;

    /// <summary>
    /// Callbacks may run concurrently on any thread, which is why the client calls and data
    /// callbacks below lock clients.
    /// </summary>
    [CallbackBehavior(UseSynchronizationContext = false, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true, MaxItemsInObjectGraph = Int32.MaxValue)]
    public class SQMonitoringSession : MonitoringSession
    {
        #region sq session specific
        /// <summary>
        /// Kind of pending change for one node id in a client's diff; pushChange merges repeated
        /// changes into one value.
        /// </summary>
        private enum Type
        {
            Added,
            Changed,
            Removed
        }

        class BasicDiff : Diff
        {
            public Dictionary<long, Type> changes;
            /// <summary>
            /// Each id appears once, at the position of its latest change; collectDifference
            /// returns items in this order.
            /// </summary>
            public List<long> changeSequence;       // change sequence (just to have them sorted up from oldes to newest)
            public BasicDiff(String id) : base(id)
            { 
                changes = new Dictionary<long,Type>();
                changeSequence = new List<long>();
            }
        };

        /// <summary>
        /// Latest info for each node in the monitored set, keyed by ID.
        /// </summary>
        private Dictionary<long, IModelObjectInfo> nodes;

        /// <summary>
        /// Shared reply for when there is nothing to send; its arrays go to every caller and its
        /// summaries stay unset, so it must not be modified.
        /// </summary>
        public static MonitoringChanges EMPTY_RESPONSE;

        static SQMonitoringSession()
        {
            EMPTY_RESPONSE = new MonitoringChanges();
            EMPTY_RESPONSE.Added = new IModelObjectInfo[0];
            EMPTY_RESPONSE.Changed = EMPTY_RESPONSE.Added;
            EMPTY_RESPONSE.Removed = new long[0];
        }

        private HostStateSummary selectedStatusInfo;
        private ConnectionQualitySummary selectedQualityInfo;
        private HostStateSummary overallStatusInfo;
        private ConnectionQualitySummary overallQualityInfo;

        public SQMonitoringSession(MonitoringSessionConfiguration configuration) : base(configuration)
        {
            nodes = new Dictionary<long, IModelObjectInfo>();

            // Selected summaries start empty and are adjusted incrementally by modifyStats; the
            // overall summaries are only assigned from callback data.
            selectedStatusInfo = new HostStateSummary();
            selectedQualityInfo = new ConnectionQualitySummary();
        }

        /// <summary>
        /// Registers a new client and returns every known node as Added. The diff is created and
        /// the snapshot taken under one lock, so each later callback change lands in the client's
        /// diff rather than being lost between the two. The orderByName and groupBySeverity flags
        /// only affect host modes.
        /// </summary>
        public MonitoringChanges ConnectToStateChanges(bool orderByName, bool groupBySeverity, out String clientId, 
            out MonitoringErrorsNotification errors)
        {
            clientId = Guid.NewGuid().ToString();

            Monitor.Enter(clients);
            try
            {
                clients[clientId] = new BasicDiff(clientId);
                MonitoringChanges info = createMonitoringChanges();
                info.Removed = EMPTY_RESPONSE.Removed;
                info.Changed = EMPTY_RESPONSE.Changed;
                info.Added = new List<IModelObjectInfo>(nodes.Values).ToArray();

                // Both group modes order only by Name.
                if (Configuration.MonitoringType == MonitoredParameter.GroupState)
                {
                    Array.Sort(info.Added, delegate (IModelObjectInfo _value1, IModelObjectInfo _value2)
                    {
                        MonitoredGroupInfo value1 = (MonitoredGroupInfo)_value1;
                        MonitoredGroupInfo value2 = (MonitoredGroupInfo)_value2;
                        int result = 0;

                        if (result == 0)
                        {
                            result = value1.Name.CompareTo(value2.Name);
                        }
                        return result;
                    });
                }
                else if (Configuration.MonitoringType == MonitoredParameter.GroupQuality)
                {
                    Array.Sort(info.Added, delegate (IModelObjectInfo _value1, IModelObjectInfo _value2)
                    {
                        GroupConnectionQualityInfo value1 = (GroupConnectionQualityInfo)_value1;
                        GroupConnectionQualityInfo value2 = (GroupConnectionQualityInfo)_value2;
                        int result = 0;

                        if (result == 0)
                        {
                            result = value1.Name.CompareTo(value2.Name);
                        }
                        return result;
                    });
                }
                else if (Configuration.MonitoringType == MonitoredParameter.HostQuality)
                {
                    Array.Sort(info.Added, delegate(IModelObjectInfo _value1, IModelObjectInfo _value2)
                    {
                        HostConnectionQualityInfo value1 = (HostConnectionQualityInfo)_value1;
                        HostConnectionQualityInfo value2 = (HostConnectionQualityInfo)_value2;
                        // With groupBySeverity, Quality is the first key; equal values, or every
                        // pair when the flag is off, fall through.
                        int result = groupBySeverity ? value1.Quality.NullableCompareTo(value2.Quality) : 0;

                        if (result == 0)
                        {
                            if (!orderByName)
                            {
                                // Negating the comparison puts larger Since values first, e.g. 20
                                // before 10; ties, or every pair when orderByName is set, are
                                // ordered by Address.
                                result = -(value1.QualityTimestamp?.Since).CompareTo(value2.QualityTimestamp?.Since);
                            }
                            if (result == 0)
                            {
                                result = value1.Address.CompareTo(value2.Address);
                            }
                        }
                        return result;
                    });
                }
                else
                {
                    // Same ordering as the host quality branch, using State and StateTimestamp.
                    Array.Sort(info.Added, delegate (IModelObjectInfo _value1, IModelObjectInfo _value2)
                    {
                        MonitoredHostInfo value1 = (MonitoredHostInfo)_value1;
                        MonitoredHostInfo value2 = (MonitoredHostInfo)_value2;
                        int result = groupBySeverity ? value1.State.NullableCompareTo(value2.State) : 0;

                        if (result == 0)
                        {
                            if (!orderByName)
                            {
                                result = -(value1.StateTimestamp?.Since).CompareTo(value2.StateTimestamp?.Since);
                            }
                            if (result == 0)
                            {
                                result = value1.Address.CompareTo(value2.Address);
                            }
                        }
                        return result;
                    });
                }
                // Errors are reported when any error is recorded or the invalid conditions are not
                // the EMPTY_INVALID_CONDITIONS instance (a reference comparison); otherwise errors
                // is null.
                errors = (!isNoErrorReported() || invalidConditions != EMPTY_INVALID_CONDITIONS) ? new MonitoringErrorsNotification(unhandledError, handledError, invalidConditions) : null;
                return info;
            }
            finally
            {
                // Runs on every exit, exceptions included; ReportClientConnect is called only
                // after the lock is released.
                sinceLastUpdate = System.Diagnostics.Stopwatch.StartNew();
                Monitor.Exit(clients);
                ReportClientConnect(clientId, this);
            }
        }

        /// <summary>
        /// Long-poll call for a registered client. It returns null with timeout set to 0 if the
        /// service is stopped, the client id is unknown, or a sent sequence no longer matches the
        /// diff. Otherwise it waits, then returns the drained changes or EMPTY_RESPONSE. A null
        /// sequence skips the sequence check and stays null in the reply.
        /// </summary>
        public MonitoringChanges GetChanges(Func<bool> isClientConnected, String clientId, ref int? timeout, out MonitoringErrorsNotification errors, ref long? sequence)
        {
            Monitor.Enter(clients);
            try
            {
                // The finally block undoes this on every exit, the early null return included.
                activeClients++;
                Diff diff;
                if (serviceStopped == true || !clients.TryGetValue(clientId, out diff) || (sequence.HasValue && sequence.Value != diff.sequence))
                {
                    timeout = 0;
                    errors = null;
                    return null;
                }
                BasicDiff basicDiff = (BasicDiff)diff;
                // The predicate is true while this client has neither pending changes nor new
                // invalid conditions; callbacks PulseAll on clients after recording changes.
                waitForEvent(basicDiff, isClientConnected, delegate() { return basicDiff.changeSequence.Count == 0 && basicDiff.invalidConditions == null; }, ref timeout);
                errors = (!isNoErrorReported() || basicDiff.invalidConditions != null) ? new MonitoringErrorsNotification(unhandledError, handledError, basicDiff.invalidConditions) : null;
                // Clearing this right after use means each invalid-conditions update reaches a
                // client at most once.
                basicDiff.invalidConditions = null;
                // A nonzero timeout after the wait gives an empty reply and an unchanged sequence;
                // pending changes stay in the diff for a later call.
                if (timeout != 0)
                {
                    sequence = sequence.HasValue ? basicDiff.sequence : new long?();
                    return EMPTY_RESPONSE;
                }
                return collectDifference(basicDiff, ref sequence);
            }
            finally
            {
                activeClients--;
                // Restarted whenever a client call ends, so it measures time since the last one.
                sinceLastUpdate = System.Diagnostics.Stopwatch.StartNew();
                Monitor.Exit(clients);
            }
        }

        /// <summary>
        /// Drains a client's diff into a reply; callers hold the clients lock. With a sequence, the
        /// counter rises only when changes are returned: the client sends 4, the diff holds 4 and
        /// two pending ids, so the reply carries 5 and the next call must send 5.
        /// </summary>
        private MonitoringChanges collectDifference(BasicDiff diff, ref long? sequence)
        {
            // Nothing is pending, so the counter stays the same and the client's next call still
            // matches.
            if (diff.changeSequence.Count == 0)
            {
                sequence = sequence.HasValue ? diff.sequence : new long?();
                return EMPTY_RESPONSE;
            }

            if (sequence.HasValue)
            {
                diff.sequence++;
            }
            sequence = sequence.HasValue ? diff.sequence : new long?();
            List<IModelObjectInfo> added = new List<IModelObjectInfo>();
            List<IModelObjectInfo> changed = new List<IModelObjectInfo>();
            List<Int64> removed = new List<Int64>();
            foreach (long id in diff.changeSequence)
            {
                // Added and Changed entries carry the node's info as it is in nodes at collection
                // time, not at the time of the change.
                if (diff.changes[id] == Type.Added)
                {
                    added.Add(nodes[id]);
                }
                else if (diff.changes[id] == Type.Changed)
                {
                    changed.Add(nodes[id]);
                }
                else
                {
                    removed.Add(id);
                }
            }
            // Both collections are cleared together, so the next wait sees an empty diff.
            diff.changeSequence.Clear();
            diff.changes.Clear();

            MonitoringChanges info = createMonitoringChanges();
            info.Added = added.ToArray();
            info.Changed = changed.ToArray();
            info.Removed = removed.ToArray();
            return info;
        }


        /// <summary>
        /// State modes get the status summaries and quality modes the quality summaries; the other
        /// pair is left unset.
        /// </summary>
        private MonitoringChanges createMonitoringChanges()
        {
            MonitoringChanges info = new MonitoringChanges();
            info.IsGroupMode = Configuration.MonitoringType == MonitoredParameter.GroupQuality || Configuration.MonitoringType == MonitoredParameter.GroupState;
            if (Configuration.MonitoringType == MonitoredParameter.HostState || Configuration.MonitoringType == MonitoredParameter.GroupState)
            {
                info.SelectedStatusInfo = selectedStatusInfo;
                info.OverallStatusInfo = overallStatusInfo;
            }
            else
            {
                info.SelectedQualityInfo = selectedQualityInfo;
                info.OverallQualityInfo = overallQualityInfo;
            }
            return info;
        }
        #endregion

        /// <summary>
        /// Base setup runs first, then the subscription for the configured MonitoringType with its
        /// Condition; an unmatched type subscribes to nothing.
        /// </summary>
        protected override void beginMonitoring()
        {
            base.beginMonitoring();
            if (Configuration.MonitoringType == MonitoredParameter.GroupState)
            {
                connector.BeginMonitorGroupState(Configuration.Condition);
            }
            else if (Configuration.MonitoringType == MonitoredParameter.HostState)
            {
                connector.BeginMonitorHostState(Configuration.Condition);
            }
            else if (Configuration.MonitoringType == MonitoredParameter.GroupQuality)
            {
                connector.BeginMonitorGroupQuality(Configuration.Condition);
            }
            else if (Configuration.MonitoringType == MonitoredParameter.HostQuality)
            {
                connector.BeginMonitorHostQuality(Configuration.Condition);
            }
        }
        /// <summary>
        /// Unsubscribes only while the service is not stopped, then empties nodes before the base
        /// teardown.
        /// </summary>
        protected override void endMonitoring()
        {
            if (!IsServiceStopped)
            {
                if (Configuration.MonitoringType == MonitoredParameter.GroupState)
                {
                    connector.EndMonitorGroupState();
                }
                else if (Configuration.MonitoringType == MonitoredParameter.HostState)
                {
                    connector.EndMonitorHostState();
                }
                else if (Configuration.MonitoringType == MonitoredParameter.GroupQuality)
                {
                    connector.EndMonitorGroupQuality();
                }
                else if (Configuration.MonitoringType == MonitoredParameter.HostQuality)
                {
                    connector.EndMonitorHostQuality();
                }
            }
            nodes.Clear();
            base.endMonitoring();
        }

        #region callback

        /// <summary>
        /// The four callbacks differ only in item and summary types; each passes a setter that
        /// stores the overall summary in the matching field.
        /// </summary>
        public override ResultInfo HostStateMonitorDataChanged(MonitorDataChanges<MonitoredHostInfo, HostStateSummary> changes, InvalidHostsSelectConditions invalidConditions)
        {
            return MonitoredNodesStatusInfoChanged(changes.Added, changes.Changed, changes.Removed, changes.OverallInfo,
                delegate (HostStateSummary x) { overallStatusInfo = x; }, invalidConditions);
        }

        public override ResultInfo GroupStateMonitorDataChanged(MonitorDataChanges<MonitoredGroupInfo, HostStateSummary> changes, InvalidHostsSelectConditions invalidConditions)
        {
            return MonitoredNodesStatusInfoChanged(changes.Added, changes.Changed, changes.Removed, changes.OverallInfo,
                delegate (HostStateSummary x) { overallStatusInfo = x; }, invalidConditions);
        }

        public override ResultInfo HostQualityMonitorDataChanged(MonitorDataChanges<HostConnectionQualityInfo, ConnectionQualitySummary> changes, InvalidHostsSelectConditions invalidConditions)
        {
            return MonitoredNodesStatusInfoChanged(changes.Added, changes.Changed, changes.Removed, changes.OverallInfo,
                delegate (ConnectionQualitySummary x) { overallQualityInfo = x; }, invalidConditions);
        }

        public override ResultInfo GroupQualityMonitorDataChanged(MonitorDataChanges<GroupConnectionQualityInfo, ConnectionQualitySummary> changes, InvalidHostsSelectConditions invalidConditions)
        {
            return MonitoredNodesStatusInfoChanged(changes.Added, changes.Changed, changes.Removed, changes.OverallInfo,
                delegate (ConnectionQualitySummary x) { overallQualityInfo = x; }, invalidConditions);
        }

        /// <summary>
        /// Applies one callback batch under the clients lock. Before initialization, added items
        /// only go into nodes and the stats; no client is notified and the changed and removed
        /// lists are ignored. Afterwards each change updates nodes and the selected summary and is
        /// merged into every client's diff. Exceptions come back as a critical ResultInfo instead
        /// of being thrown to the caller.
        /// </summary>
        private ResultInfo MonitoredNodesStatusInfoChanged<T>(IModelObjectInfo[] added, IModelObjectInfo[] changed, long[] removed, T overallInfo, Action<T> storeOverallInfo, InvalidHostsSelectConditions invalidConditions)
        {
            Monitor.Enter(clients);
            try
            {
                bool invalidConditionsChanged = changeInvalidConditionsChanged(invalidConditions);
                if (!initialized)
                {
                    foreach (IModelObjectInfo info in added)
                    {
                        nodes[info.ID] = info;
                        modifyStats(info, +1);
                    }
                }
                else
                {
                    if (invalidConditionsChanged)
                    {
                        foreach (Diff diff in clients.Values)
                        {
                            // Each client gets the session's current invalid conditions, which its
                            // next GetChanges reports and then clears.
                            diff.invalidConditions = this.invalidConditions;
                        }
                    }
                    foreach (IModelObjectInfo info in added)
                    {
                        nodes[info.ID] = info;
                        modifyStats(info, +1);
                        pushChange(info.ID, Type.Added);
                    }

                    foreach (IModelObjectInfo info in changed)
                    {
                        // Old counts are subtracted before new ones are added; a group going from
                        // 3 RegularUp to 2 moves RegularUp by -3 then +2.
                        modifyStats(nodes[info.ID], -1);
                        nodes[info.ID] = info;
                        modifyStats(info, +1);
                        pushChange(info.ID, Type.Changed);
                    }

                    foreach (Int64 id in removed)
                    {
                        // An id missing from nodes makes the indexer throw; the catch returns a
                        // critical result, and items earlier in the batch stay applied.
                        modifyStats(nodes[id], -1);
                        nodes.Remove(id);
                        pushChange(id, Type.Removed);
                    }
                }
                storeOverallInfo(overallInfo);
                // Wakes all threads waiting on the clients monitor so they can recheck for pending
                // changes.
                Monitor.PulseAll(clients);
                return ResultInfo.OKResultInfo;
            }
            catch (Exception x)
            {
                return new ResultInfo(new CriticalErrorResult(x));
            }
            finally
            {
                Monitor.Exit(clients);
            }
        }
        #endregion
        #region host stats
        /// <summary>
        /// Adds (direction +1) or subtracts (-1) one item's share of the selected summary. Host
        /// items go through the summary's ModifyStats; group items carry per-state counts, each
        /// multiplied by direction. The cast throws if the item type does not match the configured
        /// mode.
        /// </summary>
        private void modifyStats(IModelObjectInfo _info, int direction)
        {
            if (Configuration.MonitoringType == MonitoredParameter.HostState)
            {
                MonitoredHostInfo info = (MonitoredHostInfo)_info;
                selectedStatusInfo.ModifyStats(info, direction);
            }
            else if (Configuration.MonitoringType == MonitoredParameter.GroupState)
            {
                MonitoredGroupInfo groupInfo = (MonitoredGroupInfo)_info;
                selectedStatusInfo.Unstable += direction * groupInfo.States.Unstable;
                selectedStatusInfo.RegularDown += direction * groupInfo.States.RegularDown;
                selectedStatusInfo.UnreachableDown += direction * groupInfo.States.UnreachableDown;
                selectedStatusInfo.RegularUp += direction * groupInfo.States.RegularUp;
                selectedStatusInfo.UnreachableUp += direction * groupInfo.States.UnreachableUp;
                selectedStatusInfo.RegularPending += direction * groupInfo.States.RegularPending;
                selectedStatusInfo.UnreachablePending += direction * groupInfo.States.UnreachablePending;
            }
            else if (Configuration.MonitoringType == MonitoredParameter.HostQuality)
            {
                HostConnectionQualityInfo info = (HostConnectionQualityInfo)_info;
                selectedQualityInfo.ModifyStats(info, direction);
            }
            else if (Configuration.MonitoringType == MonitoredParameter.GroupQuality)
            {
                GroupConnectionQualityInfo groupInfo = (GroupConnectionQualityInfo)_info;
                selectedQualityInfo.RegularPending += direction * groupInfo.Qualities.RegularPending;
                selectedQualityInfo.UnreachablePending += direction * groupInfo.Qualities.UnreachablePending;
                selectedQualityInfo.RegularCritical += direction * groupInfo.Qualities.RegularCritical;
                selectedQualityInfo.UnreachableCritical += direction * groupInfo.Qualities.UnreachableCritical;
                selectedQualityInfo.RegularBad += direction * groupInfo.Qualities.RegularBad;
                selectedQualityInfo.UnreachableBad += direction * groupInfo.Qualities.UnreachableBad;
                selectedQualityInfo.RegularWarning += direction * groupInfo.Qualities.RegularWarning;
                selectedQualityInfo.UnreachableWarning += direction * groupInfo.Qualities.UnreachableWarning;
                selectedQualityInfo.RegularGood += direction * groupInfo.Qualities.RegularGood;
                selectedQualityInfo.UnreachableGood += direction * groupInfo.Qualities.UnreachableGood;
            }
        }
        #endregion
        #region change tracking
        /// <summary>
        /// Merges a change into every client's diff. Removed always overwrites, and a first change
        /// is stored as given. Added over an existing Changed or Removed becomes Changed; any other
        /// repeat keeps the earlier type. So Removed then Added gives Changed, Added then Changed
        /// stays Added, and Added then Removed gives Removed.
        /// </summary>
        private void pushChange(long id, Type type)
        {
            foreach (BasicDiff diff in clients.Values)
            {
                Type oldType;
                if (type == Type.Removed || !diff.changes.TryGetValue(id, out oldType))
                {
                    diff.changes[id] = type;
                }
                else if (type == Type.Added && oldType != type)
                {
                    diff.changes[id] = Type.Changed;
                }

                diff.changeSequence.Remove(id);
                diff.changeSequence.Add(id);
            }
        }
        #endregion
    }
}
