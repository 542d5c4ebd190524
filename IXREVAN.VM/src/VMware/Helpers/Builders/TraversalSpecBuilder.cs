/*
 * Adds chainable setters to the vSphere TraversalSpec data class, each returning the same
 * instance. AddToSelectSet appends selection specs by copying into a new array sized old length
 * plus new count, and treats a null selectSet as empty.
 */
using System.Collections.Generic;
using Vim25Api;

namespace IXREVAN.VM.VMware.Helpers.Builders
{
	internal class TraversalSpecBuilder : TraversalSpec
	{
		public TraversalSpecBuilder SetName(string name)
		{
			this.name = name;
			return this;
		}

		public TraversalSpecBuilder SetPath(string path)
		{
			this.path = path;
			return this;
		}

		public TraversalSpecBuilder SetSkip(bool skip)
		{
			this.skip = skip;
			return this;
		}

		public TraversalSpecBuilder SetType(string type)
		{
			this.type = type;
			return this;
		}

		public TraversalSpecBuilder AddToSelectSet(params SelectionSpec[] selectionSpecs)
		{
			return AddToSelectSet((IList<SelectionSpec>)selectionSpecs);
		}

		public TraversalSpecBuilder AddToSelectSet(IList<SelectionSpec> selectionSpecs)
		{
			// For example, 1 existing spec plus 2 new ones gives a 3-slot array with the existing
			// spec first; an empty argument still replaces a null selectSet with an empty array.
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
