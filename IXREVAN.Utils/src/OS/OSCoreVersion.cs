/*
 * NT core versions in ascending declaration order, ending with newer.
 */
namespace IXREVAN.Utils.OS;

public enum OSCoreVersion
{
	NT40,
	NT50,
	NT51,
	NT52,
	NT60,
	NT61,
	NT62,
	NT63,
	NT100,
	newer
}
