/*
 * Three product types: Freeware, Shareware and Internal, valued 0 to 2.
 */
namespace IXREVAN.Utils;

public enum ProductType
{
	Freeware,
	Shareware,
	Internal
}
