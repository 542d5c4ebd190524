/*
 * Describes the Windows version of the running machine and maps major, minor, build and type
 * numbers to OSVersion and OSCoreVersion values. Local builds one instance on first access from
 * RtlGetVersion, deriving the workstation, server or R2 type, the platform and the service pack,
 * then keeps it. The static helpers work on plain values, so they also serve data read from other
 * machines. The instance properties combine those helpers into display names, identifiers and
 * checks such as WOW support and the need for an elevation prompt.
 */
using System;
using System.Text;

using IXREVAN.Interop;
using IXREVAN.Utils.WindowsRegistry;

namespace IXREVAN.Utils.OS
{
	public class OSVersionInfo
	{
		/// <summary>
		/// wProductType value for workstation editions; any other value is treated as a server.
		/// </summary>
		private const int VER_NT_WORKSTATION = 1;

		private static OSVersionInfo local;

		private readonly int major;
		private readonly int minor;
		private readonly int buildNumber;
		private readonly OSType type;
		private readonly Platform platform;
		private readonly OSServicePack servicePack;

		private OSVersionInfo(int major, int minor, int buildNumber, OSType type, Platform platform,
			OSServicePack servicePack)
		{
			this.major = major;
			this.minor = minor;
			this.buildNumber = buildNumber;
			this.type = type;
			this.platform = platform;
			this.servicePack = servicePack;
		}

		private static OSVersionInfo CreateLocal()
		{
			RTL_OSVERSIONINFOEX Info = new RTL_OSVERSIONINFOEX();
			// The size field must be set before the call so the API knows which structure layout
			// it received.
			Info.dwOSVersionInfoSize = System.Runtime.InteropServices.Marshal.SizeOf(Info);

			int res;
			// A nonzero status from RtlGetVersion is thrown as a Win32Exception carrying that
			// code.
			if ((res = Ntdll.RtlGetVersion(ref Info)) != 0)
				throw new System.ComponentModel.Win32Exception(res);

			// The platform follows this process's pointer size, so a 32-bit process on 64-bit
			// Windows reports x86.
			Platform platform = IntPtr.Size == 4 ? Platform.x86 : Platform.ADM64;

			// Majors other than 5, 6 and 10 keep the Workstation default.
			OSType type = OSType.Workstation;
			// For major 5, minor 0 is Server and minor 1 is Workstation. Minor 2 splits by product
			// type, and for servers by the SM_SERVERR2 metric.
			if (Info.dwMajorVersion == 5)
			{
				if (Info.dwMinorVersion == 0)
					type = OSType.Server;
				else if (Info.dwMinorVersion == 1)
					type = OSType.Workstation;
				else if (Info.dwMinorVersion == 2)
				{
					if (Info.wProductType == VER_NT_WORKSTATION)
						type = OSType.Workstation;
					else
					{
						if (User32.GetSystemMetrics(SystemMetric.SM_SERVERR2) == 0)
							type = OSType.Server;
						else
							type = OSType.ServerR2;
					}
				}
			}
			else if (Info.dwMajorVersion == 6)
			{
				// For major 6, minors 1 and 3 report servers as ServerR2; the other minors report
				// plain Server.
				if (Info.dwMinorVersion == 1 || Info.dwMinorVersion == 3)
					type = Info.wProductType == VER_NT_WORKSTATION ? OSType.Workstation : OSType.ServerR2;
				else
					type = Info.wProductType == VER_NT_WORKSTATION ? OSType.Workstation : OSType.Server;
			}
			else if (Info.dwMajorVersion == 10)
			{
				type = Info.wProductType == VER_NT_WORKSTATION ? OSType.Workstation : OSType.Server;
			}

			OSServicePack sp = OSServicePack.none;
			// Before major 10 the service pack comes from the CSD text; from 10 on it is derived
			// from the build number.
			if (Info.dwMajorVersion < 10)
			{
				sp = string.IsNullOrEmpty(Info.szCSDVersion) ?
					OSServicePack.none :
					OSServicePackConvertor.LegacyFromString(Info.szCSDVersion);
			}
			else
			{
				sp = OSServicePackConvertor.FromOSBuildNumber((int)Info.dwBuildNumber);
			}

			return new OSVersionInfo((int)Info.dwMajorVersion, (int)Info.dwMinorVersion, (int)Info.dwBuildNumber,
				type, platform, sp);
		}

