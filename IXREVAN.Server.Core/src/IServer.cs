/*
 * Extends IResidentServer with two session-bound calls, one returning the server's details as
 * ServerInfo and one returning uptime and clients as ServerState. ServerMode lists three modes,
 * and ServerInfo carries the chosen mode as an int.
 */
using System.Security;
using System.Security.Cryptography;
using System.IdentityModel.Selectors;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using IXREVAN.Utils;
using IXREVAN.Utils.Runtime;
using IXREVAN.Server.Core.Data;

namespace IXREVAN.Server.Core {   
   [ServiceContract(SessionMode=SessionMode.Required)]
   public interface IServer: IResidentServer {      
      [OperationContract]
      ServerInfo GetServerInfo();
      [OperationContract]
      ServerState GetServerState();      
   }
   
   public enum ServerMode {
      Normal,
      Demo,
      StandaloneNetwork
   }
}
