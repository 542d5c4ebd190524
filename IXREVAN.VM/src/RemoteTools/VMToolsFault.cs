/*
 * Data contracts exchanged with the remote tools service: a fault that carries a message and a
 * system error code, and one chunk of a file transfer with its place in the whole file.
 */
namespace IXREVAN.VM.RemoteTools
{
    using System.Runtime.Serialization;

    [DataContract]
    public class VMToolsFault
    {
        [DataMember]
        public string Message;
        [DataMember]
        public int SystemError;
    }

    [DataContract]
    public class FileTransferInfo
    {
        [IgnoreDataMember]
        public bool Complete
        {
            // True once Position has reached Size, so an empty file (Size 0) is complete at
            // position 0.
            get { return Position == Size; }
        }

        [DataMember]
        public byte[] Chunk;
        [DataMember]
        public long Position;
        [DataMember]
        public long Size;
    }
}
