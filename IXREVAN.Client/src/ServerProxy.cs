/*
 * Request-reply proxy over the given binding and address; Server returns the typed channel, and
 * ClientCredentials in IServerProxy is met by ClientBase's own property.
 */
using System.ServiceModel;

using IXREVAN.Server.Core;

namespace IXREVAN.Client
{
    public class ServerProxy<T>
        : ClientBase<T>, IServerProxy<T>
        where T : class, IServer
    {
        public ServerProxy(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress)
            : base(binding, remoteAddress)
        {
        }

        public T Server
        {
            get { return Channel; }
        }
    }
}
