using System.ServiceModel;
using System.ServiceModel.Channels;

using IXREVAN.Server.Core.ServiceModel;

namespace IXREVAN.Client.Bindings
{
    /// <summary>
    /// TCP binding for internet use: TLS transport plus a user-name credential carried in the
    /// message.
    /// </summary>
    public class InternetBinding : NetTcpBindingExt
    {
        private string host;
        private IConnectionVerifier verifier;

        public InternetBinding(string host, IConnectionVerifier verifier, bool enableGZip)
            : base(enableGZip)
        {
            this.host = host;
            this.verifier = verifier;
            // TransportWithMessageCredential puts an SslStreamSecurityBindingElement in the stack,
            // which CreateBindingElements depends on.
            this.Security.Mode = SecurityMode.TransportWithMessageCredential;
            this.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
        }

        public override BindingElementCollection CreateBindingElements()
        {
            var elements = base.CreateBindingElements();

            // Find returns null if the security mode is changed so that no SSL element exists, and
            // the next line then throws.
            var sslElement = elements.Find<SslStreamSecurityBindingElement>();
            // The server identity is checked against the host name given at construction.
            sslElement.IdentityVerifier = verifier.CreateIdentityVerifier(host);

            return elements;
        }
    }
}
