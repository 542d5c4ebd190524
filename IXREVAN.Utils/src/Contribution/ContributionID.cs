/*
 * Anchor for a contribution: either a real item ID, or one of two ID-less markers, Begining and
 * Ending, which are told apart only by reference.
 */
namespace IXREVAN.Utils.Contribution
{
    public class ContributionID<V> where V : struct, System.IConvertible 
    { 
        internal readonly V? ID;

        private ContributionID() { ID = null; }
        internal ContributionID(V id) { ID = id; }

        public static readonly ContributionID<V> Begining = new ContributionID<V>();
        public static readonly ContributionID<V> Ending = new ContributionID<V>();
    }
}
