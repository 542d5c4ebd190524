/*
 * Proxy connection modes: Direct, Automatic and Manual, valued 0 to 2.
 */
namespace IXREVAN.Utils.Web;

public enum ProxyConnectionType
{
	Direct,
	Automatic,
	Manual
}
