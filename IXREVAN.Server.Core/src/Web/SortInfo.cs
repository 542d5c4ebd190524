/*
 * Names a field to sort by and a direction, using SqlClient's SortOrder. The two-argument
 * constructor defaults the direction to Ascending; the parameterless one leaves Field null.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using IXREVAN.Utils;
using IXREVAN.Server.Core.Data;
using System.Data.SqlClient;

namespace IXREVAN.Server.Core.Web {
   [DataContract]
   public class SortInfo {
      [DataMember]
      public string Field;
      [DataMember]
      public SortOrder Order;

      public SortInfo() {
      }
      public SortInfo(string field, SortOrder order = SortOrder.Ascending) {
         this.Field = field;
         this.Order = order;
      }
   }
}
