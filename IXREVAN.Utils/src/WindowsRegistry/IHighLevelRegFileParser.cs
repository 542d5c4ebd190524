/*
 * Extends the base parser contract with one callback per registry value kind. Each callback
 * receives the hive, the subkey, the value name and the data, already converted to a matching .NET
 * type such as int, long or string[].
 */
using Microsoft.Win32;
using IXREVAN.Interop;

namespace IXREVAN.Utils.WindowsRegistry
{
    public interface IHighLevelRegFileParser : IBaseRegFileParser
    {
        void ProcessStringValue(RegistryHive hive, string subKey, string valueName, string valueData);
        void ProcessExpandableStringValue(RegistryHive hive, string subKey, string valueName, string valueData);
        void ProcessMultiStringValue(RegistryHive hive, string subKey, string valueName, string[] valueData);
        void ProcessDwordValue(RegistryHive hive, string subKey, string valueName, int valueData);
        void ProcessQwordValue(RegistryHive hive, string subKey, string valueName, long valueData);
        /// <summary>
        /// Unlike the typed callbacks, binary data also comes with its RegistryValueTypeExt value
        /// type.
        /// </summary>
        void ProcessBinaryValue(RegistryHive hive, string subKey, string valueName, byte[] valueData, RegistryValueTypeExt valueType);
    }
}
