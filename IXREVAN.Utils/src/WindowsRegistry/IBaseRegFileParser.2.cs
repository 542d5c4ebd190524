/*
 * Shared contract for registry-file parsers: act on one line in a given format, signal the end of
 * a key, and hold LoadSubTreeName.
 */
using Microsoft.Win32;

namespace IXREVAN.Utils.WindowsRegistry
{
    public interface IBaseRegFileParser
    {
        bool PerformRegLineAction(string regLine, RegFileFormat fileFormat);
        void SignalKeyParsingDone();
        string LoadSubTreeName { get; set; }
    }
}
