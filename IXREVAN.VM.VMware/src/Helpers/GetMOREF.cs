/*
 * Looks up vSphere managed object references and their property values through the property
 * collector of the connected host's service. The container and folder lookups first call
 * SpecifyPropertyFilter, which creates a recursive container view over one object type and returns
 * a filter starting at that view. They then run RetrievePropertiesEx and follow continuation
 * tokens with ContinueRetrievePropertiesEx, merging each page into a dictionary. FromFolderByType
 * and the FromContainerByType overloads that build specs delete the view in a finally block
 * through DestroyContainerView. Faults for invalid arguments, properties or types and for missing
 * objects are rethrown as VmException, and other faults pass through unchanged.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using IXREVAN.VM.VMware.Helpers.Builders;
using Vim25Api;

namespace IXREVAN.VM.VMware.Helpers
{
    class GetMOREF
    {
        /// <summary>
        /// Supplies both the service proxy used for every call and the service content holding the
        /// view manager and property collector references.
        /// </summary>
        private readonly VMWareHost host;

        public GetMOREF(VMWareHost host)
        {
            this.host = host;
        }

        /// <summary>
        /// Builds one filter spec asking for morefProperties on every morefType object inside
        /// container. It first creates a server-side container view with the recursive flag set, so
        /// nested objects are included. The first ObjectSpec of the returned first filter holds
        /// that view, which DestroyContainerView later reads to delete it.
        /// </summary>
        public PropertyFilterSpec[] SpecifyPropertyFilter(ManagedObjectReference container,
                                                                 String morefType,
                                                                 params String[] morefProperties)
        {
            ManagedObjectReference viewMgr = host.ServiceContent.viewManager;

            // Each call creates a new container view on the server; the caller destroys it when done.
            ManagedObjectReference viewTypeMgr = host.Service.CreateContainerView(new CreateContainerViewRequest(viewMgr, container, new[] { morefType }, true)).returnval;

            // Create Property Spec
            PropertyFilterSpec[] propertyFilterSpecs = new PropertyFilterSpec[]
            { 
                new PropertyFilterSpec
                {
                    propSet = new PropertySpec[]
                    {
                        new PropertySpec
                        {
                            // With all set to false, only the paths in pathSet are returned rather
                            // than every property of the type.
                            all = false,
                            type = morefType,
                            pathSet = morefProperties
                        }
                    },
                    objectSet = new ObjectSpec[]
                    {
                        new ObjectSpec()
                        {
                            // The view is the starting object. Setting skip to true keeps the view
                            // itself out of the results, while the "view" traversal on
                            // ContainerView walks its view property to reach the contained
                            // objects, which are reported.
                            obj = viewTypeMgr,
                            skip = true,
                            selectSet = new[] { new TraversalSpec() { name = "view", path = "view", skip = false, type = "ContainerView" } },
                        }
                    }
                }
            };
            return propertyFilterSpecs;
        }

        /// <summary>
        /// Defaults the requested properties to just "name".
        /// </summary>
        public RetrieveResult FromContainerViewByType(ManagedObjectReference container, String morefType, RetrieveOptions retrieveOptions)
        {
            return FromContainerViewByType(container, morefType, retrieveOptions, new String[] { "name" });
        }

        /// <summary>
        /// Builds the filter with SpecifyPropertyFilter and returns only the first page; any
        /// further pages are reached through the returned token.
        /// </summary>
        public RetrieveResult FromContainerViewByType(ManagedObjectReference container, String morefType, RetrieveOptions retrieveOptions, params String[] morefProperties)
        {
            return FromContainerViewByType(container, morefType, morefProperties, retrieveOptions, SpecifyPropertyFilter(container, morefType, morefProperties));
        }

        /// <summary>
        /// Runs one RetrievePropertiesEx call with the prebuilt specs and returns that first page
        /// together with its continuation token, leaving the paging to the caller.
        /// </summary>
        public RetrieveResult FromContainerViewByType(ManagedObjectReference container, String morefType, String[] morefProperties, RetrieveOptions retrieveOptions, params PropertyFilterSpec[] propertyFilterSpecs)
        {
            try
            {
                ManagedObjectReference propertyCollector = host.ServiceContent.propertyCollector;

                return host.Service.RetrievePropertiesEx(new RetrievePropertiesExRequest(propertyCollector, propertyFilterSpecs, retrieveOptions)).returnval;
            }
            catch (FaultException e)
            {
                // Invalid argument, property or type faults become a VmException with global scope
                // and code 87, and a missing managed object becomes an entity-scope one with code
                // 2. Any other fault is rethrown by the bare throw, which keeps its original
                // stack.
                if (e.IsFaultOfType<InvalidArgument>() || e.IsFaultOfType<InvalidProperty>() || e.IsFaultOfType<InvalidType>())
                {
                    throw new VmException(e, ErrorScope.Global, 87);
                }
                if (e.IsFaultOfType<ManagedObjectNotFound>())
                {
                    throw new VmException(e, ErrorScope.Entity, 2);
                }

                throw;
            }
        }

        /// <summary>
        /// Uses default RetrieveOptions, with no page size of its own.
        /// </summary>
        public Dictionary<String, ManagedObjectReference> FromContainerByType(
            ManagedObjectReference container, String morefType)
        {
            return FromContainerByType(container, morefType, new RetrieveOptions());
        }

        public Dictionary<String, ManagedObjectReference> FromFolderByType(
            ManagedObjectReference folder, String morefType)
        {
            return FromFolderByType(folder, morefType, new RetrieveOptions());
        }

        /// <summary>
        /// Overload with explicit property paths that returns a per-object property map, using
        /// default RetrieveOptions.
        /// </summary>
        public Dictionary<ManagedObjectReference, Dictionary<string, object>> FromContainerByType(ManagedObjectReference container, string morefType, string[] strings)
        {
            return FromContainerByType(container, morefType, strings, new RetrieveOptions());
        }

        /// <summary>
        /// Maps each object's name to its reference for every morefType object under folder. The
        /// paging is done inline here rather than through Populate.
        /// </summary>
        public Dictionary<String, ManagedObjectReference> FromFolderByType(ManagedObjectReference folder, String morefType, RetrieveOptions retrieveOptions)
        {
            // Stays null until SpecifyPropertyFilter succeeds, which tells DestroyContainerView in
            // the finally block whether there is a view to delete.
            PropertyFilterSpec[] propertyFilterSpecs = null;
            try
            {
                propertyFilterSpecs = SpecifyPropertyFilter(folder, morefType, "name");
                ManagedObjectReference propertyCollector = host.ServiceContent.propertyCollector;

                RetrieveResult results = host.Service.RetrievePropertiesEx(new RetrievePropertiesExRequest(propertyCollector, propertyFilterSpecs, retrieveOptions)).returnval;

                Dictionary<String, ManagedObjectReference> buffer = new Dictionary<string, ManagedObjectReference>();

                // Stops when a page has no token or comes back with no objects. For example, 250
                // objects at a page size of 100 arrive as pages of 100, 100 and 50, with a token
                // on the first two only.
                while (results != null && results.objects?.Length > 0)
                {
                    foreach (ObjectContent oc in results.objects)
                    {
                        ManagedObjectReference mor = oc.obj;
                        String entityNm = null;

                        DynamicProperty[] dps = oc.propSet;
                        if (dps != null)
                        {
                            // Only "name" is requested, so this loop runs at most once; if more
                            // paths were present, the last one would win.
                            foreach (DynamicProperty dp in dps)
                            {
                                entityNm = (String)dp.val;
                            }
                        }

                        // Objects with no name are dropped. Two objects sharing a name keep only
                        // the later one, because the indexer overwrites.
                        if (entityNm != null)
                        {
                            buffer[entityNm] = mor;
                        }
                    }
                    String token = results.token;

                    // A null token sets results to null, which ends the loop.
                    results = token != null ? host.Service.ContinueRetrievePropertiesEx(propertyCollector, token) : null;
                }
                return buffer;
            }
            catch (FaultException e)
            {
                if (e.IsFaultOfType<InvalidArgument>() || e.IsFaultOfType<InvalidProperty>() || e.IsFaultOfType<InvalidType>())
                {
                    throw new VmException(e, ErrorScope.Global, 87);
                }
                if (e.IsFaultOfType<ManagedObjectNotFound>())
                {
                    throw new VmException(e, ErrorScope.Entity, 2);
                }

                throw;
            }
            finally
            {
                // Runs on success and on failure, so the container view made by
                // SpecifyPropertyFilter is removed either way.
                DestroyContainerView(propertyFilterSpecs);
            }
        }

        /// <summary>
        /// Returns, for every morefType object under container, a map from each requested property
        /// path to its value. Pages are merged into buff by PopulateProps until the token is null
        /// or empty.
        /// </summary>
        public Dictionary<ManagedObjectReference, Dictionary<String, Object>> FromContainerByType(
            ManagedObjectReference container, String morefType, String[] morefProperties, RetrieveOptions retrieveOptions)
        {
            PropertyFilterSpec[] propertyFilterSpecs = null;
            try
            {
                Dictionary<ManagedObjectReference, Dictionary<String, Object>> buff =
                    new Dictionary<ManagedObjectReference, Dictionary<String, Object>>();

                propertyFilterSpecs = SpecifyPropertyFilter(container, morefType, morefProperties);
                // The first page goes through FromContainerViewByType with the specs built here,
                // so every page comes from the same view and that view is deleted once, in
                // finally.
                string token = PopulateProps(FromContainerViewByType(container, morefType, morefProperties, retrieveOptions, propertyFilterSpecs), buff);

                // An empty token is treated like null, so the loop ends on either.
                while (!string.IsNullOrEmpty(token))
                {
                    token = PopulateProps(host.Service.ContinueRetrievePropertiesEx(host.ServiceContent.propertyCollector, token), buff);
                }
                return buff;
            }
            catch (FaultException e)
            {
                if (e.IsFaultOfType<InvalidArgument>() || e.IsFaultOfType<InvalidProperty>() || e.IsFaultOfType<InvalidType>())
                {
                    throw new VmException(e, ErrorScope.Global, 87);
                }
                if (e.IsFaultOfType<ManagedObjectNotFound>())
                {
                    throw new VmException(e, ErrorScope.Entity, 2);
                }

                throw;
            }
            finally
            {
                DestroyContainerView(propertyFilterSpecs);
            }
        }

        /// <summary>
        /// Same paging as the overload above, but keyed by name through Populate, giving a
        /// name-to-reference map.
        /// </summary>
        public Dictionary<String, ManagedObjectReference> FromContainerByType(
            ManagedObjectReference container, String morefType, RetrieveOptions retrieveOptions)
        {
            PropertyFilterSpec[] propertyFilterSpecs = null;
            try
            {
                Dictionary<String, ManagedObjectReference> buff = new Dictionary<String, ManagedObjectReference>();

                propertyFilterSpecs = SpecifyPropertyFilter(container, morefType, "name");
                RetrieveResult result = FromContainerViewByType(container, morefType, new String[] { "name" }, retrieveOptions, propertyFilterSpecs);
                string token = null;
                token = Populate(result, buff);

                while (!string.IsNullOrEmpty(token))
                {
                    token = Populate(host.Service.ContinueRetrievePropertiesEx(host.ServiceContent.propertyCollector, token), buff);
                }
                return buff;
            }
            catch (FaultException e)
            {
                if (e.IsFaultOfType<InvalidArgument>() || e.IsFaultOfType<InvalidProperty>() || e.IsFaultOfType<InvalidType>())
                {
                    throw new VmException(e, ErrorScope.Global, 87);
                }
                if (e.IsFaultOfType<ManagedObjectNotFound>())
                {
                    throw new VmException(e, ErrorScope.Entity, 2);
                }

                throw;
            }
            finally
            {
                DestroyContainerView(propertyFilterSpecs);
            }
        }

        /// <summary>
        /// Reads the given property paths of one object directly, without a container view, so
        /// there is nothing to delete afterwards. The ObjectSpec has no select set, so only obj
        /// itself is visited. Paths the server does not return are absent from the result rather
        /// than mapped to null.
        /// </summary>
        public Dictionary<String, Object> FetchProps(ManagedObjectReference obj, String[] props)
        {
            Dictionary<String, Object> buff = new Dictionary<String, Object>();
            PropertyFilterSpec[] propertyFilterSpecs = new[]
            { 
                new PropertyFilterSpec
                {
                    propSet = new[]
                    {
                        new PropertySpec
                        {
                            all = false,
                            type = obj.type,
                            pathSet = props
                        }
                    },
                    objectSet = new[] { new ObjectSpec() { obj = obj } }
                }
            };

            try
            {
                // The ?. operator yields null when the call returns no result, and the check below
                // then leaves buff empty.
                ObjectContent[] oCs = host.Service.RetrievePropertiesEx(new RetrievePropertiesExRequest
                                                           (host.ServiceContent.propertyCollector, propertyFilterSpecs, new RetrieveOptions())).returnval?.objects;
                if (oCs != null)
                {
                    foreach (ObjectContent oc in oCs)
                    {
                        DynamicProperty[] dps = oc.propSet;
                        if (dps != null)
                        {
                            foreach (DynamicProperty dp in dps)
                            {
                                // Keys are the property paths as returned, and a repeated path
                                // overwrites the earlier value.
                                buff[dp.name] = dp.val;
                            }
                        }
                    }
                }
            }
            catch (FaultException e)
            {
                if (e.IsFaultOfType<InvalidArgument>() || e.IsFaultOfType<InvalidProperty>() || e.IsFaultOfType<InvalidType>())
                {
                    throw new VmException(e, ErrorScope.Global, 87);
                }
                if (e.IsFaultOfType<ManagedObjectNotFound>())
                {
                    throw new VmException(e, ErrorScope.Entity, 2);
                }

                throw;
            }
            return buff;
        }

        /// <summary>
        /// Fetches the same property paths for many objects in one filter, merges every page, and
        /// returns a map from each returned object to its properties.
        /// </summary>
        public Dictionary<ManagedObjectReference, Dictionary<String, Object>> FetchProps(
            IList<ManagedObjectReference> entityMors,
            String[] props)
        {
            Dictionary<ManagedObjectReference, Dictionary<String, Object>> buff =
                new Dictionary<ManagedObjectReference, Dictionary<String, Object>>();

            PropertyFilterSpecBuilder propertyFilterSpec = new PropertyFilterSpecBuilder();
            HashSet<string> typesAdded = new HashSet<string>();
            foreach (ManagedObjectReference entityMor in entityMors)
            {
                // HashSet.Add returns false for a type already seen, so each type gets one
                // PropertySpec. For example, three VirtualMachine references and one HostSystem
                // give two PropertySpecs and four ObjectSpecs.
                if (typesAdded.Add(entityMor.type))
                {
                    propertyFilterSpec.AddToPropertySet(new PropertySpec { all = false, type = entityMor.type, pathSet = props });
                }

                propertyFilterSpec.AddToObjectSet(new ObjectSpec() { obj = entityMor });
            }

            try
            {
                // Pages are gathered into one list first and converted afterwards, so the
                // conversion below runs once over all objects.
                List<ObjectContent> fetched = new List<ObjectContent>();
                string token = Populate(host.Service.RetrievePropertiesEx(new RetrievePropertiesExRequest(host.ServiceContent.propertyCollector,
                    new[] { propertyFilterSpec }, new RetrieveOptions())).returnval, fetched);
                while (!string.IsNullOrEmpty(token))
                {
                    token = Populate(host.Service.ContinueRetrievePropertiesEx(host.ServiceContent.propertyCollector, token), fetched);
                }

                foreach (ObjectContent oc in fetched)
                {
                    DynamicProperty[] dps = oc.propSet;
                    Dictionary<String, Object> eachBuff = new Dictionary<String, Object>();
                    if (dps != null)
                    {
                        foreach (DynamicProperty dp in dps)
                        {
                            eachBuff[dp.name] = dp.val;
                        }
                    }
                    // An object with no returned properties still gets an empty inner map.
                    buff[oc.obj] = eachBuff;
                }
            }
            catch (FaultException e)
            {
                if (e.IsFaultOfType<InvalidArgument>() || e.IsFaultOfType<InvalidProperty>() || e.IsFaultOfType<InvalidType>())
                {
                    throw new VmException(e, ErrorScope.Global, 87);
                }
                if (e.IsFaultOfType<ManagedObjectNotFound>())
                {
                    throw new VmException(e, ErrorScope.Entity, 2);
                }

                throw;
            }
            return buff;
        }

        /// <summary>
        /// Adds each object of one page to buff and returns the page's continuation token,
        /// replacing any entry already held for the same reference. A null result adds nothing and
        /// returns null, which ends the callers' loops.
        /// </summary>
        public static string PopulateProps(
            RetrieveResult result,
            Dictionary<ManagedObjectReference, Dictionary<String, Object>> buff)
        {
            string token = result?.token;

            if (result?.objects != null)
            {
                foreach (ObjectContent oc in result.objects)
                {
                    Dictionary<string, object> pairs = new Dictionary<string, object>();

                    DynamicProperty[] dps = oc.propSet;
                    if (dps != null)
                    {
                        foreach (DynamicProperty dp in dps)
                        {
                            pairs[dp.name] = dp.val;
                        }
                    }
                    buff[oc.obj] = pairs;
                }
            }

            return token;
        }

        /// <summary>
        /// Name-keyed counterpart of PopulateProps: it stores each object under the string form of
        /// its last returned property value. Objects whose value is missing or null are skipped,
        /// and a repeated name keeps the later object.
        /// </summary>
        public static string Populate(
                    RetrieveResult result,
                    Dictionary<string, ManagedObjectReference> buff)
        {
            string token = result?.token;

            if (result?.objects != null)
            {
                foreach (ObjectContent oc in result.objects)
                {
                    ManagedObjectReference mor = oc.obj;
                    string entityNm = null;

                    DynamicProperty[] dps = oc.propSet;
                    if (dps != null)
                    {
                        foreach (DynamicProperty dp in dps)
                        {
                            entityNm = dp.val?.ToString();
                        }
                    }

                    if (entityNm != null)
                    {
                        buff[entityNm] = mor;
                    }
                }
            }

            return token;
        }

        /// <summary>
        /// Appends the raw ObjectContent of one page without conversion, leaving property handling
        /// to the caller, and returns the token like the other overloads.
        /// </summary>
        public static string Populate(RetrieveResult result, List<ObjectContent> buff)
        {
            string token = result?.token;
            if (result?.objects != null)
            {
                buff.AddRange(result.objects);
            }

            return token;
        }

        /// <summary>
        /// Deletes the container view that SpecifyPropertyFilter placed at
        /// propertyFilterSpecs[0].objectSet[0].obj; a null argument means no view was made. Faults
        /// are swallowed so that a cleanup failure inside a finally block cannot replace the
        /// caller's result or its original exception.
        /// </summary>
        private void DestroyContainerView(PropertyFilterSpec[] propertyFilterSpecs)
        {
            if (propertyFilterSpecs == null)
            {
                return;
            }
            try
            {
                host.Service.DestroyView(propertyFilterSpecs[0].objectSet[0].obj);
            }
            catch (FaultException)
            {
            }
        }

        /// <summary>
        /// Builds a traversal that starts from a folder and reaches virtual machines through nested
        /// folders, each datacenter's vmFolder, and vApps. The name-only SelectionSpecs refer back
        /// to named traversals in the same tree: "VisitFolders" recurses into child entities,
        /// "vAppToVApp" recurses through a vApp's resourcePool, and "vAppToVM" follows a vApp's vm
        /// list.
        /// </summary>
        public static TraversalSpec GetVMTraversalSpec()
        {
            // Carries the name "vAppToVM", so that name reference in rPtoVmTrvsl points to this
            // traversal.
            TraversalSpec vmFolderTrvsl = new TraversalSpec() { name = "vAppToVM", type = "VirtualApp", path = "vm" };

            // A reference by name to the returned root traversal; using it inside the tree makes
            // the folder walk recursive.
            SelectionSpec vmFolders = new SelectionSpec() { name = "VisitFolders" };

            TraversalSpec dataCenterTrvsl = new TraversalSpec()
            {
                name = "DataCenterToVMFolder",
                type = "Datacenter",
                path = "vmFolder",
                skip = false,
                selectSet = new[] { vmFolders }
            };

            //For vApp
            TraversalSpec rPtoVmTrvsl =
                new TraversalSpec()
                {
                    name = "vAppToVApp",
                    type = "VirtualApp",
                    path = "resourcePool",
                    selectSet = new[] {
                                        new SelectionSpec() { name = "vAppToVApp" },
                                        new SelectionSpec { name = "vAppToVM" }
                                    }
                };

            // The root's select set holds every named traversal, so each name used as a reference
            // is defined within the same tree.
            return new TraversalSpec()
            {
                name = "VisitFolders",
                type = "Folder",
                path = "childEntity",
                skip = false,
                selectSet = new[]
                {
                    vmFolders,
                    dataCenterTrvsl,
                    vmFolderTrvsl,
                    rPtoVmTrvsl
                }
            };
        }



    }
}
