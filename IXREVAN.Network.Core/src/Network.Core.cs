using IXREVAN.Network.Core;
using IXREVAN.Network.Core.Data;
using IXREVAN.Network.Core.Properties;
using IXREVAN.Network.Core.Runtime;
using IXREVAN.Network.Core.Web;
using IXREVAN.Runtime.Log;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils.Runtime;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text;

namespace IXREVAN.Network.Core
{
    [DataContract]
    public class BasicGroupResultInfo
    {
        [DataMember]
        public long ID;

        [DataMember]
        public string Name;

        [DataMember]
        public string NetBIOSName;

        [DataMember]
        public long RunID;

        [DataMember]
        public long Succeeded;

        [DataMember]
        public long Warnings;

        [DataMember]
        public long Errors;

        [DataMember]
        public long Cancelled;

        [DataMember]
        public long Duration;

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            BasicGroupResultInfo basicGroupResultInfo = obj as BasicGroupResultInfo;
            if (basicGroupResultInfo != null && ID == basicGroupResultInfo.ID && RunID == basicGroupResultInfo.RunID && Succeeded == basicGroupResultInfo.Succeeded && Warnings == basicGroupResultInfo.Warnings && Errors == basicGroupResultInfo.Errors && Cancelled == basicGroupResultInfo.Cancelled && Duration == basicGroupResultInfo.Duration && Name == basicGroupResultInfo.Name)
            {
                return NetBIOSName == basicGroupResultInfo.NetBIOSName;
            }
            return false;
        }
    }

    [DataContract]
    public class BasicMachineResultInfo
    {
        [DataMember]
        public long ID;

        [DataMember]
        public string Name;

        [DataMember]
        public string OrganizationUnit;

        [DataMember]
        public long Succeeded;

        [DataMember]
        public long Warnings;

        [DataMember]
        public long Errors;

        [DataMember]
        public long Cancelled;

        [DataMember]
        public long Duration;

        [DataMember]
        public long GroupID
        {
            get;
            set;
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            BasicMachineResultInfo basicMachineResultInfo = obj as BasicMachineResultInfo;
            if (basicMachineResultInfo != null && ID == basicMachineResultInfo.ID && GroupID == basicMachineResultInfo.GroupID && Succeeded == basicMachineResultInfo.Succeeded && Warnings == basicMachineResultInfo.Warnings && Errors == basicMachineResultInfo.Errors && Cancelled == basicMachineResultInfo.Cancelled && Duration == basicMachineResultInfo.Duration && Name == basicMachineResultInfo.Name)
            {
                return OrganizationUnit == basicMachineResultInfo.OrganizationUnit;
            }
            return false;
        }
    }

    [DataContract]
    public class BasicTaskInfo
    {
        public const string NameFieldName = "Name";

        public const string TypeFieldName = "TaskType";

        public const string CommentFieldName = "Comment";

        public const string DescriptionFieldName = "Description";

        [DataMember]
        public long ID
        {
            get;
            set;
        }

        [DataMember]
        public long Type
        {
            get;
            set;
        }

        [DataMember]
        public string Name
        {
            get;
            set;
        }

        [DataMember]
        public string Comment
        {
            get;
            set;
        }

        [DataMember]
        public string Description
        {
            get;
            set;
        }

        [DataMember]
        public bool IsRestricted
        {
            get;
            set;
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            BasicTaskInfo basicTaskInfo = obj as BasicTaskInfo;
            if (basicTaskInfo != null && ID == basicTaskInfo.ID && Type == basicTaskInfo.Type && string.Equals(Name, basicTaskInfo.Name) && string.Equals(Comment, basicTaskInfo.Comment) && string.Equals(Description, basicTaskInfo.Description))
            {
                return IsRestricted == basicTaskInfo.IsRestricted;
            }
            return false;
        }
    }

    [DataContract]
    public class RunInfo
    {
        public const string RunDateFieldName = "RunDate";

        public const string RunTypeFieldName = "RunType";

        public const string OperationNameFieldName = "OperationName";

        public const string OperationTypeFieldName = "OperationType";

        public const string SucceededFieldName = "Succeeded";

        public const string WarningsFieldName = "Warnings";

        public const string ErrorsFieldName = "Errors";

        public const string CancelledFieldName = "Cancelled";

        public const string DurationFieldName = "Duration";

        public const string SeverityFieldName = "Severity";

        public const string IsOperatedFieldName = "IsOperated";

        [DataMember]
        public long ID;

        [DataMember]
        public long? RecurrencyIndex;

        [DataMember]
        public long? TaskID;

        [DataMember]
        public bool IsOperated;

        [DataMember]
        public DateTime RunDate
        {
            get;
            set;
        }

        [DataMember]
        public RunType RunType
        {
            get;
            set;
        }

        [DataMember]
        public string OperationName
        {
            get;
            set;
        }

        [DataMember]
        public long OperationType
        {
            get;
            set;
        }

        [DataMember]
        public long Succeeded
        {
            get;
            set;
        }

        [DataMember]
        public long Warnings
        {
            get;
            set;
        }

        [DataMember]
        public long Errors
        {
            get;
            set;
        }

        [DataMember]
        public long Cancelled
        {
            get;
            set;
        }

        [DataMember]
        public long Duration
        {
            get;
            set;
        }

        [IgnoreDataMember]
        public Severity Severity
        {
            get
            {
                long total = Errors + Warnings + Succeeded + Cancelled;
                if (Errors == total)
                {
                    return Severity.Error;
                }
                if (Cancelled == total)
                {
                    return Severity.Cancel;
                }
                if (Succeeded == total)
                {
                    return Severity.OK;
                }
                return Severity.Incomplete;
            }
        }

        public override int GetHashCode()
        {
            return ID.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            RunInfo runInfo = obj as RunInfo;
            if (runInfo != null && ID == runInfo.ID && RunDate == runInfo.RunDate && RecurrencyIndex == runInfo.RecurrencyIndex && TaskID == runInfo.TaskID && RunType == runInfo.RunType && OperationType == runInfo.OperationType && Succeeded == runInfo.Succeeded && Warnings == runInfo.Warnings && Errors == runInfo.Errors && Cancelled == runInfo.Cancelled && Duration == runInfo.Duration && OperationName == runInfo.OperationName)
            {
                return IsOperated == runInfo.IsOperated;
            }
            return false;
        }
    }
}

