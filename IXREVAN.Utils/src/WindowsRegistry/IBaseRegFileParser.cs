/*
 * Receives registry key visits, key and value deletions by hive and subkey, and progress reports
 * that return bool.
 */
using Microsoft.Win32;

namespace IXREVAN.Utils.WindowsRegistry;

public interface IBaseRegFileParser
{
	void ProcessKey(RegistryHive hive, string subKey);

	void DeleteKey(RegistryHive hive, string subKey);

	void DeleteValue(RegistryHive hive, string subKey, string valueName);

	bool ReportProgress(float progress);
}
