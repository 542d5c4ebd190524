/*
 * A filter condition that compares a nullable double with a reference value through one operator,
 * plus a display symbol for each operator. Fit rounds only the tested value to two decimals, so a
 * reference of 1.5 matches 1.499 under Equal.
 */
using System;

namespace IXREVAN.Utils.Data.Filtering
{
    public struct BinaryOperatorDoubleCondition
    {
        public double? ReferenceValue;
        public BinaryOperatorTypeExt Operator;

        public bool Fit(double? value)
        {
            if (value != null)
                value = Math.Round(value.Value, 2);

            // Uses lifted nullable operators: Equal is true when both sides are null, NotEqual
            // when exactly one is, and every ordering comparison is false if either side is null.
            // An operator not listed returns false.
            switch (Operator)
            {
                case BinaryOperatorTypeExt.Equal:
                    return ReferenceValue == value;
                case BinaryOperatorTypeExt.NotEqual:
                    return ReferenceValue != value;
                case BinaryOperatorTypeExt.Greater:
                    return value > ReferenceValue;
                case BinaryOperatorTypeExt.Less:
                    return value < ReferenceValue;
                case BinaryOperatorTypeExt.GreaterOrEqual:
                    return value >= ReferenceValue;
                case BinaryOperatorTypeExt.LessOrEqual:
                    return value <= ReferenceValue;
                default:
                    return false;
            }
        }

        #region Equals/GetHashCode
        /// <summary>
        /// Compares the stored reference value exactly, without the rounding that Fit applies to
        /// tested values.
        /// </summary>
        public bool Equals(BinaryOperatorDoubleCondition other)
        {
            return ReferenceValue == other.ReferenceValue && Operator == other.Operator;
        }

        public override int GetHashCode()
        {
            return Hash.GetHashCode((int)Operator, Hash.GetHashCode(ReferenceValue, 7));
        }

        public override bool Equals(object obj)
        {
            return obj is BinaryOperatorDoubleCondition && Equals((BinaryOperatorDoubleCondition)obj);
        }
        #endregion
    }

    public static class BinaryOperatorTypeExtExtensions
    {
        /// <summary>
        /// Returns null for an operator not listed.
        /// </summary>
        public static string GetDisplayName(this BinaryOperatorTypeExt type)
        {
            switch (type)
            {
                case BinaryOperatorTypeExt.Equal:
                    return "=";
                case BinaryOperatorTypeExt.NotEqual:
                    return "<>";
                case BinaryOperatorTypeExt.Greater:
                    return ">";
                case BinaryOperatorTypeExt.Less:
                    return "<";
                case BinaryOperatorTypeExt.GreaterOrEqual:
                    return ">=";
                case BinaryOperatorTypeExt.LessOrEqual:
                    return "<=";
                default:
                    return null;
            }
        }
    }
}
