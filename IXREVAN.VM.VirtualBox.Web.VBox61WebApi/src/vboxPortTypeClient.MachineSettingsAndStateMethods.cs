/*
 * Wraps a remote machine-management SOAP service in a WCF client, covering CPU and CPUID settings,
 * hardware-virtualization flags, settings files, shared folders, guest properties, saved screen
 * data, CPU hot-plug, logs, cloning, moving, saved state, snapshot deletion and defaults. Each
 * operation has two layers. An explicit vboxPortType implementation hands a request message to the
 * ClientBase channel. A public wrapper takes plain arguments, packs them and _this into that
 * request, calls the explicit member through a cast to the interface, and unpacks the response
 * into a return value and out parameters. No wrapper here reads or writes a field, so each call
 * stands alone apart from the channel ClientBase manages, and faults raised by the channel call
 * reach the caller unchanged.
 */
namespace VBox61WebApi {
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        /// <summary>
        /// The Advanced EditorBrowsable setting keeps this request-message form out of default
        /// IntelliSense lists, so callers normally see the plain-argument overload below. The
        /// member only forwards the request object to base.Channel, the ClientBase proxy, which
        /// sends it and hands back the deserialized response. Nothing is validated, retried or
        /// logged at this layer.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setCPUPropertyResponse VBox61WebApi.vboxPortType.IMachine_setCPUProperty(VBox61WebApi.IMachine_setCPUPropertyRequest request) {
            return base.Channel.IMachine_setCPUProperty(request);
        }
        
        /// <summary>
        /// Packs the target, the CPU property enum value and the flag into a request. The cast of
        /// this to vboxPortType is what reaches the explicit implementation above: without it, a
        /// call by this name resolves only among the public overloads, which take different
        /// parameters. The response carries nothing this method uses, so retVal is assigned and
        /// dropped.
        /// </summary>
        public void IMachine_setCPUProperty(string _this, VBox61WebApi.CPUPropertyType property, bool value) {
            VBox61WebApi.IMachine_setCPUPropertyRequest inValue = new VBox61WebApi.IMachine_setCPUPropertyRequest();
            inValue._this = _this;
            inValue.property = property;
            inValue.value = value;
            VBox61WebApi.IMachine_setCPUPropertyResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setCPUProperty(inValue);
        }
        
        /// <summary>
        /// Same forwarding pattern as the other explicit members: the request goes out through
        /// base.Channel untouched and the channel's response object is returned as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getCPUIDLeafByOrdinalResponse VBox61WebApi.vboxPortType.IMachine_getCPUIDLeafByOrdinal(VBox61WebApi.IMachine_getCPUIDLeafByOrdinalRequest request) {
            return base.Channel.IMachine_getCPUIDLeafByOrdinal(request);
        }
        
        /// <summary>
        /// Sends only an ordinal and gets back both the leaf address and its register values. The
        /// method result is the response's idx field, and idxSub plus the four register values come
        /// out through out parameters. So a call with ordinal 0 returns retVal.idx and fills
        /// idxSub, valEax, valEbx, valEcx and valEdx from that same response.
        /// </summary>
        public uint IMachine_getCPUIDLeafByOrdinal(string _this, uint ordinal, out uint idxSub, out uint valEax, out uint valEbx, out uint valEcx, out uint valEdx) {
            VBox61WebApi.IMachine_getCPUIDLeafByOrdinalRequest inValue = new VBox61WebApi.IMachine_getCPUIDLeafByOrdinalRequest();
            inValue._this = _this;
            inValue.ordinal = ordinal;
            VBox61WebApi.IMachine_getCPUIDLeafByOrdinalResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getCPUIDLeafByOrdinal(inValue);
            // Out parameters are filled only after the channel call returns; if that call throws,
            // the method exits before any of these assignments.
            idxSub = retVal.idxSub;
            valEax = retVal.valEax;
            valEbx = retVal.valEbx;
            valEcx = retVal.valEcx;
            valEdx = retVal.valEdx;
            return retVal.idx;
        }
        
        /// <summary>
        /// Forwards the CPUID lookup request to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getCPUIDLeafResponse VBox61WebApi.vboxPortType.IMachine_getCPUIDLeaf(VBox61WebApi.IMachine_getCPUIDLeafRequest request) {
            return base.Channel.IMachine_getCPUIDLeaf(request);
        }
        
        /// <summary>
        /// The mapping is uneven: valEax is the method's return value, while EBX, ECX and EDX come
        /// back through out parameters. For example, a call with idx 1 and idxSub 0 returns the
        /// response's valEax and fills valEbx, valEcx and valEdx from the matching response fields.
        /// A caller wanting all four registers must take EAX from the result.
        /// </summary>
        public uint IMachine_getCPUIDLeaf(string _this, uint idx, uint idxSub, out uint valEbx, out uint valEcx, out uint valEdx) {
            VBox61WebApi.IMachine_getCPUIDLeafRequest inValue = new VBox61WebApi.IMachine_getCPUIDLeafRequest();
            inValue._this = _this;
            inValue.idx = idx;
            inValue.idxSub = idxSub;
            VBox61WebApi.IMachine_getCPUIDLeafResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getCPUIDLeaf(inValue);
            valEbx = retVal.valEbx;
            valEcx = retVal.valEcx;
            valEdx = retVal.valEdx;
            return retVal.valEax;
        }
        
        /// <summary>
        /// Forwards the CPUID write request to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setCPUIDLeafResponse VBox61WebApi.vboxPortType.IMachine_setCPUIDLeaf(VBox61WebApi.IMachine_setCPUIDLeafRequest request) {
            return base.Channel.IMachine_setCPUIDLeaf(request);
        }
        
        /// <summary>
        /// Takes the same idx and idxSub pair as the getter plus all four registers, so a leaf read
        /// with IMachine_getCPUIDLeaf can be written back by passing its return value as valEax and
        /// its three outs in order. No values are checked or masked before they go into the
        /// request.
        /// </summary>
        public void IMachine_setCPUIDLeaf(string _this, uint idx, uint idxSub, uint valEax, uint valEbx, uint valEcx, uint valEdx) {
            VBox61WebApi.IMachine_setCPUIDLeafRequest inValue = new VBox61WebApi.IMachine_setCPUIDLeafRequest();
            inValue._this = _this;
            inValue.idx = idx;
            inValue.idxSub = idxSub;
            inValue.valEax = valEax;
            inValue.valEbx = valEbx;
            inValue.valEcx = valEcx;
            inValue.valEdx = valEdx;
            VBox61WebApi.IMachine_setCPUIDLeafResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setCPUIDLeaf(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_removeCPUIDLeafResponse VBox61WebApi.vboxPortType.IMachine_removeCPUIDLeaf(VBox61WebApi.IMachine_removeCPUIDLeafRequest request) {
            return base.Channel.IMachine_removeCPUIDLeaf(request);
        }
        
        /// <summary>
        /// Addresses a single leaf by the same idx and idxSub pair used by the get and set methods
        /// above. Only those two numbers and _this go into the request, and nothing is read back.
        /// </summary>
        public void IMachine_removeCPUIDLeaf(string _this, uint idx, uint idxSub) {
            VBox61WebApi.IMachine_removeCPUIDLeafRequest inValue = new VBox61WebApi.IMachine_removeCPUIDLeafRequest();
            inValue._this = _this;
            inValue.idx = idx;
            inValue.idxSub = idxSub;
            VBox61WebApi.IMachine_removeCPUIDLeafResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_removeCPUIDLeaf(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_removeAllCPUIDLeavesResponse VBox61WebApi.vboxPortType.IMachine_removeAllCPUIDLeaves(VBox61WebApi.IMachine_removeAllCPUIDLeavesRequest request) {
            return base.Channel.IMachine_removeAllCPUIDLeaves(request);
        }
        
        /// <summary>
        /// Sends only _this, with no index arguments, so the request names no particular leaf; the
        /// empty response is discarded.
        /// </summary>
        public void IMachine_removeAllCPUIDLeaves(string _this) {
            VBox61WebApi.IMachine_removeAllCPUIDLeavesRequest inValue = new VBox61WebApi.IMachine_removeAllCPUIDLeavesRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_removeAllCPUIDLeavesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_removeAllCPUIDLeaves(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getHWVirtExPropertyResponse VBox61WebApi.vboxPortType.IMachine_getHWVirtExProperty(VBox61WebApi.IMachine_getHWVirtExPropertyRequest request) {
            return base.Channel.IMachine_getHWVirtExProperty(request);
        }
        
        /// <summary>
        /// The boolean result is the response's returnval field. The HWVirtExPropertyType value
        /// picks which property is asked about, and it is passed through without checking.
        /// </summary>
        public bool IMachine_getHWVirtExProperty(string _this, VBox61WebApi.HWVirtExPropertyType property) {
            VBox61WebApi.IMachine_getHWVirtExPropertyRequest inValue = new VBox61WebApi.IMachine_getHWVirtExPropertyRequest();
            inValue._this = _this;
            inValue.property = property;
            VBox61WebApi.IMachine_getHWVirtExPropertyResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getHWVirtExProperty(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setHWVirtExPropertyResponse VBox61WebApi.vboxPortType.IMachine_setHWVirtExProperty(VBox61WebApi.IMachine_setHWVirtExPropertyRequest request) {
            return base.Channel.IMachine_setHWVirtExProperty(request);
        }
        
        /// <summary>
        /// Counterpart of the getter above: the same enum value selects the property and the flag
        /// is sent as given. Reading the property back requires a separate getter call, because
        /// this method returns nothing.
        /// </summary>
        public void IMachine_setHWVirtExProperty(string _this, VBox61WebApi.HWVirtExPropertyType property, bool value) {
            VBox61WebApi.IMachine_setHWVirtExPropertyRequest inValue = new VBox61WebApi.IMachine_setHWVirtExPropertyRequest();
            inValue._this = _this;
            inValue.property = property;
            inValue.value = value;
            VBox61WebApi.IMachine_setHWVirtExPropertyResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setHWVirtExProperty(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setSettingsFilePathResponse VBox61WebApi.vboxPortType.IMachine_setSettingsFilePath(VBox61WebApi.IMachine_setSettingsFilePathRequest request) {
            return base.Channel.IMachine_setSettingsFilePath(request);
        }
        
        /// <summary>
        /// The path argument goes into the request exactly as passed, with no normalization or
        /// existence check on this side. The string result is the response's returnval field,
        /// returned unchanged.
        /// </summary>
        public string IMachine_setSettingsFilePath(string _this, string settingsFilePath) {
            VBox61WebApi.IMachine_setSettingsFilePathRequest inValue = new VBox61WebApi.IMachine_setSettingsFilePathRequest();
            inValue._this = _this;
            inValue.settingsFilePath = settingsFilePath;
            VBox61WebApi.IMachine_setSettingsFilePathResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setSettingsFilePath(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_saveSettingsResponse VBox61WebApi.vboxPortType.IMachine_saveSettings(VBox61WebApi.IMachine_saveSettingsRequest request) {
            return base.Channel.IMachine_saveSettings(request);
        }
        
        /// <summary>
        /// Sends only _this. Nothing in this class tracks whether setter calls are pending, so when
        /// to call this relative to the setters is left to the caller.
        /// </summary>
        public void IMachine_saveSettings(string _this) {
            VBox61WebApi.IMachine_saveSettingsRequest inValue = new VBox61WebApi.IMachine_saveSettingsRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_saveSettingsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_saveSettings(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_discardSettingsResponse VBox61WebApi.vboxPortType.IMachine_discardSettings(VBox61WebApi.IMachine_discardSettingsRequest request) {
            return base.Channel.IMachine_discardSettings(request);
        }
        
        /// <summary>
        /// Also sends only _this and reads nothing back. Like the save call above, it relies on no
        /// local record of earlier setter calls.
        /// </summary>
        public void IMachine_discardSettings(string _this) {
            VBox61WebApi.IMachine_discardSettingsRequest inValue = new VBox61WebApi.IMachine_discardSettingsRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_discardSettingsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_discardSettings(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_unregisterResponse VBox61WebApi.vboxPortType.IMachine_unregister(VBox61WebApi.IMachine_unregisterRequest request) {
            return base.Channel.IMachine_unregister(request);
        }
        
        /// <summary>
        /// The cleanup mode enum is forwarded as given, and the response's string array is returned
        /// as the result. Its type matches the media parameter of IMachine_deleteConfig, so the
        /// result can be passed straight to that call.
        /// </summary>
        public string[] IMachine_unregister(string _this, VBox61WebApi.CleanupMode cleanupMode) {
            VBox61WebApi.IMachine_unregisterRequest inValue = new VBox61WebApi.IMachine_unregisterRequest();
            inValue._this = _this;
            inValue.cleanupMode = cleanupMode;
            VBox61WebApi.IMachine_unregisterResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_unregister(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_deleteConfigResponse VBox61WebApi.vboxPortType.IMachine_deleteConfig(VBox61WebApi.IMachine_deleteConfigRequest request) {
            return base.Channel.IMachine_deleteConfig(request);
        }
        
        /// <summary>
        /// The media array is placed in the request field without inspection, whether empty, null
        /// or holding duplicates. The string result comes from the response's returnval field.
        /// </summary>
        public string IMachine_deleteConfig(string _this, string[] media) {
            VBox61WebApi.IMachine_deleteConfigRequest inValue = new VBox61WebApi.IMachine_deleteConfigRequest();
            inValue._this = _this;
            inValue.media = media;
            VBox61WebApi.IMachine_deleteConfigResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_deleteConfig(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_exportToResponse VBox61WebApi.vboxPortType.IMachine_exportTo(VBox61WebApi.IMachine_exportToRequest request) {
            return base.Channel.IMachine_exportTo(request);
        }
        
        /// <summary>
        /// Both the appliance and location strings are copied into the request unchanged. The
        /// string result is the response's returnval field.
        /// </summary>
        public string IMachine_exportTo(string _this, string appliance, string location) {
            VBox61WebApi.IMachine_exportToRequest inValue = new VBox61WebApi.IMachine_exportToRequest();
            inValue._this = _this;
            inValue.appliance = appliance;
            inValue.location = location;
            VBox61WebApi.IMachine_exportToResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_exportTo(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_createSharedFolderResponse VBox61WebApi.vboxPortType.IMachine_createSharedFolder(VBox61WebApi.IMachine_createSharedFolderRequest request) {
            return base.Channel.IMachine_createSharedFolder(request);
        }
        
        /// <summary>
        /// All five values are copied into the request regardless of each other, so autoMountPoint
        /// is sent even when automount is false, and writable and automount are independent flags.
        /// The empty response is discarded.
        /// </summary>
        public void IMachine_createSharedFolder(string _this, string name, string hostPath, bool writable, bool automount, string autoMountPoint) {
            VBox61WebApi.IMachine_createSharedFolderRequest inValue = new VBox61WebApi.IMachine_createSharedFolderRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.hostPath = hostPath;
            inValue.writable = writable;
            inValue.automount = automount;
            inValue.autoMountPoint = autoMountPoint;
            VBox61WebApi.IMachine_createSharedFolderResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_createSharedFolder(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_removeSharedFolderResponse VBox61WebApi.vboxPortType.IMachine_removeSharedFolder(VBox61WebApi.IMachine_removeSharedFolderRequest request) {
            return base.Channel.IMachine_removeSharedFolder(request);
        }
        
        /// <summary>
        /// Names the shared folder with the same kind of name string passed to
        /// IMachine_createSharedFolder. Nothing is read back, so whether a folder by that name
        /// existed is not reported here.
        /// </summary>
        public void IMachine_removeSharedFolder(string _this, string name) {
            VBox61WebApi.IMachine_removeSharedFolderRequest inValue = new VBox61WebApi.IMachine_removeSharedFolderRequest();
            inValue._this = _this;
            inValue.name = name;
            VBox61WebApi.IMachine_removeSharedFolderResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_removeSharedFolder(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_canShowConsoleWindowResponse VBox61WebApi.vboxPortType.IMachine_canShowConsoleWindow(VBox61WebApi.IMachine_canShowConsoleWindowRequest request) {
            return base.Channel.IMachine_canShowConsoleWindow(request);
        }
        
        /// <summary>
        /// The boolean result is the response's returnval. Calling this does not call
        /// IMachine_showConsoleWindow; that is a separate request the caller makes if wanted.
        /// </summary>
        public bool IMachine_canShowConsoleWindow(string _this) {
            VBox61WebApi.IMachine_canShowConsoleWindowRequest inValue = new VBox61WebApi.IMachine_canShowConsoleWindowRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_canShowConsoleWindowResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_canShowConsoleWindow(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_showConsoleWindowResponse VBox61WebApi.vboxPortType.IMachine_showConsoleWindow(VBox61WebApi.IMachine_showConsoleWindowRequest request) {
            return base.Channel.IMachine_showConsoleWindow(request);
        }
        
        /// <summary>
        /// The result is a long taken from the response's returnval and handed back unchanged. This
        /// layer gives the number no further meaning.
        /// </summary>
        public long IMachine_showConsoleWindow(string _this) {
            VBox61WebApi.IMachine_showConsoleWindowRequest inValue = new VBox61WebApi.IMachine_showConsoleWindowRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_showConsoleWindowResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_showConsoleWindow(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getGuestPropertyResponse VBox61WebApi.vboxPortType.IMachine_getGuestProperty(VBox61WebApi.IMachine_getGuestPropertyRequest request) {
            return base.Channel.IMachine_getGuestProperty(request);
        }
        
        /// <summary>
        /// Splits one response into three results: the value field is the method's return, while
        /// timestamp and flags come out through out parameters. Compare
        /// IMachine_getGuestPropertyTimestamp below, which asks for the timestamp alone.
        /// </summary>
        public string IMachine_getGuestProperty(string _this, string name, out long timestamp, out string flags) {
            VBox61WebApi.IMachine_getGuestPropertyRequest inValue = new VBox61WebApi.IMachine_getGuestPropertyRequest();
            inValue._this = _this;
            inValue.name = name;
            VBox61WebApi.IMachine_getGuestPropertyResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getGuestProperty(inValue);
            timestamp = retVal.timestamp;
            flags = retVal.flags;
            return retVal.value;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getGuestPropertyTimestampResponse VBox61WebApi.vboxPortType.IMachine_getGuestPropertyTimestamp(VBox61WebApi.IMachine_getGuestPropertyTimestampRequest request) {
            return base.Channel.IMachine_getGuestPropertyTimestamp(request);
        }
        
        /// <summary>
        /// The request field here is called property, whereas the getter above calls the same kind
        /// of argument name. The long result comes from returnval.
        /// </summary>
        public long IMachine_getGuestPropertyTimestamp(string _this, string property) {
            VBox61WebApi.IMachine_getGuestPropertyTimestampRequest inValue = new VBox61WebApi.IMachine_getGuestPropertyTimestampRequest();
            inValue._this = _this;
            inValue.property = property;
            VBox61WebApi.IMachine_getGuestPropertyTimestampResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getGuestPropertyTimestamp(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setGuestPropertyResponse VBox61WebApi.vboxPortType.IMachine_setGuestProperty(VBox61WebApi.IMachine_setGuestPropertyRequest request) {
            return base.Channel.IMachine_setGuestProperty(request);
        }
        
        /// <summary>
        /// Sends value and flags together. The next method sets no flags field in its request, so
        /// use this overload when flags must be given.
        /// </summary>
        public void IMachine_setGuestProperty(string _this, string property, string value, string flags) {
            VBox61WebApi.IMachine_setGuestPropertyRequest inValue = new VBox61WebApi.IMachine_setGuestPropertyRequest();
            inValue._this = _this;
            inValue.property = property;
            inValue.value = value;
            inValue.flags = flags;
            VBox61WebApi.IMachine_setGuestPropertyResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setGuestProperty(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setGuestPropertyValueResponse VBox61WebApi.vboxPortType.IMachine_setGuestPropertyValue(VBox61WebApi.IMachine_setGuestPropertyValueRequest request) {
            return base.Channel.IMachine_setGuestPropertyValue(request);
        }
        
        /// <summary>
        /// Differs from IMachine_setGuestProperty only in leaving the request's flags field unset.
        /// Nothing is returned.
        /// </summary>
        public void IMachine_setGuestPropertyValue(string _this, string property, string value) {
            VBox61WebApi.IMachine_setGuestPropertyValueRequest inValue = new VBox61WebApi.IMachine_setGuestPropertyValueRequest();
            inValue._this = _this;
            inValue.property = property;
            inValue.value = value;
            VBox61WebApi.IMachine_setGuestPropertyValueResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setGuestPropertyValue(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_deleteGuestPropertyResponse VBox61WebApi.vboxPortType.IMachine_deleteGuestProperty(VBox61WebApi.IMachine_deleteGuestPropertyRequest request) {
            return base.Channel.IMachine_deleteGuestProperty(request);
        }
        
        /// <summary>
        /// Removes a property by the same name string used by the getter. The empty response is
        /// dropped, so the outcome shows only as an exception or its absence.
        /// </summary>
        public void IMachine_deleteGuestProperty(string _this, string name) {
            VBox61WebApi.IMachine_deleteGuestPropertyRequest inValue = new VBox61WebApi.IMachine_deleteGuestPropertyRequest();
            inValue._this = _this;
            inValue.name = name;
            VBox61WebApi.IMachine_deleteGuestPropertyResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_deleteGuestProperty(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_enumerateGuestPropertiesResponse VBox61WebApi.vboxPortType.IMachine_enumerateGuestProperties(VBox61WebApi.IMachine_enumerateGuestPropertiesRequest request) {
            return base.Channel.IMachine_enumerateGuestProperties(request);
        }
        
        /// <summary>
        /// A single patterns string is sent, and four arrays come back from separate response
        /// fields: names as the return value, and values, timestamps and flags as out parameters.
        /// No check is made that the four arrays have matching lengths before they are handed out.
        /// </summary>
        public string[] IMachine_enumerateGuestProperties(string _this, string patterns, out string[] values, out long[] timestamps, out string[] flags) {
            VBox61WebApi.IMachine_enumerateGuestPropertiesRequest inValue = new VBox61WebApi.IMachine_enumerateGuestPropertiesRequest();
            inValue._this = _this;
            inValue.patterns = patterns;
            VBox61WebApi.IMachine_enumerateGuestPropertiesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_enumerateGuestProperties(inValue);
            values = retVal.values;
            timestamps = retVal.timestamps;
            flags = retVal.flags;
            return retVal.names;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_querySavedGuestScreenInfoResponse VBox61WebApi.vboxPortType.IMachine_querySavedGuestScreenInfo(VBox61WebApi.IMachine_querySavedGuestScreenInfoRequest request) {
            return base.Channel.IMachine_querySavedGuestScreenInfo(request);
        }
        
        /// <summary>
        /// The return value is the response's originX, while originY, width, height and enabled
        /// come out through out parameters. For example, a call for screen 0 returns that screen's
        /// X origin and fills the other four from the same response.
        /// </summary>
        public uint IMachine_querySavedGuestScreenInfo(string _this, uint screenId, out uint originY, out uint width, out uint height, out bool enabled) {
            VBox61WebApi.IMachine_querySavedGuestScreenInfoRequest inValue = new VBox61WebApi.IMachine_querySavedGuestScreenInfoRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            VBox61WebApi.IMachine_querySavedGuestScreenInfoResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_querySavedGuestScreenInfo(inValue);
            originY = retVal.originY;
            width = retVal.width;
            height = retVal.height;
            enabled = retVal.enabled;
            return retVal.originX;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_readSavedThumbnailToArrayResponse VBox61WebApi.vboxPortType.IMachine_readSavedThumbnailToArray(VBox61WebApi.IMachine_readSavedThumbnailToArrayRequest request) {
            return base.Channel.IMachine_readSavedThumbnailToArray(request);
        }
        
        /// <summary>
        /// The result is the width. Height comes out as a parameter, and the response's returnval
        /// string is routed into the out parameter named returnval rather than returned. The string
        /// is passed on as received, without any decoding here.
        /// </summary>
        public uint IMachine_readSavedThumbnailToArray(string _this, uint screenId, VBox61WebApi.BitmapFormat bitmapFormat, out uint height, out string returnval) {
            VBox61WebApi.IMachine_readSavedThumbnailToArrayRequest inValue = new VBox61WebApi.IMachine_readSavedThumbnailToArrayRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            inValue.bitmapFormat = bitmapFormat;
            VBox61WebApi.IMachine_readSavedThumbnailToArrayResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_readSavedThumbnailToArray(inValue);
            height = retVal.height;
            returnval = retVal.returnval;
            return retVal.width;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_querySavedScreenshotInfoResponse VBox61WebApi.vboxPortType.IMachine_querySavedScreenshotInfo(VBox61WebApi.IMachine_querySavedScreenshotInfoRequest request) {
            return base.Channel.IMachine_querySavedScreenshotInfo(request);
        }
        
        /// <summary>
        /// Uses the same width-as-result, height-as-out layout as the thumbnail reader, with the
        /// out array holding BitmapFormat values. Those values have the type the bitmapFormat
        /// parameter of IMachine_readSavedScreenshotToArray takes, so one can be picked from this
        /// list and passed there.
        /// </summary>
        public uint IMachine_querySavedScreenshotInfo(string _this, uint screenId, out uint height, out VBox61WebApi.BitmapFormat[] returnval) {
            VBox61WebApi.IMachine_querySavedScreenshotInfoRequest inValue = new VBox61WebApi.IMachine_querySavedScreenshotInfoRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            VBox61WebApi.IMachine_querySavedScreenshotInfoResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_querySavedScreenshotInfo(inValue);
            height = retVal.height;
            returnval = retVal.returnval;
            return retVal.width;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_readSavedScreenshotToArrayResponse VBox61WebApi.vboxPortType.IMachine_readSavedScreenshotToArray(VBox61WebApi.IMachine_readSavedScreenshotToArrayRequest request) {
            return base.Channel.IMachine_readSavedScreenshotToArray(request);
        }
        
        /// <summary>
        /// Same mapping as IMachine_readSavedThumbnailToArray: the method returns width, fills
        /// height, and passes the response's returnval string out untouched.
        /// </summary>
        public uint IMachine_readSavedScreenshotToArray(string _this, uint screenId, VBox61WebApi.BitmapFormat bitmapFormat, out uint height, out string returnval) {
            VBox61WebApi.IMachine_readSavedScreenshotToArrayRequest inValue = new VBox61WebApi.IMachine_readSavedScreenshotToArrayRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            inValue.bitmapFormat = bitmapFormat;
            VBox61WebApi.IMachine_readSavedScreenshotToArrayResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_readSavedScreenshotToArray(inValue);
            height = retVal.height;
            returnval = retVal.returnval;
            return retVal.width;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_hotPlugCPUResponse VBox61WebApi.vboxPortType.IMachine_hotPlugCPU(VBox61WebApi.IMachine_hotPlugCPURequest request) {
            return base.Channel.IMachine_hotPlugCPU(request);
        }
        
        /// <summary>
        /// The CPU number is a uint copied into the request as given, with no range check against
        /// any CPU count on this side.
        /// </summary>
        public void IMachine_hotPlugCPU(string _this, uint cpu) {
            VBox61WebApi.IMachine_hotPlugCPURequest inValue = new VBox61WebApi.IMachine_hotPlugCPURequest();
            inValue._this = _this;
            inValue.cpu = cpu;
            VBox61WebApi.IMachine_hotPlugCPUResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_hotPlugCPU(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_hotUnplugCPUResponse VBox61WebApi.vboxPortType.IMachine_hotUnplugCPU(VBox61WebApi.IMachine_hotUnplugCPURequest request) {
            return base.Channel.IMachine_hotUnplugCPU(request);
        }
        
        /// <summary>
        /// Mirror of the hot-plug call, taking the same kind of CPU number. It returns nothing, so
        /// IMachine_getCPUStatus is the way to read the result back.
        /// </summary>
        public void IMachine_hotUnplugCPU(string _this, uint cpu) {
            VBox61WebApi.IMachine_hotUnplugCPURequest inValue = new VBox61WebApi.IMachine_hotUnplugCPURequest();
            inValue._this = _this;
            inValue.cpu = cpu;
            VBox61WebApi.IMachine_hotUnplugCPUResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_hotUnplugCPU(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getCPUStatusResponse VBox61WebApi.vboxPortType.IMachine_getCPUStatus(VBox61WebApi.IMachine_getCPUStatusRequest request) {
            return base.Channel.IMachine_getCPUStatus(request);
        }
        
        /// <summary>
        /// Queries a single CPU by the same index used by the hot-plug and unplug calls. The
        /// boolean result comes from the response's returnval field.
        /// </summary>
        public bool IMachine_getCPUStatus(string _this, uint cpu) {
            VBox61WebApi.IMachine_getCPUStatusRequest inValue = new VBox61WebApi.IMachine_getCPUStatusRequest();
            inValue._this = _this;
            inValue.cpu = cpu;
            VBox61WebApi.IMachine_getCPUStatusResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getCPUStatus(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getEffectiveParavirtProviderResponse VBox61WebApi.vboxPortType.IMachine_getEffectiveParavirtProvider(VBox61WebApi.IMachine_getEffectiveParavirtProviderRequest request) {
            return base.Channel.IMachine_getEffectiveParavirtProvider(request);
        }
        
        /// <summary>
        /// Sends only _this, and the ParavirtProvider enum value in the response's returnval is
        /// returned as the result.
        /// </summary>
        public VBox61WebApi.ParavirtProvider IMachine_getEffectiveParavirtProvider(string _this) {
            VBox61WebApi.IMachine_getEffectiveParavirtProviderRequest inValue = new VBox61WebApi.IMachine_getEffectiveParavirtProviderRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getEffectiveParavirtProviderResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getEffectiveParavirtProvider(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_queryLogFilenameResponse VBox61WebApi.vboxPortType.IMachine_queryLogFilename(VBox61WebApi.IMachine_queryLogFilenameRequest request) {
            return base.Channel.IMachine_queryLogFilename(request);
        }
        
        /// <summary>
        /// The idx argument picks which log file name is returned; the string result comes from
        /// returnval. IMachine_readLog takes the same kind of idx.
        /// </summary>
        public string IMachine_queryLogFilename(string _this, uint idx) {
            VBox61WebApi.IMachine_queryLogFilenameRequest inValue = new VBox61WebApi.IMachine_queryLogFilenameRequest();
            inValue._this = _this;
            inValue.idx = idx;
            VBox61WebApi.IMachine_queryLogFilenameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_queryLogFilename(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_readLogResponse VBox61WebApi.vboxPortType.IMachine_readLog(VBox61WebApi.IMachine_readLogRequest request) {
            return base.Channel.IMachine_readLog(request);
        }
        
        /// <summary>
        /// Offset and size are longs passed through without bounds checks, and no read position is
        /// kept between calls. To read a log in pieces, the caller advances offset itself, for
        /// example offset 0 then offset 4096 with size 4096 each time. The string result is
        /// returned as received.
        /// </summary>
        public string IMachine_readLog(string _this, uint idx, long offset, long size) {
            VBox61WebApi.IMachine_readLogRequest inValue = new VBox61WebApi.IMachine_readLogRequest();
            inValue._this = _this;
            inValue.idx = idx;
            inValue.offset = offset;
            inValue.size = size;
            VBox61WebApi.IMachine_readLogResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_readLog(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_cloneToResponse VBox61WebApi.vboxPortType.IMachine_cloneTo(VBox61WebApi.IMachine_cloneToRequest request) {
            return base.Channel.IMachine_cloneTo(request);
        }
        
        /// <summary>
        /// Target, mode and the options array all go into the request unchanged; a null or empty
        /// options array is not replaced or checked. The string result comes from returnval.
        /// </summary>
        public string IMachine_cloneTo(string _this, string target, VBox61WebApi.CloneMode mode, VBox61WebApi.CloneOptions[] options) {
            VBox61WebApi.IMachine_cloneToRequest inValue = new VBox61WebApi.IMachine_cloneToRequest();
            inValue._this = _this;
            inValue.target = target;
            inValue.mode = mode;
            inValue.options = options;
            VBox61WebApi.IMachine_cloneToResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_cloneTo(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_moveToResponse VBox61WebApi.vboxPortType.IMachine_moveTo(VBox61WebApi.IMachine_moveToRequest request) {
            return base.Channel.IMachine_moveTo(request);
        }
        
        /// <summary>
        /// Both folder and type are free strings copied into the request without validation. The
        /// string result comes from the response's returnval.
        /// </summary>
        public string IMachine_moveTo(string _this, string folder, string type) {
            VBox61WebApi.IMachine_moveToRequest inValue = new VBox61WebApi.IMachine_moveToRequest();
            inValue._this = _this;
            inValue.folder = folder;
            inValue.type = type;
            VBox61WebApi.IMachine_moveToResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_moveTo(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_saveStateResponse VBox61WebApi.vboxPortType.IMachine_saveState(VBox61WebApi.IMachine_saveStateRequest request) {
            return base.Channel.IMachine_saveState(request);
        }
        
        /// <summary>
        /// Sends only _this, and the string result comes from the response's returnval field.
        /// </summary>
        public string IMachine_saveState(string _this) {
            VBox61WebApi.IMachine_saveStateRequest inValue = new VBox61WebApi.IMachine_saveStateRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_saveStateResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_saveState(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_adoptSavedStateResponse VBox61WebApi.vboxPortType.IMachine_adoptSavedState(VBox61WebApi.IMachine_adoptSavedStateRequest request) {
            return base.Channel.IMachine_adoptSavedState(request);
        }
        
        /// <summary>
        /// The saved-state file path is copied into the request as given. Nothing is returned, so
        /// success shows only as the absence of an exception.
        /// </summary>
        public void IMachine_adoptSavedState(string _this, string savedStateFile) {
            VBox61WebApi.IMachine_adoptSavedStateRequest inValue = new VBox61WebApi.IMachine_adoptSavedStateRequest();
            inValue._this = _this;
            inValue.savedStateFile = savedStateFile;
            VBox61WebApi.IMachine_adoptSavedStateResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_adoptSavedState(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_discardSavedStateResponse VBox61WebApi.vboxPortType.IMachine_discardSavedState(VBox61WebApi.IMachine_discardSavedStateRequest request) {
            return base.Channel.IMachine_discardSavedState(request);
        }
        
        /// <summary>
        /// The fRemoveFile flag is forwarded unchanged with _this. The empty response is discarded.
        /// </summary>
        public void IMachine_discardSavedState(string _this, bool fRemoveFile) {
            VBox61WebApi.IMachine_discardSavedStateRequest inValue = new VBox61WebApi.IMachine_discardSavedStateRequest();
            inValue._this = _this;
            inValue.fRemoveFile = fRemoveFile;
            VBox61WebApi.IMachine_discardSavedStateResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_discardSavedState(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_deleteSnapshotAndAllChildrenResponse VBox61WebApi.vboxPortType.IMachine_deleteSnapshotAndAllChildren(VBox61WebApi.IMachine_deleteSnapshotAndAllChildrenRequest request) {
            return base.Channel.IMachine_deleteSnapshotAndAllChildren(request);
        }
        
        /// <summary>
        /// The id string goes into the request unchanged, and the string result comes from
        /// returnval.
        /// </summary>
        public string IMachine_deleteSnapshotAndAllChildren(string _this, string id) {
            VBox61WebApi.IMachine_deleteSnapshotAndAllChildrenRequest inValue = new VBox61WebApi.IMachine_deleteSnapshotAndAllChildrenRequest();
            inValue._this = _this;
            inValue.id = id;
            VBox61WebApi.IMachine_deleteSnapshotAndAllChildrenResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_deleteSnapshotAndAllChildren(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_deleteSnapshotRangeResponse VBox61WebApi.vboxPortType.IMachine_deleteSnapshotRange(VBox61WebApi.IMachine_deleteSnapshotRangeRequest request) {
            return base.Channel.IMachine_deleteSnapshotRange(request);
        }
        
        /// <summary>
        /// The startId and endId strings are sent as given; this side does not check their order or
        /// that they differ. The string result is the response's returnval.
        /// </summary>
        public string IMachine_deleteSnapshotRange(string _this, string startId, string endId) {
            VBox61WebApi.IMachine_deleteSnapshotRangeRequest inValue = new VBox61WebApi.IMachine_deleteSnapshotRangeRequest();
            inValue._this = _this;
            inValue.startId = startId;
            inValue.endId = endId;
            VBox61WebApi.IMachine_deleteSnapshotRangeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_deleteSnapshotRange(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_applyDefaultsResponse VBox61WebApi.vboxPortType.IMachine_applyDefaults(VBox61WebApi.IMachine_applyDefaultsRequest request) {
            return base.Channel.IMachine_applyDefaults(request);
        }
        
        /// <summary>
        /// The flags string is copied into the request unchanged. As with the other void wrappers,
        /// the response object is assigned and then ignored.
        /// </summary>
        public void IMachine_applyDefaults(string _this, string flags) {
            VBox61WebApi.IMachine_applyDefaultsRequest inValue = new VBox61WebApi.IMachine_applyDefaultsRequest();
            inValue._this = _this;
            inValue.flags = flags;
            VBox61WebApi.IMachine_applyDefaultsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_applyDefaults(inValue);
        }
    }
}
