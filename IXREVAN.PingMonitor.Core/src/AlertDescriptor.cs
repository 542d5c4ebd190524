/*
 * Defines the data-contract types for alert configuration. AlertSettings holds the adjustable
 * part, keyed by ObjectGUID: the severity and the initial state, hold type and hold comment.
 * AlertDescriptor extends it with the fixed identity text of an alert kind. Both classes offer
 * FillFrom for copying field by field, and both override Equals and GetHashCode over every stored
 * member, with the descriptor layering its own fields on top of the base results. The properties
 * are virtual, so a subclass can redirect them to other storage.
 */
using System.Runtime.Serialization;
using IXREVAN.Utils;

namespace IXREVAN.PingMonitor.Core
{
    /// <summary>
    /// Common alert settings
    /// </summary>
    [DataContract]
    public class AlertSettings
    {
        /// <summary>
        /// Settings to be applicable to any host.
        /// </summary>
        public static readonly AlertSettings[] NoSettings = new AlertSettings[0];

        /// <summary>
        /// This member is required in the data contract, so deserialization throws when the
        /// serialized data omits it. It ties a settings record to the descriptor it belongs to.
        /// </summary>
        [DataMember(IsRequired = true)]
        public virtual string ObjectGUID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the alert severity.
        /// </summary>
        /// <value>The severity.</value>
        [DataMember]
        public virtual AlertSeverity Severity
        {
            get;
            set;
        }

        [DataMember]
        public virtual AlertState InitialState
        {
            get;
            set;
        }

        [DataMember]
        public virtual AlertHoldType? InitialHoldType
        {
            get;
            set;
        }

        [DataMember]
        public virtual string InitialOnHoldComment
        {
            get;
            set;
        }

        /// <summary>
        /// Each constant equals the name of the matching property.
        /// </summary>
        public const string SeverityPropertyName = "Severity";
        public const string InitialStatePropertyName = "InitialState";
        public const string InitialHoldTypePropertyName = "InitialHoldType";
        public const string InitialOnHoldCommentPropertyName = "InitialOnHoldComment";

        /// <summary>
        /// Copies the five settings members, including ObjectGUID, by assigning through the virtual
        /// properties, so a subclass that overrides them receives the values. The argument must not
        /// be null.
        /// </summary>
        public void FillFrom(AlertSettings other)
        {
            ObjectGUID = other.ObjectGUID;
            Severity = other.Severity;
            InitialState = other.InitialState;
            InitialHoldType = other.InitialHoldType;
            InitialOnHoldComment = other.InitialOnHoldComment;
        }

        public override int GetHashCode()
        {
            // Chains every member into one hash, each call wrapping the next with the innermost
            // seeded with 7, covering the same five members that Equals compares.
            return Hash.GetHashCode(ObjectGUID,
                                    Hash.GetHashCode(Severity,
                                                     Hash.GetHashCode(InitialState,
                                                                      Hash.GetHashCode(InitialHoldType,
                                                                                       Hash.GetHashCode(InitialOnHoldComment,
                                                                                                        7)))));
        }

        public override bool Equals(object obj)
        {
            AlertSettings i = obj as AlertSettings;

            // Strings compare by value with ==, and two null InitialHoldType values count as
            // equal. Any object that is not an AlertSettings gives false.
            return i != null &&
                ObjectGUID == i.ObjectGUID &&
                Severity == i.Severity &&
                InitialState == i.InitialState &&
                InitialHoldType == i.InitialHoldType &&
                InitialOnHoldComment == i.InitialOnHoldComment;
        }
    }

    /// <summary>
    /// Alert descriptor class.
    /// </summary>
    [DataContract]
    public class AlertDescriptor: AlertSettings
    {
        /// <summary>
        /// Key value for global alert management settings
        /// </summary>
        public static readonly string AlertSettingKey = "_AlertManagementSetting";

        /// <summary>
        /// Default state alert GUID
        /// </summary>
        public static readonly string DefaultStateAlertGUID = "231d2d59-5b75-4984-84a3-f702f733610d";

        /// <summary>
        /// Default quality alert GUID
        /// </summary>
        public static readonly string DefaultQualityAlertGUID = "0b645e94-212b-438d-8e0f-bfe813185d6b";

        /// <summary>
        /// Gets or sets the alert ID.
        /// </summary>
        /// <value>The ID.</value>
        [DataMember]
        public virtual long? ID
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the alert type.
        /// </summary>
        /// <value>The name.</value>
        [DataMember]
        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the alert description.
        /// </summary>
        /// <value>The description.</value>
        [DataMember]
        public virtual string Description
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the alert condition description.
        /// </summary>
        /// <value>The condition.</value>
        [DataMember]
        public virtual string Condition
        {
            get;
            set;
        }

        public const string NamePropertyName = "Name";
        public const string DescriptionPropertyName = "Description";
        public const string ConditionPropertyName = "Condition";

        /// <summary>
        /// Runs the base copy first for the settings members, then copies ID, Name, Description and
        /// Condition.
        /// </summary>
        public void FillFrom(AlertDescriptor other)
        {
            base.FillFrom(other);

            ID = other.ID;
            Name = other.Name;
            Description = other.Description;
            Condition = other.Condition;
        }

        public override int GetHashCode()
        {
            // Seeds the chain with the base hash so that both settings and descriptor members
            // contribute, and equal descriptors therefore hash alike.
            return Hash.GetHashCode(ID,
                                    Hash.GetHashCode(Name,
                                                     Hash.GetHashCode(Description,
                                                                      Hash.GetHashCode(Condition,
                                                                                       base.GetHashCode()))));
        }

        public override bool Equals(object obj)
        {
            AlertDescriptor i = obj as AlertDescriptor;

            // base.Equals already checks the settings members. The cast above narrows the check
            // further, so a plain AlertSettings with matching values is never equal to a
            // descriptor.
            return i != null &&
                   base.Equals(obj) &&
                   ID == i.ID &&
                   Name == i.Name &&
                   Description == i.Description &&
                   Condition == i.Condition;
        }
    }
}
