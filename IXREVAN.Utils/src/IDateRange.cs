/*
 * Pairs a DateRangeType with a concrete Range of DateTime values.
 */
namespace IXREVAN.Utils;

public interface IDateRange
{
	DateRangeType Type { get; }

	Range<System.DateTime> Range { get; }
}
