/*
 * Three activation kinds: Trial, Free and Existing, valued 0 to 2.
 */
namespace IXREVAN.Utils;

public enum ActivationType
{
	Trial,
	Free,
	Existing
}
