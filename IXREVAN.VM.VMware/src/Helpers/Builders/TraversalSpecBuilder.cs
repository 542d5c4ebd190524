/*
 * Fluent builder for a TraversalSpec, which it derives from. The setters assign name, path, skip
 * and type on the instance itself, and AddToSelectSet appends nested selection specs, so a
 * traversal tree can be written as one chained expression.
 */
using System;
using System.Collections.Generic;
using Vim25Api;

namespace IXREVAN.VM.VMware.Helpers.Builders
{
    class TraversalSpecBuilder : TraversalSpec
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

        /// <summary>
        /// With skip true, the objects reached by this traversal are left out of the results but
        /// are still traversed through.
        /// </summary>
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

        /// <summary>
        /// A null selectSet counts as length 0. The old entries are copied first and the new ones
        /// follow, so repeated calls accumulate rather than replace.
        /// </summary>
        public TraversalSpecBuilder AddToSelectSet(IList<SelectionSpec> selectionSpecs)
        {
            int oldLen = selectSet?.Length ?? 0;
            SelectionSpec[] newArr = new SelectionSpec[oldLen + selectionSpecs.Count];
            if (oldLen > 0)
                Array.Copy(selectSet, newArr, oldLen);

            for (int i = 0; i < selectionSpecs.Count; ++i)
                newArr[oldLen + i] = selectionSpecs[i];

            selectSet = newArr;
            return this;
        }
    }
}
