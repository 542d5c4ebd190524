/*
 * Holds one chart's value range, series string and JSON-ready series, tick and tooltip objects.
 */
namespace IXREVAN.PingMonitor.Web.Util
{
	public class SingleRangeChartData
	{
		public double? min;
		public double? max;
		public string chartSeries;

		public object chartSeriesJSON;
		public object ticksJSON;
		public object tooltipsJSON;
	}
}
