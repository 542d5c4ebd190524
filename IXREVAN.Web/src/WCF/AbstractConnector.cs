/*
 * Maintains one reference-counted WCF connection per connector to the server's WebAPI endpoint
 * over net.tcp. Connect raises the counter, opens the proxy on the first call and tests it by
 * asking for effective privileges, caching the outcome and any error text for later calls;
 * Disconnect lowers the counter and, at zero, aborts the proxy and ends any Windows impersonation.
 * Without a username the caller's Windows identity is impersonated and the intranet port and
 * binding are used; with one, username credentials, the internet port and a chain-trust
 * certificate check are used. Both entry points lock on the instance.
 */
#region Usings

using System;
using System.IdentityModel.Selectors;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Web;

using IXREVAN.Client;
using IXREVAN.Client.Bindings;
using IXREVAN.Server.Core;
using IXREVAN.Server.Core.ServiceModel;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;
using IXREVAN.Utils.Exceptions;
using IXREVAN.Utils.Runtime;

#endregion

namespace IXREVAN.Web.WCF
{
    public abstract class AbstractConnector<T> : IConnector
        where T : class, IWebServer
    {
        /// <summary>
        /// Seven days; used as both send and receive timeout of every binding OpenProxy builds.
        /// </summary>
        private static readonly TimeSpan ChannelTimeout = TimeSpan.FromDays(7);

        private IServerProxy<T> proxy;
        private string connectionErrorMsg;
        private bool connectionSuccess;
        /// <summary>
        /// Counts Connect calls not yet matched by Disconnect; the proxy closes only when this
        /// returns to zero.
        /// </summary>
        private int connectionCounter;
        /// <summary>
        /// Impersonation started for the caller's Windows identity; undone before a new one starts
        /// and on the last Disconnect.
        /// </summary>
        private WindowsImpersonationContext context;

        public ConnectorCredentials Credentials { get; }

        public AbstractConnector(ConnectorCredentials credentials)
        {
            Credentials = credentials;
        }

        /// <summary>
        /// Valid only while a proxy is open, so GetServerInfo and GetServerState depend on an
        /// earlier Connect.
        /// </summary>
        protected T Server
        {
            get { return proxy.Server; }
        }

        public virtual bool Connect(out string noPrivileges, IWebClient client = null)
        {
            lock (this)
            {
                // Raised on every call, failed ones included, so each Connect needs a matching
                // Disconnect.
                connectionCounter++;

                if (proxy != null)
                {
                    // It was checking each time if it's connected to server
                    if (connectionErrorMsg == null)
                    {
                        // Later calls re-test the open proxy only while no error is cached; once
                        // an error is recorded it is returned until the proxy is closed.
                        long? priv = Server.GetEffectivePrivileges();
                        if (priv == null)
                        {
                            connectionErrorMsg = IXREVAN.Server.Core.Properties.Resources.String23;
                            connectionSuccess = false;
                        }
                    }
                    noPrivileges = connectionErrorMsg;
                    return connectionSuccess;
                }

                noPrivileges = connectionErrorMsg = null;
                // No username means Windows authentication: the request's Windows identity must be
                // present and not anonymous.
                if (string.IsNullOrEmpty(Credentials.Username))
                {
                    WindowsIdentity identity = HttpContext.Current.User.Identity as WindowsIdentity;
                    if (identity == null || identity.IsAnonymous)
                    {
                        noPrivileges = connectionErrorMsg = IXREVAN.Client.Properties.Resources.String63;
                        return false;
                    }
                    if (context != null)
                        context.Undo();
                    context = identity.Impersonate();
                }

                try
                {
                    // If opening or the test throws MessageSecurityException, the catch below
                    // reports it; other exceptions propagate to the caller.
                    proxy = OpenProxy(client);

                    // Test connection by getting the effective privileges - everybody can
                    // do that, so it's a valid test for a connection without showing a login.
                    long? priv = Server.GetEffectivePrivileges();
                    // When the test returns null the opened proxy is kept, so later calls take the
                    // branch above and return the cached error.
                    if (priv != null)
                    {
                        connectionSuccess = true;
                        return true;
                    }
                    else
                        noPrivileges = connectionErrorMsg = IXREVAN.Server.Core.Properties.Resources.String23;
                }
                catch (MessageSecurityException)
                {
                    noPrivileges = connectionErrorMsg = IXREVAN.Client.Properties.Resources.String63;
                }
                return false;
            }
        }

        public void Disconnect()
        {
            lock (this)
            {
                connectionCounter--;
                if (connectionCounter == 0)
                {
                    CloseProxy();

                    if (context != null)
                    {
                        context.Undo();
                        context = null;
                    }
                }
            }
        }

        public ServerInfo GetServerInfo()
        {
            return Server.GetServerInfo();
        }

        public ServerState GetServerState()
        {
            return Server.GetServerState();
        }

        /// <summary>
        /// Relies on the Severity ordering: above Error throws ReportableException with the
        /// detailed message; above Info, except Warning, throws UnreportableException with the
        /// additional data; anything else returns normally.
        /// </summary>
        protected void validateResultInfo(ResultInfo res)
        {
            if (res.Severity > Severity.Error)
                throw new ReportableException(res.Message, res.DetailedMessage, res.ErrorCode, res.Tip);

            if (res.Severity > Severity.Info && res.Severity != Severity.Warning)
                throw new UnreportableException(res.Message, res.AdditionalData, res.ErrorCode, res.Tip);
        }

        #region init

        private IServerProxy<T> OpenProxy(IWebClient client = null)
        {
            string url = "net.tcp://" + Credentials.Host + ":";
            NetTcpBindingExt binding;
            ConnectionVerifier verifier = null;
            if (string.IsNullOrEmpty(Credentials.Username))
            {
                url += Credentials.IntranetPort.ToString();
                binding = new IntranetBinding(false);
            }
            else
            {
                url += Credentials.InternetPort.ToString();
                verifier = new ConnectionVerifier();
                binding = new InternetBinding(Credentials.Host, verifier, false);
            }
            binding.SendTimeout = ChannelTimeout;
            binding.ReceiveTimeout = ChannelTimeout;

            var address = new EndpointAddress(new Uri(url + "/" + ProductInfo.ShortProductName + ProductInfo.Version.Major + "/WebAPI"), EndpointIdentity.CreateDnsIdentity(Credentials.Host));

            IServerProxy<T> proxy;
            if (client != null)
            {
                // A callback client needs a duplex proxy bound to an InstanceContext around it.
                proxy = new DuplexServerProxy<T>(new InstanceContext(client), binding, address);
            }
            else
            {
                proxy = new ServerProxy<T>(binding, address);
            }

            // Same condition as the internet branch above, so verifier is set here.
            if (!string.IsNullOrEmpty(Credentials.Username))
            {
                proxy.ClientCredentials.UserName.UserName = Credentials.Username;
                proxy.ClientCredentials.UserName.Password = Credentials.Password;
                proxy.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.Custom;
                proxy.ClientCredentials.ServiceCertificate.Authentication.CustomCertificateValidator = verifier.CreateCertificateValidator(Credentials.Host);
            }

            proxy.Open();
            return proxy;
        }

        private void CloseProxy()
        {
            if (proxy != null)
            {
                // Abort tears the channel down; a Close after it blocks on Mono's duplex channel.
                proxy.Abort();
                proxy = null;
            }
        }

        /// <summary>
        /// Supplies the internet binding's certificate and identity checks: certificates go through
        /// the standard chain trust and identities through the default verifier; the profile
        /// argument is not used.
        /// </summary>
        private class ConnectionVerifier : IConnectionVerifier
        {
            public X509CertificateValidator CreateCertificateValidator(string connectionProfile)
            {
                return Validator.Instance;
            }

            public IdentityVerifier CreateIdentityVerifier(string connectionProfile)
            {
                return Verifier.Instance;
            }

            private class Verifier : IdentityVerifier
            {
                public static readonly Verifier Instance = new Verifier();

                private Verifier()
                {
                }

                public override bool CheckAccess(EndpointIdentity identity, System.IdentityModel.Policy.AuthorizationContext authContext)
                {
                    return IdentityVerifier.CreateDefault().CheckAccess(identity, authContext);
                }

                public override bool TryGetIdentity(EndpointAddress reference, out EndpointIdentity identity)
                {
                    return IdentityVerifier.CreateDefault().TryGetIdentity(reference, out identity);
                }
            }

            private class Validator : X509CertificateValidator
            {
                public static readonly Validator Instance = new Validator();

                private Validator()
                {
                }

                public override void Validate(System.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
                {
                    X509CertificateValidator.ChainTrust.Validate(certificate);
                }
            }
        }

        #endregion
    }
}
