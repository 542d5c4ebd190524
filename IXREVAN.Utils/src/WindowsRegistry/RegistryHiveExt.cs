using System.Diagnostics.CodeAnalysis;
using Microsoft.Win32;
using IXREVAN.Interop;
using IXREVAN.Utils.WindowsRegistry;

namespace IXREVAN.Utils.WindowsRegistry
{
	public class RegistryHiveExt : RegistryKeyExt
	{
		#region Constants and readonly (8)
	
		/// <summary>
		/// Same as HKEY_CLASSES_ROOT in Win32 API
		/// </summary>
		public const string CLASSES_ROOT_HIVE = "HKEY_CLASSES_ROOT";
		/// <summary>
		/// Same as HKEY_CURRENT_USER in Win32 API
		/// </summary>
		public const string CURRENT_USER_HIVE = "HKEY_CURRENT_USER";
		/// <summary>
		/// Same as HKEY_LOCAL_MACHINE in Win32 API
		/// </summary>
		public const string LOCAL_MACHINE_HIVE = "HKEY_LOCAL_MACHINE";
		/// <summary>
		/// Same as HKEY_USERS in Win32 API
		/// </summary>
		public const string USERS_HIVE = "HKEY_USERS";
		
		/// <summary>
		/// Same as HKEY_PERFORMANCE_DATA in Win32 API
		/// </summary>
		public const string PERFORMANCE_DATA_HIVE = "HKEY_PERFORMANCE_DATA";
		/// <summary>
		/// Same as HKEY_CURRENT_CONFIG in Win32 API
		/// </summary>
		public const string CURRENT_CONFIG_HIVE = "HKEY_CURRENT_CONFIG";
		/// <summary>
		/// same as HKEY_DYN_DATA in Win32 API
		/// </summary>
		public const string DYN_DATA_HIVE = "HKEY_DYN_DATA";
	
		/// <summary>
		/// The order must follow the low bits of the RegistryHive values. ClassesRoot (0x80000000)
		/// maps to index 0 and DynData (0x80000006) to index 6.
		/// </summary>
		private static readonly string[] hkeyNames = new string [] {
			CLASSES_ROOT_HIVE, CURRENT_USER_HIVE, LOCAL_MACHINE_HIVE, USERS_HIVE,
			PERFORMANCE_DATA_HIVE, CURRENT_CONFIG_HIVE, DYN_DATA_HIVE};

		#endregion
		
		#region Fields (2)

		protected RegistryExt registry;
		protected RegistryHive hive;

		#endregion

		#region Constructors (1)

		/// <summary>
		/// The key has no parent and takes its name from the hive.
		/// </summary>
		internal RegistryHiveExt(SafeRegistryHandleExt hKey, RegistryExt registry, RegistryHive hive)
			: base(null, hKey, GetHiveName(hive), false, true)
		{
			this.registry = registry;
			this.hive = hive;
		}

		#endregion

		#region Properties (2)

		public RegistryExt Registry
		{
			get { return this.registry; }
		}

		public RegistryHive HiveType
		{
			get { return this.hive; }
		}
		#endregion
		
		#region Public Methods (1)
		/// <summary>
		/// Maps a RegistryHive value to its corresponding root key name.
		/// </summary>
		/// <param name="hive">RegistryHive value</param>
		/// <returns>Root key name string</returns>
		public static string GetHiveName(RegistryHive hive) {
			// The high bit of the hive value is masked off to get the index. For example,
			// LocalMachine 0x80000002 gives index 2, which is "HKEY_LOCAL_MACHINE".
			return hkeyNames[(int)hive & 0x0FFFFFFF];
		}
		#endregion
	}
}
