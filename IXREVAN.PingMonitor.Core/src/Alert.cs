using System;
using System.Runtime.Serialization;
using IXREVAN.Utils;

namespace IXREVAN.PingMonitor.Core
{
    /// <summary>
    /// One alert instance raised for a host by a descriptor. ID is null until one is assigned.
    /// </summary>
    [DataContract]
    public class Alert
    {
        /// <summary>
        /// Gets or sets the ID.
        /// </summary>
        /// <value>The ID.</value>
        [DataMember]
        public Int64? ID { get; set; }

        /// <summary>
        /// Gets or sets the host ID.
        /// </summary>
        /// <value>The host ID.</value>
        [DataMember]
        public Int64 HostID { get; set; }

        /// <summary>
        /// Gets or sets the descriptor ID.
        /// </summary>
        /// <value>The descriptor ID.</value>
        [DataMember]
        public Int64 DescriptorID { get; set; }

        /// <summary>
        /// Gets or sets the alert severity.
        /// </summary>
        /// <value>The severity.</value>
        [DataMember]
        public AlertSeverity Severity { get; set; }

        [DataMember]
        public AlertState State { get; set; }

        /// <summary>
        /// These names must stay equal to the property names they stand for.
        /// </summary>
        public const string SeverityPropertyName = "Severity";
        public const string StatePropertyName = "State";

        /// <summary>
        /// Gets or sets the start time.
        /// </summary>
        /// <value>The start.</value>
        [DataMember]
        public DateTime Start { get; set; }

        /// <summary>
        /// Gets or sets the end time.
        /// </summary>
        /// <value>The end.</value>
        [DataMember]
        public DateTime? End { get; set; }

        public const string StartPropertyName = "Start";
        public const string EndPropertyName = "End";

        /// <summary>
        /// Gets the alert programmed duration.
        /// </summary>
        /// <value>The duration.</value>
        [IgnoreDataMember]
        public TimeSpan Duration
        {
            // An open alert (no End) keeps growing. For example, started at 10:00 and read at
            // 10:30 with no End, the duration is 30 minutes.
            get { return (End.HasValue ? End.Value : RemoteTimestamp.UtcNow).Subtract(Start); }
        }

        public const string DurationPropertyName = "Duration";

        /// <summary>
        /// Gets or sets hold type.
        /// </summary>
        /// <value>The type of the hold.</value>
        [DataMember]
        public AlertHoldType? HoldType { get; set; }

        /// <summary>
        /// Gets or sets on hold end time.
        /// </summary>
        /// <value>The on hold till.</value>
        [DataMember]
        public DateTime? OnHoldTill { get; set; }

        /// <summary>
        /// Gets time left on hold.
        /// </summary>
        /// <value>The time left on hold.</value>
        [IgnoreDataMember]
        public TimeSpan? HoldDurationLeft
        {
            get
            {
                // Never negative: once the hold time has passed this returns zero, not a negative
                // span. With no hold time it returns null.
                if (OnHoldTill != null)
                {
                    DateTime now = RemoteTimestamp.UtcNow;
                    return now < OnHoldTill ? OnHoldTill.Value.Subtract(now) : TimeSpan.Zero;
                }
                
                return null;
            }
        }

        public const string HoldTypePropertyName = "HoldType";
        public const string OnHoldTillPropertyName = "OnHoldTill";
        public const string HoldDurationLeftPropertyName = "HoldDurationLeft";

        /// <summary>
        /// Gets or sets the on hold comment.
        /// </summary>
        /// <value>The on hold comment.</value>
        [DataMember]
        public string OnHoldComment { get; set; }

        public const string OnHoldCommentPropertyName = "OnHoldComment";

        [DataMember]
        public bool IsPaused { get; set; }

        /// <summary>
        /// Fills object from another
        /// </summary>
        /// <param name="other">The source object.</param>
        public void FillFrom(Alert other)
        {
            // Copies every stored field, ID included. Duration and HoldDurationLeft are computed,
            // so they are not copied.
            ID = other.ID;
            HostID = other.HostID;
            DescriptorID = other.DescriptorID;
            Severity = other.Severity;
            State = other.State;
            Start = other.Start;
            End = other.End;
            HoldType = other.HoldType;
            OnHoldTill = other.OnHoldTill;
            OnHoldComment = other.OnHoldComment;
            IsPaused = other.IsPaused;
        }

        /// <summary>
        /// OnHoldTill is mixed in twice, and ID is left out, while Equals does compare ID. This
        /// still agrees with Equals, because equal alerts share all the hashed fields.
        /// </summary>
        public override int GetHashCode()
        {
            return Hash.GetHashCode(OnHoldTill, 
                                    Hash.GetHashCode(HostID,
                                                     Hash.GetHashCode(DescriptorID,
                                                                      Hash.GetHashCode(Severity,
                                                                                       Hash.GetHashCode(State,
                                                                                                        Hash.GetHashCode(Start,
                                                                                                                         Hash.GetHashCode(End,
                                                                                                                                          Hash.GetHashCode(HoldType,
                                                                                                                                                           Hash.GetHashCode(OnHoldTill,
                                                                                                                                                                            Hash.GetHashCode(OnHoldComment,
                                                                                                                                                                                             Hash.GetHashCode(IsPaused,
                                                                                                                                                                                                              7)))))))))));
        }

        public override bool Equals(object obj)
        {
            Alert i = obj as Alert;

            return i != null &&
                   ID == i.ID &&
                   HostID == i.HostID &&
                   DescriptorID == i.DescriptorID &&
                   Severity == i.Severity &&
                   State == i.State &&
                   Start == i.Start &&
                   End == i.End &&
                   HoldType == i.HoldType &&
                   OnHoldTill == i.OnHoldTill &&
                   OnHoldComment == i.OnHoldComment &&
                   IsPaused == i.IsPaused;
        }
    }
}
