/*
 * Wraps vSphere property-collector queries made through the host's service. Objects of one type
 * under a container are found through a temporary recursive container view, while properties of
 * already-known objects are read directly. SpecifyPropertyFilter creates the view and builds a
 * filter whose first object spec holds it, which is where DestroyContainerView later finds the
 * view to remove; the container methods build the filter, retrieve, and destroy the view in a
 * finally block. Paged results are drained by following the result token through
 * ContinueRetrievePropertiesEx, with Populate collecting each page. Faults for bad arguments,
 * properties or types, and for missing objects, are rethrown as VmException with a Win32 error
 * code, and other faults pass through unchanged.
 */
using IXREVAN.VM.VMware.Helpers.Builders;
using System.Collections.Generic;
using System.ServiceModel;
using Vim25Api;

namespace IXREVAN.VM.VMware.Helpers
{
    class GetMOREF
    {
        /// <summary>
        /// Supplies the SOAP service and its service content (view manager, property collector)
        /// used by every query; set once in the constructor.
        /// </summary>
        private readonly VMWareHost host;

        public GetMOREF(VMWareHost host)
        {
            this.host = host;
        }

        /// <summary>
        /// Creates a recursive container view of morefType objects under container and returns a
        /// one-element filter array. The filter starts at the view, skips the view itself, follows
        /// its view property to each contained object and reads only the listed properties. The
        /// view reference sits at [0].objectSet[0].obj, the exact place DestroyContainerView reads,
        /// so changing the filter's shape also means changing that method.
        /// </summary>
        public PropertyFilterSpec[] SpecifyPropertyFilter(ManagedObjectReference container, string morefType, params string[] morefProperties)
        {
            ManagedObjectReference viewManager = host.ServiceContent.viewManager;
            // Each call creates a new server-side view; the caller destroys it when done.
            ManagedObjectReference viewMOR = host.Service.CreateContainerView(new CreateContainerViewRequest(viewManager, container, new string[] { morefType }, true)).returnval;

            return new PropertyFilterSpec[]
            {
                new PropertyFilterSpec
                {
                    propSet = new PropertySpec[]
                    {
                        new PropertySpec
                        {
                            all = false,
                            type = morefType,
                            pathSet = morefProperties
                        }
                    },

                    objectSet = new ObjectSpec[]
                    {
                        new ObjectSpec
                        {
                            // skip = true keeps the view object out of the results, while the
                            // traversal below has skip = false so each object it reaches is
                            // reported.
                            obj = viewMOR,
                            skip = true,
                            selectSet = new SelectionSpec[]
                            {
                                new TraversalSpec
                                {
                                    name = "view",
                                    path = "view",
                                    skip = false,
                                    type = "ContainerView"
                                }
                            }

                        }
                    }
                }
            };
        }

        /// <summary>
        /// Convenience overload that requests only the name property.
        /// </summary>
        public RetrieveResult FromContainerViewByType(ManagedObjectReference container, string morefType, RetrieveOptions retrieveOptions)
        {
            return FromContainerViewByType(container, morefType, retrieveOptions, "name");
        }

        /// <summary>
        /// Builds a filter, which creates a new view, and passes it to the overload below; the
        /// returned result may carry a token for further pages.
        /// </summary>
        public RetrieveResult FromContainerViewByType(ManagedObjectReference container, string morefType, RetrieveOptions retrieveOptions, params string[] morefProperties)
        {
            return FromContainerViewByType(container, morefType, morefProperties, retrieveOptions, SpecifyPropertyFilter(container, morefType, morefProperties));
        }

        /// <summary>
        /// Runs a single RetrievePropertiesEx with the given filters; container, morefType and
        /// morefProperties are not read here because the filters already encode them.
        /// </summary>
        public RetrieveResult FromContainerViewByType(ManagedObjectReference container, string morefType, string[] morefProperties, RetrieveOptions retrieveOptions, params PropertyFilterSpec[] propertyFilterSpecs)
        {
            try
            {
                return
                    host.Service.RetrievePropertiesEx(new RetrievePropertiesExRequest(host.ServiceContent.propertyCollector, propertyFilterSpecs, retrieveOptions)).returnval;
            }
            catch (FaultException ex)
            {
                // Argument, property and type faults map to a local ERROR_INVALID_PARAMETER, and
                // ManagedObjectNotFound maps to ERROR_FILE_NOT_FOUND scoped to the VM; the other
                // methods below repeat this mapping.
                if (ex.IsFaultOfType<InvalidArgument>() || ex.IsFaultOfType<InvalidProperty>() || ex.IsFaultOfType<InvalidType>())
                {
                    throw new VmException(ex, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_PARAMETER);
                }
                else if (ex.IsFaultOfType<ManagedObjectNotFound>())
                {
                    throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_FILE_NOT_FOUND);
                }
                else
                {
                    // A bare throw keeps the original stack trace for any other fault.
                    throw;
                }
            }
        }

