/*
 * Adds a chainable name setter to the vSphere SelectionSpec data class.
 */
using Vim25Api;

namespace IXREVAN.VM.VMware.Helpers.Builders
{
	internal class SelectionSpecBuilder : SelectionSpec
	{
		public SelectionSpecBuilder SetName(string name)
		{
			this.name = name;
			return this;
		}
	}
}
