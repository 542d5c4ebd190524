/*
 * Fluent builder for the property collector's ObjectSpec. Because it derives from ObjectSpec, each
 * setter writes the inherited field on the instance being built and returns that same instance.
 * The finished builder can then be passed anywhere an ObjectSpec is expected.
 */
using System;
using System.Collections.Generic;
using Vim25Api;

namespace IXREVAN.VM.VMware.Helpers.Builders
{
    class ObjectSpecBuilder : ObjectSpec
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

        /// <summary>
        /// Appends rather than replaces: any existing selectSet is copied into a new, larger array
        /// and the given specs follow it. For example, 2 existing plus 3 new gives a 5-element
        /// array with the new specs at indexes 2 to 4.
        /// </summary>
        public ObjectSpecBuilder AddToSelectSet(IList<SelectionSpec> selectionSpecs)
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
