/*
 * How far a server may act as its client, from anonymous up to delegation.
 */
namespace IXREVAN.Interop;

public enum SECURITY_IMPERSONATION_LEVEL
{
    SecurityAnonymous = 0,
    SecurityIdentification = 1,
    SecurityImpersonation = 2,
    SecurityDelegation = 3,
}
