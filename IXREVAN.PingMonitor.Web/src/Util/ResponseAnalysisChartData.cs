/*
 * Holds eight nullable doubles in min- and max-prefixed groups, plus two untyped payloads; nothing
 * here computes or checks them.
 */
namespace IXREVAN.PingMonitor.Web.Util
{
    public class ResponseAnalysisChartData
    {
        public double? minMinV;
        public double? minMaxV;
        public double? minAvgV;
        public double? minDevV;
        public double? maxMinV;
        public double? maxMaxV;
        public double? maxAvgV;
        public double? maxDevV;
        public object chartSeriesJSON;
        public object performanceHintsJSON;
    }
}
