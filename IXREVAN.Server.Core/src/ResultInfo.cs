/*
 * Serializable copy of an IResult. It lets an operation's outcome cross the service boundary as
 * plain data: message, details, error code, severity, troubleshooting tip and date.
 */
using System.IdentityModel.Selectors;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System;
using IXREVAN.Utils.Runtime;

namespace IXREVAN.Server.Core {
   [Serializable, DataContract]
   public class ResultInfo {      
      [DataMember]
      public string AdditionalData;            
      [DataMember]
      public DateTime Date;      
      [DataMember]
      public string DetailedMessage;      
      [DataMember]
      public int? ErrorCode;
      [DataMember]
      public string Message;
      [DataMember]
      public Severity Severity;
      [DataMember]
      public TroubleshootingTips.TipID? Tip;
      #region Constructors
      public ResultInfo() {
      }
      /// <summary>
      /// Copies each IResult member one for one. result must not be null, or the first read throws.
      /// </summary>
      public ResultInfo(IResult result) {
         this.AdditionalData = result.AdditionalData;
         this.Date = result.Date;
         this.DetailedMessage = result.DetailedMessage;
         this.ErrorCode = result.ErrorCode;
         this.Message = result.Message;
         this.Severity = result.Severity;
         this.Tip = result.Tip;      
      }
      #endregion      
      /// <summary>
      /// Returns a new instance on every read, built from a fresh OKResult. A caller that changes
      /// the returned object affects no other caller.
      /// </summary>
      public static ResultInfo OKResultInfo {
         get {
            return new ResultInfo(new OKResult());
         }
      }
   }
}
