/*
 * TimeSpan precision levels: Milliseconds 0, Seconds 1, Minutes 2.
 */
namespace IXREVAN.Utils;

public enum TimeSpanPrecision
{
	Milliseconds = 0,
	Seconds = 1,
	Minutes = 2
}
