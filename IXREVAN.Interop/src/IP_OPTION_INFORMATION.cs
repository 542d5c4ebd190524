/*
 * Time-to-live, type-of-service, flag and option-data fields of an IP packet, laid out for native
 * calls.
 */
namespace IXREVAN.Interop;


public struct IP_OPTION_INFORMATION
{
    public byte TimeToLive;
    public byte TypeOfService;
    public byte Flags;
    public byte OptionsSize;
    public nint OptionsData;
}
