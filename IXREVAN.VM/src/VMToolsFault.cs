/*
 * Fault detail from the guest tools, carrying a system error code.
 */
using System;
using System.Runtime.Serialization;

namespace IXREVAN.VM
{
    [DataContract(Name = "VMToolsFault")]
    public class VMToolsFault
    {
        [DataMember]
        public Int32 SystemError { get; set; }
    }
}
