/*
 * Bit flags choosing what a Windows Installer reinstall refreshes. They cover file version
 * conditions, machine and user data, shortcuts, and the cached package.
 */
namespace IXREVAN.Interop;

using System;

[Flags]
public enum REINSTALLMODE
{
    REINSTALLMODE_FILEMISSING = 2,
    REINSTALLMODE_FILEOLDERVERSION = 4,
    REINSTALLMODE_FILEEQUALVERSION = 8,
    REINSTALLMODE_FILEEXACT = 16,
    REINSTALLMODE_FILEVERIFY = 32,
    REINSTALLMODE_FILEREPLACE = 64,
    REINSTALLMODE_MACHINEDATA = 128,
    REINSTALLMODE_USERDATA = 256,
    REINSTALLMODE_SHORTCUT = 512,
    REINSTALLMODE_PACKAGE = 1024,
    /// <summary>
    /// The default is 4 | 128 | 256 | 512 = 900: older files, machine data, user data and
    /// shortcuts.
    /// </summary>
    REINSTALLMODE_DEFAULT = REINSTALLMODE_FILEOLDERVERSION |
                            REINSTALLMODE_MACHINEDATA |
                            REINSTALLMODE_USERDATA |
                            REINSTALLMODE_SHORTCUT,
}
