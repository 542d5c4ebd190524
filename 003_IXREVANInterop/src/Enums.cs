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
    COPY_FILE_FAIL_IF_EXISTS = 0x1,
    COPY_FILE_RESTARTABLE = 0x2,
    COPY_FILE_OPEN_SOURCE_FOR_WRITE = 0x4,
    COPY_FILE_ALLOW_DECRYPTED_DESTINATION = 0x8,
}

[Flags]
public enum DS_NAME_FLAGS
{
    DS_NAME_NO_FLAGS = 0x0,
    DS_NAME_FLAG_SYNTACTICAL_ONLY = 0x1,
    DS_NAME_FLAG_EVAL_AT_DC = 0x2,
    DS_NAME_FLAG_GCVERIFY = 0x4,
    DS_NAME_FLAG_TRUST_REFERRAL = 0x8,
}

public enum DS_NAME_FORMAT
{
    DS_UNKNOWN_NAME = 0,
    DS_FQDN_1779_NAME = 1,
    DS_NT4_ACCOUNT_NAME = 2,
    DS_DISPLAY_NAME = 3,
    DS_UNIQUE_ID_NAME = 6,
    DS_CANONICAL_NAME = 7,
    DS_USER_PRINCIPAL_NAME = 8,
    DS_CANONICAL_NAME_EX = 9,
    DS_SERVICE_PRINCIPAL_NAME = 10,
    DS_SID_OR_SID_HISTORY_NAME = 11,
    DS_DNS_DOMAIN_NAME = 12,
}
