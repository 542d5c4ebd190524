/*
 * Collects string constants naming the host-related fields of an alerts data source, so code that
 * reads or binds those fields can share the same names. State and Quality each have a separate
 * Kind field alongside them.
 */
namespace IXREVAN.PingMonitor.Core
{
    public class AlertsDataSourceFields
    {
        //host information
        public const string NameField = "Name";
        public const string LabelField = "Label";
        public const string DescriptionField = "Description";
        public const string GroupField = "Group";
        public const string ResolvedIPAddressField = "ResolvedIPAddress";
        public const string ResolvedHostNameField = "ResolvedHostName";
        public const string StateField = "State";
        public const string StateKindField = "StateKind";
        public const string QualityField = "Quality";
        public const string QualityKindField = "QualityKind";
        public const string PacketLossField = "PacketLoss";
        public const string LatencyField = "Latency";
        public const string JitterField = "Jitter";
    }
}
