/*
 * Records a UTC start time together with the time elapsed since it.
 */
using System;
using System.Runtime.Serialization;
using IXREVAN.Utils;

namespace IXREVAN.Server.Core {
   [DataContract]
   public class TimestampInfo {
      [DataMember]
      public DateTime Since;
      [DataMember]
      public TimeSpan Passed;

      public TimestampInfo() {
      }
      /// <summary>
      /// Passed is computed once, at construction, and is not refreshed afterwards.
      /// </summary>
      public TimestampInfo(DateTime sinceUtc) {         
         Since = sinceUtc;
         Passed = DateTime.UtcNow - sinceUtc;          
      }

      /// <summary>
      /// Hash and equality use only Since, so two snapshots of the same start taken at different
      /// moments compare equal.
      /// </summary>
      public override int GetHashCode() {
         return Hash.GetHashCode(Since, 7);
      }
      public override bool Equals(object obj) {
         TimestampInfo other = obj as TimestampInfo;
         return other != null && Since == other.Since;
      }
   }
}
