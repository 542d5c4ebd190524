namespace IXREVAN.Utils.Contribution
{
    /// <summary>
    /// Lets modules add, find and remove items that are merged into one ordered list.
    /// </summary>
    public interface IContributor<T,V> 
        where T : IContributableItem<V> 
        where V : struct, System.IConvertible 
    {
        void ContributeToBegining(T[] items);
        void ContributeToEnd(T[] items);

        void Contribute(T[] items, V partnerID, Placement placement);

        T Find(V id);

        void Remove(T item);
        void Remove(V id);
        
        Contribution<T,V>[] GetContribution();
    }
}
