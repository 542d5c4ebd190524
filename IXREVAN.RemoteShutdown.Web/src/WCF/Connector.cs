/*
 * Client for the server's run, task, group and result queries over INetworkWebServer. Each method
 * makes the matching Server request and collects the data through an out parameter. It passes the
 * returned ResultInfo to validateResultInfo before handing the data back.
 */
using System;
using System.ServiceModel;

using IXREVAN.Utils.Runtime;

using IXREVAN.Web.WCF;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Network.Core;
using IXREVAN.Network.Core.Web;
using IXREVAN.WakeOnLan.Core.Web;

namespace IXREVAN.RemoteShutdown.Web.WCF
{
    public class Connector : AbstractConnector<INetworkWebServer>
    {
        /// <summary>
        /// Credentials go straight to the base connector.
        /// </summary>
        public Connector(ConnectorCredentials creadentials)
            : base(creadentials)
        {
        }

        /// <summary>
        /// missingTasks is filled by the server call before validation. It has the long[] shape
        /// that Format.GetInvalidConditionsClearURL takes.
        /// </summary>
        public Page<RunInfo> ListRuns(RunsSelectCondition condition, DateTime start, DateTime end, SortInfo[] order, PageRequest pageInfo, out long[] missingTasks)
        {
            Page<RunInfo> pg;
            ResultInfo rs = Server.RequestRuns(condition, start, end, order, pageInfo, out pg, out missingTasks);
            validateResultInfo(rs);

            return pg;
        }

        public Page<BasicTaskInfo> ListTasks(TasksSelectCondition condition, SortInfo[] order, PageRequest pageInfo)
        {
            Page<BasicTaskInfo> pg;
            ResultInfo rs = Server.RequestTasks(condition, order, pageInfo, out pg);
            validateResultInfo(rs);

            return pg;
        }

        /// <summary>
        /// Groups are requested for a single run, identified by runID, in the given sort order.
        /// </summary>
        public GroupResultInfo[] ListGroups(long runID, SortInfo[] order)
        {
            GroupResultInfo[] grs;
            ResultInfo rs = Server.RequestGroups(runID, order, out grs);
            validateResultInfo(rs);

            return grs;
        }

        public ResultsResponse ListResults(ResultsSelectCondition condition, SortInfo[] order, PageRequest pageInfo)
        {
            ResultsResponse rr;
            ResultInfo rs = Server.RequestResults(condition, order, pageInfo, out rr);
            validateResultInfo(rs);

            return rr;
        }
    }
}
