/*
 * Collects groups of items, each tied to the start, the end or a partner item's ID, and merges
 * them into one ordered array. Contributions are kept in the order they were added, and Merge
 * applies them in that order, so a later group can anchor to items inserted by an earlier one.
 * Find and Remove search the stored groups.
 */
using System;
using System.Collections.Generic;

namespace IXREVAN.Utils.Contribution
{
    public class Contributor<T,V> : IContributor<T,V> 
                                    where T : IContributableItem<V> 
                                    where V : struct, IConvertible
    {
        public static readonly T[] EmptyContribution = new T[] { };

        protected List<Contribution<T,V>> contributions = new List<Contribution<T, V>>();

        public void ContributeToBegining(T[] items)
        {
            contributions.Add(new Contribution<T, V>(items, ContributionID<V>.Begining, Placement.Before));
        }

        public void ContributeToEnd(T[] items)
        {
            contributions.Add(new Contribution<T, V>(items, ContributionID<V>.Ending, Placement.After));
        }

        public void Contribute(T[] items, V partnerID, Placement placement)
        {
            contributions.Add(new Contribution<T, V>(items, new ContributionID<V>(partnerID), placement));
        }

        /// <summary>
        /// Searches depth-first: an item that is itself a contributor is searched before its next
        /// sibling. Returns default(T), which is null for reference types, when no ID matches.
        /// </summary>
        public T Find(V id)
        {
            foreach (var c in contributions)
            {
                foreach (var item in c.Items)
                {
                    if (item.ID.Equals(id)) 
                        return item;

                    var cItem = item as IContributor<T,V>;
                    if (cItem != null)
                    {
                        var foundItem = cItem.Find(id);
                        if (foundItem != null)
                            return foundItem;
                    }
                }
            }

            return default(T);
        }

        public void Remove(V id)
        {
            Remove(val => val.ID.Equals(id));
        }

        public void Remove(T item)
        {
            Remove(val => item.Equals(val));
        }

        /// <summary>
        /// Removes at most the first matching item in each contribution, and only at the top level.
        /// The contribution is rebuilt because its Items field is readonly, keeping its partner and
        /// placement.
        /// </summary>
        private void Remove(Predicate<T> predicate)
        {
            for (int i = 0; i < contributions.Count; i++)
            {
                Contribution<T, V> value = contributions[i];
                for (int j = 0; j < value.Items.Length; j++)
                {
                    if (predicate(value.Items[j]))
                    {
                        List<T> list = new List<T>(value.Items);
                        list.RemoveAt(j);

                        contributions[i] = new Contribution<T, V>(list.ToArray(), contributions[i].PartnerID, contributions[i].Placement);
                        break;
                    }
                }
            }
        }

        public Contribution<T,V>[] GetContribution()
        {
            return contributions.ToArray();
        }

        public T[] Merge()
        {
            return Merge(this, EmptyContribution);
        }

        /// <summary>
        /// Starts from a copy of toMergeWith and applies each contribution in turn. A Begining
        /// group goes to index 0, so a later one lands in front of an earlier one; placement is
        /// ignored for both markers. For a partner ID, with result [A, B] and [X] placed after A,
        /// the index becomes 1, giving [A, X, B].
        /// </summary>
        public static T[] Merge(IContributor<T,V> contributor, T[] toMergeWith)
        {
            List<T> result = new List<T>(toMergeWith);

            foreach (Contribution<T,V> c in contributor.GetContribution())
            {
                int index = result.Count;

                if (c.PartnerID == ContributionID<V>.Begining)
                    index = 0;
                else if (c.PartnerID == ContributionID<V>.Ending)
                    index = result.Count;
                else
                {
                    // A partner ID not found in the result so far leaves index at result.Count, so
                    // the group is appended.
                    for (int i = 0; i < result.Count; i++)
                    {
                        if (result[i].ID.Equals(c.PartnerID.ID))
                        {
                            index = c.Placement == Placement.Before ? i : i + 1;
                            break;
                        }
                    }
                }

                if (index < result.Count)
                    result.InsertRange(index, c.Items);
                else
                    result.AddRange(c.Items);
            }

            return result.ToArray();
        }
    }
}
