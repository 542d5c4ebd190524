using IXREVAN.Network.Core.Runtime;
using IXREVAN.WakeOnLan.Core.Properties;

namespace IXREVAN.WakeOnLan.Core.Runtime
{
    /// <summary>
    /// This type group provides child types that represent operations related to the
    /// WOL (Wake-On-Lan).
    /// </summary>
    public class WOLTypeGroup : OperationTypeGroup
    {
        /// <summary>
        /// Group ID 1 distinguishes wake-up operations from the MAC retrieval group, which uses 2.
        /// </summary>
        public const int WOLGroupTypeID = 1;
        /// <summary>
        /// The type ID reuses the group ID widened to long, giving 1.
        /// </summary>
        public const long WOLTypeID = WOLGroupTypeID;

        public WOLTypeGroup(OperationType[] types)
			: base(Resources.String5, WOLGroupTypeID, types)
        {
        }
    }
}
