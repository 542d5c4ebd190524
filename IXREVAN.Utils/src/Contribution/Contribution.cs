/*
 * Read-only record of one contribution: the items to insert, the anchor they attach to (an item ID
 * or the Begining/Ending marker) and whether they go before or after it.
 */
using System;

namespace IXREVAN.Utils.Contribution
{
    public class Contribution<T,V> where T : IContributableItem<V> 
                                           where V : struct, IConvertible
    {
        public readonly T[] Items;
        public readonly ContributionID<V> PartnerID;
        public readonly Placement Placement;

        public Contribution(T[] items, ContributionID<V> partnerID, Placement placement)
        {
            Items = items;
            PartnerID = partnerID;
            Placement = placement;
        }
    }
}
