/*
 * Checks a string against a stored reference string using the operator held in Function. It also
 * gives value equality over the reference and the operator. The companion extension maps some of
 * the operators to display text taken from resources.
 */
using System;

namespace IXREVAN.Utils.Data.Filtering
{
    /// <summary>
    /// Tests a string against a reference string with one function, using culture-sensitive
    /// matching.
    /// </summary>
    public struct StringFunctionCondition
    {
        public string ReferenceValue;
        public StringFunctionTypeExt Function;

        public bool Fit(string value)
        {
            switch (Function)
            {
                case StringFunctionTypeExt.Equal:
                    // Equality here is ordinal and case-sensitive, unlike the prefix, suffix and
                    // contains checks.
                    return String.Equals(ReferenceValue, value);
                case StringFunctionTypeExt.NotEqual:
                    return !String.Equals(ReferenceValue, value);
                case StringFunctionTypeExt.BeginsWith:
                    // A null reference is treated as an empty string. BeginsWith, EndsWith and
                    // Contains with a null reference therefore match every non-null value, because
                    // any string starts with, ends with and contains "".
                    return value != null && value.StartsWith(ReferenceValue ?? String.Empty);
                case StringFunctionTypeExt.EndsWith:
                    return value != null && value.EndsWith(ReferenceValue ?? String.Empty);
                case StringFunctionTypeExt.Contains:
                    return value != null && value.Contains(ReferenceValue ?? String.Empty);
                case StringFunctionTypeExt.DoesNotContain:
                    // A null value counts as not containing the reference.
                    return value == null || !value.Contains(ReferenceValue ?? String.Empty);
                // An operator value not listed above gives false, so the condition matches
                // nothing.
                default:
                    return false;
            }
        }

        #region Equals/GetHashCode
        public bool Equals(StringFunctionCondition other)
        {
            // Reference strings are compared ordinally, as in the Equal case, and GetHashCode
            // draws on the same two fields.
            return ReferenceValue == other.ReferenceValue && Function == other.Function;
        }

        public override int GetHashCode()
        {
            return Hash.GetHashCode((int)Function, Hash.GetHashCode(ReferenceValue, 7));
        }

        public override bool Equals(object obj)
        {
            // A null argument or any other type gives false without a cast.
            return obj is StringFunctionCondition && Equals((StringFunctionCondition)obj);
        }
        #endregion
    }

    public static class StringFunctionTypeExtExtensions
    {
        /// <summary>
        /// Operators without a display name yield null, so callers must handle null.
        /// </summary>
        public static string GetDisplayName(this StringFunctionTypeExt type)
        {
            // NotEqual and DoesNotContain fall to default here and get no display name.
            switch (type)
            {
                case StringFunctionTypeExt.Equal:
                    return Properties.Resources.String103;
                case StringFunctionTypeExt.BeginsWith:
                    return Properties.Resources.String100;
                case StringFunctionTypeExt.EndsWith:
                    return Properties.Resources.String101;
                case StringFunctionTypeExt.Contains:
                    return Properties.Resources.String102;
                default:
                    return null;
            }
        }
    }
}
