/*
 * Operating system versions in declaration order, from winnt up to newer.
 */
namespace IXREVAN.Utils.OS;

public enum OSVersion
{
	winnt,
	win2000,
	winxp,
	win2003,
	win2003R2,
	winvista,
	win2008,
	win7,
	win2008R2,
	win8,
	win2012,
	win81,
	win2012R2,
	win10,
	win2016,
	win2019,
	win11,
	win2022,
	win2025,
	newer
}
