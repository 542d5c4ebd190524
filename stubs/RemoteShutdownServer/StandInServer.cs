// Remote Shutdown server stand-in: answers the web interface's INetworkWebServer calls (runs, tasks, groups,
// per-machine results, server info/state, privileges, keep-alive) from the in-memory DataStore, filtering by the
// web app's filter strings, sorting and paging for real. Hosted on WCF net.tcp at the addresses the web app's
// connector builds (intranet and internet ports, 127.0.0.1).
// Licence: it reports an unregistered evaluation whose term has ended. Only a test's own in-process call to
// SetLicenceAnswer gives another answer; no setting, data file or start option does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;

using IXREVAN.Network.Core;
using IXREVAN.Network.Core.Web;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.ServiceModel;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.Runtime;

namespace RemoteShutdownServer
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, IncludeExceptionDetailInFaults = true)]
    public class StandInServer : INetworkWebServer
    {
        public const int IntranetPort = 48021;
        public const int InternetPort = 48022;

        private static AboutInfo licenceAnswer;

        /// <summary>For a test's own call only: the licence answer GetServerInfo gives instead of the ended evaluation (null restores it).</summary>
        public static void SetLicenceAnswer(AboutInfo info)
        {
            licenceAnswer = info;
        }

        private readonly DataStore data;
        private readonly DateTime startedUtc = DateTime.UtcNow;
        private readonly Dictionary<string, ClientInfo> sessions = new Dictionary<string, ClientInfo>();
        private readonly Dictionary<string, DateTime> sessionStarts = new Dictionary<string, DateTime>();
        private readonly Dictionary<string, DateTime> sessionLastCalls = new Dictionary<string, DateTime>();

        private static readonly Fields<RunInfo> runFields = new Fields<RunInfo>
        {
            { "ID", r => r.ID }, { "TaskID", r => r.TaskID }, { "RunType", r => r.RunType }, { "RunDate", r => r.RunDate },
            { "OperationType", r => r.OperationType }, { "OperationName", r => r.OperationName }, { "Duration", r => r.Duration },
            { "Severity", r => r.Severity }, { "Succeeded", r => r.Succeeded }, { "Warnings", r => r.Warnings },
            { "Errors", r => r.Errors }, { "Cancelled", r => r.Cancelled }, { "IsOperated", r => r.IsOperated },
            { "RecurrencyIndex", r => r.RecurrencyIndex },
        };

        private static readonly Fields<BasicTaskInfo> taskFields = new Fields<BasicTaskInfo>
        {
            { "ID", t => t.ID }, { "Name", t => t.Name }, { "TaskType", t => t.Type }, { "Comment", t => t.Comment }, { "Description", t => t.Description },
        };

        private static readonly Fields<MachineResultInfo> machineFields = new Fields<MachineResultInfo>
        {
            { "ID", m => m.ID }, { "Name", m => m.Name }, { "OrganizationUnit", m => m.OrganizationUnit }, { "GroupName", m => m.GroupName },
            { "GroupID", m => m.GroupID }, { "Severity", m => m.Severity }, { "Description", m => m.Description }, { "Duration", m => m.Duration },
            { "Succeeded", m => m.Succeeded }, { "Warnings", m => m.Warnings }, { "Errors", m => m.Errors }, { "Cancelled", m => m.Cancelled },
        };

        private static readonly Fields<GroupResultInfo> groupFields = new Fields<GroupResultInfo>
        {
            { "ID", g => g.ID }, { "DisplayName", g => g.DisplayName }, { "Name", g => g.Name }, { "Succeeded", g => g.Succeeded },
            { "Warnings", g => g.Warnings }, { "Errors", g => g.Errors }, { "Cancelled", g => g.Cancelled }, { "Duration", g => g.Duration },
        };

        public StandInServer(DataStore data)
        {
            this.data = data;
        }

        #region hosting

        /// <summary>The path the connector puts after host and port (IXREVAN.Web AbstractConnector.OpenProxy).</summary>
        public static string ServicePath => ProductInfo.ShortProductName + ProductInfo.Version.Major + "/WebAPI";

        /// <summary>Hosts the stand-in on both ports; the security modes must be those the web app's bindings use.</summary>
        public static ServiceHost Start(DataStore data, SecurityMode intranetMode, SecurityMode internetMode)
        {
            var host = new ServiceHost(new StandInServer(data));
            AddEndpoint(host, IntranetPort, intranetMode);
            AddEndpoint(host, InternetPort, internetMode);
            host.Open();
            return host;
        }

        private static void AddEndpoint(ServiceHost host, int port, SecurityMode mode)
        {
            var binding = new NetTcpBindingExt(false);
            binding.Security.Mode = mode;
            binding.HostNameComparisonMode = HostNameComparisonMode.Exact;
            host.AddServiceEndpoint(typeof(INetworkWebServer), binding, new Uri("net.tcp://127.0.0.1:" + port + "/" + ServicePath));
        }

        #endregion

        private ResultInfo OK()
        {
            TrackSession();
            return new ResultInfo { Date = DateTime.UtcNow, Severity = Severity.OK };
        }

        /// <summary>Keeps the connected sessions for GetServerState.</summary>
        private void TrackSession()
        {
            OperationContext ctx = OperationContext.Current;
            string id = ctx?.SessionId;
            if (id == null)
                return;
            lock (sessions)
            {
                sessionLastCalls[id] = DateTime.UtcNow;
                if (sessions.ContainsKey(id))
                    return;
                var endpoint = ctx.IncomingMessageProperties.ContainsKey(RemoteEndpointMessageProperty.Name) ? ctx.IncomingMessageProperties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty : null;
                sessions[id] = new ClientInfo
                {
                    SessionID = Guid.NewGuid(),
                    ClientIP = endpoint?.Address,
                    ClientAddress = endpoint != null ? endpoint.Address + ":" + endpoint.Port : null,
                };
                sessionStarts[id] = DateTime.UtcNow;
            }
        }

        public ResultInfo KeepAlive(out DateTime utcNow)
        {
            utcNow = DateTime.UtcNow;
            return OK();
        }

        public ServerInfo GetServerInfo()
        {
            TrackSession();
            return new ServerInfo
            {
                Version = data.Version,
                AboutInfo = new[] { licenceAnswer ?? EndedEvaluation() },
                TimeZone = TimeZoneInfo.Local.Id,
                ServerMode = (int)ServerMode.Normal,
                ID = data.ServerID,
            };
        }

        /// <summary>An unregistered evaluation whose term ended 30 days ago.</summary>
        private static AboutInfo EndedEvaluation()
        {
            DateTime now = DateTime.Now;
            return new AboutInfo
            {
                Field5 = true,
                Field9 = now.AddDays(-60),
                Field10 = now.AddDays(-30),
                Field15 = (int)ProductEdition.Professional,
            };
        }

        public ServerState GetServerState()
        {
            TrackSession();
            lock (sessions)
            {
                // Mono's WCF host reports no client's abort or close, so a session without a call for a minute counts as gone.
                DateTime now = DateTime.UtcNow;
                foreach (string gone in sessionLastCalls.Where(c => now - c.Value > TimeSpan.FromMinutes(1)).Select(c => c.Key).ToList())
                {
                    sessions.Remove(gone); sessionStarts.Remove(gone); sessionLastCalls.Remove(gone);
                }
                foreach (var s in sessions)
                    s.Value.SessionLength = (long)(now - sessionStarts[s.Key]).TotalMilliseconds;
                return new ServerState { Uptime = (long)(now - startedUtc).TotalMilliseconds, Clients = sessions.Values.ToArray() };
            }
        }

        public long? GetEffectivePrivileges()
        {
            TrackSession();
            return data.Privileges;
        }

        public ResultInfo RequestTasks(TasksSelectCondition condition, SortInfo[] sortInfo, PageRequest request, out Page<BasicTaskInfo> response)
        {
            IEnumerable<BasicTaskInfo> tasks = data.Tasks;
            if (condition != null && condition.TaskIDs != null && condition.TaskIDs.Length > 0)
                tasks = tasks.Where(t => condition.TaskIDs.Contains(t.ID));
            tasks = Query.Filter(tasks, condition?.Filter, taskFields);
            response = Query.SelectPage(Query.Sort(tasks, sortInfo, taskFields), request);
            return OK();
        }

        public ResultInfo RequestRuns(RunsSelectCondition condition, DateTime start, DateTime end, SortInfo[] sortInfo, PageRequest request, out Page<RunInfo> response, out long[] missingTasks)
        {
            DateTime from = AsUtc(start), to = AsUtc(end);
            IEnumerable<RunInfo> runs = data.Runs.Where(r => r.RunDate >= from && r.RunDate < to);
            missingTasks = new long[0];
            if (condition != null)
            {
                if (condition.TaskIDs != null && condition.TaskIDs.Length > 0)
                {
                    missingTasks = condition.TaskIDs.Where(id => !data.Tasks.Any(t => t.ID == id)).ToArray();
                    runs = runs.Where(r => r.TaskID.HasValue && condition.TaskIDs.Contains(r.TaskID.Value));
                }
                if (condition.RunTypes != null && condition.RunTypes.Length > 0)
                    runs = runs.Where(r => condition.RunTypes.Contains(r.RunType));
                runs = Query.Filter(runs, condition.Filter, runFields);
            }
            response = Query.SelectPage(Query.Sort(runs, sortInfo, runFields), request);
            return OK();
        }

        /// <summary>The web app sends the period in UTC; a DateTime without kind is taken as UTC.</summary>
        private static DateTime AsUtc(DateTime d)
        {
            return d.Kind == DateTimeKind.Unspecified ? DateTime.SpecifyKind(d, DateTimeKind.Utc) : d.ToUniversalTime();
        }

        public ResultInfo RequestGroups(long runID, SortInfo[] sortInfo, out GroupResultInfo[] response)
        {
            List<MachineResultInfo> machines;
            response = data.Results.TryGetValue(runID, out machines)
                ? Query.Sort(machines.Select(m => m.Group).Distinct(), sortInfo, groupFields)
                : null;
            return OK();
        }

        public ResultInfo RequestResults(ResultsSelectCondition condition, SortInfo[] sortInfo, PageRequest request, out ResultsResponse response)
        {
            RunInfo run = data.Runs.FirstOrDefault(r => r.ID == condition.RunID);
            response = null;
            if (run != null)
            {
                IEnumerable<MachineResultInfo> machines = Query.Filter(data.Results[run.ID], condition.Filter, machineFields);
                response = new ResultsResponse { Run = run, ResultsPage = Query.SelectPage(Query.Sort(machines, sortInfo, machineFields), request) };
            }
            return OK();
        }
    }
}
