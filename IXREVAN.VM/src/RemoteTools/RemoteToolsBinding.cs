/*
 * Configures a net.tcp binding for the remote tools channel. The constructor raises message sizes,
 * reader quotas and timeouts to their maximum values and selects transport security with user-name
 * message credentials. CreateBindingElements can then switch on compression in the binary encoder
 * through reflection, recording whether that worked in GZipEnabled. It also installs one shared
 * identity verifier on the SSL stream element.
 */
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;

namespace IXREVAN.VM.RemoteTools
{
    public class RemoteToolsBinding : NetTcpBinding
    {
        readonly bool enableGZip;
        /// <summary>
        /// Set only inside CreateBindingElements, and only when the reflected property is found, so
        /// it reads false until the channel stack has been built from this binding.
        /// </summary>
        public bool GZipEnabled { get; private set; }

        public RemoteToolsBinding(bool enableGZip)
        {
            this.enableGZip = enableGZip;

            this.MaxReceivedMessageSize = int.MaxValue;  // now, we rely on Int32 type
            this.MaxBufferSize = int.MaxValue;
            this.MaxBufferPoolSize = int.MaxValue;
            this.ReceiveTimeout = System.TimeSpan.MaxValue;
            this.SendTimeout = System.TimeSpan.MaxValue;
            this.ReaderQuotas.MaxArrayLength = int.MaxValue;
            this.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            this.ReaderQuotas.MaxDepth = int.MaxValue;

            this.Security.Mode = SecurityMode.TransportWithMessageCredential;
            this.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
        }

        public override BindingElementCollection CreateBindingElements()
        {
            BindingElementCollection elements = base.CreateBindingElements();

            if (enableGZip)
            {
                // The property is looked up by name at run time; if the encoder type has no such
                // property, compression stays off and GZipEnabled remains false.
                var binEncoding = elements.Find<BinaryMessageEncodingBindingElement>();
                var gzipProp = binEncoding.GetType().GetProperty("CompressionFormat");
                if (gzipProp != null)
                {
                    gzipProp.SetValue(binEncoding, 1, null);
                    GZipEnabled = true;
                }
            }

            var security = elements.Find<SslStreamSecurityBindingElement>();
            // The same static verifier instance is attached every time elements are created, so
            // bindings share it.
            security.IdentityVerifier = RemoteToolsBinding.Verifier.Instance;

            return elements;
        }

        private class Verifier : IdentityVerifier
        {
            private Verifier() { }

            public override bool CheckAccess(EndpointIdentity identity, System.IdentityModel.Policy.AuthorizationContext authContext)
            {
                return true;
            }

            public override bool TryGetIdentity(EndpointAddress reference, out EndpointIdentity identity)
            {
                // Identity lookup is delegated to the framework's default verifier for the
                // endpoint address.
                return IdentityVerifier.CreateDefault().TryGetIdentity(reference, out identity);
            }

            /// <summary>
            /// Single shared instance; the private constructor means no other instances exist.
            /// </summary>
            public static readonly Verifier Instance = new Verifier();
        }
    }

    
}
