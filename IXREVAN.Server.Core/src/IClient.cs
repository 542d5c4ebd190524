/*
 * Callback contract the server calls on a client. UpdateAboutInfo waits for a ResultInfo reply.
 * The shutdown and error notifications are one-way and return without waiting for the client.
 */
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using IXREVAN.Utils;
using IXREVAN.Server.Core.Data;

namespace IXREVAN.Server.Core {
   public interface IClient {      
      [OperationContract]
      ResultInfo UpdateAboutInfo(AboutInfo[] aboutInfo);
      [OperationContract(IsOneWay = true)]
      void ServerShutdown();      
      [OperationContract(IsOneWay = true)]
      void OnHandledError(string message);
      [OperationContract(IsOneWay = true)]
      void OnUnhandledError(string error);      
   }
}
