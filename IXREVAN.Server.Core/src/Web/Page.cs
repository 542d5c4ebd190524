/*
 * Holds one page of entries together with the total page count and total entry count. SelectPage
 * slices a page out of a full array using a PageRequest whose page numbers start at 1.
 */
using System;
using System.Runtime.Serialization;
using IXREVAN.Utils;

namespace IXREVAN.Server.Core.Web {
   [DataContract]
   public class Page<T> {
      [DataMember]
      public T[] Entries;
      [DataMember]
      public int Pages;
      [DataMember]
      public int EntriesOverall;       
            
      /// <summary>
      /// Starts with an empty array so that Equals can read Entries.Length.
      /// </summary>
      public Page() {
         Entries = new T[0];
      }
      public Page(T[] entries, int pages, int entriesOverall) {
         Entries = entries;
         Pages = pages;
         EntriesOverall = entriesOverall;
      }

      /// <summary>
      /// Uses only the two counts. Pages that Equals treats as equal share these counts, so they
      /// still hash alike.
      /// </summary>
      public override int GetHashCode() {
         return Pages + EntriesOverall;
      }
      /// <summary>
      /// Pages are equal when their counts and their entries match position by position. Each
      /// entry's own Equals does the comparison.
      /// </summary>
      public override bool Equals(object obj) {
         Page<T> other = obj as Page<T>;
         if (other == null || Pages != other.Pages || EntriesOverall != other.EntriesOverall || Entries.Length != other.Entries.Length) {
            return false;
         }
         for (int i = 0; i < Entries.Length; i++) {
            if (!Entries[i].Equals(other.Entries[i])) {
               return false;
            }
         }
         return true;
      }

      /// <summary>
      /// Example: 23 entries, 10 per page, page 3. pages is 2, plus 1 for the remainder, giving 3.
      /// firstIndex is 20 and count is min(3, 10), so entries 20 to 22 are returned. A page number
      /// of 0 or less, or one past the last page, gives an empty page that still reports the page
      /// count. EntriesPerPage of 0 or less reports 0 pages.
      /// </summary>
      public static Page<T> SelectPage(T[] all, PageRequest request) {
         if (request.EntriesPerPage <= 0) {
            return new Page<T>(new T[0], 0, all.Length);
         }
         int pages = all.Length / request.EntriesPerPage;
         if (all.Length % request.EntriesPerPage > 0) {
            pages++;
         }
         // Computed as a long so that a large page number multiplied by the page size cannot
         // overflow int.
         long firstIndex = ((long)request.PageNumber - 1) * request.EntriesPerPage;         
         if (request.PageNumber > 0 && firstIndex < all.Length) {
            int count = (int)Math.Min(all.Length - firstIndex, (long)request.EntriesPerPage);
            if (count > 0) {
               T[] entries = new T[count];
               Array.Copy(all, (int)firstIndex, entries,0, count);
               return new Page<T>(entries, pages, all.Length);
            }
         }
         return new Page<T>(new T[0], pages, all.Length);
      }
   }
}
