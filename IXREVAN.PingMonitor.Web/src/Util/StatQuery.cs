/*
 * Sets up the web app's query-string vocabulary and keeps per-view parameters across requests.
 * Initialize extends the base URLQuery setup. It registers short keys with property names, value
 * types and labels, lists order keys per view, and fills trackedParameters with the prefixes each
 * view keeps. It must run before the other methods. RecordViewURLParameters saves a tracked view's
 * raw URL in the session, and RestoreViewParameters later copies matching parameters from it into
 * another URL. Both use GetViewKey, so the monitor's two modes are stored apart.
 */
using System;
using System.Collections.Generic;
using System.Web;
using IXREVAN.Web.Util;

namespace IXREVAN.PingMonitor.Web.Util
{
	public class StatQuery : URLQuery
	{
		public static void Initialize()
		{
			URLQuery.Initialize();

			// Each call links a short query key to a property name, a value type and a label
			// resource.
			RegisterParameterMapping("up", "Uptime", ParamType.Double, Core.Properties.Resources.String47);
			RegisterParameterMapping("dt", "Downtime", ParamType.Double, Core.Properties.Resources.String250);
			RegisterParameterMapping("max", "MaximumResponseTime", ParamType.Double, Core.Properties.Resources.String348);
			RegisterParameterMapping("min", "MinimumResponseTime", ParamType.Double, Core.Properties.Resources.String347);
			RegisterParameterMapping("avg", "AverageResponseTime", ParamType.Double, Core.Properties.Resources.String349);
			RegisterParameterMapping("dev", "Deviation", ParamType.Double, Core.Properties.Resources.String350);
			// interval
			RegisterParameterMapping("dti", "DowntimeInterval", ParamType.Interval, Core.Properties.Resources.String385);
			RegisterParameterMapping("uti", "UptimeInterval", ParamType.Interval, Core.Properties.Resources.String384);
			RegisterParameterMapping("stat", "HasMonitoringData", ParamType.Boolean, null);
			RegisterParameterMapping("hp", "Performance", ParamType.Integer, Core.Properties.Resources.String151);
			RegisterParameterMapping("pl", "PacketLoss", ParamType.Double, Core.Properties.Resources.String19);
			RegisterParameterMapping("mos", "MOS", ParamType.Double, Core.Properties.Resources.String27);
			RegisterParameterMapping("cv", "CV", ParamType.Double, Core.Properties.Resources.String16);

			// LIVE VIEWS

			// Ping Host related parameters
			RegisterParameterMapping("ha", "HostName", ParamType.String, Core.Properties.Resources.String44);
			RegisterParameterMapping("hl", "Label", ParamType.String, Utils.Properties.Resources.String79);
			RegisterParameterMapping("hn", "Address", ParamType.String, Core.Properties.Resources.String123);
			RegisterParameterMapping("hd", "Description", ParamType.String, Utils.Properties.Resources.Description);
			RegisterParameterMapping("hs", "State", ParamType.Integer, Utils.Properties.Resources.State);
			RegisterParameterMapping("as", "LastNonPendingActivity", ParamType.Integer, Core.Properties.Resources.String323);
			RegisterParameterMapping("sk", "StateKind", ParamType.Integer, Core.Properties.Resources.String1421);
			RegisterParameterMapping("iu", "IsUnstable", ParamType.Boolean, Core.Properties.Resources.String1431);
			RegisterParameterMapping("hq", "Quality", ParamType.Integer, Utils.Properties.Resources.Quality);
			RegisterParameterMapping("qk", "QualityKind", ParamType.Integer, Core.Properties.Resources.String1421);
			
			// Counter
			// Host States
			RegisterParameterMapping("onc", "Up", ParamType.Integer, null);
			RegisterParameterMapping("ofc", "Down", ParamType.Integer, null);
			RegisterParameterMapping("usc", "Unstable", ParamType.Integer, null);
			RegisterParameterMapping("urc", "Unreachable", ParamType.Integer, null);
			RegisterParameterMapping("pec", "Pending", ParamType.Integer, null);
			// Connection Qaulity
			RegisterParameterMapping("goc", "Good", ParamType.Integer, null);
			RegisterParameterMapping("wac", "Warning", ParamType.Integer, null);
			RegisterParameterMapping("bac", "Bad", ParamType.Integer, null);
			RegisterParameterMapping("crc", "Critical", ParamType.Integer, null);
			RegisterParameterMapping("out", "OutagesCount", ParamType.Integer, Core.Properties.Resources.String46);

			// Interval parameters
			RegisterParameterMapping("sit", "Type", ParamType.Integer, Utils.Properties.Resources.Type, "StateInterval");
			RegisterParameterMapping("qit", "Type", ParamType.Integer, Utils.Properties.Resources.Type, "QualityInterval");
			RegisterParameterMapping("shu", "HasUnreachable", ParamType.Boolean, Utils.Properties.Resources.Type, "StateInterval");
			RegisterParameterMapping("qhu", "HasUnreachable", ParamType.Boolean, Utils.Properties.Resources.Type, "QualityInterval");

			// Alert parameters
			RegisterParameterMapping("asv", "Severity", ParamType.Integer, Utils.Properties.Resources.String548);
			RegisterParameterMapping("ast", "State", ParamType.Integer, Utils.Properties.Resources.State, "Alert");
			RegisterParameterMapping("ad", "Duration", ParamType.Interval, Core.Properties.Resources.String390);
			RegisterParameterMapping("ahd", "HoldDurationLeft", ParamType.Interval, Core.Properties.Resources.String181);
			RegisterParameterMapping("at", "AlertType", ParamType.String, Utils.Properties.Resources.Name);

			// Every short key listed in fieldsToOrderBy is one of those registered above.
			fieldsToOrderBy.Add("history", new string[] { "avg", "cv", "dev", "hn", "mos", "out", "pl", "hp", "up" });
			fieldsToOrderBy.Add("hosts", new string[] { "as", "hn", "hs", "hq" });
			fieldsToOrderBy.Add("alerts", new string[] { "at", "asv", "ast", "ad", "ahd", "hn" });

			// init dictionary for session variables tracking
			trackedParameters.Add("alerts", new string[] { "f[", "o[", "hstart", "hend" });
			trackedParameters.Add("alerts/details", new string[] { "f[", "o[", "hstart", "hend" });
			trackedParameters.Add("statistics", new string[] { "f[", "o[", "start", "end" });
			trackedParameters.Add("statistics/details", new string[] { "start", "end" });
			// for modes:
			trackedParameters.Add("monitor", new string[] { "d", "gs", "ot", "f[" });
			trackedParameters.Add("monitor:q", new string[] { "d", "gs", "ot", "f[" });
		}
		/// <summary>
		/// Maps a GetViewKey result to its saved prefixes; only views listed here are recorded or
		/// restored.
		/// </summary>
		private static Dictionary<string, string[]> trackedParameters = new Dictionary<string, string[]>();

