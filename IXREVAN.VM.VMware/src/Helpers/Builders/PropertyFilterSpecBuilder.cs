/*
 * Fluent builder for a property filter spec that derives from PropertyFilterSpec, writes the
 * inherited fields directly and returns itself for chaining. FetchProps in GetMOREF uses it to add
 * one PropertySpec per object type and one ObjectSpec per reference, then passes the builder
 * itself as the filter.
 */
using System;
using System.Collections.Generic;
using Vim25Api;

namespace IXREVAN.VM.VMware.Helpers.Builders
{
    class PropertyFilterSpecBuilder : PropertyFilterSpec
    {
        public PropertyFilterSpecBuilder SetReportMissingObjectsInResults(bool value)
        {
            reportMissingObjectsInResults = value;
            return this;
        }

        public PropertyFilterSpecBuilder AddToPropertySet(params PropertySpec[] propertySpecs)
        {
            return AddToPropertySet((IList<PropertySpec>)propertySpecs);
        }

        /// <summary>
        /// Grows propSet by allocating a new array one batch larger and copying, so each call costs
        /// the full current length. A null propSet is treated as empty.
        /// </summary>
        public PropertyFilterSpecBuilder AddToPropertySet(IList<PropertySpec> propertySpecs)
        {
            int oldLen = propSet?.Length ?? 0;
            PropertySpec[] newArr = new PropertySpec[oldLen + propertySpecs.Count];
            if (oldLen > 0)
                Array.Copy(propSet, newArr, oldLen);

            for (int i = 0; i < propertySpecs.Count; ++i)
                newArr[oldLen + i] = propertySpecs[i];

            propSet = newArr;
            return this;
        }

        public PropertyFilterSpecBuilder AddToObjectSet(params ObjectSpec[] objectSpecs)
        {
            return AddToObjectSet((IList<ObjectSpec>)objectSpecs);
        }

        /// <summary>
        /// Same append pattern for objectSet: the order is kept, with existing entries first and
        /// then the new ones in list order, so repeated calls accumulate.
        /// </summary>
        public PropertyFilterSpecBuilder AddToObjectSet(IList<ObjectSpec> objectSpecs)
        {
            int oldLen = objectSet?.Length ?? 0;
            ObjectSpec[] newArr = new ObjectSpec[oldLen + objectSpecs.Count];
            if (oldLen > 0)
                Array.Copy(objectSet, newArr, oldLen);

            for (int i = 0; i < objectSpecs.Count; ++i)
                newArr[oldLen + i] = objectSpecs[i];

            objectSet = newArr;
            return this;
        }
    }
}
