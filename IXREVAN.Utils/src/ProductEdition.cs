/*
 * Editions with rising explicit values, from None at 0 to Architect at 40.
 */
namespace IXREVAN.Utils;

public enum ProductEdition
{
	None = 0,
	Free = 5,
	Starter = 0xA,
	Standard = 0xF,
	Professional = 0x14,
	Enterprise = 0x1E,
	Architect = 0x28
}
