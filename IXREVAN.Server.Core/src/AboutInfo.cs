/*
 * Carries fifteen serializable values (strings, flags, integers and dates) that ServerInfo ships
 * as an array and IClient.UpdateAboutInfo pushes to clients. Instances compare by value, so two
 * copies received over the wire with the same contents are equal. Equals and GetHashCode cover the
 * same fifteen fields, which keeps equal objects hashing alike.
 */
using System.IdentityModel.Selectors;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using IXREVAN.Utils;
using IXREVAN.Utils.Runtime;
using System;
using Microsoft.Win32;

namespace IXREVAN.Server.Core {
   [DataContract]
   public class AboutInfo {
      [DataMember]
      public string Field1 { get; set; }
      [DataMember]
      public string Field2 { get; set; }
      [DataMember]
      public string Field3 { get; set; }
      [DataMember]
      public string Field4 { get; set; }
      [DataMember]
      public bool Field5 { get; set; }
      [DataMember]
      public bool Field6 { get; set; }
      [DataMember]
      public bool Field7 { get; set; }
      [DataMember]
      public int Field8 { get; set; }
      [DataMember]
      public DateTime Field9 { get; set; }
      [DataMember]
      public DateTime Field10 { get; set; }
      [DataMember]
      public DateTime Field11 { get; set; }
      [DataMember]
      public DateTime Field12 { get; set; }
      [DataMember]
      public string Field13 { get; set; }
      [DataMember]
      public bool Field14 { get; set; }
      [DataMember]
      public int Field15 { get; set; }


      /// <summary>
      /// Builds the hash by nesting Hash.GetHashCode calls, with 7 as the innermost seed, Field15
      /// folded in first and Field1 last. A field added to Equals must also be added here.
      /// </summary>
      public override int GetHashCode() { 
         return Hash.GetHashCode(Field1, Hash.GetHashCode(Field2, Hash.GetHashCode(Field3, Hash.GetHashCode(Field4, Hash.GetHashCode(Field5, Hash.GetHashCode(Field6, Hash.GetHashCode(Field7, Hash.GetHashCode(Field8, Hash.GetHashCode(Field9, Hash.GetHashCode(Field10, Hash.GetHashCode(Field11, Hash.GetHashCode(Field12, Hash.GetHashCode(Field13, Hash.GetHashCode(Field14, Hash.GetHashCode(Field15, 7)))))))))))))));
      }
      /// <summary>
      /// Compares all fifteen fields with ==, so strings compare by content and DateTime by value.
      /// A null obj or an object of another type gives false.
      /// </summary>
      public override bool Equals(object obj) {
         AboutInfo other = obj as AboutInfo;
         return other != null && Field1 == other.Field1 && Field2 == other.Field2 && Field3 == other.Field3 && Field4 == other.Field4 && Field5 == other.Field5 && Field6 == other.Field6 && Field7 == other.Field7 && Field8 == other.Field8 && Field9 == other.Field9 && Field10 == other.Field10 && Field11 == other.Field11 && Field12 == other.Field12 && Field13 == other.Field13 && Field14 == other.Field14 && Field15 == other.Field15;
      }   
   }
}
