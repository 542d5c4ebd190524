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
            // which CreateBindingElements fills in. The appSetting "InternetBindingSecurityMode" can
            // name another mode (Mono has no TransportWithMessageCredential); both ends must agree.
            string mode = System.Configuration.ConfigurationManager.AppSettings["InternetBindingSecurityMode"];
            this.Security.Mode = string.IsNullOrEmpty(mode) ? SecurityMode.TransportWithMessageCredential : (SecurityMode)System.Enum.Parse(typeof(SecurityMode), mode, true);
            this.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
        }

        public override BindingElementCollection CreateBindingElements()
        {
            var elements = base.CreateBindingElements();

            // Find returns null when the security mode has no SSL element; there is nothing to verify then.
            var sslElement = elements.Find<SslStreamSecurityBindingElement>();
            // The server identity is checked against the host name given at construction.
            if (sslElement != null)
                sslElement.IdentityVerifier = verifier.CreateIdentityVerifier(host);

            return elements;
        }
    }
}
