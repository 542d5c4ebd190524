/*
 * Turns remote web-service operations on PCI addresses and machine settings into blocking client
 * calls over a WCF channel. Each operation comes as a pair of members. An explicit implementation
 * of vboxPortType passes a request message straight to base.Channel. A public method builds that
 * request from plain arguments, sends it through the explicit member by casting this to the
 * interface, and unwraps returnval. Methods that read a setting return that value, and methods
 * that write one return nothing. Apart from the channel that ClientBase owns, no state is kept
 * between calls, and no member catches the exceptions the channel throws.
 */
namespace VBox61WebApi {
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;

    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {

        /// <summary>
        /// DebuggerStepThrough makes the debugger step over this one-line hand-off. EditorBrowsable
        /// Advanced hides the message-level member from default IntelliSense lists, so callers
        /// normally see only the overload with plain arguments. Every explicit member below carries
        /// the same pair of attributes for the same reasons.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IPCIAddress_asLongResponse VBox61WebApi.vboxPortType.IPCIAddress_asLong(VBox61WebApi.IPCIAddress_asLongRequest request) {
            // The request object is handed to the channel without any copy or check, and the
            // channel serializes whatever it holds. A fault from the service or a transport
            // failure comes back as an exception from this call.
            return base.Channel.IPCIAddress_asLong(request);
        }

