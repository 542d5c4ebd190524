/*
 * Wraps a WCF client for IVMRemoteTools, built from a caller-supplied binding and address,
 * exposing its channel as Server.
 */
using System.ServiceModel;

namespace IXREVAN.VM.RemoteTools
{
    public class RemoteToolsClient : ClientBase<IVMRemoteTools>
    {
        public RemoteToolsClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public IVMRemoteTools Server => Channel;
    }
}