namespace IXREVAN.Network.Core.Web
{
    [DataContract]
    public class ResultsResponse
    {
        [DataMember]
        public RunInfo Run;

        [DataMember]
        public Page<MachineResultInfo> ResultsPage;
    }

    public static class Tips
    {
        public static void InitTips()
        {
            TroubleshootingTips tips = LogEntryInfo.Tips;

            tips.InitTip(TroubleshootingTips.TipID.EnumerationLimitedByPreferences,
                string.Format(Resources.String249,
                    Resources.NetworkPreferences_UseBothADandCB_String, "'",
                    Resources.PreferenceEntry_EnumerateOptions_Name, "'"));
            tips.InitTip(TroubleshootingTips.TipID.GroupNotFoundUseAD,
                string.Format(Resources.String388,
                    Resources.NetworkPreferences_UseOnlyAD_String, "'",
                    Resources.PreferenceEntry_EnumerateOptions_Name, "'"));
            tips.InitTip(TroubleshootingTips.TipID.GroupNotFoundUseCB,
                string.Format(Resources.String387,
                    Resources.NetworkPreferences_UseOnlyCB_String, "'",
                    Resources.PreferenceEntry_EnumerateOptions_Name, "'"));
            tips.InitTip(TroubleshootingTips.TipID.MachineNotFoundLimitedEnumerationOptions,
                string.Format(Resources.String276,
                    Resources.NetworkPreferences_UseBothADandCB_String, "'",
                    Resources.PreferenceEntry_EnumerateOptions_Name, "'"));
            tips.InitTip(TroubleshootingTips.TipID.GroupNotFound,
                Resources.String265 + " " + string.Format(Resources.String264, "'", "'"));
            tips.InitTip(TroubleshootingTips.TipID.GroupNotFoundCacheIncomplete,
                Resources.String93 + " " + string.Format(Resources.String264, "'", "'"));
            tips.InitTip(TroubleshootingTips.TipID.GroupNotFoundMachineOrGroupHidden,
                Resources.String265 + " " + string.Format(Resources.String379, "'", "'") + " " +
                string.Format(Resources.String264, "'", "'"));
            tips.InitTip(TroubleshootingTips.TipID.GroupNotFoundCacheIncompleteMachineOrGroupHidden,
                Resources.String93 + " " + string.Format(Resources.String379, "'", "'") + " " +
                string.Format(Resources.String264, "'", "'"));
            tips.InitTip(TroubleshootingTips.TipID.MachineNotFound,
                Resources.String265 + " " + string.Format(Resources.String264, "'", "'"));
            tips.InitTip(TroubleshootingTips.TipID.MachineNotFoundLimitedEnumeration,
                Resources.String348 + " " + string.Format(Resources.String264, "'", "'"));
            tips.InitTip(TroubleshootingTips.TipID.StalledInstallationOfRemoteAgentSuspected, Resources.String262);
            tips.InitTip(TroubleshootingTips.TipID.TransferErrorOccurred, Resources.String87);
            tips.InitTip(TroubleshootingTips.TipID.PreviousInstallationOfRemoteAgentSuspected,
                string.Format(Resources.String257, "'", "'"));
            tips.InitTip(TroubleshootingTips.TipID.TemporarilyInaccessibleRemoteAgent,
                string.Format(Resources.String257, "'", "'") + " " + Resources.String261);
            tips.InitTip(TroubleshootingTips.TipID.MachineNotFoundSMBDisabled,
                string.Format(Resources.String537, "'", Resources.String39, "'"));
            tips.InitTip(TroubleshootingTips.TipID.NoChangesInOldLogs,
                string.Format(Resources.String1_, Resources.String638, "'", Resources.String635, "'"));
            tips.InitTip(TroubleshootingTips.TipID.AllMachinesPassedOldLogs,
                string.Format(Resources.String2, Resources.String638, "'", Resources.String635, "'"));
            tips.InitTip(TroubleshootingTips.TipID.TemporaryUnavailableNetworkResource, Utils.Properties.Resources.String890);
        }
    }

