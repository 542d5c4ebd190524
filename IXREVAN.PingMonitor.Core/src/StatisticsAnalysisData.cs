using System.Runtime.Serialization;

namespace IXREVAN.PingMonitor.Core
{
	/// <summary>
	/// StatisticsAnalysisData Serialization container
	/// </summary>
	[DataContract]
	public class StatisticsAnalysisData
	{
		/// <summary>
		/// Aggregated data
		/// </summary>
		[DataMember]
		public AnalysisChartPointData[] AggregatedData;

		/// <summary>
		/// Aggregation Measurement Unit
		/// </summary>
		[DataMember]
		public Web.DateTimeMeasureUnitExt AggregationMeasurementUnit;
	}
}
