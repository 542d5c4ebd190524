/*
 * Duplex web contract that requires a session and combines IWebServer and IDuplexServer.
 * IWebClient is the callback contract the server may call. BeginSession returns a ResultInfo;
 * EndSession returns nothing.
 */
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Data.Common;
using IXREVAN.Utils;
using IXREVAN.Utils.Runtime;
using IXREVAN.Server.Core.Data;

namespace IXREVAN.Server.Core.Web {
   [ServiceContract(SessionMode = SessionMode.Required, CallbackContract = typeof(IWebClient))]   
   public interface IDuplexWebServer: IWebServer, IDuplexServer {         
      [OperationContract]
      ResultInfo BeginSession();
      [OperationContract]
      void EndSession();
   }      
}
