/*
 * Service packs 0 to 4 plus four-digit release codes; newer is 100000, above every other value.
 */
namespace IXREVAN.Utils.OS;

public enum OSServicePack
{
	none = 0,
	sp1 = 1,
	sp2 = 2,
	sp3 = 3,
	sp4 = 4,
	sp1507 = 1507,
	sp1511 = 1511,
	sp1607 = 1607,
	sp1703 = 1703,
	sp1709 = 1709,
	sp1803 = 1803,
	sp1809 = 1809,
	sp1903 = 1903,
	sp1909 = 1909,
	sp2004 = 2004,
	sp20H2 = 2009,
	sp21H1 = 2104,
	sp21H2 = 2110,
	sp22H2 = 2210,
	sp23H2 = 2310,
	sp24H2 = 2410,
	sp25H2 = 2510,
	newer = 100000
}
