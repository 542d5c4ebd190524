/*
 * Processor platforms, with Unknown as the default value 0.
 */
namespace IXREVAN.Utils.OS;

public enum Platform
{
	Unknown,
	x86,
	ADM64,
	IA64
}