    [DataContract]
    public class GroupResultInfo : BasicGroupResultInfo
    {
        public const string NameFieldName = "DisplayName";

        public const string SucceededFieldName = "Succeeded";

        public const string WarningsFieldName = "Warnings";

        public const string ErrorsFieldName = "Errors";

        public const string CancelledFieldName = "Cancelled";

        public const string DurationFieldName = "Duration";

        [IgnoreDataMember]
        private string displayName;

        [IgnoreDataMember]
        public string DisplayName
        {
            get
            {
                if (displayName == null)
                {
                    if (Name == null)
                    {
                        displayName = NetBIOSName;
                    }
                    else
                    {
                        string shortName = Name.Contains(".") ? Name.Substring(0, Name.IndexOf(".")) : Name;
                        if (NetBIOSName == null || NetBIOSName.Equals(shortName, StringComparison.OrdinalIgnoreCase))
                        {
                            displayName = shortName;
                        }
                        else
                        {
                            displayName = shortName + " [" + NetBIOSName + "]";
                        }
                    }
                }
                return displayName;
            }
        }
    }

    [DataContract]
    public class MachineResultInfo : BasicMachineResultInfo
    {
        public const string GroupFieldName = "GroupName";

        public const string GroupIDFieldName = "GroupID";

        public const string MachineFieldName = "Name";

        public const string ContainerFieldName = "OrganizationUnit";

        public const string SucceededFieldName = "Succeeded";

        public const string WarningsFieldName = "Warnings";

        public const string ErrorsFieldName = "Errors";

        public const string CancelledFieldName = "Cancelled";

        public const string DurationFieldName = "Duration";

        public const string SeverityFieldName = "Severity";

        public const string DescriptionFieldName = "Description";

        [DataMember]
        public GroupResultInfo Group;

        [DataMember]
        public ResultDetailsInfo[] Details;

        [IgnoreDataMember]
        public string GroupName => Group.DisplayName;

        [IgnoreDataMember]
        public Severity Severity => Details[0].Severity;

        [IgnoreDataMember]
        public string Description => Details[0].Description;

        [IgnoreDataMember]
        public string Hint => Details[0].Hint;
    }

    [DataContract]
    public class ResultDetailsInfo
    {
        [DataMember]
        public long ID;

        [DataMember]
        public DateTime Time;

        [DataMember]
        public Severity Severity;

        [DataMember]
        public string Title;

        [DataMember]
        public string Description;

        [DataMember]
        public TroubleshootingTips.TipID? Tip;

        [DataMember]
        public int? ErrorCode;

        [IgnoreDataMember]
        public string Hint
        {
            get
            {
                TroubleshootingTips.TipID? tip = Tip;
                if (!tip.HasValue)
                {
                    return null;
                }
                return LogEntryInfo.Tips.GetTip(tip.Value);
            }
        }
    }

    [DataContract]
    public class ResultsSelectCondition
    {
        [DataMember]
        public long RunID;

        [DataMember]
        public string Filter;

        public virtual bool IsEmpty
        {
            get
            {
                if (Filter != null)
                {
                    return Filter.Trim().Length == 0;
                }
                return true;
            }
        }
    }

    [DataContract]
    public class RunsSelectCondition
    {
        [DataMember]
        public long[] TaskIDs;

        [DataMember]
        public RunType[] RunTypes;

        [DataMember]
        public string Filter;

