// Remote Shutdown server stand-in: the in-memory data (groups, tasks, runs, per-machine results with details),
// loaded from the stand-in's own data file (data.xml). Run counts, run severity and group totals are computed
// from the machine results.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

using IXREVAN.Network.Core;
using IXREVAN.Network.Core.Data;
using IXREVAN.Network.Core.Web;
using IXREVAN.Utils.Runtime;

namespace RemoteShutdownServer
{
    public class DataStore
    {
        public string ServerID;
        public Version Version;
        public long Privileges;
        public List<BasicTaskInfo> Tasks = new List<BasicTaskInfo>();
        public List<RunInfo> Runs = new List<RunInfo>();
        public Dictionary<long, List<MachineResultInfo>> Results = new Dictionary<long, List<MachineResultInfo>>();

        public static DataStore Load(string path, DateTime nowUtc)
        {
            XElement root = XDocument.Load(path).Root;
            DataStore d = new DataStore();
            d.ServerID = (string)root.Attribute("id");
            d.Version = new Version((string)root.Attribute("version"));
            d.Privileges = (long)root.Attribute("privileges");

            var groups = root.Element("groups").Elements("group").ToDictionary(g => (long)g.Attribute("id"));

            foreach (XElement t in root.Element("tasks").Elements("task"))
            {
                d.Tasks.Add(new BasicTaskInfo
                {
                    ID = (long)t.Attribute("id"),
                    Type = (long)t.Attribute("type"),
                    Name = (string)t.Attribute("name"),
                    Comment = (string)t.Attribute("comment"),
                    Description = (string)t.Attribute("description"),
                });
            }

            foreach (XElement r in root.Element("runs").Elements("run"))
            {
                RunInfo run = new RunInfo
                {
                    ID = (long)r.Attribute("id"),
                    TaskID = (long?)r.Attribute("task"),
                    RecurrencyIndex = (long?)r.Attribute("recurrency"),
                    IsOperated = (bool?)r.Attribute("operated") ?? false,
                    RunType = (RunType)Enum.Parse(typeof(RunType), (string)r.Attribute("type")),
                    OperationType = (long)r.Attribute("operation"),
                    OperationName = (string)r.Attribute("name"),
                    RunDate = nowUtc - XmlConvert.ToTimeSpan((string)r.Attribute("ago")),
                    Duration = (long)r.Attribute("duration"),
                };

                var machines = new List<MachineResultInfo>();
                var runGroups = new Dictionary<long, GroupResultInfo>();
                long detailID = run.ID * 1000;
                foreach (XElement m in r.Elements("machine"))
                {
                    long groupID = (long)m.Attribute("group");
                    GroupResultInfo group;
                    if (!runGroups.TryGetValue(groupID, out group))
                    {
                        XElement g = groups[groupID];
                        group = new GroupResultInfo { ID = groupID, Name = (string)g.Attribute("name"), NetBIOSName = (string)g.Attribute("netbios"), RunID = run.ID };
                        runGroups.Add(groupID, group);
                    }

                    var details = new List<ResultDetailsInfo>();
                    foreach (XElement x in m.Elements("detail"))
                    {
                        string tip = (string)x.Attribute("tip");
                        details.Add(new ResultDetailsInfo
                        {
                            ID = ++detailID,
                            Severity = (Severity)Enum.Parse(typeof(Severity), (string)x.Attribute("severity")),
                            Title = (string)x.Attribute("title"),
                            Description = (string)x.Attribute("description"),
                            Time = run.RunDate.AddSeconds((double)x.Attribute("at")),
                            ErrorCode = (int?)x.Attribute("error"),
                            Tip = tip == null ? (TroubleshootingTips.TipID?)null : (TroubleshootingTips.TipID)Enum.Parse(typeof(TroubleshootingTips.TipID), tip),
                        });
                    }

                    MachineResultInfo mr = new MachineResultInfo
                    {
                        ID = (long)m.Attribute("id"),
                        Name = (string)m.Attribute("name"),
                        OrganizationUnit = (string)m.Attribute("ou"),
                        Duration = (long)m.Attribute("duration"),
                        GroupID = groupID,
                        Group = group,
                        Details = details.ToArray(),
                    };
                    // One outcome per machine, taken from its first (leading) detail.
                    Severity s = mr.Details[0].Severity;
                    if (s >= Severity.Error) mr.Errors = 1;
                    else if (s >= Severity.Warning) mr.Warnings = 1;
                    else if (s >= Severity.Cancel) mr.Cancelled = 1;
                    else mr.Succeeded = 1;

                    group.Succeeded += mr.Succeeded; group.Warnings += mr.Warnings; group.Errors += mr.Errors; group.Cancelled += mr.Cancelled;
                    group.Duration = Math.Max(group.Duration, mr.Duration);
                    run.Succeeded += mr.Succeeded; run.Warnings += mr.Warnings; run.Errors += mr.Errors; run.Cancelled += mr.Cancelled;
                    machines.Add(mr);
                }
                d.Runs.Add(run);
                d.Results.Add(run.ID, machines);
            }
            return d;
        }
    }
}
