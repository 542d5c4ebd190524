using IXREVAN.Network.Core.Runtime;
using IXREVAN.WakeOnLan.Core.Properties;

namespace IXREVAN.WakeOnLan.Core.Runtime
{
    /// <summary>
    /// This type group provides child types that represent operations related to the
    /// retrieving of the MAC address of a computer system.
    /// </summary>
    public class RetrieveMACAddressTypeGroup : OperationTypeGroup
    {
        /// <summary>
        /// Group ID 2 distinguishes MAC retrieval operations from the wake-up group, which uses 1.
        /// </summary>
        public const int RetrieveMacTypeGroupID = 2;
        /// <summary>
        /// The type ID reuses the group ID, widened to long, so both share the value 2.
        /// </summary>
        public const long RetrieveMacTypeID = RetrieveMacTypeGroupID;

        public RetrieveMACAddressTypeGroup(OperationType[] types)
			: base(Resources.String1, RetrieveMacTypeGroupID, types)
        {
        }
    }
}
