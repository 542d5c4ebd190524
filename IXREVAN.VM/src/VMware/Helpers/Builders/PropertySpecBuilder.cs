/*
 * Adds chainable setters to the vSphere PropertySpec data class; AddToPathSet appends paths by
 * copying into a new array of old length plus new count, treating a null pathSet as empty.
 */
using System.Collections.Generic;
using Vim25Api;

namespace IXREVAN.VM.VMware.Helpers.Builders
{
	internal class PropertySpecBuilder : PropertySpec
	{
		public PropertySpecBuilder SetAll(bool all)
		{
			this.all = all;
			return this;
		}

		public PropertySpecBuilder SetType(string type)
		{
			this.type = type;
			return this;
		}

		public PropertySpecBuilder AddToPathSet(params string[] paths)
		{
			return AddToPathSet((IList<string>)paths);
		}

		public PropertySpecBuilder AddToPathSet(IList<string> paths)
		{
			// Two existing paths plus one new path give a 3-slot array in which the new path is
			// last.
			int i = pathSet?.Length ?? 0;
			System.String[] tmp = new System.String[i + paths.Count];
			if (i > 0) {
				System.Array.Copy(pathSet, tmp, i);
			}
			for (int j = 0; j < paths.Count; j++) {
				tmp[i + j] = paths[j];
			}
			pathSet = tmp;
			return this;
		}
	}
}
