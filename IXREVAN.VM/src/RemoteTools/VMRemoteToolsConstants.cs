/*
 * Values the host side and the guest service agree on: protocol version, port number, executable
 * name, endpoint name and display name.
 */
using System;

namespace IXREVAN.VM.RemoteTools
{
    public static class VMRemoteToolsConstants
    {
        public const int Version = 1;
        public const int Port = 48012;
        public const String ExecutableName = "VMRemoteTools.exe";
        public const String EndpointName = "EMCOVMRemoteTools";
        public const String DisplayName = "VM Remote Tools";
    }
}
