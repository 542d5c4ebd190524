/*
 * License kinds with None at -1; the rest count up from 0.
 */
namespace IXREVAN.Utils;

public enum LicenseType
{
	None = -1,
	Simple,
	Nodes,
	Admins,
	CopiesForNodes,
	Permanent
}
