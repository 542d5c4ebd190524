/*
 * Duplex variant of ServerProxy for server contracts with callbacks: the InstanceContext holds the
 * object that receives server-to-client calls, while Server exposes the typed channel ClientBase
 * builds.
 */
using System.ServiceModel;

using IXREVAN.Server.Core;

namespace IXREVAN.Client
{
    public class DuplexServerProxy<T>
        : DuplexClientBase<T>, IServerProxy<T>
        where T : class, IServer
    {
        public DuplexServerProxy(InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
            : base(callbackInstance, binding, remoteAddress)
        {
        }

        public T Server
        {
            get { return Channel; }
        }
    }
}
