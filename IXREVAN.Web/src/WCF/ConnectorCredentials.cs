/*
 * Holds the host, ports, login and session id a connector uses, plus User, the name to show for
 * the caller. Shorter constructors fill in localhost and the static default ports, which are read
 * at construction, so they must be set first. With an empty username User becomes the request's
 * Windows identity name, or empty for an anonymous or non-Windows identity, which needs
 * HttpContext.Current.
 */
using System.Security.Principal;
using System.Web;

namespace IXREVAN.Web.WCF
{
    public class ConnectorCredentials
    {
        public static int DefaultIntranetPort;
        public static int DefaultInternetPort;

        public string Host { get; }
        public string Username { get; }
        public string Password { get; }
        public int IntranetPort { get; }
        public int InternetPort { get; }
        public string SessionId { get; }

        public string User { get; protected set; }

        public ConnectorCredentials(string username, string password, string sessionId)
            : this("localhost", username, password, sessionId)
        {
        }

        public ConnectorCredentials(string host, string username, string password, string sessionId)
            : this(host, DefaultIntranetPort, DefaultInternetPort, username, password, sessionId)
        {
        }

        public ConnectorCredentials(string host, int intranetPort, int internetPort, string username, string password, string sessionId)
        {
            Host = host;
            Username = username;
            Password = password;
            IntranetPort = intranetPort;
            InternetPort = internetPort;
            SessionId = sessionId;

            User = Username;
            if (string.IsNullOrEmpty(Username))
            {
                WindowsIdentity identity = HttpContext.Current.User.Identity as WindowsIdentity;
                User = (identity != null && !identity.IsAnonymous) ? identity.Name : "";
            }
        }
    }
}
