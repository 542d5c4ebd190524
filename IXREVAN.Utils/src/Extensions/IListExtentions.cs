/*
 * Linear search that gives the index of the first element satisfying the predicate, or -1; it
 * works on any IList<T>, not only List<T>.
 */
using System.Collections.Generic;

namespace IXREVAN.Utils.Extensions
{
    public static class IListExtentions
    {
        public static int FindIndex<T>(this IList<T> list, System.Predicate<T> predicate)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (predicate(list[i]))
                    return i;
            }

            return -1;
        }
    }
}