		// this is tricky since monitor has two modes (state and quality) switched by parameter (m)
		// they would overwrite eachoter's tracked session variables which is not the desired behavior since
		// mode switch is treated as new screen
		private static string GetViewKey(URL currentUrl)
		{
			// A monitor URL with m=quality gives "monitor:q"; every other path is used unchanged.
			string viewKey = currentUrl.RelativePath;
			if (viewKey == "monitor" && currentUrl.Parameters["m"] == "quality")
				viewKey += ":q";

			return viewKey;
		}

		/// <summary>
		/// Stores the whole raw request URL, not only the tracked parameters, under "trackParams:"
		/// plus the view key. Filtering by prefix happens on restore, and untracked views store
		/// nothing.
		/// </summary>
		public static void RecordViewURLParameters()
		{
			string absolutePath = HttpContext.Current.Request.RawUrl;
			string relativePath = GetViewKey(new URL(absolutePath));

			if (trackedParameters.ContainsKey(relativePath))
				HttpContext.Current.Session["trackParams:" + relativePath] = absolutePath;
		}

		/// <summary>
		/// Copies saved parameters into url in place, taking only keys that start with one of the
		/// view's prefixes. A prefix listed in skip is left out, and skip is compared with prefix
		/// strings such as "start", not with individual keys. Existing values in url stay unless
		/// overrideExisting is true. Nothing happens for untracked views or when no URL was saved.
		/// </summary>
		public static void RestoreViewParameters(URL url, bool overrideExisting = false, string[] skip = null)
		{
			string relativePath = GetViewKey(url);
			string[] parsToUseURL;
			if (trackedParameters.TryGetValue(relativePath, out parsToUseURL))
			{
				string savedURL = HttpContext.Current.Session["trackParams:" + relativePath] as string;
				if (!string.IsNullOrEmpty(savedURL))
				{
					URL trackedURL = new URL(savedURL);

					Dictionary<string, string> pairs2restore = new Dictionary<string, string>();
					foreach (string param2Use in parsToUseURL)
					{
						if (skip != null && Array.IndexOf(skip, param2Use) != -1)
							continue;

						foreach (string key in trackedURL.Parameters.Keys)
						{
							// StartsWith lets the single "f[" entry collect every f[...] key of
							// the saved URL at once.
							if (key.StartsWith(param2Use))
								pairs2restore.Add(key, trackedURL.Parameters[key]);
						}
					}

					foreach (KeyValuePair<string, string> restorePair in pairs2restore)
					{
						// if overrideExisting == true - explicited set or override values
						if (overrideExisting || url.Parameters[restorePair.Key] == null)
							url.Parameters[restorePair.Key] = restorePair.Value;
					}
				}
			}
		}
	}
}
