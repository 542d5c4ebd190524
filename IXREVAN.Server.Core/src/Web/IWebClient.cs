/*
 * Web client callback that adds a one-way OnAccessChange to IClient, carrying effective rights as
 * a nullable long.
 */
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using System.ServiceModel;
using System.ServiceModel.Channels;
using IXREVAN.Utils;
using IXREVAN.Server.Core.Data;

namespace IXREVAN.Server.Core.Web {        
   public interface IWebClient: IClient {      
      [OperationContract(IsOneWay=true)]
      void OnAccessChange(long? effectiveRights);
   }   
}