		public static OSVersionInfo Local
		{
			get
			{
				// Locking on the type object makes concurrent first reads create only one
				// instance. If CreateLocal throws, local stays null, so the next read tries again.
				lock (typeof(OSVersionInfo))
				{
					if (local == null)
						local = CreateLocal();
					return local;
				}
			}
		}

		/// <summary>
		/// Returns null when major, minor or type is missing; build may be null and only matters
		/// for major 10. Inputs that no branch claims fall through to newer: for example, 10.0
		/// Server build 17763 gives win2019, while build 19045 gives newer, as do 5.3 and any major
		/// above 10.
		/// </summary>
		public static OSVersion? GetVersion(int? major, int? minor, int? build, OSType? type)
		{
			if (!major.HasValue || !minor.HasValue || !type.HasValue)
				return null;

			if (major < 5)
				return OSVersion.winnt;

			if (major == 5)
			{
				if (minor == 0)
					return OSVersion.win2000;
				if (minor == 1)
					return OSVersion.winxp;
				if (minor == 2)
				{
					switch (type.Value)
					{
						case OSType.Workstation:
							return OSVersion.winxp;
						case OSType.Server:
							return OSVersion.win2003;
						case OSType.ServerR2:
							return OSVersion.win2003R2;
					}
				}
			}

			if (major == 6)
			{
				if (minor == 0)
					return type.Value == OSType.Workstation ? OSVersion.winvista : OSVersion.win2008;
				if (minor == 1)
					return type.Value == OSType.Workstation ? OSVersion.win7 : OSVersion.win2008R2;
				if (minor == 2)
					return type.Value == OSType.Workstation ? OSVersion.win8 : OSVersion.win2012;
				if (minor == 3)
					return type.Value == OSType.Workstation ? OSVersion.win81 : OSVersion.win2012R2;
			}

			if (major == 10)
			{
				if (minor == 0)
				{
					switch (type.Value)
					{
						case OSType.Workstation:
							// A null build compares false here, so it yields win10.
							if (build >= 22000)
								return OSVersion.win11;
							else
								return OSVersion.win10;
						case OSType.Server:
							if (build == 14393 || build == 16299 || build == 17134)
								return OSVersion.win2016;
							else
								switch (build)
								{
									case 17763:     // LTSC 2019
									case 18362:     // 1903
									case 18363:     // 1909
									case 19041:     // 2004
									case 19042:     // 20H2
										return OSVersion.win2019;
									case 20348:     // LTSC 2022
									case 25398:     // 23H2
										return OSVersion.win2022;
									case 26100:     // LTSC 2025  24H2
										return OSVersion.win2025;
									default:
										break;
								}
							break;
						default:
							break;
					}
				}
			}

			return OSVersion.newer;
		}

		/// <summary>
		/// Returns null when major or minor is missing. Major 5 or 6 with an unlisted minor maps to
		/// the highest core of that major (NT52 or NT63). Any major other than 4, 5, 6 or 10.0
		/// gives newer, including majors below 4.
		/// </summary>
		public static OSCoreVersion? GetCoreVersion(int? major, int? minor)
		{
			if (!major.HasValue || !minor.HasValue)
				return null;

			if (major == 4)
				return OSCoreVersion.NT40;
			if (major == 5)
			{
				if (minor == 0)
					return OSCoreVersion.NT50;
				if (minor == 1)
					return OSCoreVersion.NT51;
				return OSCoreVersion.NT52;
			}

			if (major == 6)
			{
				if (minor == 0)
					return OSCoreVersion.NT60;
				if (minor == 1)
					return OSCoreVersion.NT61;
				if (minor == 2)
					return OSCoreVersion.NT62;
				return OSCoreVersion.NT63;
			}

			if (major == 10)
			{
				if (minor == 0)
					return OSCoreVersion.NT100;
			}

			return OSCoreVersion.newer;
		}

		public static string PlatformString(Platform? platform)
		{
			if (platform.HasValue)
			{
				switch (platform.Value)
				{
					case Platform.ADM64:
						return "x64";
					case Platform.x86:
						return "x86";
					case Platform.IA64:
						return "IA64";
				}
			}

			// A null platform or an unlisted one, such as Unknown, gets a resource text.
			return Properties.Resources.String354;
		}

