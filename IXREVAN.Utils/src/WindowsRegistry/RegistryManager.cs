/*
 * Keeps one lazily opened connection per hive for LocalMachine, Users and PerformanceData on a
 * given machine, all obtained through a single RegistryExt. GetHive opens a hive on its first
 * request and hands back the cached object afterwards. CloseBaseRegistryKey and Disconnect close a
 * hive and clear its cache entry, so the next GetHive for it reconnects.
 */
namespace IXREVAN.Utils.WindowsRegistry
{
    public class RegistryManager
    {
        RegistryExt registry; // remote registry

        RegistryHiveExt localMachine; 
        RegistryHiveExt users;
        RegistryHiveExt performanceData;

        public RegistryManager(string machineName) 
        {
            this.registry = new RegistryExt(machineName);
        }

        /// <summary>
        /// A hive other than the three cached ones falls through the switch and nothing happens; a
        /// hive that was never opened is skipped as well.
        /// </summary>
        public void CloseBaseRegistryKey(Microsoft.Win32.RegistryHive hive)
        {
            switch (hive)
            {
                case Microsoft.Win32.RegistryHive.LocalMachine:
                    if (localMachine != null)
                    {
                        localMachine.Close();
                        localMachine = null;
                    }
                    break;
                case Microsoft.Win32.RegistryHive.Users:
                    if (users != null)
                    {
                        users.Close();
                        users = null;
                    }
                    break;
                case Microsoft.Win32.RegistryHive.PerformanceData:
                    if (performanceData != null)
                    {
                        performanceData.Close();
                        performanceData = null;
                    }
                    break;
            }
        }

        /// <summary>
        /// Every caller asking for the same hive receives the same object until that hive is closed
        /// here.
        /// </summary>
        public RegistryHiveExt GetHive(Microsoft.Win32.RegistryHive hive)
        {
            switch (hive)
            {
                case Microsoft.Win32.RegistryHive.LocalMachine: 
                    if (localMachine == null)
                    {
                        localMachine = registry.Connect(hive);
                    }
                    return localMachine;
                case Microsoft.Win32.RegistryHive.Users:
                    if (users == null)
                    {
                        users = registry.Connect(hive);
                    }
                    return users;
                case Microsoft.Win32.RegistryHive.PerformanceData:
                    if (performanceData == null)
                    {
                        performanceData = registry.Connect(hive);
                    }
                    return performanceData;
            }
            // Any other hive value, such as CurrentUser, yields null instead of an exception.
            return null;
        }

        /// <summary>
        /// Calling it twice does nothing the second time, because each field is already null.
        /// </summary>
        public void Disconnect()
        {
            CloseBaseRegistryKey(Microsoft.Win32.RegistryHive.LocalMachine);
            CloseBaseRegistryKey(Microsoft.Win32.RegistryHive.PerformanceData);
            CloseBaseRegistryKey(Microsoft.Win32.RegistryHive.Users);
        }
    }
}
