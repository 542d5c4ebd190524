/*
 * Searches a tree of snapshots depth-first for the first one whose IdentityKey equals the stored
 * identity, checking each snapshot's Children before its next sibling, and returns null if none
 * match.
 */
using IXREVAN.VM;

internal class FindSnapshotByIdentity
{
    private string identity;

    public FindSnapshotByIdentity(string identity)
    {
        this.identity = identity;
    }

    public IVmSnapshot Find(IVmSnapshot[] snapshots)
    {
        IVmSnapshot found = null;
        for (int index = 0; index < snapshots.Length && found == null; index++)
        {
            if (string.Equals(identity, snapshots[index].IdentityKey))
                found = snapshots[index];
            else
                found = Find(snapshots[index].Children);
        }
        return found;
    }
}
