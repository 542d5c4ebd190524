/*
 * Server details returned by IServer.GetServerInfo: product version, AboutInfo entries, local time
 * zone Id, mode and machine identifier.
 */
using System;
using System.Security;
using System.IdentityModel.Selectors;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;


using IXREVAN.Utils;
using IXREVAN.Utils.Runtime;

namespace IXREVAN.Server.Core {
   [DataContract]
   public class ServerInfo {
      #region ReconnectRetryCount
      /// <summary>
      /// These are const values, so assemblies that reference them copy them in at compile time and
      /// must be rebuilt after a change.
      /// </summary>
      public const int ReconnectRetryCount = 20;
      public const int MinReconnectInterval = 10000;
      #endregion
      [DataMember]
      public Version Version;
      [DataMember]
      public AboutInfo[] AboutInfo;      
      [DataMember]
      public string TimeZone;
      [DataMember]
      public int ServerMode;
      [DataMember]
      public string ID;

      public ServerInfo() {
         
      }
      /// <summary>
      /// Takes Version from ProductInfo, TimeZone from the local zone's Id, and ID from
      /// ServerID.Value, which may read the registry on first use. mode is stored as an int; for
      /// example, (int)ServerMode.Demo is 1.
      /// </summary>
      public ServerInfo(AboutInfo[] aboutInfo, int mode) {
         this.AboutInfo = aboutInfo;
         this.Version = ProductInfo.Version;
         this.TimeZone = TimeZoneInfo.Local.Id;
         this.ServerMode = mode; 
         this.ID = ServerID.Value;
      }      
   }
}
