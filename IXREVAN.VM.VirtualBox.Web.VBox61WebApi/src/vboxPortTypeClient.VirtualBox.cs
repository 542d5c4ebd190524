/*
 * Wraps the web service operations whose names begin with IVirtualBox_ in a synchronous client
 * built on the WCF ClientBase. Each operation appears twice. One form is an explicit
 * implementation of vboxPortType that hands a ready-made request message to base.Channel and
 * returns the response message. The other is a public method of the same name that takes plain
 * arguments, copies them into a new request, calls the explicit member through a cast to
 * vboxPortType, and unwraps returnval from the response. Every call takes a string named _this as
 * its first argument. The wrappers add no validation, caching or retry and keep no state beyond
 * what ClientBase holds, so any exception from the channel reaches the caller unchanged.
 */
namespace VBox61WebApi {
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        /// <summary>
        /// Explicit member of vboxPortType, reachable only through an interface-typed reference. It
        /// does the real remote call by passing the whole request message to the channel proxy that
        /// ClientBase supplies. The EditorBrowsable Advanced attribute keeps this message-level
        /// form out of default IntelliSense listings, so callers mostly see the argument-level
        /// wrapper below it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getPackageTypeResponse VBox61WebApi.vboxPortType.IVirtualBox_getPackageType(IVirtualBox_getPackageTypeRequest request) {
            return base.Channel.IVirtualBox_getPackageType(request);
        }
        
        /// <summary>
        /// Argument-level wrapper: builds a request holding only _this, sends it, and returns the
        /// response's returnval string. The call blocks until the channel answers. Because nothing
        /// here catches exceptions, a fault or communication error from the channel surfaces
        /// directly to the caller.
        /// </summary>
        public string IVirtualBox_getPackageType(string _this) {
            IVirtualBox_getPackageTypeRequest inValue = new IVirtualBox_getPackageTypeRequest();
            inValue._this = _this;
            // The cast is needed because the message-level overload is an explicit interface
            // implementation. Calling it through this without the cast would not compile, since
            // the class exposes no public member that takes the request type.
            IVirtualBox_getPackageTypeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getPackageType(inValue);
            // Returns returnval exactly as the response object holds it. No conversion, trimming
            // or null substitution happens on the client side.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Same forwarding shape as the member above. The request type carries the arguments and
        /// the response type carries the result, so changing what goes over the wire for this
        /// operation means changing those message types, not this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getAPIVersionResponse VBox61WebApi.vboxPortType.IVirtualBox_getAPIVersion(IVirtualBox_getAPIVersionRequest request) {
            return base.Channel.IVirtualBox_getAPIVersion(request);
        }
        
        /// <summary>
        /// Returns the response's returnval as a string without parsing it. A caller that needs to
        /// compare or order the value must do that itself.
        /// </summary>
        public string IVirtualBox_getAPIVersion(string _this) {
            IVirtualBox_getAPIVersionRequest inValue = new IVirtualBox_getAPIVersionRequest();
            inValue._this = _this;
            IVirtualBox_getAPIVersionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getAPIVersion(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Message-level form whose response type carries a long returnval; the channel performs
        /// the deserialization before this method returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getAPIRevisionResponse VBox61WebApi.vboxPortType.IVirtualBox_getAPIRevision(IVirtualBox_getAPIRevisionRequest request) {
            return base.Channel.IVirtualBox_getAPIRevision(request);
        }
        
        /// <summary>
        /// Unlike most accessors here, this wrapper returns long, read directly from returnval. The
        /// value is not range-checked or narrowed, so callers storing it in a smaller integer type
        /// must handle the conversion themselves.
        /// </summary>
        public long IVirtualBox_getAPIRevision(string _this) {
            IVirtualBox_getAPIRevisionRequest inValue = new IVirtualBox_getAPIRevisionRequest();
            inValue._this = _this;
            IVirtualBox_getAPIRevisionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getAPIRevision(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the request unchanged. Like every explicit member in this class, it adds
        /// nothing between the caller and base.Channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getHomeFolderResponse VBox61WebApi.vboxPortType.IVirtualBox_getHomeFolder(IVirtualBox_getHomeFolderRequest request) {
            return base.Channel.IVirtualBox_getHomeFolder(request);
        }
        
        /// <summary>
        /// The returned string is passed back untouched. No path normalisation, existence check or
        /// separator conversion is done on the client side.
        /// </summary>
        public string IVirtualBox_getHomeFolder(string _this) {
            IVirtualBox_getHomeFolderRequest inValue = new IVirtualBox_getHomeFolderRequest();
            inValue._this = _this;
            IVirtualBox_getHomeFolderResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getHomeFolder(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Explicit forwarding member; the request carries only the _this field that the wrapper
        /// below fills in.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getSettingsFilePathResponse VBox61WebApi.vboxPortType.IVirtualBox_getSettingsFilePath(IVirtualBox_getSettingsFilePathRequest request) {
            return base.Channel.IVirtualBox_getSettingsFilePath(request);
        }
        
        /// <summary>
        /// Works like the other single-argument getters: it creates a request, copies _this into
        /// it, dispatches it, and returns returnval as received.
        /// </summary>
        public string IVirtualBox_getSettingsFilePath(string _this) {
            IVirtualBox_getSettingsFilePathRequest inValue = new IVirtualBox_getSettingsFilePathRequest();
            inValue._this = _this;
            IVirtualBox_getSettingsFilePathResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getSettingsFilePath(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Passes the request message straight to the channel proxy and returns whatever response
        /// object the proxy produces.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getHostResponse VBox61WebApi.vboxPortType.IVirtualBox_getHost(IVirtualBox_getHostRequest request) {
            return base.Channel.IVirtualBox_getHost(request);
        }
        
        /// <summary>
        /// The result is typed as a plain string rather than an object of this namespace, so
        /// whatever the service sends in returnval is exactly what the caller receives.
        /// </summary>
        public string IVirtualBox_getHost(string _this) {
            IVirtualBox_getHostRequest inValue = new IVirtualBox_getHostRequest();
            inValue._this = _this;
            IVirtualBox_getHostResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getHost(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getSystemPropertiesResponse VBox61WebApi.vboxPortType.IVirtualBox_getSystemProperties(IVirtualBox_getSystemPropertiesRequest request) {
            return base.Channel.IVirtualBox_getSystemProperties(request);
        }
        
        /// <summary>
        /// A new request object is allocated on every call, so concurrent callers never share
        /// request state through this method.
        /// </summary>
        public string IVirtualBox_getSystemProperties(string _this) {
            IVirtualBox_getSystemPropertiesRequest inValue = new IVirtualBox_getSystemPropertiesRequest();
            inValue._this = _this;
            IVirtualBox_getSystemPropertiesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getSystemProperties(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Message-level form for an operation that yields a string array; deserializing the array
        /// is left entirely to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getMachineGroupsResponse VBox61WebApi.vboxPortType.IVirtualBox_getMachineGroups(IVirtualBox_getMachineGroupsRequest request) {
            return base.Channel.IVirtualBox_getMachineGroups(request);
        }
        
        /// <summary>
        /// Array-returning wrappers hand back the deserialized array itself. Whether it is empty or
        /// null depends only on the response, since neither case is checked or replaced here, so
        /// callers must be ready for both.
        /// </summary>
        public string[] IVirtualBox_getMachineGroups(string _this) {
            IVirtualBox_getMachineGroupsRequest inValue = new IVirtualBox_getMachineGroupsRequest();
            inValue._this = _this;
            IVirtualBox_getMachineGroupsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getMachineGroups(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getHardDisksResponse VBox61WebApi.vboxPortType.IVirtualBox_getHardDisks(IVirtualBox_getHardDisksRequest request) {
            return base.Channel.IVirtualBox_getHardDisks(request);
        }
        
        /// <summary>
        /// Same unwrapping as the other array getters. The array in returnval is returned without
        /// copying, so changes the caller makes to it affect only that returned instance.
        /// </summary>
        public string[] IVirtualBox_getHardDisks(string _this) {
            IVirtualBox_getHardDisksRequest inValue = new IVirtualBox_getHardDisksRequest();
            inValue._this = _this;
            IVirtualBox_getHardDisksResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getHardDisks(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getDVDImagesResponse VBox61WebApi.vboxPortType.IVirtualBox_getDVDImages(IVirtualBox_getDVDImagesRequest request) {
            return base.Channel.IVirtualBox_getDVDImages(request);
        }
        
        /// <summary>
        /// Builds a request holding _this, sends it over the channel, and returns the string array
        /// from returnval as received.
        /// </summary>
        public string[] IVirtualBox_getDVDImages(string _this) {
            IVirtualBox_getDVDImagesRequest inValue = new IVirtualBox_getDVDImagesRequest();
            inValue._this = _this;
            IVirtualBox_getDVDImagesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getDVDImages(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getFloppyImagesResponse VBox61WebApi.vboxPortType.IVirtualBox_getFloppyImages(IVirtualBox_getFloppyImagesRequest request) {
            return base.Channel.IVirtualBox_getFloppyImages(request);
        }
        
        /// <summary>
        /// Follows the array-getter pattern: one request field in and one array out. No filtering
        /// or sorting is applied to the elements.
        /// </summary>
        public string[] IVirtualBox_getFloppyImages(string _this) {
            IVirtualBox_getFloppyImagesRequest inValue = new IVirtualBox_getFloppyImagesRequest();
            inValue._this = _this;
            IVirtualBox_getFloppyImagesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getFloppyImages(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getProgressOperationsResponse VBox61WebApi.vboxPortType.IVirtualBox_getProgressOperations(IVirtualBox_getProgressOperationsRequest request) {
            return base.Channel.IVirtualBox_getProgressOperations(request);
        }
        
        /// <summary>
        /// Returns the string array from the response. The number of elements reflects only what
        /// the service returned and is not capped here.
        /// </summary>
        public string[] IVirtualBox_getProgressOperations(string _this) {
            IVirtualBox_getProgressOperationsRequest inValue = new IVirtualBox_getProgressOperationsRequest();
            inValue._this = _this;
            IVirtualBox_getProgressOperationsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getProgressOperations(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Explicit forwarding member whose response carries an array of IGuestOSType instead of
        /// strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getGuestOSTypesResponse VBox61WebApi.vboxPortType.IVirtualBox_getGuestOSTypes(IVirtualBox_getGuestOSTypesRequest request) {
            return base.Channel.IVirtualBox_getGuestOSTypes(request);
        }
        
        /// <summary>
        /// Unlike most getters in this class, the result here is an array of IGuestOSType, a type
        /// of this namespace that the channel builds from the response. The array reaches the
        /// caller exactly as deserialized.
        /// </summary>
        public VBox61WebApi.IGuestOSType[] IVirtualBox_getGuestOSTypes(string _this) {
            IVirtualBox_getGuestOSTypesRequest inValue = new IVirtualBox_getGuestOSTypesRequest();
            inValue._this = _this;
            IVirtualBox_getGuestOSTypesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getGuestOSTypes(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getSharedFoldersResponse VBox61WebApi.vboxPortType.IVirtualBox_getSharedFolders(IVirtualBox_getSharedFoldersRequest request) {
            return base.Channel.IVirtualBox_getSharedFolders(request);
        }
        
        /// <summary>
        /// Same string-array pattern: _this goes in and returnval comes out, with nothing added in
        /// between.
        /// </summary>
        public string[] IVirtualBox_getSharedFolders(string _this) {
            IVirtualBox_getSharedFoldersRequest inValue = new IVirtualBox_getSharedFoldersRequest();
            inValue._this = _this;
            IVirtualBox_getSharedFoldersResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getSharedFolders(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getPerformanceCollectorResponse VBox61WebApi.vboxPortType.IVirtualBox_getPerformanceCollector(IVirtualBox_getPerformanceCollectorRequest request) {
            return base.Channel.IVirtualBox_getPerformanceCollector(request);
        }
        
        /// <summary>
        /// Single-string getter. The returned value is not cached, so each call makes a new round
        /// trip through the channel.
        /// </summary>
        public string IVirtualBox_getPerformanceCollector(string _this) {
            IVirtualBox_getPerformanceCollectorRequest inValue = new IVirtualBox_getPerformanceCollectorRequest();
            inValue._this = _this;
            IVirtualBox_getPerformanceCollectorResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getPerformanceCollector(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getDHCPServersResponse VBox61WebApi.vboxPortType.IVirtualBox_getDHCPServers(IVirtualBox_getDHCPServersRequest request) {
            return base.Channel.IVirtualBox_getDHCPServers(request);
        }
        
        /// <summary>
        /// Returns the string array from the response. Repeated calls issue repeated requests,
        /// because no result is kept between calls.
        /// </summary>
        public string[] IVirtualBox_getDHCPServers(string _this) {
            IVirtualBox_getDHCPServersRequest inValue = new IVirtualBox_getDHCPServersRequest();
            inValue._this = _this;
            IVirtualBox_getDHCPServersResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getDHCPServers(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getNATNetworksResponse VBox61WebApi.vboxPortType.IVirtualBox_getNATNetworks(IVirtualBox_getNATNetworksRequest request) {
            return base.Channel.IVirtualBox_getNATNetworks(request);
        }
        
        /// <summary>
        /// Creates the request, sets _this, dispatches it through the interface cast, and returns
        /// the array held in returnval.
        /// </summary>
        public string[] IVirtualBox_getNATNetworks(string _this) {
            IVirtualBox_getNATNetworksRequest inValue = new IVirtualBox_getNATNetworksRequest();
            inValue._this = _this;
            IVirtualBox_getNATNetworksResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getNATNetworks(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getEventSourceResponse VBox61WebApi.vboxPortType.IVirtualBox_getEventSource(IVirtualBox_getEventSourceRequest request) {
            return base.Channel.IVirtualBox_getEventSource(request);
        }
        
        /// <summary>
        /// Single-value getter that returns the string from returnval. The value is not checked for
        /// null or emptiness before it is returned.
        /// </summary>
        public string IVirtualBox_getEventSource(string _this) {
            IVirtualBox_getEventSourceRequest inValue = new IVirtualBox_getEventSourceRequest();
            inValue._this = _this;
            IVirtualBox_getEventSourceResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getEventSource(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getInternalNetworksResponse VBox61WebApi.vboxPortType.IVirtualBox_getInternalNetworks(IVirtualBox_getInternalNetworksRequest request) {
            return base.Channel.IVirtualBox_getInternalNetworks(request);
        }
        
        /// <summary>
        /// Array getter following the shared pattern. Order and duplicates in the result are
        /// whatever the response contains.
        /// </summary>
        public string[] IVirtualBox_getInternalNetworks(string _this) {
            IVirtualBox_getInternalNetworksRequest inValue = new IVirtualBox_getInternalNetworksRequest();
            inValue._this = _this;
            IVirtualBox_getInternalNetworksResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getInternalNetworks(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getGenericNetworkDriversResponse VBox61WebApi.vboxPortType.IVirtualBox_getGenericNetworkDrivers(IVirtualBox_getGenericNetworkDriversRequest request) {
            return base.Channel.IVirtualBox_getGenericNetworkDrivers(request);
        }
        
        /// <summary>
        /// Returns the response's string array unchanged. Filling the request needs only _this.
        /// </summary>
        public string[] IVirtualBox_getGenericNetworkDrivers(string _this) {
            IVirtualBox_getGenericNetworkDriversRequest inValue = new IVirtualBox_getGenericNetworkDriversRequest();
            inValue._this = _this;
            IVirtualBox_getGenericNetworkDriversResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getGenericNetworkDrivers(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getCloudNetworksResponse VBox61WebApi.vboxPortType.IVirtualBox_getCloudNetworks(IVirtualBox_getCloudNetworksRequest request) {
            return base.Channel.IVirtualBox_getCloudNetworks(request);
        }
        
        /// <summary>
        /// Same shape as the other array getters: one request allocation, one synchronous channel
        /// call, and the response's returnval returned.
        /// </summary>
        public string[] IVirtualBox_getCloudNetworks(string _this) {
            IVirtualBox_getCloudNetworksRequest inValue = new IVirtualBox_getCloudNetworksRequest();
            inValue._this = _this;
            IVirtualBox_getCloudNetworksResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getCloudNetworks(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getCloudProviderManagerResponse VBox61WebApi.vboxPortType.IVirtualBox_getCloudProviderManager(IVirtualBox_getCloudProviderManagerRequest request) {
            return base.Channel.IVirtualBox_getCloudProviderManager(request);
        }
        
        /// <summary>
        /// Single-string getter. The returned string goes back to the caller without any
        /// interpretation here.
        /// </summary>
        public string IVirtualBox_getCloudProviderManager(string _this) {
            IVirtualBox_getCloudProviderManagerRequest inValue = new IVirtualBox_getCloudProviderManagerRequest();
            inValue._this = _this;
            IVirtualBox_getCloudProviderManagerResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getCloudProviderManager(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards a request that carries five fields. The wrapper below fills all of them before
        /// this member is reached.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_composeMachineFilenameResponse VBox61WebApi.vboxPortType.IVirtualBox_composeMachineFilename(IVirtualBox_composeMachineFilenameRequest request) {
            return base.Channel.IVirtualBox_composeMachineFilename(request);
        }
        
        /// <summary>
        /// Copies the four arguments after _this into the request one field at a time. None of them
        /// is checked or defaulted, so null or empty values reach the service unchanged, and the
        /// composed result is simply returnval.
        /// </summary>
        public string IVirtualBox_composeMachineFilename(string _this, string name, string group, string createFlags, string baseFolder) {
            IVirtualBox_composeMachineFilenameRequest inValue = new IVirtualBox_composeMachineFilenameRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.group = group;
            inValue.createFlags = createFlags;
            inValue.baseFolder = baseFolder;
            IVirtualBox_composeMachineFilenameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_composeMachineFilename(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Explicit forwarding member for an operation whose request holds six fields, including a
        /// string array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_createMachineResponse VBox61WebApi.vboxPortType.IVirtualBox_createMachine(IVirtualBox_createMachineRequest request) {
            return base.Channel.IVirtualBox_createMachine(request);
        }
        
        /// <summary>
        /// The groups array is stored in the request by reference, not copied. If the caller passes
        /// null, the request field is null too. The method returns the string from returnval once
        /// the channel call completes.
        /// </summary>
        public string IVirtualBox_createMachine(string _this, string settingsFile, string name, string[] groups, string osTypeId, string flags) {
            IVirtualBox_createMachineRequest inValue = new IVirtualBox_createMachineRequest();
            inValue._this = _this;
            inValue.settingsFile = settingsFile;
            inValue.name = name;
            inValue.groups = groups;
            inValue.osTypeId = osTypeId;
            inValue.flags = flags;
            // Dispatches only after every request field has been assigned. The order of the
            // assignments above does not matter, because nothing is sent until this line.
            IVirtualBox_createMachineResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_createMachine(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_openMachineResponse VBox61WebApi.vboxPortType.IVirtualBox_openMachine(IVirtualBox_openMachineRequest request) {
            return base.Channel.IVirtualBox_openMachine(request);
        }
        
        /// <summary>
        /// Two-argument wrapper: it fills _this and settingsFile, sends the request, and returns
        /// returnval as a string.
        /// </summary>
        public string IVirtualBox_openMachine(string _this, string settingsFile) {
            IVirtualBox_openMachineRequest inValue = new IVirtualBox_openMachineRequest();
            inValue._this = _this;
            inValue.settingsFile = settingsFile;
            IVirtualBox_openMachineResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_openMachine(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_registerMachineResponse VBox61WebApi.vboxPortType.IVirtualBox_registerMachine(IVirtualBox_registerMachineRequest request) {
            return base.Channel.IVirtualBox_registerMachine(request);
        }
        
        /// <summary>
        /// Void wrappers still build and send a full request. The response is assigned to retVal
        /// but never read, so the only outcome the caller can observe is whether the call returns
        /// or throws.
        /// </summary>
        public void IVirtualBox_registerMachine(string _this, string machine) {
            IVirtualBox_registerMachineRequest inValue = new IVirtualBox_registerMachineRequest();
            inValue._this = _this;
            inValue.machine = machine;
            IVirtualBox_registerMachineResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_registerMachine(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getMachinesByGroupsResponse VBox61WebApi.vboxPortType.IVirtualBox_getMachinesByGroups(IVirtualBox_getMachinesByGroupsRequest request) {
            return base.Channel.IVirtualBox_getMachinesByGroups(request);
        }
        
        /// <summary>
        /// Sends a string array alongside _this and receives a string array back. Both arrays pass
        /// through this method without copying or validation.
        /// </summary>
        public string[] IVirtualBox_getMachinesByGroups(string _this, string[] groups) {
            IVirtualBox_getMachinesByGroupsRequest inValue = new IVirtualBox_getMachinesByGroupsRequest();
            inValue._this = _this;
            inValue.groups = groups;
            IVirtualBox_getMachinesByGroupsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getMachinesByGroups(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getMachineStatesResponse VBox61WebApi.vboxPortType.IVirtualBox_getMachineStates(IVirtualBox_getMachineStatesRequest request) {
            return base.Channel.IVirtualBox_getMachineStates(request);
        }
        
        /// <summary>
        /// Returns an array of the MachineState enum taken from returnval. The count of states is
        /// not compared with the length of the machines argument here.
        /// </summary>
        public VBox61WebApi.MachineState[] IVirtualBox_getMachineStates(string _this, string[] machines) {
            IVirtualBox_getMachineStatesRequest inValue = new IVirtualBox_getMachineStatesRequest();
            inValue._this = _this;
            inValue.machines = machines;
            IVirtualBox_getMachineStatesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getMachineStates(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_createApplianceResponse VBox61WebApi.vboxPortType.IVirtualBox_createAppliance(IVirtualBox_createApplianceRequest request) {
            return base.Channel.IVirtualBox_createAppliance(request);
        }
        
        /// <summary>
        /// Single-argument wrapper that returns a string from returnval. Each call sends its own
        /// request.
        /// </summary>
        public string IVirtualBox_createAppliance(string _this) {
            IVirtualBox_createApplianceRequest inValue = new IVirtualBox_createApplianceRequest();
            inValue._this = _this;
            IVirtualBox_createApplianceResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_createAppliance(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_createUnattendedInstallerResponse VBox61WebApi.vboxPortType.IVirtualBox_createUnattendedInstaller(IVirtualBox_createUnattendedInstallerRequest request) {
            return base.Channel.IVirtualBox_createUnattendedInstaller(request);
        }
        
        /// <summary>
        /// Same single-string pattern: build, set _this, dispatch through the interface cast, and
        /// unwrap returnval.
        /// </summary>
        public string IVirtualBox_createUnattendedInstaller(string _this) {
            IVirtualBox_createUnattendedInstallerRequest inValue = new IVirtualBox_createUnattendedInstallerRequest();
            inValue._this = _this;
            IVirtualBox_createUnattendedInstallerResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_createUnattendedInstaller(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_createMediumResponse VBox61WebApi.vboxPortType.IVirtualBox_createMedium(IVirtualBox_createMediumRequest request) {
            return base.Channel.IVirtualBox_createMedium(request);
        }
        
        /// <summary>
        /// The AccessMode and DeviceType enum values are copied into the request as given, and no
        /// check restricts them to defined members. The string result is returnval from the
        /// response.
        /// </summary>
        public string IVirtualBox_createMedium(string _this, string format, string location, VBox61WebApi.AccessMode accessMode, VBox61WebApi.DeviceType aDeviceTypeType) {
            IVirtualBox_createMediumRequest inValue = new IVirtualBox_createMediumRequest();
            inValue._this = _this;
            inValue.format = format;
            inValue.location = location;
            inValue.accessMode = accessMode;
            inValue.aDeviceTypeType = aDeviceTypeType;
            IVirtualBox_createMediumResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_createMedium(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_openMediumResponse VBox61WebApi.vboxPortType.IVirtualBox_openMedium(IVirtualBox_openMediumRequest request) {
            return base.Channel.IVirtualBox_openMedium(request);
        }
        
        /// <summary>
        /// Fills four arguments plus _this, including the forceNewUuid flag. Its false default as a
        /// bool is sent explicitly rather than omitted, because every field is assigned before the
        /// call.
        /// </summary>
        public string IVirtualBox_openMedium(string _this, string location, VBox61WebApi.DeviceType deviceType, VBox61WebApi.AccessMode accessMode, bool forceNewUuid) {
            IVirtualBox_openMediumRequest inValue = new IVirtualBox_openMediumRequest();
            inValue._this = _this;
            inValue.location = location;
            inValue.deviceType = deviceType;
            inValue.accessMode = accessMode;
            inValue.forceNewUuid = forceNewUuid;
            IVirtualBox_openMediumResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_openMedium(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getGuestOSTypeResponse VBox61WebApi.vboxPortType.IVirtualBox_getGuestOSType(IVirtualBox_getGuestOSTypeRequest request) {
            return base.Channel.IVirtualBox_getGuestOSType(request);
        }
        
        /// <summary>
        /// Returns a single IGuestOSType from returnval rather than a string. Whether that is null
        /// for an unknown id depends only on what the response carries.
        /// </summary>
        public VBox61WebApi.IGuestOSType IVirtualBox_getGuestOSType(string _this, string id) {
            IVirtualBox_getGuestOSTypeRequest inValue = new IVirtualBox_getGuestOSTypeRequest();
            inValue._this = _this;
            inValue.id = id;
            IVirtualBox_getGuestOSTypeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getGuestOSType(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_createSharedFolderResponse VBox61WebApi.vboxPortType.IVirtualBox_createSharedFolder(IVirtualBox_createSharedFolderRequest request) {
            return base.Channel.IVirtualBox_createSharedFolder(request);
        }
        
        /// <summary>
        /// Copies five arguments after _this, including two bools that are always assigned, into
        /// the request. The void result means the response is received but ignored.
        /// </summary>
        public void IVirtualBox_createSharedFolder(string _this, string name, string hostPath, bool writable, bool automount, string autoMountPoint) {
            IVirtualBox_createSharedFolderRequest inValue = new IVirtualBox_createSharedFolderRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.hostPath = hostPath;
            inValue.writable = writable;
            inValue.automount = automount;
            inValue.autoMountPoint = autoMountPoint;
            IVirtualBox_createSharedFolderResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_createSharedFolder(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_removeSharedFolderResponse VBox61WebApi.vboxPortType.IVirtualBox_removeSharedFolder(IVirtualBox_removeSharedFolderRequest request) {
            return base.Channel.IVirtualBox_removeSharedFolder(request);
        }
        
        /// <summary>
        /// Void wrapper that sends _this and name. Success is signalled only by the absence of an
        /// exception.
        /// </summary>
        public void IVirtualBox_removeSharedFolder(string _this, string name) {
            IVirtualBox_removeSharedFolderRequest inValue = new IVirtualBox_removeSharedFolderRequest();
            inValue._this = _this;
            inValue.name = name;
            IVirtualBox_removeSharedFolderResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_removeSharedFolder(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getExtraDataKeysResponse VBox61WebApi.vboxPortType.IVirtualBox_getExtraDataKeys(IVirtualBox_getExtraDataKeysRequest request) {
            return base.Channel.IVirtualBox_getExtraDataKeys(request);
        }
        
        /// <summary>
        /// Returns the string array of keys from returnval. The array is neither copied nor sorted.
        /// </summary>
        public string[] IVirtualBox_getExtraDataKeys(string _this) {
            IVirtualBox_getExtraDataKeysRequest inValue = new IVirtualBox_getExtraDataKeysRequest();
            inValue._this = _this;
            IVirtualBox_getExtraDataKeysResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getExtraDataKeys(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getExtraDataResponse VBox61WebApi.vboxPortType.IVirtualBox_getExtraData(IVirtualBox_getExtraDataRequest request) {
            return base.Channel.IVirtualBox_getExtraData(request);
        }
        
        /// <summary>
        /// Sends _this and key and returns the string from returnval. A null result is not
        /// converted to an empty string here.
        /// </summary>
        public string IVirtualBox_getExtraData(string _this, string key) {
            IVirtualBox_getExtraDataRequest inValue = new IVirtualBox_getExtraDataRequest();
            inValue._this = _this;
            inValue.key = key;
            IVirtualBox_getExtraDataResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getExtraData(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_setExtraDataResponse VBox61WebApi.vboxPortType.IVirtualBox_setExtraData(IVirtualBox_setExtraDataRequest request) {
            return base.Channel.IVirtualBox_setExtraData(request);
        }
        
        /// <summary>
        /// Sends key and value in the request. As with the other void wrappers, the response object
        /// is discarded after the call.
        /// </summary>
        public void IVirtualBox_setExtraData(string _this, string key, string value) {
            IVirtualBox_setExtraDataRequest inValue = new IVirtualBox_setExtraDataRequest();
            inValue._this = _this;
            inValue.key = key;
            inValue.value = value;
            IVirtualBox_setExtraDataResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_setExtraData(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_setSettingsSecretResponse VBox61WebApi.vboxPortType.IVirtualBox_setSettingsSecret(IVirtualBox_setSettingsSecretRequest request) {
            return base.Channel.IVirtualBox_setSettingsSecret(request);
        }
        
        /// <summary>
        /// The password argument is placed in the request and sent through the channel. No field of
        /// this class keeps it, so the request is its only holder inside this method.
        /// </summary>
        public void IVirtualBox_setSettingsSecret(string _this, string password) {
            IVirtualBox_setSettingsSecretRequest inValue = new IVirtualBox_setSettingsSecretRequest();
            inValue._this = _this;
            inValue.password = password;
            IVirtualBox_setSettingsSecretResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_setSettingsSecret(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_createDHCPServerResponse VBox61WebApi.vboxPortType.IVirtualBox_createDHCPServer(IVirtualBox_createDHCPServerRequest request) {
            return base.Channel.IVirtualBox_createDHCPServer(request);
        }
        
        /// <summary>
        /// Two-argument wrapper that returns returnval as a string after sending _this and name.
        /// </summary>
        public string IVirtualBox_createDHCPServer(string _this, string name) {
            IVirtualBox_createDHCPServerRequest inValue = new IVirtualBox_createDHCPServerRequest();
            inValue._this = _this;
            inValue.name = name;
            IVirtualBox_createDHCPServerResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_createDHCPServer(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_findDHCPServerByNetworkNameResponse VBox61WebApi.vboxPortType.IVirtualBox_findDHCPServerByNetworkName(IVirtualBox_findDHCPServerByNetworkNameRequest request) {
            return base.Channel.IVirtualBox_findDHCPServerByNetworkName(request);
        }
        
        /// <summary>
        /// Builds a lookup request from _this and name. The string result is returned as is, with
        /// no check for a missing match.
        /// </summary>
        public string IVirtualBox_findDHCPServerByNetworkName(string _this, string name) {
            IVirtualBox_findDHCPServerByNetworkNameRequest inValue = new IVirtualBox_findDHCPServerByNetworkNameRequest();
            inValue._this = _this;
            inValue.name = name;
            IVirtualBox_findDHCPServerByNetworkNameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_findDHCPServerByNetworkName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_removeDHCPServerResponse VBox61WebApi.vboxPortType.IVirtualBox_removeDHCPServer(IVirtualBox_removeDHCPServerRequest request) {
            return base.Channel.IVirtualBox_removeDHCPServer(request);
        }
        
        /// <summary>
        /// Void wrapper that sends _this and server. Nothing checks whether server is null before
        /// the request is dispatched.
        /// </summary>
        public void IVirtualBox_removeDHCPServer(string _this, string server) {
            IVirtualBox_removeDHCPServerRequest inValue = new IVirtualBox_removeDHCPServerRequest();
            inValue._this = _this;
            inValue.server = server;
            IVirtualBox_removeDHCPServerResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_removeDHCPServer(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_createNATNetworkResponse VBox61WebApi.vboxPortType.IVirtualBox_createNATNetwork(IVirtualBox_createNATNetworkRequest request) {
            return base.Channel.IVirtualBox_createNATNetwork(request);
        }
        
        /// <summary>
        /// Sends networkName with _this and returns the string from returnval once the synchronous
        /// call finishes.
        /// </summary>
        public string IVirtualBox_createNATNetwork(string _this, string networkName) {
            IVirtualBox_createNATNetworkRequest inValue = new IVirtualBox_createNATNetworkRequest();
            inValue._this = _this;
            inValue.networkName = networkName;
            IVirtualBox_createNATNetworkResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_createNATNetwork(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_findNATNetworkByNameResponse VBox61WebApi.vboxPortType.IVirtualBox_findNATNetworkByName(IVirtualBox_findNATNetworkByNameRequest request) {
            return base.Channel.IVirtualBox_findNATNetworkByName(request);
        }
        
        /// <summary>
        /// Lookup wrapper with the same shape as the DHCP server lookup above: two strings in, one
        /// string returned unchanged.
        /// </summary>
        public string IVirtualBox_findNATNetworkByName(string _this, string networkName) {
            IVirtualBox_findNATNetworkByNameRequest inValue = new IVirtualBox_findNATNetworkByNameRequest();
            inValue._this = _this;
            inValue.networkName = networkName;
            IVirtualBox_findNATNetworkByNameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_findNATNetworkByName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_removeNATNetworkResponse VBox61WebApi.vboxPortType.IVirtualBox_removeNATNetwork(IVirtualBox_removeNATNetworkRequest request) {
            return base.Channel.IVirtualBox_removeNATNetwork(request);
        }
        
        /// <summary>
        /// Void wrapper that sends _this and network. The response is received and then dropped.
        /// </summary>
        public void IVirtualBox_removeNATNetwork(string _this, string network) {
            IVirtualBox_removeNATNetworkRequest inValue = new IVirtualBox_removeNATNetworkRequest();
            inValue._this = _this;
            inValue.network = network;
            IVirtualBox_removeNATNetworkResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_removeNATNetwork(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_createCloudNetworkResponse VBox61WebApi.vboxPortType.IVirtualBox_createCloudNetwork(IVirtualBox_createCloudNetworkRequest request) {
            return base.Channel.IVirtualBox_createCloudNetwork(request);
        }
        
        /// <summary>
        /// Sends networkName and returns returnval as a string. It uses the same request-building
        /// pattern as the other create operations here.
        /// </summary>
        public string IVirtualBox_createCloudNetwork(string _this, string networkName) {
            IVirtualBox_createCloudNetworkRequest inValue = new IVirtualBox_createCloudNetworkRequest();
            inValue._this = _this;
            inValue.networkName = networkName;
            IVirtualBox_createCloudNetworkResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_createCloudNetwork(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Message-level forwarder with no argument-level wrapper beside it. A caller must build
        /// the request, call this through a vboxPortType reference, and read returnval from the
        /// response itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_findCloudNetworkByNameResponse VBox61WebApi.vboxPortType.IVirtualBox_findCloudNetworkByName(IVirtualBox_findCloudNetworkByNameRequest request) {
            return base.Channel.IVirtualBox_findCloudNetworkByName(request);
        }
    }
}