        public virtual bool IsEmpty
        {
            get
            {
                if (TaskIDs == null || TaskIDs.Length == 0)
                {
                    if (RunTypes == null || RunTypes.Length == 0)
                    {
                        if (Filter != null)
                        {
                            return Filter.Trim().Length == 0;
                        }
                        return true;
                    }
                    return false;
                }
                return false;
            }
        }
    }

    [DataContract]
    public class TasksSelectCondition
    {
        [DataMember]
        public long[] TaskIDs;

        [DataMember]
        public string Filter;

        public virtual bool IsEmpty
        {
            get
            {
                if (TaskIDs != null && TaskIDs.Length != 0)
                {
                    return false;
                }
                if (Filter != null)
                {
                    return Filter.Trim().Length == 0;
                }
                return true;
            }
        }
    }
}

namespace IXREVAN.Network.Core.Runtime
{
    public class OperationType
    {
        public const long CheckStateTypeID = 1000L;

        public const long RefreshTypeID = 1001L;

        public const long InstallRemoteAgentTypeID = 1010L;

        public const long UninstallRemoteAgentTypeID = 1011L;

        public const long UninstallForcedRemoteAgentTypeID = 1012L;

        public const long ReinstallRemoteAgentTypeID = 1013L;

        public const long ReinstallForcedRemoteAgentTypeID = 1014L;

        public const long UpdateRemoteAgentTypeID = 1015L;

        public const long UpdateForcedRemoteAgentTypeID = 1016L;

        public const long StartRemoteAgentTypeID = 1017L;

        public const long StopRemoteAgentTypeID = 1018L;

        public const long StopForcedRemoteAgentTypeID = 1019L;

        public const long RestartRemoteAgentTypeID = 1020L;

        public const long RestartForcedRemoteAgentTypeID = 1021L;

        public OperationType(long id, string name, string description, bool autoConfiguredQueue = false)
        {
            ID = id;
            Name = name;
            Description = description;
            Limitation = MachinesLimitation.FullLimitation;
            AutoConfiguredQueue = autoConfiguredQueue;
        }

        public long ID
        {
            get;
        }

        public string Name
        {
            get;
        }

        public string Description
        {
            get;
        }

        public bool AutoConfiguredQueue
        {
            get;
        }

        public bool CachedProertiesOnly
        {
            get;
            set;
        }

        public MachinesLimitation Limitation
        {
            get;
            set;
        }

        public OperationTypeGroup Group
        {
            get;
            internal set;
        }

        public static bool IsBusinessOperation(long typeID)
        {
            if (typeID > 0)
            {
                return typeID < 1000;
            }
            return false;
        }
    }

    public class OperationTypeGroup : IComparable, IComparable<OperationTypeGroup>
    {
        private int id;

        private OperationType[] types;

        private string name;

        public OperationTypeGroup(string name, int id, OperationType[] types)
        {
            this.id = id;
            this.types = types;
            foreach (OperationType operationType in types)
            {
                operationType.Group = this;
            }
            this.name = name;
        }

        public string Name => name;

        public int ID => id;

        public bool IsMyType(long typeID)
        {
            foreach (OperationType operationType in types)
            {
                if (object.Equals(operationType.ID, typeID))
                {
                    return true;
                }
            }
            return false;
        }

        public OperationType[] GetTypes()
        {
            return types;
        }

        public override string ToString()
        {
            return Name;
        }

        public int CompareTo(OperationTypeGroup other)
        {
            return ID.CompareTo(other.ID);
        }

        public int CompareTo(object obj)
        {
            OperationTypeGroup operationTypeGroup = obj as OperationTypeGroup;
            if (operationTypeGroup != null)
            {
                return CompareTo(operationTypeGroup);
            }
            return 1;
        }
    }

    public class OperationTypes<T> where T : OperationType
    {
        private readonly OperationTypeGroup[] groups;

        private readonly Dictionary<long, T> typeId2Type;

        private readonly T[] allTaskTypes;

        public OperationTypes(OperationTypeGroup[] groups)
        {
            this.groups = groups;
            typeId2Type = new Dictionary<long, T>();
            List<T> list = new List<T>();
            foreach (OperationTypeGroup operationTypeGroup in groups)
            {
                OperationType[] types = operationTypeGroup.GetTypes();
                foreach (OperationType operationType in types)
                {
                    T val = (T)operationType;
                    list.Add(val);
                    typeId2Type.Add(val.ID, val);
                }
            }
            allTaskTypes = list.ToArray();
        }

        public OperationTypeGroup GetGroup(long typeId)
        {
            return GetType(typeId).Group;
        }

        public T GetType(long typeId)
        {
            return typeId2Type[typeId];
        }

        public OperationTypeGroup[] GetGroups()
        {
            return groups;
        }

