/*
 * Exposes debugger, USB device filter and USB controller operations of a remote web service as
 * synchronous methods on the WCF client proxy. Most operations come as a pair of members. An
 * explicit vboxPortType member hands a typed request message to base.Channel and returns the typed
 * response. A public wrapper packs its arguments into a new request, calls through the interface,
 * and turns response fields into a return value or out parameters. Every wrapper puts the caller's
 * _this string into the request, and no member here checks arguments or catches exceptions.
 */
namespace VBox61WebApi {
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        /// <summary>
        /// Builds a request that holds only _this and sends it through the interface. It returns
        /// the response's returnval string unchanged, without parsing or caching, so each call is a
        /// fresh round trip. A null _this is placed in the request as is.
        /// </summary>
        public string IMachineDebugger_getLogDbgFlags(string _this) {
            IMachineDebugger_getLogDbgFlagsRequest inValue = new IMachineDebugger_getLogDbgFlagsRequest();
            inValue._this = _this;
            // The cast is required. The request-taking overload is an explicit interface member,
            // so it cannot be named through the class type. Without the cast the compiler would
            // see only the public string-taking overload, and the request argument would not
            // convert to string.
            IMachineDebugger_getLogDbgFlagsResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getLogDbgFlags(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// EditorBrowsableState.Advanced keeps this message-level member out of default
        /// IntelliSense listings, so callers see the simpler argument-based wrappers first. It
        /// changes nothing at run time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getLogDbgGroupsResponse VBox61WebApi.vboxPortType.IMachineDebugger_getLogDbgGroups(IMachineDebugger_getLogDbgGroupsRequest request) {
            // Channel is the proxy ClientBase builds for vboxPortType. The call serializes the
            // request, waits for the reply and returns the deserialized response. A service fault
            // or transport failure is thrown from here to the wrapper and then to its caller,
            // since nothing catches it.
            return base.Channel.IMachineDebugger_getLogDbgGroups(request);
        }

        /// <summary>
        /// Follows the same shape as the flags getter above: one _this field goes out and one
        /// returnval string comes back raw.
        /// </summary>
        public string IMachineDebugger_getLogDbgGroups(string _this) {
            IMachineDebugger_getLogDbgGroupsRequest inValue = new IMachineDebugger_getLogDbgGroupsRequest();
            inValue._this = _this;
            IMachineDebugger_getLogDbgGroupsResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getLogDbgGroups(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Each explicit member in this file only forwards to the channel, so any change to how a
        /// message is sent belongs in the shared channel setup, not in these one-line bodies.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getLogDbgDestinationsResponse VBox61WebApi.vboxPortType.IMachineDebugger_getLogDbgDestinations(IMachineDebugger_getLogDbgDestinationsRequest request) {
            return base.Channel.IMachineDebugger_getLogDbgDestinations(request);
        }

        /// <summary>
        /// Returns whatever string the service reports, with no interpretation. The value passes
        /// through untouched, so an empty result stays empty.
        /// </summary>
        public string IMachineDebugger_getLogDbgDestinations(string _this) {
            IMachineDebugger_getLogDbgDestinationsRequest inValue = new IMachineDebugger_getLogDbgDestinationsRequest();
            inValue._this = _this;
            IMachineDebugger_getLogDbgDestinationsResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getLogDbgDestinations(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// The getters in this group mirror the three just above them and differ only in the
        /// request and response types they use.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getLogRelFlagsResponse VBox61WebApi.vboxPortType.IMachineDebugger_getLogRelFlags(IMachineDebugger_getLogRelFlagsRequest request) {
            return base.Channel.IMachineDebugger_getLogRelFlags(request);
        }

        /// <summary>
        /// Same single-argument pattern: _this goes out and the returnval string is handed back
        /// unchanged.
        /// </summary>
        public string IMachineDebugger_getLogRelFlags(string _this) {
            IMachineDebugger_getLogRelFlagsRequest inValue = new IMachineDebugger_getLogRelFlagsRequest();
            inValue._this = _this;
            IMachineDebugger_getLogRelFlagsResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getLogRelFlags(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getLogRelGroupsResponse VBox61WebApi.vboxPortType.IMachineDebugger_getLogRelGroups(IMachineDebugger_getLogRelGroupsRequest request) {
            return base.Channel.IMachineDebugger_getLogRelGroups(request);
        }

        /// <summary>
        /// Reads one more string setting through its own request type and returns it exactly as
        /// received.
        /// </summary>
        public string IMachineDebugger_getLogRelGroups(string _this) {
            IMachineDebugger_getLogRelGroupsRequest inValue = new IMachineDebugger_getLogRelGroupsRequest();
            inValue._this = _this;
            IMachineDebugger_getLogRelGroupsResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getLogRelGroups(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getLogRelDestinationsResponse VBox61WebApi.vboxPortType.IMachineDebugger_getLogRelDestinations(IMachineDebugger_getLogRelDestinationsRequest request) {
            return base.Channel.IMachineDebugger_getLogRelDestinations(request);
        }

        /// <summary>
        /// The last of the string log getters. Like the others, it does no parsing, so callers must
        /// split or interpret the returned text themselves.
        /// </summary>
        public string IMachineDebugger_getLogRelDestinations(string _this) {
            IMachineDebugger_getLogRelDestinationsRequest inValue = new IMachineDebugger_getLogRelDestinationsRequest();
            inValue._this = _this;
            IMachineDebugger_getLogRelDestinationsResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getLogRelDestinations(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Forwards the execution-engine request unchanged. Its response carries an enum value
        /// rather than a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getExecutionEngineResponse VBox61WebApi.vboxPortType.IMachineDebugger_getExecutionEngine(IMachineDebugger_getExecutionEngineRequest request) {
            return base.Channel.IMachineDebugger_getExecutionEngine(request);
        }

        /// <summary>
        /// Returns the response's returnval typed as the VMExecutionEngine enum. The value is
        /// whatever the reply was deserialized into, and this method does not map or check it.
        /// </summary>
        public VMExecutionEngine IMachineDebugger_getExecutionEngine(string _this) {
            IMachineDebugger_getExecutionEngineRequest inValue = new IMachineDebugger_getExecutionEngineRequest();
            inValue._this = _this;
            IMachineDebugger_getExecutionEngineResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getExecutionEngine(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getHWVirtExEnabledResponse VBox61WebApi.vboxPortType.IMachineDebugger_getHWVirtExEnabled(IMachineDebugger_getHWVirtExEnabledRequest request) {
            return base.Channel.IMachineDebugger_getHWVirtExEnabled(request);
        }

        /// <summary>
        /// Each getter in this bool family returns one flag from returnval. False is a real answer
        /// from the service, not a failure signal, because failures surface as exceptions from the
        /// channel call.
        /// </summary>
        public bool IMachineDebugger_getHWVirtExEnabled(string _this) {
            IMachineDebugger_getHWVirtExEnabledRequest inValue = new IMachineDebugger_getHWVirtExEnabledRequest();
            inValue._this = _this;
            IMachineDebugger_getHWVirtExEnabledResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getHWVirtExEnabled(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getHWVirtExNestedPagingEnabledResponse VBox61WebApi.vboxPortType.IMachineDebugger_getHWVirtExNestedPagingEnabled(IMachineDebugger_getHWVirtExNestedPagingEnabledRequest request) {
            return base.Channel.IMachineDebugger_getHWVirtExNestedPagingEnabled(request);
        }

        /// <summary>
        /// Another bool getter that uses its own request type. Its result is independent of the
        /// other flags, since each is fetched by a separate call.
        /// </summary>
        public bool IMachineDebugger_getHWVirtExNestedPagingEnabled(string _this) {
            IMachineDebugger_getHWVirtExNestedPagingEnabledRequest inValue = new IMachineDebugger_getHWVirtExNestedPagingEnabledRequest();
            inValue._this = _this;
            IMachineDebugger_getHWVirtExNestedPagingEnabledResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getHWVirtExNestedPagingEnabled(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getHWVirtExVPIDEnabledResponse VBox61WebApi.vboxPortType.IMachineDebugger_getHWVirtExVPIDEnabled(IMachineDebugger_getHWVirtExVPIDEnabledRequest request) {
            return base.Channel.IMachineDebugger_getHWVirtExVPIDEnabled(request);
        }

        /// <summary>
        /// Reads one bool flag for the object named by _this, in one round trip with nothing
        /// cached.
        /// </summary>
        public bool IMachineDebugger_getHWVirtExVPIDEnabled(string _this) {
            IMachineDebugger_getHWVirtExVPIDEnabledRequest inValue = new IMachineDebugger_getHWVirtExVPIDEnabledRequest();
            inValue._this = _this;
            IMachineDebugger_getHWVirtExVPIDEnabledResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getHWVirtExVPIDEnabled(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getHWVirtExUXEnabledResponse VBox61WebApi.vboxPortType.IMachineDebugger_getHWVirtExUXEnabled(IMachineDebugger_getHWVirtExUXEnabledRequest request) {
            return base.Channel.IMachineDebugger_getHWVirtExUXEnabled(request);
        }

        /// <summary>
        /// The last flag getter in this run. It follows the same request-and-returnval path as the
        /// three before it.
        /// </summary>
        public bool IMachineDebugger_getHWVirtExUXEnabled(string _this) {
            IMachineDebugger_getHWVirtExUXEnabledRequest inValue = new IMachineDebugger_getHWVirtExUXEnabledRequest();
            inValue._this = _this;
            IMachineDebugger_getHWVirtExUXEnabledResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getHWVirtExUXEnabled(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getOSNameResponse VBox61WebApi.vboxPortType.IMachineDebugger_getOSName(IMachineDebugger_getOSNameRequest request) {
            return base.Channel.IMachineDebugger_getOSName(request);
        }

        /// <summary>
        /// Returns the OS name string exactly as the service reports it.
        /// </summary>
        public string IMachineDebugger_getOSName(string _this) {
            IMachineDebugger_getOSNameRequest inValue = new IMachineDebugger_getOSNameRequest();
            inValue._this = _this;
            IMachineDebugger_getOSNameResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getOSName(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getOSVersionResponse VBox61WebApi.vboxPortType.IMachineDebugger_getOSVersion(IMachineDebugger_getOSVersionRequest request) {
            return base.Channel.IMachineDebugger_getOSVersion(request);
        }

        /// <summary>
        /// Pairs with the name getter but makes its own call. Name and version therefore come from
        /// two separate round trips, and the remote state could change between them.
        /// </summary>
        public string IMachineDebugger_getOSVersion(string _this) {
            IMachineDebugger_getOSVersionRequest inValue = new IMachineDebugger_getOSVersionRequest();
            inValue._this = _this;
            IMachineDebugger_getOSVersionResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getOSVersion(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getPAEEnabledResponse VBox61WebApi.vboxPortType.IMachineDebugger_getPAEEnabled(IMachineDebugger_getPAEEnabledRequest request) {
            return base.Channel.IMachineDebugger_getPAEEnabled(request);
        }

        /// <summary>
        /// Bool getter with the same flow as the other flag getters: _this in, returnval out.
        /// </summary>
        public bool IMachineDebugger_getPAEEnabled(string _this) {
            IMachineDebugger_getPAEEnabledRequest inValue = new IMachineDebugger_getPAEEnabledRequest();
            inValue._this = _this;
            IMachineDebugger_getPAEEnabledResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getPAEEnabled(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getVirtualTimeRateResponse VBox61WebApi.vboxPortType.IMachineDebugger_getVirtualTimeRate(IMachineDebugger_getVirtualTimeRateRequest request) {
            return base.Channel.IMachineDebugger_getVirtualTimeRate(request);
        }

        /// <summary>
        /// The rate comes back as an unsigned 32-bit value, so it can never be negative here. The
        /// wrapper returns it with no scaling or conversion.
        /// </summary>
        public uint IMachineDebugger_getVirtualTimeRate(string _this) {
            IMachineDebugger_getVirtualTimeRateRequest inValue = new IMachineDebugger_getVirtualTimeRateRequest();
            inValue._this = _this;
            IMachineDebugger_getVirtualTimeRateResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getVirtualTimeRate(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_setVirtualTimeRateResponse VBox61WebApi.vboxPortType.IMachineDebugger_setVirtualTimeRate(IMachineDebugger_setVirtualTimeRateRequest request) {
            return base.Channel.IMachineDebugger_setVirtualTimeRate(request);
        }

        /// <summary>
        /// Setter. _this and the new rate are placed in the request and sent. The response carries
        /// nothing the wrapper reads, so it is dropped, and success shows only as the call
        /// returning without an exception. A rate of 0 is sent like any other value.
        /// </summary>
        public void IMachineDebugger_setVirtualTimeRate(string _this, uint virtualTimeRate) {
            IMachineDebugger_setVirtualTimeRateRequest inValue = new IMachineDebugger_setVirtualTimeRateRequest();
            inValue._this = _this;
            inValue.virtualTimeRate = virtualTimeRate;
            ((vboxPortType)(this)).IMachineDebugger_setVirtualTimeRate(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getUptimeResponse VBox61WebApi.vboxPortType.IMachineDebugger_getUptime(IMachineDebugger_getUptimeRequest request) {
            return base.Channel.IMachineDebugger_getUptime(request);
        }

        /// <summary>
        /// Uptime is returned as a signed 64-bit long taken straight from returnval. No unit
        /// conversion happens here.
        /// </summary>
        public long IMachineDebugger_getUptime(string _this) {
            IMachineDebugger_getUptimeRequest inValue = new IMachineDebugger_getUptimeRequest();
            inValue._this = _this;
            IMachineDebugger_getUptimeResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getUptime(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_dumpGuestCoreResponse VBox61WebApi.vboxPortType.IMachineDebugger_dumpGuestCore(IMachineDebugger_dumpGuestCoreRequest request) {
            return base.Channel.IMachineDebugger_dumpGuestCore(request);
        }

        /// <summary>
        /// Sends the target file name and the compression setting as strings exactly as given.
        /// Neither is checked for null or empty before sending, and nothing is returned to the
        /// caller.
        /// </summary>
        public void IMachineDebugger_dumpGuestCore(string _this, string filename, string compression) {
            IMachineDebugger_dumpGuestCoreRequest inValue = new IMachineDebugger_dumpGuestCoreRequest();
            inValue._this = _this;
            inValue.filename = filename;
            inValue.compression = compression;
            ((vboxPortType)(this)).IMachineDebugger_dumpGuestCore(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_dumpHostProcessCoreResponse VBox61WebApi.vboxPortType.IMachineDebugger_dumpHostProcessCore(IMachineDebugger_dumpHostProcessCoreRequest request) {
            return base.Channel.IMachineDebugger_dumpHostProcessCore(request);
        }

        /// <summary>
        /// Has the same argument shape as the guest core dump but is built on its own request and
        /// response types. The two operations therefore stay separate messages even though their
        /// parameters match.
        /// </summary>
        public void IMachineDebugger_dumpHostProcessCore(string _this, string filename, string compression) {
            IMachineDebugger_dumpHostProcessCoreRequest inValue = new IMachineDebugger_dumpHostProcessCoreRequest();
            inValue._this = _this;
            inValue.filename = filename;
            inValue.compression = compression;
            ((vboxPortType)(this)).IMachineDebugger_dumpHostProcessCore(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_infoResponse VBox61WebApi.vboxPortType.IMachineDebugger_info(IMachineDebugger_infoRequest request) {
            return base.Channel.IMachineDebugger_info(request);
        }

        /// <summary>
        /// Sends the name and args strings together with _this and returns the service's text reply
        /// unchanged. Args is forwarded even when empty or null.
        /// </summary>
        public string IMachineDebugger_info(string _this, string name, string args) {
            IMachineDebugger_infoRequest inValue = new IMachineDebugger_infoRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.args = args;
            IMachineDebugger_infoResponse retVal = ((vboxPortType)(this)).IMachineDebugger_info(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_injectNMIResponse VBox61WebApi.vboxPortType.IMachineDebugger_injectNMI(IMachineDebugger_injectNMIRequest request) {
            return base.Channel.IMachineDebugger_injectNMI(request);
        }

        /// <summary>
        /// The request holds only _this, so the operation is decided entirely by which remote
        /// object that string names. No result is returned.
        /// </summary>
        public void IMachineDebugger_injectNMI(string _this) {
            IMachineDebugger_injectNMIRequest inValue = new IMachineDebugger_injectNMIRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).IMachineDebugger_injectNMI(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_modifyLogGroupsResponse VBox61WebApi.vboxPortType.IMachineDebugger_modifyLogGroups(IMachineDebugger_modifyLogGroupsRequest request) {
            return base.Channel.IMachineDebugger_modifyLogGroups(request);
        }

        /// <summary>
        /// Each of the three modify operations sends one settings string as given. The wrapper
        /// reads nothing first and merges nothing with the values the matching getters return.
        /// </summary>
        public void IMachineDebugger_modifyLogGroups(string _this, string settings) {
            IMachineDebugger_modifyLogGroupsRequest inValue = new IMachineDebugger_modifyLogGroupsRequest();
            inValue._this = _this;
            inValue.settings = settings;
            ((vboxPortType)(this)).IMachineDebugger_modifyLogGroups(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_modifyLogFlagsResponse VBox61WebApi.vboxPortType.IMachineDebugger_modifyLogFlags(IMachineDebugger_modifyLogFlagsRequest request) {
            return base.Channel.IMachineDebugger_modifyLogFlags(request);
        }

        /// <summary>
        /// Same flow as the group modifier above, through its own request type: settings goes out
        /// unchanged and the response is dropped.
        /// </summary>
        public void IMachineDebugger_modifyLogFlags(string _this, string settings) {
            IMachineDebugger_modifyLogFlagsRequest inValue = new IMachineDebugger_modifyLogFlagsRequest();
            inValue._this = _this;
            inValue.settings = settings;
            ((vboxPortType)(this)).IMachineDebugger_modifyLogFlags(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_modifyLogDestinationsResponse VBox61WebApi.vboxPortType.IMachineDebugger_modifyLogDestinations(IMachineDebugger_modifyLogDestinationsRequest request) {
            return base.Channel.IMachineDebugger_modifyLogDestinations(request);
        }

        /// <summary>
        /// The last of the modify operations. As with the other two, nothing is returned, and
        /// success means only that no exception was thrown.
        /// </summary>
        public void IMachineDebugger_modifyLogDestinations(string _this, string settings) {
            IMachineDebugger_modifyLogDestinationsRequest inValue = new IMachineDebugger_modifyLogDestinationsRequest();
            inValue._this = _this;
            inValue.settings = settings;
            ((vboxPortType)(this)).IMachineDebugger_modifyLogDestinations(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_readPhysicalMemoryResponse VBox61WebApi.vboxPortType.IMachineDebugger_readPhysicalMemory(IMachineDebugger_readPhysicalMemoryRequest request) {
            return base.Channel.IMachineDebugger_readPhysicalMemory(request);
        }

        /// <summary>
        /// The address is sent as a signed long and the size as an unsigned int, both unchanged.
        /// The memory contents come back as a string in returnval, and no decoding happens here, so
        /// any turning of that string into bytes is left to the caller.
        /// </summary>
        public string IMachineDebugger_readPhysicalMemory(string _this, long address, uint size) {
            IMachineDebugger_readPhysicalMemoryRequest inValue = new IMachineDebugger_readPhysicalMemoryRequest();
            inValue._this = _this;
            inValue.address = address;
            inValue.size = size;
            IMachineDebugger_readPhysicalMemoryResponse retVal = ((vboxPortType)(this)).IMachineDebugger_readPhysicalMemory(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_writePhysicalMemoryResponse VBox61WebApi.vboxPortType.IMachineDebugger_writePhysicalMemory(IMachineDebugger_writePhysicalMemoryRequest request) {
            return base.Channel.IMachineDebugger_writePhysicalMemory(request);
        }

        /// <summary>
        /// Size and bytes travel as separate request fields. Nothing here compares them, so
        /// whatever pair the caller gives is sent as is.
        /// </summary>
        public void IMachineDebugger_writePhysicalMemory(string _this, long address, uint size, string bytes) {
            IMachineDebugger_writePhysicalMemoryRequest inValue = new IMachineDebugger_writePhysicalMemoryRequest();
            inValue._this = _this;
            inValue.address = address;
            inValue.size = size;
            inValue.bytes = bytes;
            ((vboxPortType)(this)).IMachineDebugger_writePhysicalMemory(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_readVirtualMemoryResponse VBox61WebApi.vboxPortType.IMachineDebugger_readVirtualMemory(IMachineDebugger_readVirtualMemoryRequest request) {
            return base.Channel.IMachineDebugger_readVirtualMemory(request);
        }

        /// <summary>
        /// Adds cpuId, which is sent alongside address and size. Otherwise data flows as in the
        /// physical read, and the result string is returned without decoding.
        /// </summary>
        public string IMachineDebugger_readVirtualMemory(string _this, uint cpuId, long address, uint size) {
            IMachineDebugger_readVirtualMemoryRequest inValue = new IMachineDebugger_readVirtualMemoryRequest();
            inValue._this = _this;
            inValue.cpuId = cpuId;
            inValue.address = address;
            inValue.size = size;
            IMachineDebugger_readVirtualMemoryResponse retVal = ((vboxPortType)(this)).IMachineDebugger_readVirtualMemory(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_writeVirtualMemoryResponse VBox61WebApi.vboxPortType.IMachineDebugger_writeVirtualMemory(IMachineDebugger_writeVirtualMemoryRequest request) {
            return base.Channel.IMachineDebugger_writeVirtualMemory(request);
        }

        /// <summary>
        /// The write counterpart of the virtual read: cpuId, address, size and bytes all go into
        /// one request, and no reply data is used.
        /// </summary>
        public void IMachineDebugger_writeVirtualMemory(string _this, uint cpuId, long address, uint size, string bytes) {
            IMachineDebugger_writeVirtualMemoryRequest inValue = new IMachineDebugger_writeVirtualMemoryRequest();
            inValue._this = _this;
            inValue.cpuId = cpuId;
            inValue.address = address;
            inValue.size = size;
            inValue.bytes = bytes;
            ((vboxPortType)(this)).IMachineDebugger_writeVirtualMemory(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_loadPlugInResponse VBox61WebApi.vboxPortType.IMachineDebugger_loadPlugIn(IMachineDebugger_loadPlugInRequest request) {
            return base.Channel.IMachineDebugger_loadPlugIn(request);
        }

        /// <summary>
        /// Sends the plug-in name and returns the service's string result. Calling this twice with
        /// the same name simply sends two requests, because nothing is tracked locally.
        /// </summary>
        public string IMachineDebugger_loadPlugIn(string _this, string name) {
            IMachineDebugger_loadPlugInRequest inValue = new IMachineDebugger_loadPlugInRequest();
            inValue._this = _this;
            inValue.name = name;
            IMachineDebugger_loadPlugInResponse retVal = ((vboxPortType)(this)).IMachineDebugger_loadPlugIn(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_unloadPlugInResponse VBox61WebApi.vboxPortType.IMachineDebugger_unloadPlugIn(IMachineDebugger_unloadPlugInRequest request) {
            return base.Channel.IMachineDebugger_unloadPlugIn(request);
        }

        /// <summary>
        /// Sends only _this and the name. No local record of loaded plug-ins exists, so this call
        /// is not matched against earlier loads.
        /// </summary>
        public void IMachineDebugger_unloadPlugIn(string _this, string name) {
            IMachineDebugger_unloadPlugInRequest inValue = new IMachineDebugger_unloadPlugInRequest();
            inValue._this = _this;
            inValue.name = name;
            ((vboxPortType)(this)).IMachineDebugger_unloadPlugIn(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_detectOSResponse VBox61WebApi.vboxPortType.IMachineDebugger_detectOS(IMachineDebugger_detectOSRequest request) {
            return base.Channel.IMachineDebugger_detectOS(request);
        }

        /// <summary>
        /// Takes no argument besides _this and returns the service's string result from returnval.
        /// </summary>
        public string IMachineDebugger_detectOS(string _this) {
            IMachineDebugger_detectOSRequest inValue = new IMachineDebugger_detectOSRequest();
            inValue._this = _this;
            IMachineDebugger_detectOSResponse retVal = ((vboxPortType)(this)).IMachineDebugger_detectOS(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_queryOSKernelLogResponse VBox61WebApi.vboxPortType.IMachineDebugger_queryOSKernelLog(IMachineDebugger_queryOSKernelLogRequest request) {
            return base.Channel.IMachineDebugger_queryOSKernelLog(request);
        }

        /// <summary>
        /// maxMessages is sent as an unsigned count, so negative limits cannot be expressed. A
        /// value of 0 is forwarded like any other.
        /// </summary>
        public string IMachineDebugger_queryOSKernelLog(string _this, uint maxMessages) {
            IMachineDebugger_queryOSKernelLogRequest inValue = new IMachineDebugger_queryOSKernelLogRequest();
            inValue._this = _this;
            inValue.maxMessages = maxMessages;
            IMachineDebugger_queryOSKernelLogResponse retVal = ((vboxPortType)(this)).IMachineDebugger_queryOSKernelLog(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getRegisterResponse VBox61WebApi.vboxPortType.IMachineDebugger_getRegister(IMachineDebugger_getRegisterRequest request) {
            return base.Channel.IMachineDebugger_getRegister(request);
        }

        /// <summary>
        /// Sends the CPU index and register name and returns the register value as a string. No
        /// conversion to a number is made here.
        /// </summary>
        public string IMachineDebugger_getRegister(string _this, uint cpuId, string name) {
            IMachineDebugger_getRegisterRequest inValue = new IMachineDebugger_getRegisterRequest();
            inValue._this = _this;
            inValue.cpuId = cpuId;
            inValue.name = name;
            IMachineDebugger_getRegisterResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getRegister(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getRegistersResponse VBox61WebApi.vboxPortType.IMachineDebugger_getRegisters(IMachineDebugger_getRegistersRequest request) {
            return base.Channel.IMachineDebugger_getRegisters(request);
        }

        /// <summary>
        /// Unlike most wrappers, this one unpacks two response fields. The names array becomes the
        /// return value and the values array leaves through the out parameter, and both come from
        /// the same reply.
        /// </summary>
        public string[] IMachineDebugger_getRegisters(string _this, uint cpuId, out string[] values) {
            IMachineDebugger_getRegistersRequest inValue = new IMachineDebugger_getRegistersRequest();
            inValue._this = _this;
            inValue.cpuId = cpuId;
            IMachineDebugger_getRegistersResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getRegisters(inValue);
            // C# requires every out parameter to be assigned before the method returns. That is
            // why values is set from the response before names is returned.
            values = retVal.values;
            return retVal.names;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_setRegisterResponse VBox61WebApi.vboxPortType.IMachineDebugger_setRegister(IMachineDebugger_setRegisterRequest request) {
            return base.Channel.IMachineDebugger_setRegister(request);
        }

        /// <summary>
        /// Sends cpuId, name and value as given, with value kept as a string. Parsing or range
        /// checking of the value does not happen on this side.
        /// </summary>
        public void IMachineDebugger_setRegister(string _this, uint cpuId, string name, string value) {
            IMachineDebugger_setRegisterRequest inValue = new IMachineDebugger_setRegisterRequest();
            inValue._this = _this;
            inValue.cpuId = cpuId;
            inValue.name = name;
            inValue.value = value;
            ((vboxPortType)(this)).IMachineDebugger_setRegister(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_setRegistersResponse VBox61WebApi.vboxPortType.IMachineDebugger_setRegisters(IMachineDebugger_setRegistersRequest request) {
            return base.Channel.IMachineDebugger_setRegisters(request);
        }

        /// <summary>
        /// Names and values are sent as two separate arrays, and their lengths are not compared
        /// here. The arrays the caller passes are what go into the request.
        /// </summary>
        public void IMachineDebugger_setRegisters(string _this, uint cpuId, string[] names, string[] values) {
            IMachineDebugger_setRegistersRequest inValue = new IMachineDebugger_setRegistersRequest();
            inValue._this = _this;
            inValue.cpuId = cpuId;
            inValue.names = names;
            inValue.values = values;
            ((vboxPortType)(this)).IMachineDebugger_setRegisters(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_dumpGuestStackResponse VBox61WebApi.vboxPortType.IMachineDebugger_dumpGuestStack(IMachineDebugger_dumpGuestStackRequest request) {
            return base.Channel.IMachineDebugger_dumpGuestStack(request);
        }

        /// <summary>
        /// Sends the CPU index and returns the stack dump as one string from returnval, unsplit.
        /// </summary>
        public string IMachineDebugger_dumpGuestStack(string _this, uint cpuId) {
            IMachineDebugger_dumpGuestStackRequest inValue = new IMachineDebugger_dumpGuestStackRequest();
            inValue._this = _this;
            inValue.cpuId = cpuId;
            IMachineDebugger_dumpGuestStackResponse retVal = ((vboxPortType)(this)).IMachineDebugger_dumpGuestStack(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_resetStatsResponse VBox61WebApi.vboxPortType.IMachineDebugger_resetStats(IMachineDebugger_resetStatsRequest request) {
            return base.Channel.IMachineDebugger_resetStats(request);
        }

        /// <summary>
        /// Sends the pattern string unchanged. Which statistics it selects is not decided in this
        /// code.
        /// </summary>
        public void IMachineDebugger_resetStats(string _this, string pattern) {
            IMachineDebugger_resetStatsRequest inValue = new IMachineDebugger_resetStatsRequest();
            inValue._this = _this;
            inValue.pattern = pattern;
            ((vboxPortType)(this)).IMachineDebugger_resetStats(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_dumpStatsResponse VBox61WebApi.vboxPortType.IMachineDebugger_dumpStats(IMachineDebugger_dumpStatsRequest request) {
            return base.Channel.IMachineDebugger_dumpStats(request);
        }

        /// <summary>
        /// Same request shape as the reset above: _this plus a pattern. Its response is likewise
        /// dropped.
        /// </summary>
        public void IMachineDebugger_dumpStats(string _this, string pattern) {
            IMachineDebugger_dumpStatsRequest inValue = new IMachineDebugger_dumpStatsRequest();
            inValue._this = _this;
            inValue.pattern = pattern;
            ((vboxPortType)(this)).IMachineDebugger_dumpStats(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getStatsResponse VBox61WebApi.vboxPortType.IMachineDebugger_getStats(IMachineDebugger_getStatsRequest request) {
            return base.Channel.IMachineDebugger_getStats(request);
        }

        /// <summary>
        /// Sends the pattern together with the withDescriptions flag and returns the whole
        /// statistics reply as one string. Any parsing is left to the caller.
        /// </summary>
        public string IMachineDebugger_getStats(string _this, string pattern, bool withDescriptions) {
            IMachineDebugger_getStatsRequest inValue = new IMachineDebugger_getStatsRequest();
            inValue._this = _this;
            inValue.pattern = pattern;
            inValue.withDescriptions = withDescriptions;
            IMachineDebugger_getStatsResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getStats(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDebugger_getCPULoadResponse VBox61WebApi.vboxPortType.IMachineDebugger_getCPULoad(IMachineDebugger_getCPULoadRequest request) {
            return base.Channel.IMachineDebugger_getCPULoad(request);
        }

        /// <summary>
        /// One reply yields four values. pctExecuting is the return value, while pctHalted,
        /// pctOther and the response's long returnval leave through out parameters; the last is
        /// named returnval after its response field. For example, a reply with pctExecuting 70,
        /// pctHalted 20 and pctOther 10 returns 70 and sets the two percentage outs to 20 and 10.
        /// </summary>
        public uint IMachineDebugger_getCPULoad(string _this, uint cpuId, out uint pctHalted, out uint pctOther, out long returnval) {
            IMachineDebugger_getCPULoadRequest inValue = new IMachineDebugger_getCPULoadRequest();
            inValue._this = _this;
            inValue.cpuId = cpuId;
            IMachineDebugger_getCPULoadResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getCPULoad(inValue);
            pctHalted = retVal.pctHalted;
            pctOther = retVal.pctOther;
            returnval = retVal.returnval;
            // All three out parameters are assigned above, so they are set on the only exit path
            // before pctExecuting is returned.
            return retVal.pctExecuting;
        }

        /// <summary>
        /// The USB device filter operations start here and use the same forwarding pattern as the
        /// debugger members.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilters_getDeviceFiltersResponse VBox61WebApi.vboxPortType.IUSBDeviceFilters_getDeviceFilters(IUSBDeviceFilters_getDeviceFiltersRequest request) {
            return base.Channel.IUSBDeviceFilters_getDeviceFilters(request);
        }

        /// <summary>
        /// The filter list arrives as a string array taken straight from returnval. The wrapper
        /// neither copies nor filters its entries.
        /// </summary>
        public string[] IUSBDeviceFilters_getDeviceFilters(string _this) {
            IUSBDeviceFilters_getDeviceFiltersRequest inValue = new IUSBDeviceFilters_getDeviceFiltersRequest();
            inValue._this = _this;
            IUSBDeviceFilters_getDeviceFiltersResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilters_getDeviceFilters(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilters_createDeviceFilterResponse VBox61WebApi.vboxPortType.IUSBDeviceFilters_createDeviceFilter(IUSBDeviceFilters_createDeviceFilterRequest request) {
            return base.Channel.IUSBDeviceFilters_createDeviceFilter(request);
        }

        /// <summary>
        /// Sends the requested name and returns the service's string result. Insertion is a
        /// separate call that takes a position and a filter string.
        /// </summary>
        public string IUSBDeviceFilters_createDeviceFilter(string _this, string name) {
            IUSBDeviceFilters_createDeviceFilterRequest inValue = new IUSBDeviceFilters_createDeviceFilterRequest();
            inValue._this = _this;
            inValue.name = name;
            IUSBDeviceFilters_createDeviceFilterResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilters_createDeviceFilter(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilters_insertDeviceFilterResponse VBox61WebApi.vboxPortType.IUSBDeviceFilters_insertDeviceFilter(IUSBDeviceFilters_insertDeviceFilterRequest request) {
            return base.Channel.IUSBDeviceFilters_insertDeviceFilter(request);
        }

        /// <summary>
        /// position is unsigned, so negative indexes cannot be expressed, and no range check is
        /// made before sending. The filter string is sent exactly as passed.
        /// </summary>
        public void IUSBDeviceFilters_insertDeviceFilter(string _this, uint position, string filter) {
            IUSBDeviceFilters_insertDeviceFilterRequest inValue = new IUSBDeviceFilters_insertDeviceFilterRequest();
            inValue._this = _this;
            inValue.position = position;
            inValue.filter = filter;
            ((vboxPortType)(this)).IUSBDeviceFilters_insertDeviceFilter(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilters_removeDeviceFilterResponse VBox61WebApi.vboxPortType.IUSBDeviceFilters_removeDeviceFilter(IUSBDeviceFilters_removeDeviceFilterRequest request) {
            return base.Channel.IUSBDeviceFilters_removeDeviceFilter(request);
        }

        /// <summary>
        /// Removes by position rather than by filter, then returns the service's string result from
        /// returnval.
        /// </summary>
        public string IUSBDeviceFilters_removeDeviceFilter(string _this, uint position) {
            IUSBDeviceFilters_removeDeviceFilterRequest inValue = new IUSBDeviceFilters_removeDeviceFilterRequest();
            inValue._this = _this;
            inValue.position = position;
            IUSBDeviceFilters_removeDeviceFilterResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilters_removeDeviceFilter(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// The USB controller operations follow. They keep the same split between explicit channel
        /// forwarders and argument-based wrappers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBController_getNameResponse VBox61WebApi.vboxPortType.IUSBController_getName(IUSBController_getNameRequest request) {
            return base.Channel.IUSBController_getName(request);
        }

        /// <summary>
        /// Returns the controller name string exactly as the reply carries it.
        /// </summary>
        public string IUSBController_getName(string _this) {
            IUSBController_getNameRequest inValue = new IUSBController_getNameRequest();
            inValue._this = _this;
            IUSBController_getNameResponse retVal = ((vboxPortType)(this)).IUSBController_getName(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Forwards the set-name request message to the channel and returns the response to any
        /// caller that goes through vboxPortType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBController_setNameResponse VBox61WebApi.vboxPortType.IUSBController_setName(IUSBController_setNameRequest request) {
            return base.Channel.IUSBController_setName(request);
        }
    }
}
