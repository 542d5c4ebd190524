/*
 * Three forms an account name can take: simple, fully qualified, user principal.
 */
namespace IXREVAN.Utils;

public enum AccountType
{
	SimpleAccountName,
	FullyQualifiedAccountName,
	UserPrincipalName
}
