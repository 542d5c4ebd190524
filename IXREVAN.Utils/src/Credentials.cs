namespace IXREVAN.Utils;

/// <summary>
/// An account ("DOMAIN\user", "user@domain" or "user") and its password.
/// </summary>
public class Credentials
{
	public static readonly Credentials Empty = new Credentials(null, null);

	public Credentials(string accountName, string password)
	{
		AccountName = accountName;
		Password = password;
	}

	public string AccountName { get; set; }

	public string Password { get; set; }

	public bool IsEmpty
	{
		get { return string.IsNullOrEmpty(AccountName); }
	}

	/// <summary>
	/// The user part of "DOMAIN\user"; otherwise the whole account name (a UPN needs no domain).
	/// </summary>
	public string UserName
	{
		get
		{
			if (AccountName == null)
				return null;
			int i = AccountName.IndexOf('\\');
			return i < 0 ? AccountName : AccountName.Substring(i + 1);
		}
	}

	/// <summary>
	/// The domain part of "DOMAIN\user"; null otherwise.
	/// </summary>
	public string DomainName
	{
		get
		{
			if (AccountName == null)
				return null;
			int i = AccountName.IndexOf('\\');
			return i < 0 ? null : AccountName.Substring(0, i);
		}
	}

	/// <summary>
	/// Gives a user name without a domain the machine as its domain ("machine\user").
	/// </summary>
	public static string EnsureExplicitDomain(string userName, string machineName)
	{
		if (string.IsNullOrEmpty(userName) || userName.IndexOf('\\') >= 0 || userName.IndexOf('@') >= 0)
			return userName;
		return machineName + "\\" + userName;
	}
}
