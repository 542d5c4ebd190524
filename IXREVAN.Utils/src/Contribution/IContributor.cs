/*
 * Part of the contributor interface: removal of an item either by instance or by its ID.
 */
namespace IXREVAN.Utils.Contribution
{
    public partial interface IContributor<T,V> 
        where T : IContributableItem<V> 
        where V : struct, System.IConvertible 
    {
        void Remove(T item);
        void Remove(V id);
    }
}
