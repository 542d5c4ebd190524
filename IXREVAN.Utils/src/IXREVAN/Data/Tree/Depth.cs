/*
 * Two depth choices for tree operations: One or Infinite.
 */
namespace IXREVAN.Data.Tree;

public enum Depth
{
	One,
	Infinite
}
