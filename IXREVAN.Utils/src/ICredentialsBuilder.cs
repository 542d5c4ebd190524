/*
 * Contract turning an account name, password and context object into Credentials.
 */
namespace IXREVAN.Utils;

public interface ICredentialsBuilder
{
	Credentials BuildCredentials(string accountName, string password, object context);
}
