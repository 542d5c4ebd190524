/*
 * Declares Win32 enums: registry value types matching the REG_* numbers, CopyFileEx options
 * holding only the zero flag, and two directory-name enums without members.
 */
namespace IXREVAN.Interop;

using System;

/// <summary>
/// Registry value types (REG_*).
/// </summary>
public enum RegistryValueTypeExt
{
    None = 0,
    String = 1,
    ExpandableString = 2,
    Binary = 3,
    DWord = 4,
    DWordBigEndian = 5,
    Link = 6,
    MultiString = 7,
    ResourceList = 8,
    FullResourceDescriptor = 9,
    ResourceRequirementsList = 10,
    QWord = 11,
}

[Flags]
public enum CopyFileExOptions : uint
{
    COPY_FILE_NONE = 0x0,
}

[Flags]
public enum DS_NAME_FLAGS
{
}

public enum DS_NAME_FORMAT
{
}
