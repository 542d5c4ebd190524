/*
 * Wraps an Alert with its AlertDescriptor and host for display and transfer, and sorts arrays of
 * these wrappers. Only the alert and the descriptor travel in the data contract. The host and both
 * version counters are ignored by serialization, so a deserialized instance has a null Host and
 * zero versions. The read-only properties forward straight to Alert or AlertDescriptor, so both
 * must be assigned before any of them is read. Sort builds one comparison from an ordered list of
 * SortInfo keys and hands it to Array.Sort.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;
using IXREVAN.Server.Core.Web;
using IXREVAN.Utils;

namespace IXREVAN.PingMonitor.Core
{
    /// <summary>
    /// Alert info class
    /// </summary>
    [DataContract]
    public class AlertInfo
    {
        /// <summary>
        /// Alert version.
        /// Warning! Version is just an integer, it's not 
        /// synchronized with other objects' version!
        /// </summary>
        [IgnoreDataMember]
        public uint AlertVersion;
        
        /// <summary>
        /// Alert descriptor version.
        /// Warning! Version is just an integer, it's not 
        /// synchronized with other objects' version!
        /// </summary>
        [IgnoreDataMember]
        public uint AlertDescriptorVersion;

        /// <summary>
        /// Gets or sets the alert.
        /// </summary>
        /// <value>The alert.</value>
        [DataMember]
        public Alert Alert
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the alert descriptor.
        /// </summary>
        /// <value>The alert descriptor.</value>
        [DataMember]
        public AlertDescriptor AlertDescriptor
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the alert host.
        /// </summary>
        /// <value>The alert host.</value>
        [IgnoreDataMember]
        public BasicHostInfo Host
        {
            get;
            set;
        }

        /// <summary>
        /// Gets the alert ID.
        /// </summary>
        /// <value>The ID.</value>
        [IgnoreDataMember]
        public Int64 ID
        {
            // Reading ID requires Alert.ID to have a value. For an alert whose ID is still null,
            // Value throws InvalidOperationException.
            get { return Alert.ID.Value; }
        }

        /// <summary>
        /// Gets the host ID.
        /// </summary>
        /// <value>The host ID.</value>
        [IgnoreDataMember]
        public Int64 HostID
        {
            get { return Alert.HostID; }
        }

        /// <summary>
        /// Gets the descriptor ID.
        /// </summary>
        /// <value>The descriptor ID.</value>
        [IgnoreDataMember]
        public Int64 DescriptorID
        {
            get { return Alert.DescriptorID; }
        }

        /// <summary>
        /// Gets the alert severity.
        /// </summary>
        /// <value>The severity.</value>
        [IgnoreDataMember]
        public AlertSeverity Severity
        {
            get { return Alert.Severity; }
        }

        [IgnoreDataMember]
        public AlertState State
        {
            get { return Alert.State; }
        }

        /// <summary>
        /// Gets the start time.
        /// </summary>
        /// <value>The start.</value>
        [IgnoreDataMember]
        public DateTime Start
        {
            get { return Alert.Start; }
        }

        /// <summary>
        /// Gets the end time.
        /// </summary>
        /// <value>The end.</value>
        [IgnoreDataMember]
        public DateTime? End
        {
            get { return Alert.End; }
        }


        /// <summary>
        /// Gets the alert programmed duration.
        /// </summary>
        /// <value>The duration.</value>
        [IgnoreDataMember]
        public TimeSpan Duration
        {
            // Forwards to Alert.Duration, so for an open alert the value is recomputed against the
            // current time on each read.
            get { return Alert.Duration; }
        }

        /// <summary>
        /// Gets hold type.
        /// </summary>
        /// <value>The type of the hold.</value>
        [IgnoreDataMember]
        public AlertHoldType? HoldType
        {
            get { return Alert.HoldType; }
        }
        
        [IgnoreDataMember]
        public DateTime? OnHoldTill
        {
            get { return Alert.OnHoldTill; }
        }
        
        [IgnoreDataMember]
        public TimeSpan? HoldDurationLeft
        {
            // The value is zero once the hold time has passed and null when no hold end is set, as
            // computed by Alert.
            get { return Alert.HoldDurationLeft; }
        }

        [IgnoreDataMember]
        public string OnHoldComment
        {
            get { return Alert.OnHoldComment; }
        }

        [IgnoreDataMember]
        public bool IsPaused
        {
            get { return Alert.IsPaused; }
        }

        /// <summary>
        /// AlertType is the descriptor's Name, exposed under the name that sorting and the
        /// property-name constants use.
        /// </summary>
        [IgnoreDataMember]
        public string AlertType
        {
            get { return AlertDescriptor.Name; }
        }

        [IgnoreDataMember]
        public string AlertDescription
        {
            get { return AlertDescriptor.Description; }
        }

        [IgnoreDataMember]
        public string Condition
        {
            get { return AlertDescriptor.Condition; }
        }

        /// <summary>
        /// Sort matches these constants as case labels, so changing a value changes which SortInfo
        /// field selects that column.
        /// </summary>
        public const string AlertTypePropertyName = "AlertType";
        public const string AlertDescriptionPropertyName = "AlertDescription";
        public const string ConditionTypePropertyName = "Condition";

        public override int GetHashCode()
        {
            // Combines the descriptor, alert and host hashes, seeded with 7, over the same three
            // members that Equals compares.
            return Hash.GetHashCode(AlertDescriptor,
                                    Hash.GetHashCode(Alert,
                                                     Hash.GetHashCode(Host, 7)));
        }

        public override bool Equals(object obj)
        {
            AlertInfo i = obj as AlertInfo;

            // Object.Equals tolerates null on either side, so two wrappers with null members still
            // compare equal.
            return i != null &&
                   Object.Equals(Alert, i.Alert) &&
                   Object.Equals(Host, i.Host) &&
                   Object.Equals(AlertDescriptor, i.AlertDescriptor);
        }

        public static void Sort(AlertInfo[] data, SortInfo[] sortInfo)
        {
            // The comparison walks the keys in order and stops at the first one that separates the
            // two items, so later keys only break ties. An unknown field name leaves the result at
            // zero and moves on to the next key.
            Array.Sort(data, (value1, value2) =>
            {
                int cmpRes = 0;

                for (int i = 0; i < sortInfo.Length && cmpRes == 0; ++i)
                {
                    string columnName = sortInfo[i].Field;

                    switch (columnName)
                    {
                        // The host columns read Host, so every element needs a non-null Host when
                        // sorting by them.
                        case "Address":
                            // String.Compare orders null before any string, so hosts with missing
                            // text come first in ascending order.
                            cmpRes = String.Compare(value1.Host.Address, value2.Host.Address);
                            break;
                        case "Label":
                            cmpRes = String.Compare(value1.Host.Label, value2.Host.Label);
                            break;
                        case "HostName":
                            cmpRes = String.Compare(value1.Host.HostName, value2.Host.HostName);
                            break;
                        // "Description" sorts by the host description. The descriptor text is
                        // sorted under AlertDescriptionPropertyName, whose value is
                        // "AlertDescription".
                        case "Description":
                            cmpRes = String.Compare(value1.Host.Description, value2.Host.Description);
                            break;
                        case "Group":
                            cmpRes = String.Compare(value1.Host.Group, value2.Host.Group);
                            break;
                        case "Severity":
                            cmpRes = value1.Alert.Severity.CompareTo(value2.Alert.Severity);
                            break;
                        case "State":
                            cmpRes = value1.Alert.State.CompareTo(value2.Alert.State);
                            break;
                        case "Duration":
                            cmpRes = value1.Alert.Duration.CompareTo(value2.Alert.Duration);
                            break;
                        case "HoldDurationLeft":
                            // In ascending order, items without a hold end sort before items with
                            // one. For example, with value1 held for 5 minutes and value2 not
                            // held, the result is 1, placing value1 after value2; two unheld items
                            // tie at 0.
                            cmpRes = value1.Alert.HoldDurationLeft.HasValue ? 
                                         (value2.Alert.HoldDurationLeft.HasValue ?
                                              value1.Alert.HoldDurationLeft.Value.CompareTo(value2.Alert.HoldDurationLeft.Value) : 1) :
                                         value2.Alert.HoldDurationLeft.HasValue ? -1 : 0;
                            break;
                        case AlertInfo.AlertTypePropertyName:
                            cmpRes = String.Compare(value1.AlertType, value2.AlertType);
                            break;
                        case AlertInfo.AlertDescriptionPropertyName:
                            cmpRes = String.Compare(value1.AlertDescription, value2.AlertDescription);
                            break;
                        case AlertInfo.ConditionTypePropertyName:
                            cmpRes = String.Compare(value1.Condition, value2.Condition);
                            break;
                    }

                    // A descending key negates that key's result. A zero stays zero, so the loop
                    // still proceeds to the next key.
                    if (sortInfo[i].Order == SortOrder.Descending)
                        cmpRes *= -1;
                }

                return cmpRes;
            });
        }
    }
}
