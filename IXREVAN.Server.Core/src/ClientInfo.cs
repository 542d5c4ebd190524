/*
 * Describes one client session inside ServerState.Clients: the session Guid, the client's IP,
 * identity, address and time zone as strings, and a SessionLength count.
 */
using System.IdentityModel.Selectors;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using IXREVAN.Utils;
using IXREVAN.Utils.Runtime;
using System;

namespace IXREVAN.Server.Core {
   [DataContract]
   public class ClientInfo {
      [DataMember]
      public Guid SessionID;
      [DataMember]
      public string ClientIP;
      [DataMember]
      public string ClientIdentity;
      [DataMember]
      public string ClientAddress;
      [DataMember]
      public string ClientTimeZone;
      [DataMember]
      public long SessionLength;      
   }
}
