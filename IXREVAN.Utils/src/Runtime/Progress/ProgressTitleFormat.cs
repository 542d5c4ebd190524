/*
 * Two title formats: Short is 0 and Long is 1.
 */
namespace IXREVAN.Utils.Runtime.Progress;

public enum ProgressTitleFormat
{
	Short,
	Long
}
