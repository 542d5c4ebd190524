/*
 * Fluent builder that sets the name of the SelectionSpec it derives from and returns it for
 * chaining.
 */
using Vim25Api;

namespace IXREVAN.VM.VMware.Helpers.Builders
{
    class SelectionSpecBuilder : SelectionSpec
    {
        public SelectionSpecBuilder SetName(string name)
        {
            this.name = name;
            return this;
        }

    }
}
