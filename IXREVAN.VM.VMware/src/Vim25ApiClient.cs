/*
 * Sets up a WCF client for the vSphere SOAP endpoint at the given URL: SOAP 1.1 text in UTF-8 over
 * HTTPS, cookies kept, no client certificate, and username/password credentials.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using Vim25Api;

namespace IXREVAN.VM.VMware
{
    public class Vim25ApiClient : ClientBase<VimPortType>
    {
        /// <summary>
        /// MaxReceivedMessageSize of int.MaxValue removes the receive size limit.
        /// </summary>
        public Vim25ApiClient(string url, string username, string password) : base(new CustomBinding(new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8), new HttpsTransportBindingElement() { RequireClientCertificate = false, AllowCookies = true, MaxReceivedMessageSize = int.MaxValue }), new EndpointAddress(url))
        {
            ClientCredentials.UserName.UserName = username;
            ClientCredentials.UserName.Password = password;
            ClientCredentials.SupportInteractive = false;
        }

        public VimPortType Server
        {
            get { return base.Channel; }
        }
    }
}
