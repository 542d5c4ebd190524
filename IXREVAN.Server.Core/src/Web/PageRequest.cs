/*
 * Requests one page. PageNumber starts at 1 and EntriesPerPage sets the page size; SelectPage
 * treats a size of 0 or less as no pages.
 */
using System.Runtime.Serialization;
using IXREVAN.Utils;

namespace IXREVAN.Server.Core.Web {
   [DataContract]
   public class PageRequest {
      [DataMember]
      public int PageNumber;
      [DataMember]
      public int EntriesPerPage;

      public PageRequest() {
      }
      public PageRequest(int pageNumber, int entriesPerPage) { 
         this.PageNumber = pageNumber;
         this.EntriesPerPage = entriesPerPage;
      }
   }
}
