// Ping Monitor server stand-in (test/demo double, not the real server): host events of a period,
// one per state interval start (a host going down is an error, coming back up an information).
using System.Linq;
using IXREVAN.PingMonitor.Core;
using IXREVAN.PingMonitor.Core.HostEvents;
using IXREVAN.Runtime.Log;
using IXREVAN.Utils.Runtime;

namespace PingMonitorServer
{
	public static class Events
	{
		public static HostEventInfo[] Of(HostRec h, IntervalInfo[] states)
		{
			return states.Select((i, k) => new HostEventInfo
			{
				ID = k + 1,
				EntryInfo = new LogEntryInfo
				{
					Severity = i.Type == (short)StateIntervalType.Down ? Severity.Error : Severity.OK,
					Title = ((StateIntervalType)i.Type).ToString(),
					Description = h.HostName,
					Timestamp = i.StartDate
				}
			}).ToArray();
		}
	}
}
