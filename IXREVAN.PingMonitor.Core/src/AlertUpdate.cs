/*
 * Carries changes for the alert with the given ID across the data contract. Every other field is
 * nullable, so each may be left unset.
 */
using System;
using System.Runtime.Serialization;

namespace IXREVAN.PingMonitor.Core
{
    [DataContract]
    public class AlertUpdate
    {
        [DataMember]
        public Int64 ID;

        [DataMember]
        public AlertSeverity? Severity;

        [DataMember]
        public AlertState? State;

        [DataMember]
        public AlertHoldType? HoldType;

        [DataMember]
        public DateTime? OnHoldTill;

        [DataMember]
        public string OnHoldComment;
    }
}
