/*
 * Converts directory object names between formats. cNames must match the length of rpNames, and
 * the result block from ppResult must be freed with DsFreeNameResult once read.
 */
namespace IXREVAN.Interop;

using System.Runtime.InteropServices;

public static class Ntdsapi
{
    [DllImport("ntdsapi.dll", EntryPoint = "DsCrackNames", CharSet = CharSet.Unicode)]
    public static extern uint DsCrackNames(
        nint hDS,
        DS_NAME_FLAGS flags,
        DS_NAME_FORMAT formatOffered,
        DS_NAME_FORMAT formatDesired,
        uint cNames,
        string[] rpNames,
        out nint ppResult);

    [DllImport("ntdsapi.dll", EntryPoint = "DsFreeNameResult")]
    public static extern void DsFreeNameResult(nint pResult);
}
