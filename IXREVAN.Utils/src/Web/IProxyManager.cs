/*
 * Supplies an IWebProxy and stores proxy credentials from a username and password.
 */
using System.Net;

namespace IXREVAN.Utils.Web;

public interface IProxyManager
{
	IWebProxy GetProxy();

	void SaveProxyCredentials(string username, string password);
}
