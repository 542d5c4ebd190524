/*
 * Builds a SOAP client for the VirtualBox web service at the given URL, using SOAP 1.1 text
 * encoding in UTF-8 over HTTP, with cookies enabled and received messages capped at int.MaxValue
 * bytes.
 */
using System.Text;
using System.ServiceModel.Channels;
using IXREVAN.VM.VirtualBox.Web.VBox61WebApi;

namespace IXREVAN.VM.VirtualBox.Web
{
    /// <summary>
    /// VirtualBox SOAP API ver. 6 client.
    /// </summary>
    public class VBox61WebClient : vboxPortTypeClient
    {
        public VBox61WebClient(string url) :
            base(new CustomBinding(
                new TextMessageEncodingBindingElement(MessageVersion.Soap11, Encoding.UTF8),
                new HttpTransportBindingElement { AllowCookies = true, MaxReceivedMessageSize = int.MaxValue }),
                new System.ServiceModel.EndpointAddress(url))
        {
        }
    }
}
