/*
 * Adds chainable setters to the vSphere ObjectSpec data class; each returns the same instance.
 * AddToSelectSet appends by copying into a new, larger array and treats a null selectSet as empty.
 */
using System.Collections.Generic;
using Vim25Api;

namespace IXREVAN.VM.VMware.Helpers.Builders
{
	internal class ObjectSpecBuilder : ObjectSpec
	{
		public ObjectSpecBuilder SetObj(ManagedObjectReference objectReference)
		{
			obj = objectReference;
			return this;
		}

		public ObjectSpecBuilder SetSkip(bool skip)
		{
			this.skip = skip;
			return this;
		}

		public ObjectSpecBuilder AddToSelectSet(params SelectionSpec[] selectionSpecs)
		{
			return AddToSelectSet((IList<SelectionSpec>)selectionSpecs);
		}

		public ObjectSpecBuilder AddToSelectSet(IList<SelectionSpec> selectionSpecs)
		{
			// With 2 existing specs and 3 new ones, a 5-slot array gets the old specs in slots 0
			// and 1 and the new ones in slots 2 to 4; an empty argument still replaces a null
			// field with an empty array.
			int i = selectSet?.Length ?? 0;
			SelectionSpec[] tmp = new SelectionSpec[i + selectionSpecs.Count];
			if (i > 0) {
				System.Array.Copy(selectSet, tmp, i);
			}
			for (int j = 0; j < selectionSpecs.Count; j++) {
				tmp[i + j] = selectionSpecs[j];
			}
			selectSet = tmp;
			return this;
		}
	}
}
