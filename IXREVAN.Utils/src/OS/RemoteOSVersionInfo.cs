/*
 * Reads OS facts of another machine. Version and server type come from NetServerGetInfo level 101
 * for the machine named by the registry hive. Build, service pack, platform and language values
 * come from keys under that hive. Each registry helper opens its key and closes it in finally, so
 * the key is released even when reading or parsing throws.
 */
using System;

using IXREVAN.Interop;
using IXREVAN.Utils.WindowsRegistry;
using Microsoft.Win32;
using System.Globalization;

namespace IXREVAN.Utils.OS
{
	public class RemoteOSVersionInfo
	{
		/// <summary>
		/// Registry paths relative to the hive passed to each method.
		/// </summary>
		public const string
			PLATFORM_KEY_NAME = @"SYSTEM\CurrentControlSet\Control\Session Manager\Environment",
			VERSION_KEY_NAME = @"SOFTWARE\Microsoft\Windows NT\CurrentVersion",
			LANGUAGE_KEY_NAME = @"SYSTEM\CurrentControlSet\Control\Nls\Language";

		public readonly int Major;
		public readonly int Minor;
		public readonly OSType Type;

		private RemoteOSVersionInfo(int major, int minor, OSType type)
		{
			Major = major;
			Minor = minor;
			Type = type;
		}

		public static RemoteOSVersionInfo GetVersionInfo(RegistryHiveExt hklm)
		{
			IntPtr bufferPtr = IntPtr.Zero;
			// Level 101 selects the SERVER_INFO_101 layout read below; any result other than
			// success throws a Win32Exception.
			int res = Netapi32.NetServerGetInfo(hklm.Registry.MachineName,
				101, out bufferPtr);
			if (res != NERR_ERROR_CODES.NERR_Success)
				throw new System.ComponentModel.Win32Exception(res);

			SERVER_INFO_101 info =
				(SERVER_INFO_101)System.Runtime.InteropServices.Marshal.
					PtrToStructure(bufferPtr, typeof(SERVER_INFO_101));
			// The buffer is freed right after the structure is copied out, so bufferPtr must not
			// be read after this line.
			Netapi32.NetApiBufferFree(bufferPtr);

			// Any of the backup domain controller, NT server or domain controller bits marks a
			// server; otherwise the machine is a workstation.
			OSType type =  (info.sv101_type & Netapi32.SV_TYPE.DOMAIN_BAKCTRL) == Netapi32.SV_TYPE.DOMAIN_BAKCTRL ||
					(info.sv101_type & Netapi32.SV_TYPE.SERVER_NT) == Netapi32.SV_TYPE.SERVER_NT ||
					(info.sv101_type & Netapi32.SV_TYPE.DOMAIN_CTRL) == Netapi32.SV_TYPE.DOMAIN_CTRL ?
						OSType.Server : OSType.Workstation;
			if (type == OSType.Server)
			{
				// For 5.2 servers, R2 is detected by "R2" in ProductName. Servers at 6.1 and 6.3
				// are always treated as R2.
				if (info.sv101_version_major == 5 && info.sv101_version_minor == 2)
				{
					RegistryKeyExt key = hklm.OpenSubKey(VERSION_KEY_NAME, RegistryKeyPermissionCheck.Default, false);
					try
					{
						if (key.GetValue("ProductName", null).GetStringValue().Contains("R2"))
							type = OSType.ServerR2;
					}
					finally
					{
						key.Close();
					}
				}
				else if (info.sv101_version_major == 6)
				{
					if (info.sv101_version_minor == 1 ||
						info.sv101_version_minor == 3)
					{
						type = OSType.ServerR2;
					}
				}
			}

			return new RemoteOSVersionInfo((int)info.sv101_version_major, (int)info.sv101_version_minor, type);
		}

		/// <summary>
		/// Before major 10 the CSD text decides. A Win32Exception with ERROR_FILE_NOT_FOUND while
		/// reading the value means none, and other errors propagate. From major 10 on, only the
		/// build number decides and the registry is not read.
		/// </summary>
		public static OSServicePack GetServicePack(RegistryHiveExt hklm, int osMajorVersion, int? osBuildNumber)
		{
			if (osMajorVersion < 10)
			{
				RegistryKeyExt key = hklm
						.OpenSubKey(VERSION_KEY_NAME, RegistryKeyPermissionCheck.Default, false);
				try
				{
					return OSServicePackConvertor.LegacyFromString(key.GetValue("CSDVersion", null).GetStringValue());
				}
				catch (System.ComponentModel.Win32Exception err)
				{
					if (err.NativeErrorCode == Win32ErrorCodes.ERROR_FILE_NOT_FOUND)
						return OSServicePack.none;
					else
						throw;
				}
				finally
				{
					key.Close();
				}
			}
			else
			{
				return OSServicePackConvertor.FromOSBuildNumber(osBuildNumber);
			}
		}

		/// <summary>
		/// Non-numeric text gives 0, while ERROR_FILE_NOT_FOUND during the read gives the fixed
		/// build 14393; other errors propagate.
		/// </summary>
		public static int GetBuild(RegistryHiveExt hklm)
		{
			RegistryKeyExt key = hklm
						.OpenSubKey(VERSION_KEY_NAME, RegistryKeyPermissionCheck.Default, false);
			try
			{
				int res = 0;
				if (int.TryParse(key.GetValue("CurrentBuildNumber", null).GetStringValue(), out res))
					return res;

				return 0;
			}
			catch (System.ComponentModel.Win32Exception err)
			{
				if (err.NativeErrorCode == Win32ErrorCodes.ERROR_FILE_NOT_FOUND)
					return 14393;
				else
					throw;
			}
			finally
			{
				key.Close();
			}
		}

		/// <summary>
		/// Maps the PROCESSOR_ARCHITECTURE text from the machine environment key; any unlisted text
		/// gives Platform.Unknown.
		/// </summary>
		public static Platform GetPlatform(RegistryHiveExt hklm)
		{
			RegistryKeyExt key = hklm.OpenSubKey(PLATFORM_KEY_NAME, RegistryKeyPermissionCheck.Default, false);
			try
			{
				switch (key.GetValue("PROCESSOR_ARCHITECTURE", null).GetStringValue())
				{
					case "AMD64":
						return Platform.ADM64;
					case "IA64":
						return Platform.IA64;
					case "x86":
						return Platform.x86;
				}

				return Platform.Unknown;
			}
			finally
			{
				key.Close();
			}
		}

		/// <summary>
		/// The value is stored as hex text; for example, "0409" parses to 1033. A malformed value
		/// makes int.Parse throw.
		/// </summary>
		public static int GetInstallLanguage(RegistryHiveExt hklm)
		{
			RegistryKeyExt key = hklm.OpenSubKey(LANGUAGE_KEY_NAME, RegistryKeyPermissionCheck.Default, false);
			try
			{
				return int.Parse(key.GetValue("InstallLanguage", null).GetStringValue(), NumberStyles.HexNumber);
			}
			finally
			{
				key.Close();
			}
		}

		/// <summary>
		/// Same hex parsing as GetInstallLanguage, applied to the Default value.
		/// </summary>
		public static int GetDefaultLanguage(RegistryHiveExt hklm)
		{
			RegistryKeyExt key = hklm.OpenSubKey(LANGUAGE_KEY_NAME, RegistryKeyPermissionCheck.Default, false);
			try
			{
				return int.Parse(key.GetValue("Default", null).GetStringValue(), NumberStyles.HexNumber);
			}
			finally
			{
				key.Close();
			}
		}
	}
}
