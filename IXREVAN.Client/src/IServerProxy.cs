/*
 * The shape shared by ServerProxy and DuplexServerProxy: the typed server channel, credentials to
 * fill before opening, and the WCF open/close lifecycle.
 */
using System.ServiceModel;
using System.ServiceModel.Description;

using IXREVAN.Server.Core;

namespace IXREVAN.Client
{
    public interface IServerProxy<T> : ICommunicationObject
            where T : class, IServer
    {
        T Server { get; }
        ClientCredentials ClientCredentials { get; }
    }
}
