/*
 * Data contracts shared with the guest-side service: HyperVFault is the fault detail whose
 * SystemError becomes a VmException code, and FileTransferInfo carries one file chunk.
 */
using System.Runtime.Serialization;

namespace IXREVAN.VM.HyperV
{
  [DataContract]
  public class HyperVFault
  {
    [DataMember]
    public string Message;
    [DataMember]
    public int SystemError;
  }

  [DataContract]
  public class FileTransferInfo
  {
    [DataMember]
    public byte[] Chunk;
    [DataMember]
    public long Position;
    [DataMember]
    public long Size;

    [IgnoreDataMember]
    public bool Complete { get { return Position == Size; } }
  }
}
