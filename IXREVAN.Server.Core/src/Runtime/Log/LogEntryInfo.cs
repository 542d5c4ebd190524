using System;
using IXREVAN.Utils.Runtime;

namespace IXREVAN.Runtime.Log {
   /// <summary>
   /// One logged event as the server reports it (host events, run results). Tips holds the
   /// troubleshooting hints that each product registers at start (Tips.InitTips) and that results
   /// refer to by TipID.
   /// </summary>
   [Serializable]
   public class LogEntryInfo {
      public static readonly TroubleshootingTips Tips = new TroubleshootingTips();

      public Severity Severity;
      public string Title;
      public string Description;
      public DateTime Timestamp;
   }
}
