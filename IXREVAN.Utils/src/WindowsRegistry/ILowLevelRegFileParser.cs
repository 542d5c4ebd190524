/*
 * Extends the base parser contract with a single callback that receives each value as raw bytes
 * together with its value type.
 */
using Microsoft.Win32;
using IXREVAN.Interop;

namespace IXREVAN.Utils.WindowsRegistry
{
    public interface ILowLevelRegFileParser : IBaseRegFileParser
    {
        void ProcessValue(RegistryHive hive, string subKey, string valueName, byte[] valueData, RegistryValueTypeExt valueType);
    }
}
