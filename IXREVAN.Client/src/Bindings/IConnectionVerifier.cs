/*
 * Declares how to build a certificate validator and an identity verifier for a connection profile;
 * InternetBinding passes its host as the profile.
 */
using System.ServiceModel.Security;

namespace IXREVAN.Client.Bindings
{
    public interface IConnectionVerifier
    {
        System.IdentityModel.Selectors.X509CertificateValidator CreateCertificateValidator(string connectionProfile);
        IdentityVerifier CreateIdentityVerifier(string connectionProfile);
    }
}
