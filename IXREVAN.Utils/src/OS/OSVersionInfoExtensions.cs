/*
 * Extension methods on OSVersion. One flags a fixed set of versions as 64-bit only. The other
 * returns a fixed English display name for each version.
 */
namespace IXREVAN.Utils.OS
{
    public static class OSVersionInfoExtensions
    {
		/// <summary>
		/// Returns true for exactly seven values, win2008R2 through win2025. Every other value
		/// returns false, including the client versions and any unlisted value.
		/// </summary>
		public static bool IsOnly64bitVersion(this OSVersion version) =>
			version switch
			{
				OSVersion.win2008R2 => true,
				OSVersion.win2012 => true,
				OSVersion.win2012R2 => true,
				OSVersion.win2016 => true,
				OSVersion.win2019 => true,
				OSVersion.win2022 => true,
				OSVersion.win2025 => true,
				_ => false
			};

		/// <summary>
		/// The names are literal English strings, not resources. Any value without an arm gets the
		/// generic "newer than 11/2025" name.
		/// </summary>
		public static string GetDisplayName(this OSVersion version) =>
			version switch
			{
				OSVersion.winnt => "Microsoft Windows NT",
				OSVersion.win2000 => "Microsoft Windows 2000",
				OSVersion.winxp => "Microsoft Windows XP",
				OSVersion.win2003 => "Microsoft Windows 2003",
				OSVersion.win2003R2 => "Microsoft Windows 2003 R2",
				OSVersion.winvista => "Microsoft Windows Vista",
				OSVersion.win2008 => "Microsoft Windows 2008",
				OSVersion.win7 => "Microsoft Windows 7",
				OSVersion.win2008R2 => "Microsoft Windows 2008 R2",
				OSVersion.win8 => "Microsoft Windows 8",
				OSVersion.win2012 => "Microsoft Windows 2012",
				OSVersion.win81 => "Microsoft Windows 8.1",
				OSVersion.win2012R2 => "Microsoft Windows 2012 R2",
				OSVersion.win10 => "Microsoft Windows 10",
				OSVersion.win2016 => "Microsoft Windows 2016",
				OSVersion.win2019 => "Microsoft Windows 2019",
				OSVersion.win11 => "Microsoft Windows 11",
				OSVersion.win2022 => "Microsoft Windows 2022",
				OSVersion.win2025 => "Microsoft Windows 2025",
				_ => "Microsoft Windows newer than 11/2025"
			};
    }
}
