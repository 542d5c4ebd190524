/*
 * Base contract for servers that require a session. KeepAlive returns a ResultInfo and also hands
 * the server's time back through utcNow.
 */
using System;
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
   [ServiceContract(SessionMode = SessionMode.Required)]
   public interface IResidentServer {
      [OperationContract] 
      ResultInfo KeepAlive(out DateTime utcNow);
   }
}