        /// <summary>
        /// This is the public entry point: callers pass the _this string and get the int back
        /// without handling the request and response message types themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public int IPCIAddress_asLong(string _this) {
            // A new request object is created on every call, so callers running at the same time
            // never share a message instance through this method.
            VBox61WebApi.IPCIAddress_asLongRequest inValue = new VBox61WebApi.IPCIAddress_asLongRequest();
            // _this is copied into the request unchanged. Nothing here tests it for null or empty,
            // so such a value reaches the service as given.
            inValue._this = _this;
            // The cast to vboxPortType is what selects the explicit member above. Without it,
            // overload resolution would only see the public method that takes a string, which
            // cannot accept a request object, and the line would not compile.
            VBox61WebApi.IPCIAddress_asLongResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IPCIAddress_asLong(inValue);
            // Only returnval is read from the response. If the channel throws, this line is never
            // reached and the exception goes straight to the caller. For example, a response
            // carrying returnval 5 makes the method return 5.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Same forwarding shape as the member above. The signature is the message-level one that
        /// the contract declares, and the body adds nothing beyond the hand-off to the channel.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IPCIAddress_fromLongResponse VBox61WebApi.vboxPortType.IPCIAddress_fromLong(VBox61WebApi.IPCIAddress_fromLongRequest request) {
            return base.Channel.IPCIAddress_fromLong(request);
        }

        /// <summary>
        /// This takes an int and sends it together with _this. The response type carries nothing
        /// this wrapper reads, so the method is void.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IPCIAddress_fromLong(string _this, int number) {
            VBox61WebApi.IPCIAddress_fromLongRequest inValue = new VBox61WebApi.IPCIAddress_fromLongRequest();
            inValue._this = _this;
            // number is stored as given, so negative values and int.MinValue are not filtered here
            // and reach the service unchanged.
            inValue.number = number;
            // The call blocks until the reply arrives even though no value is returned. A fault
            // raised for this request therefore still surfaces as an exception in the caller.
            VBox61WebApi.IPCIAddress_fromLongResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IPCIAddress_fromLong(inValue);
        }

        /// <summary>
        /// This is the message-level form of the parent lookup. It is used by the wrapper below and
        /// by any code that holds the client through a vboxPortType reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getParentResponse VBox61WebApi.vboxPortType.IMachine_getParent(VBox61WebApi.IMachine_getParentRequest request) {
            return base.Channel.IMachine_getParent(request);
        }

        /// <summary>
        /// Returns the string the service places in returnval for the object named by _this. The
        /// wrapper does not parse it, so null or empty comes back exactly as received.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getParent(string _this) {
            VBox61WebApi.IMachine_getParentRequest inValue = new VBox61WebApi.IMachine_getParentRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getParentResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getParent(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getIconResponse VBox61WebApi.vboxPortType.IMachine_getIcon(VBox61WebApi.IMachine_getIconRequest request) {
            return base.Channel.IMachine_getIcon(request);
        }

        /// <summary>
        /// The icon arrives as a string in returnval, and this wrapper does not decode or convert
        /// it.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getIcon(string _this) {
            VBox61WebApi.IMachine_getIconRequest inValue = new VBox61WebApi.IMachine_getIconRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getIconResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getIcon(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setIconResponse VBox61WebApi.vboxPortType.IMachine_setIcon(VBox61WebApi.IMachine_setIconRequest request) {
            return base.Channel.IMachine_setIcon(request);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setIcon(string _this, string icon) {
            VBox61WebApi.IMachine_setIconRequest inValue = new VBox61WebApi.IMachine_setIconRequest();
            inValue._this = _this;
            inValue.icon = icon;
            VBox61WebApi.IMachine_setIconResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setIcon(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getAccessibleResponse VBox61WebApi.vboxPortType.IMachine_getAccessible(VBox61WebApi.IMachine_getAccessibleRequest request) {
            return base.Channel.IMachine_getAccessible(request);
        }

        /// <summary>
        /// Returns the bool from returnval. This wrapper and IMachine_getAccessError below each
        /// build their own request and keep nothing between calls, so they can be called in either
        /// order.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool IMachine_getAccessible(string _this) {
            VBox61WebApi.IMachine_getAccessibleRequest inValue = new VBox61WebApi.IMachine_getAccessibleRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getAccessibleResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getAccessible(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getAccessErrorResponse VBox61WebApi.vboxPortType.IMachine_getAccessError(VBox61WebApi.IMachine_getAccessErrorRequest request) {
            return base.Channel.IMachine_getAccessError(request);
        }

        /// <summary>
        /// The string is read from returnval like the other string getters here. A null or empty
        /// result is returned unchanged rather than turned into an exception.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getAccessError(string _this) {
            VBox61WebApi.IMachine_getAccessErrorRequest inValue = new VBox61WebApi.IMachine_getAccessErrorRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getAccessErrorResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getAccessError(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setNameResponse VBox61WebApi.vboxPortType.IMachine_setName(VBox61WebApi.IMachine_setNameRequest request) {
            return base.Channel.IMachine_setName(request);
        }

        /// <summary>
        /// Sends one string field alongside _this and returns once the reply has been received.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setName(string _this, string name) {
            VBox61WebApi.IMachine_setNameRequest inValue = new VBox61WebApi.IMachine_setNameRequest();
            inValue._this = _this;
            // name goes into the request field of the same name. A null value leaves that field
            // null, and how it is then serialized and handled is outside this method.
            inValue.name = name;
            VBox61WebApi.IMachine_setNameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setName(inValue);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setDescriptionResponse VBox61WebApi.vboxPortType.IMachine_setDescription(VBox61WebApi.IMachine_setDescriptionRequest request) {
            return base.Channel.IMachine_setDescription(request);
        }

        /// <summary>
        /// Same request-building path as IMachine_setName, but for the description field.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setDescription(string _this, string description) {
            VBox61WebApi.IMachine_setDescriptionRequest inValue = new VBox61WebApi.IMachine_setDescriptionRequest();
            inValue._this = _this;
            // An empty or null description is passed on untouched, and the wrapper never
            // substitutes a default text.
            inValue.description = description;
            VBox61WebApi.IMachine_setDescriptionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setDescription(inValue);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setGroupsResponse VBox61WebApi.vboxPortType.IMachine_setGroups(VBox61WebApi.IMachine_setGroupsRequest request) {
            return base.Channel.IMachine_setGroups(request);
        }

        /// <summary>
        /// This is the only member in this group that sends an array, so the request carries a
        /// collection of group strings instead of a single value.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setGroups(string _this, string[] groups) {
            VBox61WebApi.IMachine_setGroupsRequest inValue = new VBox61WebApi.IMachine_setGroupsRequest();
            inValue._this = _this;
            // The array reference is assigned, not copied, so the request and the caller share the
            // same string[] until the call is made. A null array is passed on as null.
            inValue.groups = groups;
            VBox61WebApi.IMachine_setGroupsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setGroups(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getOSTypeIdResponse VBox61WebApi.vboxPortType.IMachine_getOSTypeId(VBox61WebApi.IMachine_getOSTypeIdRequest request) {
            return base.Channel.IMachine_getOSTypeId(request);
        }

        /// <summary>
        /// Returns the OS type identifier string from returnval without checking it against any
        /// list of known types.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getOSTypeId(string _this) {
            VBox61WebApi.IMachine_getOSTypeIdRequest inValue = new VBox61WebApi.IMachine_getOSTypeIdRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getOSTypeIdResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getOSTypeId(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setOSTypeIdResponse VBox61WebApi.vboxPortType.IMachine_setOSTypeId(VBox61WebApi.IMachine_setOSTypeIdRequest request) {
            return base.Channel.IMachine_setOSTypeId(request);
        }

        /// <summary>
        /// Writes the OS type identifier for the object named by _this and returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setOSTypeId(string _this, string OSTypeId) {
            VBox61WebApi.IMachine_setOSTypeIdRequest inValue = new VBox61WebApi.IMachine_setOSTypeIdRequest();
            inValue._this = _this;
            // OSTypeId is sent as free text, so a spelling the service does not know is only
            // rejected by the service itself, as a fault.
            inValue.OSTypeId = OSTypeId;
            VBox61WebApi.IMachine_setOSTypeIdResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setOSTypeId(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getHardwareVersionResponse VBox61WebApi.vboxPortType.IMachine_getHardwareVersion(VBox61WebApi.IMachine_getHardwareVersionRequest request) {
            return base.Channel.IMachine_getHardwareVersion(request);
        }

        /// <summary>
        /// The hardware version is returned as a string, not a number, so callers compare it as
        /// text unless they parse it themselves.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getHardwareVersion(string _this) {
            VBox61WebApi.IMachine_getHardwareVersionRequest inValue = new VBox61WebApi.IMachine_getHardwareVersionRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getHardwareVersionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getHardwareVersion(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setHardwareVersionResponse VBox61WebApi.vboxPortType.IMachine_setHardwareVersion(VBox61WebApi.IMachine_setHardwareVersionRequest request) {
            return base.Channel.IMachine_setHardwareVersion(request);
        }

        /// <summary>
        /// Sends the hardware version string and waits for the reply before returning.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setHardwareVersion(string _this, string hardwareVersion) {
            VBox61WebApi.IMachine_setHardwareVersionRequest inValue = new VBox61WebApi.IMachine_setHardwareVersionRequest();
            inValue._this = _this;
            // No format check is made on hardwareVersion, and any string, including an empty one,
            // goes into the request.
            inValue.hardwareVersion = hardwareVersion;
            VBox61WebApi.IMachine_setHardwareVersionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setHardwareVersion(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getHardwareUUIDResponse VBox61WebApi.vboxPortType.IMachine_getHardwareUUID(VBox61WebApi.IMachine_getHardwareUUIDRequest request) {
            return base.Channel.IMachine_getHardwareUUID(request);
        }

        /// <summary>
        /// The UUID comes back as the string in returnval and is not converted to a System.Guid.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getHardwareUUID(string _this) {
            VBox61WebApi.IMachine_getHardwareUUIDRequest inValue = new VBox61WebApi.IMachine_getHardwareUUIDRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getHardwareUUIDResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getHardwareUUID(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setHardwareUUIDResponse VBox61WebApi.vboxPortType.IMachine_setHardwareUUID(VBox61WebApi.IMachine_setHardwareUUIDRequest request) {
            return base.Channel.IMachine_setHardwareUUID(request);
        }

        /// <summary>
        /// Writes the hardware UUID for the object named by _this and returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setHardwareUUID(string _this, string hardwareUUID) {
            VBox61WebApi.IMachine_setHardwareUUIDRequest inValue = new VBox61WebApi.IMachine_setHardwareUUIDRequest();
            inValue._this = _this;
            // hardwareUUID is typed as string, not Guid, so the client accepts any text. A
            // malformed value can only be refused once the request reaches the service.
            inValue.hardwareUUID = hardwareUUID;
            VBox61WebApi.IMachine_setHardwareUUIDResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setHardwareUUID(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getCPUCountResponse VBox61WebApi.vboxPortType.IMachine_getCPUCount(VBox61WebApi.IMachine_getCPUCountRequest request) {
            return base.Channel.IMachine_getCPUCount(request);
        }

        /// <summary>
        /// Returns returnval as a uint, so a negative count can never appear here. For example, a
        /// response whose returnval is 2 yields 2u.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public uint IMachine_getCPUCount(string _this) {
            VBox61WebApi.IMachine_getCPUCountRequest inValue = new VBox61WebApi.IMachine_getCPUCountRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getCPUCountResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getCPUCount(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setCPUCountResponse VBox61WebApi.vboxPortType.IMachine_setCPUCount(VBox61WebApi.IMachine_setCPUCountRequest request) {
            return base.Channel.IMachine_setCPUCount(request);
        }

        /// <summary>
        /// Sets the CPU count for the object named by _this.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setCPUCount(string _this, uint CPUCount) {
            VBox61WebApi.IMachine_setCPUCountRequest inValue = new VBox61WebApi.IMachine_setCPUCountRequest();
            inValue._this = _this;
            // Being uint, CPUCount cannot be negative, but zero and very large values pass
            // straight through because the wrapper checks no range. For example,
            // IMachine_setCPUCount(m, 4) sets _this to m and CPUCount to 4, then returns when the
            // reply arrives.
            inValue.CPUCount = CPUCount;
            VBox61WebApi.IMachine_setCPUCountResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setCPUCount(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getCPUHotPlugEnabledResponse VBox61WebApi.vboxPortType.IMachine_getCPUHotPlugEnabled(VBox61WebApi.IMachine_getCPUHotPlugEnabledRequest request) {
            return base.Channel.IMachine_getCPUHotPlugEnabled(request);
        }

        /// <summary>
        /// Returns the bool from returnval for the hot-plug setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool IMachine_getCPUHotPlugEnabled(string _this) {
            VBox61WebApi.IMachine_getCPUHotPlugEnabledRequest inValue = new VBox61WebApi.IMachine_getCPUHotPlugEnabledRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getCPUHotPlugEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getCPUHotPlugEnabled(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setCPUHotPlugEnabledResponse VBox61WebApi.vboxPortType.IMachine_setCPUHotPlugEnabled(VBox61WebApi.IMachine_setCPUHotPlugEnabledRequest request) {
            return base.Channel.IMachine_setCPUHotPlugEnabled(request);
        }

        /// <summary>
        /// Writes the hot-plug flag and returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setCPUHotPlugEnabled(string _this, bool CPUHotPlugEnabled) {
            VBox61WebApi.IMachine_setCPUHotPlugEnabledRequest inValue = new VBox61WebApi.IMachine_setCPUHotPlugEnabledRequest();
            inValue._this = _this;
            // Both true and false are sent explicitly. There is no way to leave the field unset
            // through this overload.
            inValue.CPUHotPlugEnabled = CPUHotPlugEnabled;
            VBox61WebApi.IMachine_setCPUHotPlugEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setCPUHotPlugEnabled(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getCPUExecutionCapResponse VBox61WebApi.vboxPortType.IMachine_getCPUExecutionCap(VBox61WebApi.IMachine_getCPUExecutionCapRequest request) {
            return base.Channel.IMachine_getCPUExecutionCap(request);
        }

        /// <summary>
        /// Returns the execution cap as a uint taken directly from returnval, with no scaling or
        /// conversion to a percentage type.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public uint IMachine_getCPUExecutionCap(string _this) {
            VBox61WebApi.IMachine_getCPUExecutionCapRequest inValue = new VBox61WebApi.IMachine_getCPUExecutionCapRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getCPUExecutionCapResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getCPUExecutionCap(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setCPUExecutionCapResponse VBox61WebApi.vboxPortType.IMachine_setCPUExecutionCap(VBox61WebApi.IMachine_setCPUExecutionCapRequest request) {
            return base.Channel.IMachine_setCPUExecutionCap(request);
        }

        /// <summary>
        /// Sends the execution cap as a uint and returns once the reply is received.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setCPUExecutionCap(string _this, uint CPUExecutionCap) {
            VBox61WebApi.IMachine_setCPUExecutionCapRequest inValue = new VBox61WebApi.IMachine_setCPUExecutionCapRequest();
            inValue._this = _this;
            // No upper bound is enforced here, so a value such as 500 is sent as is and only the
            // service can reject it.
            inValue.CPUExecutionCap = CPUExecutionCap;
            VBox61WebApi.IMachine_setCPUExecutionCapResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setCPUExecutionCap(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getCPUIDPortabilityLevelResponse VBox61WebApi.vboxPortType.IMachine_getCPUIDPortabilityLevel(VBox61WebApi.IMachine_getCPUIDPortabilityLevelRequest request) {
            return base.Channel.IMachine_getCPUIDPortabilityLevel(request);
        }

        /// <summary>
        /// Returns the CPUID portability level as the raw uint in returnval.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public uint IMachine_getCPUIDPortabilityLevel(string _this) {
            VBox61WebApi.IMachine_getCPUIDPortabilityLevelRequest inValue = new VBox61WebApi.IMachine_getCPUIDPortabilityLevelRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getCPUIDPortabilityLevelResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getCPUIDPortabilityLevel(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setCPUIDPortabilityLevelResponse VBox61WebApi.vboxPortType.IMachine_setCPUIDPortabilityLevel(VBox61WebApi.IMachine_setCPUIDPortabilityLevelRequest request) {
            return base.Channel.IMachine_setCPUIDPortabilityLevel(request);
        }

        /// <summary>
        /// Writes the CPUID portability level and returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setCPUIDPortabilityLevel(string _this, uint CPUIDPortabilityLevel) {
            VBox61WebApi.IMachine_setCPUIDPortabilityLevelRequest inValue = new VBox61WebApi.IMachine_setCPUIDPortabilityLevelRequest();
            inValue._this = _this;
            // The uint is passed through unchanged, and the wrapper does not map it to named
            // levels.
            inValue.CPUIDPortabilityLevel = CPUIDPortabilityLevel;
            VBox61WebApi.IMachine_setCPUIDPortabilityLevelResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setCPUIDPortabilityLevel(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getMemorySizeResponse VBox61WebApi.vboxPortType.IMachine_getMemorySize(VBox61WebApi.IMachine_getMemorySizeRequest request) {
            return base.Channel.IMachine_getMemorySize(request);
        }

        /// <summary>
        /// Returns the memory size as a uint from returnval. The wrapper does not convert units, so
        /// whatever unit the service uses reaches the caller unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public uint IMachine_getMemorySize(string _this) {
            VBox61WebApi.IMachine_getMemorySizeRequest inValue = new VBox61WebApi.IMachine_getMemorySizeRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getMemorySizeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getMemorySize(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setMemorySizeResponse VBox61WebApi.vboxPortType.IMachine_setMemorySize(VBox61WebApi.IMachine_setMemorySizeRequest request) {
            return base.Channel.IMachine_setMemorySize(request);
        }

        /// <summary>
        /// Sends the memory size and blocks until the reply arrives.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setMemorySize(string _this, uint memorySize) {
            VBox61WebApi.IMachine_setMemorySizeRequest inValue = new VBox61WebApi.IMachine_setMemorySizeRequest();
            inValue._this = _this;
            // memorySize goes into the request without a range check. For example, passing 2048
            // sets the field to 2048, and zero is sent just as readily.
            inValue.memorySize = memorySize;
            VBox61WebApi.IMachine_setMemorySizeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setMemorySize(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getMemoryBalloonSizeResponse VBox61WebApi.vboxPortType.IMachine_getMemoryBalloonSize(VBox61WebApi.IMachine_getMemoryBalloonSizeRequest request) {
            return base.Channel.IMachine_getMemoryBalloonSize(request);
        }

        /// <summary>
        /// Returns the balloon size as the uint in returnval, using the same unit the service
        /// reports, with nothing converted here.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public uint IMachine_getMemoryBalloonSize(string _this) {
            VBox61WebApi.IMachine_getMemoryBalloonSizeRequest inValue = new VBox61WebApi.IMachine_getMemoryBalloonSizeRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getMemoryBalloonSizeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getMemoryBalloonSize(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setMemoryBalloonSizeResponse VBox61WebApi.vboxPortType.IMachine_setMemoryBalloonSize(VBox61WebApi.IMachine_setMemoryBalloonSizeRequest request) {
            return base.Channel.IMachine_setMemoryBalloonSize(request);
        }

        /// <summary>
        /// Writes the balloon size and returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setMemoryBalloonSize(string _this, uint memoryBalloonSize) {
            VBox61WebApi.IMachine_setMemoryBalloonSizeRequest inValue = new VBox61WebApi.IMachine_setMemoryBalloonSizeRequest();
            inValue._this = _this;
            // The value is not compared with the memory size set through IMachine_setMemorySize,
            // so a balloon larger than it is not caught on the client.
            inValue.memoryBalloonSize = memoryBalloonSize;
            VBox61WebApi.IMachine_setMemoryBalloonSizeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setMemoryBalloonSize(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getPageFusionEnabledResponse VBox61WebApi.vboxPortType.IMachine_getPageFusionEnabled(VBox61WebApi.IMachine_getPageFusionEnabledRequest request) {
            return base.Channel.IMachine_getPageFusionEnabled(request);
        }

        /// <summary>
        /// Returns the page-fusion flag from returnval.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool IMachine_getPageFusionEnabled(string _this) {
            VBox61WebApi.IMachine_getPageFusionEnabledRequest inValue = new VBox61WebApi.IMachine_getPageFusionEnabledRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getPageFusionEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getPageFusionEnabled(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setPageFusionEnabledResponse VBox61WebApi.vboxPortType.IMachine_setPageFusionEnabled(VBox61WebApi.IMachine_setPageFusionEnabledRequest request) {
            return base.Channel.IMachine_setPageFusionEnabled(request);
        }

        /// <summary>
        /// Writes the page-fusion flag and returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setPageFusionEnabled(string _this, bool pageFusionEnabled) {
            VBox61WebApi.IMachine_setPageFusionEnabledRequest inValue = new VBox61WebApi.IMachine_setPageFusionEnabledRequest();
            inValue._this = _this;
            // The bool is copied into the request as given, and nothing on the client side gates
            // the change.
            inValue.pageFusionEnabled = pageFusionEnabled;
            VBox61WebApi.IMachine_setPageFusionEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setPageFusionEnabled(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getGraphicsAdapterResponse VBox61WebApi.vboxPortType.IMachine_getGraphicsAdapter(VBox61WebApi.IMachine_getGraphicsAdapterRequest request) {
            return base.Channel.IMachine_getGraphicsAdapter(request);
        }

        /// <summary>
        /// Returns the graphics adapter as a string. The wrapper passes the text on and does not
        /// resolve it into a typed object.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getGraphicsAdapter(string _this) {
            VBox61WebApi.IMachine_getGraphicsAdapterRequest inValue = new VBox61WebApi.IMachine_getGraphicsAdapterRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getGraphicsAdapterResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getGraphicsAdapter(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getBIOSSettingsResponse VBox61WebApi.vboxPortType.IMachine_getBIOSSettings(VBox61WebApi.IMachine_getBIOSSettingsRequest request) {
            return base.Channel.IMachine_getBIOSSettings(request);
        }

        /// <summary>
        /// Returns the BIOS settings as the string in returnval. Reading the settings themselves
        /// means passing that string as _this to whatever operations work on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getBIOSSettings(string _this) {
            VBox61WebApi.IMachine_getBIOSSettingsRequest inValue = new VBox61WebApi.IMachine_getBIOSSettingsRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getBIOSSettingsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getBIOSSettings(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getRecordingSettingsResponse VBox61WebApi.vboxPortType.IMachine_getRecordingSettings(VBox61WebApi.IMachine_getRecordingSettingsRequest request) {
            return base.Channel.IMachine_getRecordingSettings(request);
        }

        /// <summary>
        /// Same pattern as IMachine_getBIOSSettings: the recording settings come back as a string
        /// that callers hand on as _this to further calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getRecordingSettings(string _this) {
            VBox61WebApi.IMachine_getRecordingSettingsRequest inValue = new VBox61WebApi.IMachine_getRecordingSettingsRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getRecordingSettingsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getRecordingSettings(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getFirmwareTypeResponse VBox61WebApi.vboxPortType.IMachine_getFirmwareType(VBox61WebApi.IMachine_getFirmwareTypeRequest request) {
            return base.Channel.IMachine_getFirmwareType(request);
        }

        /// <summary>
        /// This is the first getter here that returns an enum. returnval is already a FirmwareType,
        /// so no conversion happens in the wrapper.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public VBox61WebApi.FirmwareType IMachine_getFirmwareType(string _this) {
            VBox61WebApi.IMachine_getFirmwareTypeRequest inValue = new VBox61WebApi.IMachine_getFirmwareTypeRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getFirmwareTypeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getFirmwareType(inValue);
            // The enum is returned exactly as deserialized from the response.
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setFirmwareTypeResponse VBox61WebApi.vboxPortType.IMachine_setFirmwareType(VBox61WebApi.IMachine_setFirmwareTypeRequest request) {
            return base.Channel.IMachine_setFirmwareType(request);
        }

        /// <summary>
        /// Sends a FirmwareType value with _this and returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setFirmwareType(string _this, VBox61WebApi.FirmwareType firmwareType) {
            VBox61WebApi.IMachine_setFirmwareTypeRequest inValue = new VBox61WebApi.IMachine_setFirmwareTypeRequest();
            inValue._this = _this;
            // The wrapper does not check that firmwareType is a defined member of the enum. An int
            // cast to FirmwareType goes into the request as is, and what serialization does with
            // it is outside this method.
            inValue.firmwareType = firmwareType;
            VBox61WebApi.IMachine_setFirmwareTypeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setFirmwareType(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getPointingHIDTypeResponse VBox61WebApi.vboxPortType.IMachine_getPointingHIDType(VBox61WebApi.IMachine_getPointingHIDTypeRequest request) {
            return base.Channel.IMachine_getPointingHIDType(request);
        }

        /// <summary>
        /// Returns the pointing device type as a PointingHIDType enum taken from returnval.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public VBox61WebApi.PointingHIDType IMachine_getPointingHIDType(string _this) {
            VBox61WebApi.IMachine_getPointingHIDTypeRequest inValue = new VBox61WebApi.IMachine_getPointingHIDTypeRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getPointingHIDTypeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getPointingHIDType(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setPointingHIDTypeResponse VBox61WebApi.vboxPortType.IMachine_setPointingHIDType(VBox61WebApi.IMachine_setPointingHIDTypeRequest request) {
            return base.Channel.IMachine_setPointingHIDType(request);
        }

        /// <summary>
        /// Writes the pointing device type and returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setPointingHIDType(string _this, VBox61WebApi.PointingHIDType pointingHIDType) {
            VBox61WebApi.IMachine_setPointingHIDTypeRequest inValue = new VBox61WebApi.IMachine_setPointingHIDTypeRequest();
            inValue._this = _this;
            // As with the firmware setter, no check that the enum value is defined is made before
            // it is placed in the request.
            inValue.pointingHIDType = pointingHIDType;
            VBox61WebApi.IMachine_setPointingHIDTypeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setPointingHIDType(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getKeyboardHIDTypeResponse VBox61WebApi.vboxPortType.IMachine_getKeyboardHIDType(VBox61WebApi.IMachine_getKeyboardHIDTypeRequest request) {
            return base.Channel.IMachine_getKeyboardHIDType(request);
        }

        /// <summary>
        /// Returns the keyboard type as a KeyboardHIDType taken from returnval.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public VBox61WebApi.KeyboardHIDType IMachine_getKeyboardHIDType(string _this) {
            VBox61WebApi.IMachine_getKeyboardHIDTypeRequest inValue = new VBox61WebApi.IMachine_getKeyboardHIDTypeRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getKeyboardHIDTypeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getKeyboardHIDType(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setKeyboardHIDTypeResponse VBox61WebApi.vboxPortType.IMachine_setKeyboardHIDType(VBox61WebApi.IMachine_setKeyboardHIDTypeRequest request) {
            return base.Channel.IMachine_setKeyboardHIDType(request);
        }

        /// <summary>
        /// Writes the keyboard type and returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setKeyboardHIDType(string _this, VBox61WebApi.KeyboardHIDType keyboardHIDType) {
            VBox61WebApi.IMachine_setKeyboardHIDTypeRequest inValue = new VBox61WebApi.IMachine_setKeyboardHIDTypeRequest();
            inValue._this = _this;
            // keyboardHIDType is stored unchanged, and the pointing and keyboard settings are sent
            // in separate calls with no combined validation.
            inValue.keyboardHIDType = keyboardHIDType;
            VBox61WebApi.IMachine_setKeyboardHIDTypeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setKeyboardHIDType(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getHPETEnabledResponse VBox61WebApi.vboxPortType.IMachine_getHPETEnabled(VBox61WebApi.IMachine_getHPETEnabledRequest request) {
            return base.Channel.IMachine_getHPETEnabled(request);
        }

        /// <summary>
        /// Returns the HPET flag as the bool in returnval.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool IMachine_getHPETEnabled(string _this) {
            VBox61WebApi.IMachine_getHPETEnabledRequest inValue = new VBox61WebApi.IMachine_getHPETEnabledRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getHPETEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getHPETEnabled(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setHPETEnabledResponse VBox61WebApi.vboxPortType.IMachine_setHPETEnabled(VBox61WebApi.IMachine_setHPETEnabledRequest request) {
            return base.Channel.IMachine_setHPETEnabled(request);
        }

        /// <summary>
        /// Writes the HPET flag and blocks until the reply arrives.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setHPETEnabled(string _this, bool HPETEnabled) {
            VBox61WebApi.IMachine_setHPETEnabledRequest inValue = new VBox61WebApi.IMachine_setHPETEnabledRequest();
            inValue._this = _this;
            // The flag is stored in the request as given, and only the service decides whether the
            // change is accepted.
            inValue.HPETEnabled = HPETEnabled;
            VBox61WebApi.IMachine_setHPETEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setHPETEnabled(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getChipsetTypeResponse VBox61WebApi.vboxPortType.IMachine_getChipsetType(VBox61WebApi.IMachine_getChipsetTypeRequest request) {
            return base.Channel.IMachine_getChipsetType(request);
        }

        /// <summary>
        /// Returns the chipset type as a ChipsetType enum from returnval.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public VBox61WebApi.ChipsetType IMachine_getChipsetType(string _this) {
            VBox61WebApi.IMachine_getChipsetTypeRequest inValue = new VBox61WebApi.IMachine_getChipsetTypeRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getChipsetTypeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getChipsetType(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setChipsetTypeResponse VBox61WebApi.vboxPortType.IMachine_setChipsetType(VBox61WebApi.IMachine_setChipsetTypeRequest request) {
            return base.Channel.IMachine_setChipsetType(request);
        }

        /// <summary>
        /// Writes the chipset type and returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setChipsetType(string _this, VBox61WebApi.ChipsetType chipsetType) {
            VBox61WebApi.IMachine_setChipsetTypeRequest inValue = new VBox61WebApi.IMachine_setChipsetTypeRequest();
            inValue._this = _this;
            // chipsetType is sent without any client-side check against the other hardware
            // settings in this class.
            inValue.chipsetType = chipsetType;
            VBox61WebApi.IMachine_setChipsetTypeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setChipsetType(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getSnapshotFolderResponse VBox61WebApi.vboxPortType.IMachine_getSnapshotFolder(VBox61WebApi.IMachine_getSnapshotFolderRequest request) {
            return base.Channel.IMachine_getSnapshotFolder(request);
        }

        /// <summary>
        /// Returns the snapshot folder as a path string, without normalizing or checking it
        /// locally.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getSnapshotFolder(string _this) {
            VBox61WebApi.IMachine_getSnapshotFolderRequest inValue = new VBox61WebApi.IMachine_getSnapshotFolderRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getSnapshotFolderResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getSnapshotFolder(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setSnapshotFolderResponse VBox61WebApi.vboxPortType.IMachine_setSnapshotFolder(VBox61WebApi.IMachine_setSnapshotFolderRequest request) {
            return base.Channel.IMachine_setSnapshotFolder(request);
        }

        /// <summary>
        /// Sends a folder path string and returns once the reply has been received.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setSnapshotFolder(string _this, string snapshotFolder) {
            VBox61WebApi.IMachine_setSnapshotFolderRequest inValue = new VBox61WebApi.IMachine_setSnapshotFolderRequest();
            inValue._this = _this;
            // The path is passed through untouched, so relative paths, trailing separators and
            // empty strings all reach the service as given.
            inValue.snapshotFolder = snapshotFolder;
            VBox61WebApi.IMachine_setSnapshotFolderResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setSnapshotFolder(inValue);
        }

        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getVRDEServerResponse VBox61WebApi.vboxPortType.IMachine_getVRDEServer(VBox61WebApi.IMachine_getVRDEServerRequest request) {
            return base.Channel.IMachine_getVRDEServer(request);
        }

        /// <summary>
        /// Returns the VRDE server as the string in returnval, which callers can pass on as _this
        /// to later calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getVRDEServer(string _this) {
            VBox61WebApi.IMachine_getVRDEServerRequest inValue = new VBox61WebApi.IMachine_getVRDEServerRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getVRDEServerResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getVRDEServer(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getEmulatedUSBCardReaderEnabledResponse VBox61WebApi.vboxPortType.IMachine_getEmulatedUSBCardReaderEnabled(VBox61WebApi.IMachine_getEmulatedUSBCardReaderEnabledRequest request) {
            return base.Channel.IMachine_getEmulatedUSBCardReaderEnabled(request);
        }

        /// <summary>
        /// Returns the card-reader emulation flag from returnval.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public bool IMachine_getEmulatedUSBCardReaderEnabled(string _this) {
            VBox61WebApi.IMachine_getEmulatedUSBCardReaderEnabledRequest inValue = new VBox61WebApi.IMachine_getEmulatedUSBCardReaderEnabledRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getEmulatedUSBCardReaderEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getEmulatedUSBCardReaderEnabled(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_setEmulatedUSBCardReaderEnabledResponse VBox61WebApi.vboxPortType.IMachine_setEmulatedUSBCardReaderEnabled(VBox61WebApi.IMachine_setEmulatedUSBCardReaderEnabledRequest request) {
            return base.Channel.IMachine_setEmulatedUSBCardReaderEnabled(request);
        }

        /// <summary>
        /// Writes the card-reader emulation flag and returns nothing.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public void IMachine_setEmulatedUSBCardReaderEnabled(string _this, bool emulatedUSBCardReaderEnabled) {
            VBox61WebApi.IMachine_setEmulatedUSBCardReaderEnabledRequest inValue = new VBox61WebApi.IMachine_setEmulatedUSBCardReaderEnabledRequest();
            inValue._this = _this;
            // The bool is copied into the request unchanged, in the same way as the other flag
            // setters here.
            inValue.emulatedUSBCardReaderEnabled = emulatedUSBCardReaderEnabled;
            VBox61WebApi.IMachine_setEmulatedUSBCardReaderEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_setEmulatedUSBCardReaderEnabled(inValue);
        }

        /// <summary>
        /// Reached through a reference typed as vboxPortType. The request goes to the channel
        /// exactly as the caller built it, so any field left unset is sent with its default value.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getMediumAttachmentsResponse VBox61WebApi.vboxPortType.IMachine_getMediumAttachments(VBox61WebApi.IMachine_getMediumAttachmentsRequest request) {
            // The response object is returned whole, and the caller reads its fields directly.
            return base.Channel.IMachine_getMediumAttachments(request);
        }
    }
}