        public T[] GetTypes()
        {
            return allTaskTypes;
        }
    }
}

namespace IXREVAN.Network.Core.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [DebuggerNonUserCode]
    public class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    ResourceManager resourceManager = new ResourceManager("IXREVAN.Network.Core.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = resourceManager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string AD_Container => ResourceManager.GetString("AD_Container", resourceCulture);

        public static string Machine => ResourceManager.GetString("Machine", resourceCulture);

        public static string NetworkPreferences_UseBothADandCB_String => ResourceManager.GetString("NetworkPreferences_UseBothADandCB_String", resourceCulture);

        public static string NetworkPreferences_UseOnlyAD_String => ResourceManager.GetString("NetworkPreferences_UseOnlyAD_String", resourceCulture);

        public static string NetworkPreferences_UseOnlyCB_String => ResourceManager.GetString("NetworkPreferences_UseOnlyCB_String", resourceCulture);

        public static string PreferenceEntry_EnumerateOptions_Name => ResourceManager.GetString("PreferenceEntry_EnumerateOptions_Name", resourceCulture);

        public static string String_11 => ResourceManager.GetString("String_11", resourceCulture);

        public static string String_12 => ResourceManager.GetString("String_12", resourceCulture);

        public static string String_13 => ResourceManager.GetString("String_13", resourceCulture);

        public static string String1_ => ResourceManager.GetString("String1_", resourceCulture);

        public static string String122 => ResourceManager.GetString("String122", resourceCulture);

        public static string String2 => ResourceManager.GetString("String2", resourceCulture);

        public static string String2_Results => ResourceManager.GetString("String2_Results", resourceCulture);

        public static string String249 => ResourceManager.GetString("String249", resourceCulture);

        public static string String257 => ResourceManager.GetString("String257", resourceCulture);

        public static string String261 => ResourceManager.GetString("String261", resourceCulture);

        public static string String262 => ResourceManager.GetString("String262", resourceCulture);

        public static string String264 => ResourceManager.GetString("String264", resourceCulture);

        public static string String265 => ResourceManager.GetString("String265", resourceCulture);

        public static string String276 => ResourceManager.GetString("String276", resourceCulture);

        public static string String293 => ResourceManager.GetString("String293", resourceCulture);

        public static string String3_Results => ResourceManager.GetString("String3_Results", resourceCulture);

        public static string String348 => ResourceManager.GetString("String348", resourceCulture);

        public static string String379 => ResourceManager.GetString("String379", resourceCulture);

        public static string String387 => ResourceManager.GetString("String387", resourceCulture);

        public static string String388 => ResourceManager.GetString("String388", resourceCulture);

        public static string String39 => ResourceManager.GetString("String39", resourceCulture);

        public static string String4_Results => ResourceManager.GetString("String4_Results", resourceCulture);

        public static string String5_Results => ResourceManager.GetString("String5_Results", resourceCulture);

        public static string String537 => ResourceManager.GetString("String537", resourceCulture);

        public static string String635 => ResourceManager.GetString("String635", resourceCulture);

        public static string String638 => ResourceManager.GetString("String638", resourceCulture);

        public static string String639 => ResourceManager.GetString("String639", resourceCulture);

        public static string String87 => ResourceManager.GetString("String87", resourceCulture);

        public static string String93 => ResourceManager.GetString("String93", resourceCulture);
    }
}

namespace IXREVAN.Network.Core.Data
{
    public enum MachinesLimitation
    {
        NoLimitation,
        OnlyForTasks,
        FullLimitation
    }

    public enum RunType
    {
        Manual,
        Scheduled,
        Detached,
        // A task run on demand, outside its schedule.
        RunNowTask
    }
}

namespace IXREVAN.Network.Core.Web
{
    [ServiceContract(SessionMode = SessionMode.Required)]
    public interface INetworkWebServer : IWebServer, IServer, IResidentServer
    {
        [OperationContract]
        ResultInfo RequestTasks(TasksSelectCondition condition, SortInfo[] sortInfo, PageRequest request, out Page<BasicTaskInfo> response);

        [OperationContract]
        ResultInfo RequestRuns(RunsSelectCondition condition, DateTime start, DateTime end, SortInfo[] sortInfo, PageRequest request, out Page<RunInfo> response, out long[] missingTasks);

        [OperationContract]
        ResultInfo RequestGroups(long runID, SortInfo[] sortInfo, out GroupResultInfo[] response);

        [OperationContract]
        ResultInfo RequestResults(ResultsSelectCondition condition, SortInfo[] sortInfo, PageRequest request, out ResultsResponse response);
    }
}
