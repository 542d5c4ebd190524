/*
 * Presents a descriptor together with a separate, editable settings record. The identity members
 * and ObjectGUID are read from the wrapped descriptor, while Severity and the three initial values
 * read from and write to the settings object. The constructor stores the descriptor before
 * assigning Settings, because the setter either clones the descriptor's settings or checks the
 * GUID against it. HasCustomSettings then reports whether the settings differ from the
 * descriptor's own.
 */
using System;
using IXREVAN.Utils;

namespace IXREVAN.PingMonitor.Core
{
    public class AlertDescriptorProxy: AlertDescriptor
    {
        private AlertDescriptor descriptor;
        private AlertSettings settings;

        public AlertDescriptorProxy(AlertDescriptor descriptor, AlertSettings settings)
        {
            this.descriptor = descriptor;
            Settings = settings;
        }

        public bool HasCustomSettings
        {
            // When settings is a plain AlertSettings, this comparison looks only at the five
            // settings members, so identity text plays no part.
            get { return !settings.Equals(descriptor); }
        }

        public AlertSettings Settings
        {
            set
            {
                // Null falls back to a fresh copy of the descriptor's own settings, so later edits
                // through Severity and the other setters never change the wrapped descriptor.
                if (value == null)
                {
                    value = new AlertSettings();
                    value.FillFrom(descriptor);
                }
                else
                {
                    // Settings whose ObjectGUID differs from the descriptor's are rejected with an
                    // exception instead of being stored.
                    if (value.ObjectGUID != descriptor.ObjectGUID)
                        throw new Exception("An unrelated alert's settings were provided!");
                }

                settings = value;
            }
        }

        //
        // Descriptor values
        //
        public override long? ID
        {
            get { return descriptor.ID; }
        }

        public override string Name
        {
            get { return descriptor.Name; }
        }

        public override string Description
        {
            get { return descriptor.Description; }
        }

        public override string Condition
        {
            get { return descriptor.Condition; }
        }

        //
        // Settings
        //
        public override string ObjectGUID
        {
            get { return descriptor.ObjectGUID; }
        }

        public override AlertSeverity Severity
        {
            get { return settings.Severity; }
            set { settings.Severity = value; }
        }

        public override AlertState InitialState
        {
            get { return settings.InitialState; }
            set { settings.InitialState = value; }
        }
        
        public override AlertHoldType? InitialHoldType
        {
            get { return settings.InitialHoldType; }
            set { settings.InitialHoldType = value; }
        }
        
        public override string InitialOnHoldComment
        {
            get { return settings.InitialOnHoldComment; }
            set { settings.InitialOnHoldComment = value; }
        }

        public override int GetHashCode()
        {
            // Hashes the descriptor's identity members, using the settings hash as the seed.
            return Hash.GetHashCode(ID,
                                    Hash.GetHashCode(Name,
                                                     Hash.GetHashCode(Description,
                                                                      Hash.GetHashCode(Condition,
                                                                      settings.GetHashCode()))));
        }

        public override bool Equals(object obj)
        {
            AlertDescriptor i = obj as AlertDescriptor;

            return i != null &&
                   settings.Equals(obj) &&
                   ID == i.ID &&
                   Name == i.Name &&
                   Description == i.Description &&
                   Condition == i.Condition;
        }
    }
}
