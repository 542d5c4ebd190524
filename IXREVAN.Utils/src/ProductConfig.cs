/*
 * Three product configurations: Standalone, Client and Server, valued 0 to 2.
 */
namespace IXREVAN.Utils;

public enum ProductConfig
{
	Standalone,
	Client,
	Server
}
