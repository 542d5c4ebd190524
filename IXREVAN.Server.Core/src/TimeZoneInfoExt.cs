/*
 * Carries a TimeZoneInfo through data-contract serialization by storing only its serialized
 * string, UTF-8 encoded, in a private byte array.
 */
using System;
using System.Runtime.Serialization;
using System.Text;

namespace IXREVAN.Server.Core {
   [DataContract]
   public class TimeZoneInfoExt {
      [IgnoreDataMember]
      public TimeZoneInfo TimeZone { 
         // Falls back to the local zone when nothing is stored or the stored bytes fail to parse,
         // so the getter never returns null. Assigning null clears the stored data.
         get {
            if (serializedData != null) {
               try {
                  return TimeZoneInfo.FromSerializedString(Encoding.UTF8.GetString(serializedData));
               } catch {
               }
            }
            return TimeZoneInfo.Local;
         }
         set {
            if (value != null) {
               serializedData = Encoding.UTF8.GetBytes(value.ToSerializedString());
            } else {
               serializedData = null;
            }
         }
      }
      [DataMember]
      private byte[] serializedData;
   }
}
