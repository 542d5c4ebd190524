/*
 * Fluent builder for a PropertySpec. The setters assign the inherited fields of the object being
 * built and return it, and AddToPathSet appends property paths to pathSet.
 */
using System;
using System.Collections.Generic;
using Vim25Api;

namespace IXREVAN.VM.VMware.Helpers.Builders
{
    class PropertySpecBuilder : PropertySpec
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

        /// <summary>
        /// Appends after any existing paths by copying into a larger array, treating a null pathSet
        /// as empty. Duplicate paths are kept as given.
        /// </summary>
        public PropertySpecBuilder AddToPathSet(IList<string> paths)
        {
            int oldLen = pathSet?.Length ?? 0;
            string[] newArr = new string[oldLen + paths.Count];
            if (oldLen > 0)
                Array.Copy(pathSet, newArr, oldLen);

            for (int i = 0; i < paths.Count; ++i)
                newArr[oldLen + i] = paths[i];

            pathSet = newArr;
            return this;
        }

    }
}
