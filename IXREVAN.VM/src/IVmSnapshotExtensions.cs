/*
 * Reports whether a snapshot or any of its descendants is current. It checks the node itself
 * first, then recurses depth-first through its children and stops at the first match.
 */
namespace IXREVAN.VM
{
    public static class IVmSnapshotExtensions
    {
        public static bool ContainsCurrent (this IVmSnapshot snapshot)
        {
            if (snapshot.IsCurrent)
                return true;

            foreach (IVmSnapshot child in snapshot.Children)
                if (ContainsCurrent (child))
                    return true;

            return false;
        }
    }
}
