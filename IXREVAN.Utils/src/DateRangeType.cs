/*
 * Names ten date range choices, including Custom, valued in declaration order.
 */
namespace IXREVAN.Utils;

public enum DateRangeType
{
	Today,
	Yesterday,
	PastWeek,
	PastMonth,
	PastYear,
	Custom,
	LastWeek,
	LastMonth,
	PastThreeMonth,
	PastSixMonth
}
