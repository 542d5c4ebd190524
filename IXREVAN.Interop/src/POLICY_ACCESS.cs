/*
 * Access masks for opening a local security policy; POLICY_ALL_ACCESS contains every bit of the
 * other three.
 */
namespace IXREVAN.Interop;

public static class POLICY_ACCESS
{
    public const uint POLICY_READ = 0x00020006;
    public const uint POLICY_WRITE = 0x000207F8;
    public const uint POLICY_EXECUTE = 0x00020801;
    public const uint POLICY_ALL_ACCESS = 0x000F0FFF;
}
