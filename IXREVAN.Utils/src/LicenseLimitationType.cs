/*
 * Eight license limitation kinds with explicit values 0 through 7.
 */
namespace IXREVAN.Utils;

public enum LicenseLimitationType
{
	LimitedNodes = 0,
	UnlimitedNodes = 1,
	UnlimitedSite = 2,
	UnlimitedEnterprise = 3,
	LimitedAdmin = 4,
	UnlimitedAdmin = 5,
	SingleCopy = 6,
	UnlimitedCopies = 7
}