        /// <summary>
        /// Uses default RetrieveOptions; paging is handled by the overload it calls.
        /// </summary>
        public Dictionary<string, ManagedObjectReference> FromContainerByType(ManagedObjectReference container, string morefType)
        {
            return FromContainerByType(container, morefType, new RetrieveOptions());
        }

        public Dictionary<string, ManagedObjectReference> FromFolderByType(ManagedObjectReference folder, string morefType)
        {
            return FromFolderByType(folder, morefType, new RetrieveOptions());
        }

        public Dictionary<ManagedObjectReference, Dictionary<string, object>> FromContainerByType(ManagedObjectReference container, string morefType, string[] strings)
        {
            return FromContainerByType(container, morefType, strings, new RetrieveOptions());
        }

        /// <summary>
        /// Returns a name-to-reference map of every morefType object anywhere below folder,
        /// following continuation tokens until none remains. Objects that share a name collapse to
        /// one entry, and the last one read wins.
        /// </summary>
        public Dictionary<string, ManagedObjectReference> FromFolderByType(ManagedObjectReference folder, string morefType, RetrieveOptions retrieveOptions)
        {
            // Stays null until the view exists, so the finally block skips destruction if
            // SpecifyPropertyFilter throws; because that call is inside the try, a fault from
            // creating the view is mapped too.
            PropertyFilterSpec[] propertyFilterSpecs = null;
            try
            {
                propertyFilterSpecs = SpecifyPropertyFilter(folder, morefType, "name");

                ManagedObjectReference service = host.ServiceContent.propertyCollector;

                RetrieveResult results = host.Service.RetrievePropertiesEx(new RetrievePropertiesExRequest(service, propertyFilterSpecs, retrieveOptions)).returnval;

                Dictionary<string, ManagedObjectReference> MOREFs = new Dictionary<string, ManagedObjectReference>();

                // Each page is read and then replaced by the next page, or by null when the token
                // is null, which ends the loop.
                while (results != null && results.objects?.Length > 0)
                {
                    foreach (var itemFound in results.objects)
                    {
                        var key = itemFound.obj;
                        string foundItem = null;
                        if (itemFound.propSet != null)
                            foreach (var oCon in itemFound.propSet)
                            {
                                // Only name was requested, so the loop ends with that value; the
                                // cast expects it to be a string.
                                foundItem = (string)oCon.val;
                            }

                        // Objects reported without a name are left out of the map.
                        if (foundItem != null)
                            MOREFs[foundItem] = key;
                    }

                    var token = results.token;
                    results = token != null ? host.Service.ContinueRetrievePropertiesEx(service, token) : null;
                }

                return MOREFs;
            }
            catch (FaultException ex)
            {
                if (ex.IsFaultOfType<InvalidArgument>() || ex.IsFaultOfType<InvalidProperty>() || ex.IsFaultOfType<InvalidType>())
                {
                    throw new VmException(ex, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_PARAMETER);
                }
                else if (ex.IsFaultOfType<ManagedObjectNotFound>())
                {
                    throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_FILE_NOT_FOUND);
                }
                else
                {
                    throw;
                }
            }
            finally
            {
                DestroyContainerView(propertyFilterSpecs);
            }
        }

        /// <summary>
        /// Returns every morefType object below container with its requested properties as a
        /// name-to-value map; an object reported without properties gets an empty map. Only the one
        /// RetrievePropertiesEx result is read here, and the fault mapping comes from the called
        /// overload.
        /// </summary>
        public Dictionary<ManagedObjectReference, Dictionary<string, object>> FromContainerByType(ManagedObjectReference container, string morefType, string[] morefProperties, RetrieveOptions retrieveOptions)
        {
            Dictionary<ManagedObjectReference, Dictionary<string, object>> MOREFs = new Dictionary<ManagedObjectReference, Dictionary<string, object>>();

            // Created before the try: if creating the view throws, there is nothing to destroy and
            // the fault reaches the caller unmapped.
            PropertyFilterSpec[] propertyFilterSpecs = SpecifyPropertyFilter(container, morefType, morefProperties);
            try
            {
                var foundItmes = FromContainerViewByType(container, morefType, morefProperties, retrieveOptions, propertyFilterSpecs);

                if (foundItmes?.objects != null)
                {
                    foreach (var itemFound in foundItmes.objects)
                    {
                        var foundItem = new Dictionary<string, object>();

                        if (itemFound.propSet != null)
                            foreach (var oCon in itemFound.propSet)
                                foundItem[oCon.name] = oCon.val;

                        MOREFs[itemFound.obj] = foundItem;
                    }
                }
            }
            finally
            {
                DestroyContainerView(propertyFilterSpecs);
            }

            return MOREFs;
        }

        /// <summary>
        /// Gives the same name-to-reference map as FromFolderByType, but pages are collected
        /// through Populate. Populate turns each value into a string with ToString instead of a
        /// cast, and the loop stops on an empty token as well as a null one.
        /// </summary>
        public Dictionary<string, ManagedObjectReference> FromContainerByType(ManagedObjectReference container, string morefType, RetrieveOptions retrieveOptions)
        {
            PropertyFilterSpec[] propertyFilterSpecs = null;
            try
            {
                Dictionary<string, ManagedObjectReference> MOREFs = new Dictionary<string, ManagedObjectReference>();

                propertyFilterSpecs = SpecifyPropertyFilter(container, morefType, "name");
                RetrieveResult results = FromContainerViewByType(container, morefType, new string[] { "name" }, retrieveOptions, propertyFilterSpecs);

                // Populate returns the token it read from the page, so the loop asks for another
                // page only while one is announced.
                var next = Populate(results, MOREFs);

                while (!string.IsNullOrEmpty(next))
                {
                    next = Populate(host.Service.ContinueRetrievePropertiesEx(host.ServiceContent.propertyCollector, next), MOREFs);
                }

                return MOREFs;
            }
            catch (FaultException ex)
            {
                if (ex.IsFaultOfType<InvalidArgument>() || ex.IsFaultOfType<InvalidProperty>() || ex.IsFaultOfType<InvalidType>())
                {
                    throw new VmException(ex, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_PARAMETER);
                }
                else if (ex.IsFaultOfType<ManagedObjectNotFound>())
                {
                    throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_FILE_NOT_FOUND);
                }
                else
                {
                    throw;
                }
            }
            finally
            {
                DestroyContainerView(propertyFilterSpecs);
            }
        }

        /// <summary>
        /// Reads the listed properties of one object straight from the property collector without a
        /// view, so nothing needs destroying afterward. Values come back keyed by property name,
        /// and a property the server omits is simply absent from the map.
        /// </summary>
        public Dictionary<string, object> FetchProps(ManagedObjectReference obj, string[] props)
        {
            var buff = new Dictionary<string, object>();

            PropertyFilterSpec[] specSet = new PropertyFilterSpec[]
            {
                new PropertyFilterSpec
                {
                    propSet = new PropertySpec[]
                    {
                        new PropertySpec
                        {
                            // The property spec's type comes from the reference itself, so props
                            // must be property paths of that type.
                            all = false,
                            type = obj.type,
                            pathSet = props
                        }
                    },
                    objectSet = new ObjectSpec[]
                    {
                        new ObjectSpec
                        {
                            obj = obj,
                        }
                    },
                }
            };

            try
            {
                var results = host.Service.RetrievePropertiesEx(new RetrievePropertiesExRequest(host.ServiceContent.propertyCollector, specSet, new RetrieveOptions())).returnval;

                if (results?.objects != null)
                {
                    foreach (var objOut in results.objects)
                    {
                        if (objOut.propSet != null)
                        {
                            foreach (var value in objOut.propSet)
                            {
                                buff[value.name] = value.val;
                            }
                        }
                    }
                }
            }
            catch (FaultException ex)
            {
                if (ex.IsFaultOfType<InvalidArgument>() || ex.IsFaultOfType<InvalidProperty>() || ex.IsFaultOfType<InvalidType>())
                {
                    throw new VmException(ex, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_PARAMETER);
                }
                else if (ex.IsFaultOfType<ManagedObjectNotFound>())
                {
                    throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_FILE_NOT_FOUND);
                }
                else
                {
                    throw;
                }
            }

            return buff;
        }

        /// <summary>
        /// Fetches the same property paths for many objects in one request, following continuation
        /// tokens, and returns each object's properties keyed by its reference.
        /// </summary>
        public Dictionary<ManagedObjectReference, Dictionary<string, object>> FetchProps(IList<ManagedObjectReference> entityMors, string[] props)
        {
            var buff = new Dictionary<ManagedObjectReference, Dictionary<string, object>>();

            PropertyFilterSpecBuilder specBuilder = new PropertyFilterSpecBuilder();

            var typesToFetch = new HashSet<string>();

            foreach (var mor in entityMors)
            {
                // HashSet.Add returns false for a type already seen, so the filter gets one
                // PropertySpec per distinct type while every reference still gets its own
                // ObjectSpec; for example, two VirtualMachine refs and one HostSystem ref yield
                // two property specs and three object specs.
                if (typesToFetch.Add(mor.type))
                    specBuilder.AddToPropertySet(new PropertySpec
                    {
                        all = false,
                        type = mor.type,
                        pathSet = props
                    });

                specBuilder.AddToObjectSet(new ObjectSpec
                {
                    obj = mor
                });
            }

            try
            {
                var results = new List<ObjectContent>();
                // The builder is passed where a PropertyFilterSpec is expected; the first page and
                // every continuation page are appended to results before any conversion.
                var next = Populate(host.Service.RetrievePropertiesEx(new RetrievePropertiesExRequest(host.ServiceContent.propertyCollector, new PropertyFilterSpec[] { specBuilder }, new RetrieveOptions())).returnval, results);

                while (!string.IsNullOrEmpty(next))
                {
                    next = Populate(host.Service.ContinueRetrievePropertiesEx(host.ServiceContent.propertyCollector, next), results);
                }

                foreach (var result in results)
                {
                    var properties = result.propSet;
                    var foundItem = new Dictionary<string, object>();

                    if (properties != null)
                        foreach (var oCon in properties)
                            foundItem[oCon.name] = oCon.val;

                    buff[result.obj] = foundItem;
                }
            }
            catch (FaultException ex)
            {
                if (ex.IsFaultOfType<InvalidArgument>() || ex.IsFaultOfType<InvalidProperty>() || ex.IsFaultOfType<InvalidType>())
                {
                    throw new VmException(ex, ErrorScope.Local, IXREVAN.Interop.Win32ErrorCodes.ERROR_INVALID_PARAMETER);
                }
                else if (ex.IsFaultOfType<ManagedObjectNotFound>())
                {
                    throw new VmException(ex, ErrorScope.VM, IXREVAN.Interop.Win32ErrorCodes.ERROR_FILE_NOT_FOUND);
                }
                else
                {
                    throw;
                }
            }

            return buff;
        }

        /// <summary>
        /// Adds one page to a name-to-reference map and returns the page's continuation token, or
        /// null for a null result. When an object has several properties, the last one's value
        /// becomes the key; null values are skipped, and a later object with the same key replaces
        /// the earlier one.
        /// </summary>
        public static string Populate(RetrieveResult result, Dictionary<string, ManagedObjectReference> buff)
        {
            var token = result?.token;

            if (result?.objects != null)
            {
                foreach (var foundObj in result.objects)
                {
                    var key = foundObj.obj;
                    string foundItem = null;
                    if (foundObj.propSet != null)
                        foreach (var oCon in foundObj.propSet)
                        {
                            foundItem = oCon.val?.ToString();
                        }

                    if (foundItem != null)
                        buff[foundItem] = key;
                }
            }

            return token;
        }

        /// <summary>
        /// Appends one page's raw ObjectContent entries and returns its continuation token; a null
        /// result adds nothing and returns null.
        /// </summary>
        public static string Populate(RetrieveResult result, List<ObjectContent> buff)
        {
            var token = result?.token;

            if (result?.objects != null)
            {
                buff.AddRange(result.objects);
            }

            return token;
        }

        /// <summary>
        /// Removes the view SpecifyPropertyFilter created, found at the first object spec of the
        /// first filter; a null array means no view was made. Faults are swallowed because this
        /// runs in finally blocks, where a throw would replace the exception or result already in
        /// flight.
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
        /// Builds a traversal that starts at a Folder and walks childEntity recursively. It enters
        /// each Datacenter's vmFolder and returns to the folder walk, and it descends VirtualApps
        /// into their VMs and nested resource pools. Specs refer to each other by name through
        /// SelectionSpec entries, so the names VisitFolders, vAppToVM and vAppToVApp must match
        /// TraversalSpecs in the returned tree.
        /// </summary>
        public static TraversalSpec GetVMTraversalSpec()
        {
            var vAppToVM = new TraversalSpec
            {
                name = "vAppToVM",
                type = "VirtualApp",
                path = "vm"
            };

            // Refers to itself by name, so vApps nested through resourcePool are followed to any
            // depth.
            var vAppToVApp = new TraversalSpec
            {
                name = "vAppToVApp",
                type = "VirtualApp",
                path = "resourcePool",
                selectSet = new SelectionSpec[]
                {
                    new SelectionSpec
                    {
                        name = "vAppToVApp"
                    },
                    new SelectionSpec
                    {
                        name = "vAppToVM"
                    },
                }
            };

            // A name-only reference to the root spec returned below; this is what makes the folder
            // walk recursive.
            var visitFolder = new SelectionSpec
            {
                name = "VisitFolders",
            };

            var dataCenterToVMFolder = new TraversalSpec
            {
                name = "DataCenterToVMFolder",
                type = "Datacenter",
                path = "vmFolder",
                skip = false,
                selectSet = new SelectionSpec[] { visitFolder }
            };

            return new TraversalSpec
            {
                name = "VisitFolders",
                type = "Folder",
                path = "childEntity",
                skip = false,
                selectSet = new SelectionSpec[] { visitFolder, dataCenterToVMFolder, vAppToVM, vAppToVApp }
            };
        }
    }
}
