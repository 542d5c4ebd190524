/*
 * Names six string tests: equality, inequality, prefix, suffix, containment, non-containment.
 */
namespace IXREVAN.Utils.Data.Filtering;

public enum StringFunctionTypeExt
{
	Equal,
	NotEqual,
	BeginsWith,
	EndsWith,
	Contains,
	DoesNotContain
}
