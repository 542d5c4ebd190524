/*
 * Neighbor cache states of an IP neighbor entry from unreachable through permanent, with
 * NlnsMaximum ending the range.
 */
namespace IXREVAN.Interop;

public enum NL_NEIGHBOR_STATE
{
    NlnsUnreachable = 0,
    NlnsIncomplete = 1,
    NlnsProbe = 2,
    NlnsDelay = 3,
    NlnsStale = 4,
    NlnsReachable = 5,
    NlnsPermanent = 6,
    NlnsMaximum = 7,
}
