/*
 * Declares items keyed by a convertible struct ID, a Before/After placement, and a contributor
 * interface that accepts item arrays and returns them through Merge.
 */
using System;

namespace IXREVAN.Utils.Contribution;

public enum Placement
{
	Before,
	After
}
public interface IContributableItem<out T> where T : struct, IConvertible
{
	T ID { get; }
}
public partial interface IContributor<T, V> where T : IContributableItem<V> where V : struct, IConvertible
{
	void ContributeToBegining(T[] items);

	void ContributeToEnd(T[] items);

	void Contribute(T[] items, V partnerID, Placement placement);

	T Find(V id);

	Contribution<T, V>[] GetContribution();

	T[] Merge();
}
