using System;
using System.ComponentModel;
using IXREVAN.Interop;
using Microsoft.Win32;
using IXREVAN.Utils.OS;

namespace IXREVAN.Utils.WindowsRegistry
{
	/// <summary>
	/// Provides access to the Windows Registry of a given machine.
	/// </summary>
	public class RegistryExt
	{
		private string machineName;
		private Platform platform;

		/// <summary>
		/// Initializes a RegistryExt instance that refering to a remote machine registry.
		/// </summary>
		public RegistryExt(string machineName)
		{
			this.machineName = machineName;
			platform = Platform.Unknown;
		}

		/// <summary>
		/// Initializes a RegistryExt instance that refering to a local machine registry.
		/// </summary>
		public static RegistryExt LocalRegistry
		{
			// Each call builds a new instance with a null machine name. The platform comes from
			// the local OS, whereas remote instances start as Unknown.
			get { return new RegistryExt(null) { platform = OSVersionInfo.Local.Platform }; }
		}

		/// <summary>
		/// Gets the machine name of the registry.
		/// </summary>
		public string MachineName
		{
			get { return this.machineName; }
		}

		public Platform Platform
		{
			get { return this.platform; }
			set { this.platform = value; }
		}
		
		/// <summary>
		/// Connects to the specified registry hive on the remote machine.
		/// </summary>
		/// <exception cref="Win32Exception">Translated from win32 error code when using P/Invoke methods.</exception>
		public RegistryHiveExt Connect(RegistryHive hive)
		{
			SafeRegistryHandleExt handleRef;

			// A null machine name connects to the local machine. Otherwise the name is prefixed
			// with "\\". The hive value is passed as a predefined handle that is not owned, so it
			// is never closed.
			int error = Advapi32.RegConnectRegistry(
				machineName == null ? null : @"\\" + machineName,
				new SafeRegistryHandleExt(new IntPtr((int)hive), false),
				out handleRef);

			if (error != Advapi32.ERROR_SUCCESS)
			{
				// A nonzero return is a Win32 error code and is raised as Win32Exception.
				throw new Win32Exception(error);
			}

			return new RegistryHiveExt(handleRef, this, hive);
		}
	}
}
