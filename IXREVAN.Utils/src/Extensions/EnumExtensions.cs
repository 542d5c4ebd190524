/*
 * Compares two enum values, with null counting as less than any value and two nulls equal.
 * Non-null values of different enum types make Enum.CompareTo throw.
 */
using System;

namespace IXREVAN.Utils.Extensions
{
    public static class EnumExtensions
    {
        public static int NullableCompareTo(this Enum input, Enum obj)
        {
            if (input != null && obj != null)
                return input.CompareTo(obj);
            if (input != null)
                return 1;
            if (obj != null)
                return -1;
            
            return 0;
        }
    }
}
