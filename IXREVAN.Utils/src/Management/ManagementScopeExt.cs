/*
 * Wraps a System.Management ManagementScope and pairs it with a ConnectionOptionsExt. Setting
 * Options, which each constructor does, hands that wrapper's inner options to the scope. Callers
 * can then connect and create searchers that run queries against this scope.
 */
using System.Management;

namespace IXREVAN.Utils.Management
{
	public class ManagementScopeExt
	{
		private ManagementScope innerScope;
		private ConnectionOptionsExt options;

		/// <summary>
		/// The dot names the local machine, and root\cimv2 is the standard WMI namespace.
		/// </summary>
		public ManagementScopeExt()
			:this(@"\\.\root\cimv2")
		{
		}

		public ManagementScopeExt(string path)
			: this(path, new ConnectionOptionsExt())
		{
		}

		public ManagementScopeExt(string path, ConnectionOptionsExt options)
		{
			innerScope = new ManagementScope(path);
			Options = options;
		}

		public bool IsConnected
		{
			get { return innerScope.IsConnected; }
		}

		public ConnectionOptionsExt Options
		{
			get { return options; }
			set
			{
				options = value;
				innerScope.Options = options.InnerOptions;
			}
		}

        public ManagementPath Path
        {
            get { return innerScope.Path; }
            set { innerScope.Path = value; }
        }

		public void Connect()
		{
			innerScope.Connect();
		}

		public ManagementObjectSearcher CreateSearcher(ObjectQuery query)
		{
			return new ManagementObjectSearcher(innerScope, query);
		}

		public ManagementObjectSearcher CreateSearcher(ObjectQuery query, EnumerationOptions options)
		{
			return new ManagementObjectSearcher(innerScope, query, options);
		}
	}
}
