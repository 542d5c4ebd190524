using IXREVAN.Server.Core;
using IXREVAN.Server.Core.Web;

namespace IXREVAN.Web.WCF
{
    /// <summary>
    /// A connection to the product's server as the controllers use it (AbstractConnector): each
    /// Connect is matched by a Disconnect.
    /// </summary>
    public interface IConnector
    {
        bool Connect(out string noPrivileges, IWebClient client = null);
        void Disconnect();
        ServerInfo GetServerInfo();
        ServerState GetServerState();
    }
}
