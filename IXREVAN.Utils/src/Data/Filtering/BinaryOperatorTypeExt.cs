/*
 * Names six comparison operators: equality, inequality and four orderings.
 */
namespace IXREVAN.Utils.Data.Filtering;

public enum BinaryOperatorTypeExt
{
	Equal,
	NotEqual,
	Greater,
	Less,
	LessOrEqual,
	GreaterOrEqual
}