		/// <summary>
		/// Inverse of PlatformString for its three literal names; any other string, including null,
		/// gives null.
		/// </summary>
		public static Platform? ParsePlatform(string platform)
		{
			switch (platform)
			{
				case "x64":
					return Platform.ADM64;
				case "x86":
					return Platform.x86;
				case "IA64":
					return Platform.IA64;
			}

			return null;
		}

		public int Major { get { return major; } }

		public int Minor { get { return minor; } }

		public int Build { get { return buildNumber; } }

		public OSType Type { get { return type; } }

		/// <summary>
		/// GetVersion returns null only when major, minor or type is missing, and all three are set
		/// here, so .Value cannot throw.
		/// </summary>
		public OSVersion Version
		{
			get
			{
				return GetVersion(major, minor, buildNumber, type).Value;
			}
		}

		public Platform Platform { get { return platform; } }

		/// <summary>
		/// Only x86 maps to 32-bit; ADM64, IA64 and any other platform count as 64-bit.
		/// </summary>
		public PlatformBitness Bitness
		{
			get
			{
				switch (platform)
				{
					case OS.Platform.x86:
						return PlatformBitness.x86;
					case OS.Platform.ADM64:
						return PlatformBitness.x64;
					default:
						return PlatformBitness.x64;
				}
			}
		}

		public OSServicePack ServicePack { get { return servicePack; } }

		/// <summary>
		/// Appends x64 with no space, unlike ToString, and skips it for versions that
		/// IsOnly64bitVersion reports.
		/// </summary>
		public string OperatingSystemID
		{
			get
			{
				string res = Version.ToString();
				if (Bitness == PlatformBitness.x64 && !Version.IsOnly64bitVersion())
					res += "x64";
				return res;
			}
		}

		/// <summary>
		/// Produces text such as "Microsoft Windows 6.1.7601", followed by the service pack display
		/// name when one is set.
		/// </summary>
		public string Environment
		{
			get
			{
				StringBuilder envStr = new StringBuilder();
				envStr.AppendFormat("Microsoft Windows {0}.{1}.{2}", major, minor, buildNumber);
				if (servicePack != OSServicePack.none)
					envStr.AppendFormat(" {0}", servicePack.GetDisplayName());
				return envStr.ToString();
			}
		}


		/// <summary>
		/// Returns the display name, plus " x64" for 64-bit runs of versions that
		/// IsOnly64bitVersion does not report.
		/// </summary>
		public override string ToString()
		{
			OSVersion? version = Version;
			if (version != null)
			{
				string res = version.Value.GetDisplayName();
				if (Bitness == PlatformBitness.x64 && !version.Value.IsOnly64bitVersion())
					res += " x64";

				return res;
			}
			else
				return null;
		}

		/// <summary>
		/// True for any version GetVersion recognises, meaning anything other than newer.
		/// </summary>
		public bool IsKnown
		{
			get
			{
				OSVersion? version = Version;

				return version != null && version != OSVersion.newer;
			}
		}

		/// <summary>
		/// The comparison uses the enum's numeric values, so the OSVersion declaration order
		/// decides which versions count as later.
		/// </summary>
		public bool IsVistaOrLater
		{
			get
			{
				OSVersion? version = Version;

				return version != null && version >= OSVersion.winvista;
			}
		}

		public bool Is8OrLater
		{
			get
			{
				OSVersion? version = Version;

				return version != null && version >= OSVersion.win8;
			}
		}

		/// <summary>
		/// Reports WOW for any version at or above Vista, or for plain win2003 with a service pack
		/// above none.
		/// </summary>
		public bool HasWOW
		{
			get
			{
				return Version >= OSVersion.winvista || (Version == OSVersion.win2003 && ServicePack > OSServicePack.none);
			}
		}

		/// <summary>
		/// Returns true only on Vista or later when the current Windows identity is not in the
		/// built-in Administrators role. Under UAC, an unelevated administrator token also fails
		/// this role check.
		/// </summary>
		public bool ShouldAskAdministrativePrivilegies()
		{
			return
				IsVistaOrLater &&
				!new System.Security.Principal.WindowsPrincipal(System.Security.Principal.WindowsIdentity.GetCurrent()).
					IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
		}
	}
}
