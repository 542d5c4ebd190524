/*
 * TimeSpan text formats, from Default at 0 through XMLTime at 4.
 */
namespace IXREVAN.Utils;

public enum TimeSpanFormat
{
	Default = 0,
	Short = 1,
	Medium = 2,
	Long = 3,
	XMLTime = 4
}
