/*
 * Plain container of public fields for chart payloads, axis bounds and delivered, lost and
 * unreachable counts, with no behaviour or validation.
 */
using System.Resources;

namespace IXREVAN.PingMonitor.Web.Util
{
    public class HostDetailsMonitoringCharts
    {
        public object ReponseDetailsJSON;
        public object StateJSON;
        public object PacketLossJSON;
        public object PacketDistributionJSON;
        public int hAxisMin;
        public int hAxisMax;
        public double? vAxisMin;
        public double? vAxisMax;
        /// <summary>
        /// These counts stay null until assigned, so readers must tell unset apart from zero.
        /// </summary>
        public long? Delivered;
        public long? Lost;
        public long? Unreachable;
        public object TicksJSON;
        public double dhAxisMin;
        public double dhAxisMax;
        public object DistributionTicksJSON;
    }
}
