using System.Collections.Generic;

namespace IXREVAN.Utils;

/// <summary>
/// Hash code combination for GetHashCode overrides: each value's hash (0 for null) is folded into
/// the seed, so calls can be nested.
/// </summary>
public static class Hash
{
	public static int GetHashCode<T>(T value, int seed = 0)
	{
		unchecked
		{
			return seed * 31 + EqualityComparer<T>.Default.GetHashCode(value);
		}
	}

	/// <summary>
	/// Combines the hashes of the array's elements (0 elements or null: the seed).
	/// </summary>
	public static int GetHash<T>(T[] values, int seed = 0)
	{
		int hash = seed;
		if (values != null)
			foreach (T value in values)
				hash = GetHashCode(value, hash);
		return hash;
	}
}

public static class ArrayExt
{
	/// <summary>
	/// Element-wise equality; two nulls are equal.
	/// </summary>
	public static bool Equals<T>(T[] a, T[] b)
	{
		if (ReferenceEquals(a, b))
			return true;
		if (a == null || b == null || a.Length != b.Length)
			return false;
		var comparer = EqualityComparer<T>.Default;
		for (int i = 0; i < a.Length; i++)
			if (!comparer.Equals(a[i], b[i]))
				return false;
		return true;
	}

	/// <summary>
	/// Equality of the sets of elements, ignoring order and repeats; two nulls are equal.
	/// </summary>
	public static bool SetEquals<T>(T[] a, T[] b)
	{
		if (ReferenceEquals(a, b))
			return true;
		if (a == null || b == null)
			return false;
		return new HashSet<T>(a).SetEquals(b);
	}
}
