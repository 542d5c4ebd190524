/*
 * Adds to IServer a call that returns effective privileges as a nullable long, the same type that
 * IWebClient.OnAccessChange receives.
 */
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace IXREVAN.Server.Core.Web {    
   [ServiceContract(SessionMode = SessionMode.Required)]
   public interface IWebServer: IServer {      
      [OperationContract]      
      long? GetEffectivePrivileges();
   }   
}
