namespace IXREVAN.Interop;

using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

/// <summary>
/// A class, so that it is passed by pointer and null may stand for "no attributes".
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class SECURITY_ATTRIBUTES
{
    public int nLength;
    public unsafe byte* pSecurityDescriptor;
    public int bInheritHandle;
}

[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct STARTUPINFO
{
    public int cb;
    public string lpReserved;
    public string lpDesktop;
    public string lpTitle;
    public int dwX;
    public int dwY;
    public int dwXSize;
    public int dwYSize;
    public int dwXCountChars;
    public int dwYCountChars;
    public int dwFillAttribute;
    public int dwFlags;
    public short wShowWindow;
    public short cbReserved2;
    public nint lpReserved2;
    public nint hStdInput;
    public nint hStdOutput;
    public nint hStdError;
}

/// <summary>
/// RtlGetVersion output; dwOSVersionInfoSize must be set to the structure size before the call.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct RTL_OSVERSIONINFOEX
{
    public int dwOSVersionInfoSize;
    public uint dwMajorVersion;
    public uint dwMinorVersion;
    public uint dwBuildNumber;
    public uint dwPlatformId;
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
    public string szCSDVersion;
    public ushort wServicePackMajor;
    public ushort wServicePackMinor;
    public ushort wSuiteMask;
    public byte wProductType;
    public byte wReserved;
}

/// <summary>
/// NetServerGetInfo level 101.
/// </summary>
[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct SERVER_INFO_101
{
    public PlatformID sv101_platform_id;
    [MarshalAs(UnmanagedType.LPWStr)]
    public string sv101_name;
    public int sv101_version_major;
    public int sv101_version_minor;
    public Netapi32.SV_TYPE sv101_type;
    [MarshalAs(UnmanagedType.LPWStr)]
    public string sv101_comment;
}

/// <summary>
/// NetBIOS adapter status (nb30.h).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct ADAPTER_STATUS
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
    public byte[] adapter_address;
    public byte rev_major;
    public byte reserved0;
    public byte adapter_type;
    public byte rev_minor;
    public ushort duration;
    public ushort frmr_recv;
    public ushort frmr_xmit;
    public ushort iframe_recv_err;
    public ushort xmit_aborts;
    public uint xmit_success;
    public uint recv_success;
    public ushort iframe_xmit_err;
    public ushort recv_buff_unavail;
    public ushort t1_timeouts;
    public ushort ti_timeouts;
    public uint reserved1;
    public ushort free_ncbs;
    public ushort max_cfg_ncbs;
    public ushort max_ncbs;
    public ushort xmit_buf_unavail;
    public ushort max_dgram_size;
    public ushort pending_sess;
    public ushort max_cfg_sess;
    public ushort max_sess;
    public ushort max_sess_pkt_size;
    public ushort name_count;
}

/// <summary>
/// NetBIOS control block (nb30.h), 64-bit layout (ncb_reserve is 10 bytes in 32-bit processes).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct NCB
{
    public byte ncb_command;
    public byte ncb_retcode;
    public byte ncb_lsn;
    public byte ncb_num;
    public nint ncb_buffer;
    public ushort ncb_length;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = Netapi32.NCBNAMSZ)]
    public byte[] ncb_callname;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = Netapi32.NCBNAMSZ)]
    public byte[] ncb_name;
    public byte ncb_rto;
    public byte ncb_sto;
    public nint ncb_post;
    public byte ncb_lana_num;
    public byte ncb_cmd_cplt;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)]
    public byte[] ncb_reserve;
    public nint ncb_event;
}

/// <summary>
/// IPv4 address in network byte order.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct IN_ADDR
{
    public uint S_addr;
}

/// <summary>
/// SOCKADDR_INET: the union of SOCKADDR_IN and SOCKADDR_IN6 (28 bytes), both starting with the
/// address family.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 28)]
public unsafe struct SOCKADDR_INET
{
    public ushort si_family;
    /// <summary>
    /// Port in network byte order.
    /// </summary>
    public ushort sin_port;
    /// <summary>
    /// IPv4: the 4 address bytes then 8 zero bytes. IPv6: flow info (4), address (16), scope id (4).
    /// </summary>
    public fixed byte data[24];

    /// <summary>
    /// Sets family and address from an IPAddress (port zero).
    /// </summary>
    public void FillFrom(IPAddress address)
    {
        si_family = (ushort)address.AddressFamily;
        sin_port = 0;
        byte[] bytes = address.GetAddressBytes();
        fixed (byte* p = data)
        {
            for (int i = 0; i < 24; i++)
                p[i] = 0;
            if (address.AddressFamily == AddressFamily.InterNetworkV6)
            {
                for (int i = 0; i < 16; i++)
                    p[4 + i] = bytes[i];
                uint scope = (uint)address.ScopeId;
                p[20] = (byte)scope;
                p[21] = (byte)(scope >> 8);
                p[22] = (byte)(scope >> 16);
                p[23] = (byte)(scope >> 24);
            }
            else
            {
                for (int i = 0; i < 4; i++)
                    p[i] = bytes[i];
            }
        }
    }
}

/// <summary>
/// Neighbor (ARP/ND) table row (netioapi.h).
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct MIB_IPNET_ROW2
{
    public SOCKADDR_INET Address;
    public uint InterfaceIndex;
    public ulong InterfaceLuid;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
    public byte[] PhysicalAddress;
    public uint PhysicalAddressLength;
    public NL_NEIGHBOR_STATE State;
    /// <summary>
    /// Bit 0: IsRouter, bit 1: IsUnreachable.
    /// </summary>
    public byte Flags;
    /// <summary>
    /// LastReachable or LastUnreachable, in milliseconds.
    /// </summary>
    public uint ReachabilityTime;
}

/// <summary>
/// A class, so that WinVerifyTrust receives a pointer to it.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public class WINTRUST_DATA
{
    public uint cbStruct;
    public nint pPolicyCallbackData;
    public nint pSIPClientData;
    public uint dwUIChoice;
    public uint fdwRevocationChecks;
    public uint dwUnionChoice;
    public nint pFile;
    public uint dwStateAction;
    public nint hWVTStateData;
    public nint pwszURLReference;
    public uint dwProvFlags;
    public uint dwUIContext;
    public nint pSignatureSettings;
}

/// <summary>
/// Progress callback of CopyFileEx; must stay referenced while the copy runs.
/// </summary>
public delegate ProgressRoutineCallbackCode CopyProgressRoutine(long TotalFileSize, long TotalBytesTransferred, long StreamSize, long StreamBytesTransferred,
    uint dwStreamNumber, ProgressRoutineCallbackReason dwCallbackReason, nint hSourceFile, nint hDestinationFile, nint lpData);
