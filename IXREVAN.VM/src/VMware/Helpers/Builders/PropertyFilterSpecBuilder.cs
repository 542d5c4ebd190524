/*
 * Adds chainable setters to the vSphere PropertyFilterSpec data class, so a filter can be
 * assembled in one expression from property specs and object specs. Each method returns the same
 * instance. The AddTo methods append to propSet or objectSet by copying into a new array sized old
 * length plus new count, and treat a null field as empty.
 */
using System.Collections.Generic;
using Vim25Api;

namespace IXREVAN.VM.VMware.Helpers.Builders
{
	internal class PropertyFilterSpecBuilder : PropertyFilterSpec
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

		public PropertyFilterSpecBuilder AddToPropertySet(IList<PropertySpec> propertySpecs)
		{
			// For example, 1 existing spec plus 2 new ones gives a 3-slot array in the order old,
			// new, new; passing an empty list still turns a null propSet into an empty array.
			int i = propSet?.Length ?? 0;
			PropertySpec[] tmp = new PropertySpec[i + propertySpecs.Count];
			if (i > 0) {
				System.Array.Copy(propSet, tmp, i);
			}
			for (int j = 0; j < propertySpecs.Count; j++) {
				tmp[i + j] = propertySpecs[j];
			}
			propSet = tmp;
			return this;
		}

		public PropertyFilterSpecBuilder AddToObjectSet(params ObjectSpec[] objectSpecs)
		{
			return AddToObjectSet((IList<ObjectSpec>)objectSpecs);
		}

		public PropertyFilterSpecBuilder AddToObjectSet(IList<ObjectSpec> objectSpecs)
		{
			// Works the same way as AddToPropertySet, but on objectSet.
			int i = objectSet?.Length ?? 0;
			ObjectSpec[] tmp = new ObjectSpec[i + objectSpecs.Count];
			if (i > 0) {
				System.Array.Copy(objectSet, tmp, i);
			}
			for (int j = 0; j < objectSpecs.Count; j++) {
				tmp[i + j] = objectSpecs[j];
			}
			objectSet = tmp;
			return this;
		}
	}
}
