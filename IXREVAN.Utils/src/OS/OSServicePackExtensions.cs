/*
 * Converts OSServicePack values to display text, and derives them from either a legacy service
 * pack string or an OS build number. For sp1 to sp4 the display name comes from a localized
 * resource format filled with the pack number; every later value returns its release label
 * directly. The two converters are independent of each other, and each returns none when its input
 * is null.
 */
using System.Linq;

namespace IXREVAN.Utils.OS
{
	/// <summary>
	/// Represents a OS Service Pack information.
	/// </summary>
    public static class OSServicePackExtensions
    {
        public static string GetDisplayName(this OSServicePack servicePack)
        {
            switch (servicePack)
            {
                // none maps to the empty string, not to null.
                case OSServicePack.none: return "";
                // The resource is used as a format with one argument, the pack number; sp2 passes
                // 2 and sp4 passes 4.
                case OSServicePack.sp1: return string.Format(Properties.Resources.String830, 1);
                case OSServicePack.sp2: return string.Format(Properties.Resources.String830, 2);
                case OSServicePack.sp3: return string.Format(Properties.Resources.String830, 3);
                case OSServicePack.sp4: return string.Format(Properties.Resources.String830, 4);
                case OSServicePack.sp1507: return "1507";
                case OSServicePack.sp1511: return "1511";
                case OSServicePack.sp1607: return "1607";
                case OSServicePack.sp1703: return "1703";
                case OSServicePack.sp1709: return "1709";
                case OSServicePack.sp1803: return "1803";
                case OSServicePack.sp1809: return "1809";
                case OSServicePack.sp1903: return "1903";
                case OSServicePack.sp1909: return "1909";
                case OSServicePack.sp2004: return "2004";
                case OSServicePack.sp20H2: return "20H2";
                case OSServicePack.sp21H1: return "21H1";
                case OSServicePack.sp21H2: return "21H2";
                case OSServicePack.sp22H2: return "22H2";
                case OSServicePack.sp23H2: return "23H2";
                case OSServicePack.sp24H2: return "24H2";
                case OSServicePack.sp25H2: return "25H2";
                // This covers newer and any value without a case above.
                default: return "Newer than 25H2";
            }
        }
    }


	/// <summary>
	/// Helper functions.
	/// </summary>
	public static class OSServicePackConvertor
	{
		/// <summary>
		/// Analyzes the specified full OS version string and extracts the legacy service pack.
		/// </summary>
		public static OSServicePack LegacyFromString(string s)
		{
			// Null is handled before the switch and gives none.
			if (s == null)
			{
				return OSServicePack.none;
			}

			// The whole string must equal one of these texts exactly, with matching case. So
			// "service pack 1", or a longer version string that only contains "Service Pack 1",
			// falls to none.
			switch (s)
			{
				case "Service Pack 1": return OSServicePack.sp1;
				case "Service Pack 2": return OSServicePack.sp2;
				case "Service Pack 3": return OSServicePack.sp3;
				case "Service Pack 4": return OSServicePack.sp4;
				default: return OSServicePack.none;
			}
		}

		/// <summary>
		/// Determines the release service pack from the specified OS build number.
		/// </summary>
		public static OSServicePack FromOSBuildNumber(int? osBuildNumber)
		{
			if (osBuildNumber == null)
			{
				return OSServicePack.none;
			}

			// Several builds share one value: 19044, 20348 and 22000 map to sp21H2; 19045 and
			// 22621 map to sp22H2; 22631 and 25398 map to sp23H2.
			switch (osBuildNumber)
			{
				case 10240: return OSServicePack.sp1507;
				case 10586: return OSServicePack.sp1511;
				case 14393: return OSServicePack.sp1607;
				case 15063: return OSServicePack.sp1703;
				case 16299: return OSServicePack.sp1709;
				case 17134: return OSServicePack.sp1803;
				case 17763: return OSServicePack.sp1809;
				case 18362: return OSServicePack.sp1903;
				case 18363: return OSServicePack.sp1909;
				case 19041: return OSServicePack.sp2004;
				case 19042: return OSServicePack.sp20H2;
				case 19043: return OSServicePack.sp21H1;
				case 19044:
				case 20348:
				case 22000: return OSServicePack.sp21H2;
				case 19045:
				case 22621: return OSServicePack.sp22H2;
				case 22631: return OSServicePack.sp23H2;
				case 25398: return OSServicePack.sp23H2;
				case 26100: return OSServicePack.sp24H2;
				case 26200: return OSServicePack.sp25H2;

				// Unlisted builds below 10240 give none, so 9600 gives none. Any other unlisted
				// build gives newer, so 19046 and 30000 both give newer.
				default: return osBuildNumber < 10240 ? OSServicePack.none : OSServicePack.newer;
			}
		}
	}
}
