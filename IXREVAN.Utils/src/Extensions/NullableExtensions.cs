/*
 * Orders nullable structs with null below every value and two nulls equal, so null compared with 3
 * gives -1. Non-null pairs use IComparable<T>.
 */
using System;

namespace IXREVAN.Utils.Extensions
{
    public static class NullableExtensions
    {
        public static int CompareTo<T>(this T? input, T? obj) where T : struct, IComparable<T>
        {
            if (input.HasValue && obj.HasValue)
                return input.Value.CompareTo(obj.Value);
            if (input.HasValue)
                return 1;
            if (obj.HasValue)
                return -1;

            return 0;
        }
    }
}
