/*
 * Three OS kinds: Workstation, Server and ServerR2, valued 0 to 2.
 */
namespace IXREVAN.Utils.OS;

public enum OSType
{
	Workstation,
	Server,
	ServerR2
}
