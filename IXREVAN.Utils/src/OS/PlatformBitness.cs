/*
 * Two bitness values: x86 is 0 and x64 is 1.
 */
namespace IXREVAN.Utils.OS;

public enum PlatformBitness
{
	x86,
	x64
}
