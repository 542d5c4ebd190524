/*
 * Snapshot returned by IServer.GetServerState: the server's uptime as a long and one ClientInfo
 * per listed client.
 */
using System.IdentityModel.Selectors;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using IXREVAN.Utils.Runtime;

namespace IXREVAN.Server.Core {
   [DataContract]
   public class ServerState {           
      [DataMember]
      public long Uptime;      
      [DataMember]
      public ClientInfo[] Clients;      
   }
}
