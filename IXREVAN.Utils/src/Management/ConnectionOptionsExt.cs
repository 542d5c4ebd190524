/*
 * Wraps a System.Management ConnectionOptions so that WMI connection settings are given through a
 * Credentials object rather than a raw user name and password. Authentication, Authority,
 * EnablePrivileges, Impersonation and Locale pass straight through to the wrapped options. The
 * Credentials setter copies the account name and password into them. The wrapped instance is
 * exposed only inside the assembly, where a scope can attach it.
 */
using System.Management;

namespace IXREVAN.Utils.Management
{
	public class ConnectionOptionsExt
	{
		private ConnectionOptions innerOptions;
		private Credentials credentials;

		/// <summary>
		/// Starts with Credentials.Empty, so the wrapped options begin with no user name or
		/// password.
		/// </summary>
		public ConnectionOptionsExt()
			:this(Credentials.Empty)
		{
		}

		public ConnectionOptionsExt(Credentials credentials)
		{
			innerOptions = new ConnectionOptions();
			this.Credentials = credentials;
		}

		internal ConnectionOptions InnerOptions
		{
			get { return innerOptions; }
		}

		public AuthenticationLevel Authentication
		{
			get { return innerOptions.Authentication; }
			set { innerOptions.Authentication = value; }
		}

		public string Authority
		{
			get { return innerOptions.Authority; }
			set { innerOptions.Authority = value; }
		}

		public bool EnablePrivileges
		{
			get { return innerOptions.EnablePrivileges; }
			set { innerOptions.EnablePrivileges = value; }
		}

		public ImpersonationLevel Impersonation
		{
			get { return innerOptions.Impersonation; }
			set { innerOptions.Impersonation = value; }
		}

		public string Locale
		{
			get { return innerOptions.Locale; }
			set { innerOptions.Locale = value; }
		}

		public Credentials Credentials
		{
			get { return credentials; }
			set
			{
                credentials = value;

                // A null or empty value clears both fields, so no name or password from an earlier
                // value stays set.
                if (credentials == null || credentials.IsEmpty)
                {
                    innerOptions.Username = null;
                    innerOptions.Password = null;
                }
                else
                {
				    innerOptions.Username = credentials.AccountName;
				    innerOptions.Password = credentials.Password;
                }
			}
		}
	}
}
