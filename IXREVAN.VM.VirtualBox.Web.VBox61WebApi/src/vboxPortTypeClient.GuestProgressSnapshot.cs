/*
 * Wraps a SOAP service contract, vboxPortType, so callers can pass plain arguments instead of
 * building request and response messages by hand. The calls cover guest statistics, facility and
 * additions status, credentials and sessions, progress queries and timeouts, snapshot properties,
 * and medium properties. Each operation is written twice. A hidden explicit interface member hands
 * the request message to the WCF channel from ClientBase. A public method of the same name fills
 * in a new request, calls that hidden member through an interface cast, and unpacks the response
 * fields. No state is kept between calls, and the request fields are passed through without checks
 * or conversion.
 */
namespace VBox61WebApi {
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        /// <summary>
        /// Fills the _this and memoryBalloonSize fields of a fresh request and sends it. The
        /// response holds nothing this method returns, so retVal is discarded. Any fault raised by
        /// the channel call reaches the caller, because nothing here catches it.
        /// </summary>
        public void IGuest_setMemoryBalloonSize(string _this, uint memoryBalloonSize) {
            IGuest_setMemoryBalloonSizeRequest inValue = new IGuest_setMemoryBalloonSizeRequest();
            inValue._this = _this;
            inValue.memoryBalloonSize = memoryBalloonSize;
            // The cast to vboxPortType is required. The overload that takes a request object
            // exists only as an explicit interface member, so it cannot be reached through the
            // class type. Without the cast, this call would not bind to the channel-forwarding
            // member.
            IGuest_setMemoryBalloonSizeResponse retVal = ((vboxPortType)(this)).IGuest_setMemoryBalloonSize(inValue);
        }
        
        /// <summary>
        /// The EditorBrowsable Advanced attribute hides this message-level overload from
        /// IntelliSense in typical settings, so callers are steered to the argument-level wrapper
        /// below it. It has no effect at run time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_getStatisticsUpdateIntervalResponse vboxPortType.IGuest_getStatisticsUpdateInterval(IGuest_getStatisticsUpdateIntervalRequest request) {
            // Explicit interface members like this one forward the request message unchanged to
            // base.Channel, the proxy that ClientBase creates from its endpoint configuration. The
            // channel serializes the request, waits for the reply, and returns the deserialized
            // response. Communication errors and service faults come back as exceptions from this
            // call.
            return base.Channel.IGuest_getStatisticsUpdateInterval(request);
        }
        
        /// <summary>
        /// A getter wrapper: it sets only _this, sends the request, and returns the response's
        /// returnval field as a uint with no conversion.
        /// </summary>
        public uint IGuest_getStatisticsUpdateInterval(string _this) {
            IGuest_getStatisticsUpdateIntervalRequest inValue = new IGuest_getStatisticsUpdateIntervalRequest();
            inValue._this = _this;
            IGuest_getStatisticsUpdateIntervalResponse retVal = ((vboxPortType)(this)).IGuest_getStatisticsUpdateInterval(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_setStatisticsUpdateIntervalResponse vboxPortType.IGuest_setStatisticsUpdateInterval(IGuest_setStatisticsUpdateIntervalRequest request) {
            return base.Channel.IGuest_setStatisticsUpdateInterval(request);
        }
        
        /// <summary>
        /// The uint interval is copied into the request unchanged, so this client checks no range.
        /// Any limit, and any special meaning of zero, is left to the service.
        /// </summary>
        public void IGuest_setStatisticsUpdateInterval(string _this, uint statisticsUpdateInterval) {
            IGuest_setStatisticsUpdateIntervalRequest inValue = new IGuest_setStatisticsUpdateIntervalRequest();
            inValue._this = _this;
            inValue.statisticsUpdateInterval = statisticsUpdateInterval;
            IGuest_setStatisticsUpdateIntervalResponse retVal = ((vboxPortType)(this)).IGuest_setStatisticsUpdateInterval(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_internalGetStatisticsResponse vboxPortType.IGuest_internalGetStatistics(IGuest_internalGetStatisticsRequest request) {
            return base.Channel.IGuest_internalGetStatistics(request);
        }
        
        /// <summary>
        /// The service answers with thirteen uint values in one response. This wrapper returns
        /// cpuUser as the method result and hands the other twelve back through out parameters. For
        /// example, a response with cpuUser 12 and cpuIdle 80 makes the method return 12 and set
        /// cpuIdle to 80.
        /// </summary>
        public uint IGuest_internalGetStatistics(string _this, out uint cpuKernel, out uint cpuIdle, out uint memTotal, out uint memFree, out uint memBalloon, out uint memShared, out uint memCache, out uint pagedTotal, out uint memAllocTotal, out uint memFreeTotal, out uint memBalloonTotal, out uint memSharedTotal) {
            IGuest_internalGetStatisticsRequest inValue = new IGuest_internalGetStatisticsRequest();
            inValue._this = _this;
            // All out parameters are assigned after this single round trip, so the twelve out
            // values and the return value come from the same response. If the call throws, none of
            // the out values reach the caller.
            IGuest_internalGetStatisticsResponse retVal = ((vboxPortType)(this)).IGuest_internalGetStatistics(inValue);
            cpuKernel = retVal.cpuKernel;
            cpuIdle = retVal.cpuIdle;
            memTotal = retVal.memTotal;
            memFree = retVal.memFree;
            memBalloon = retVal.memBalloon;
            memShared = retVal.memShared;
            memCache = retVal.memCache;
            pagedTotal = retVal.pagedTotal;
            memAllocTotal = retVal.memAllocTotal;
            memFreeTotal = retVal.memFreeTotal;
            memBalloonTotal = retVal.memBalloonTotal;
            memSharedTotal = retVal.memSharedTotal;
            // cpuUser is the one response field without an out parameter of its own, which is why
            // it is the return value here.
            return retVal.cpuUser;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_getFacilityStatusResponse vboxPortType.IGuest_getFacilityStatus(IGuest_getFacilityStatusRequest request) {
            return base.Channel.IGuest_getFacilityStatus(request);
        }
        
        /// <summary>
        /// The result layout is inverted compared with most wrappers here. The response's timestamp
        /// becomes the long return value, and the facility status comes back through the out
        /// parameter named returnval. For example, a response with timestamp 5000 returns 5000 and
        /// writes its status field to returnval.
        /// </summary>
        public long IGuest_getFacilityStatus(string _this, AdditionsFacilityType facility, out AdditionsFacilityStatus returnval) {
            IGuest_getFacilityStatusRequest inValue = new IGuest_getFacilityStatusRequest();
            inValue._this = _this;
            inValue.facility = facility;
            IGuest_getFacilityStatusResponse retVal = ((vboxPortType)(this)).IGuest_getFacilityStatus(inValue);
            // The out parameter is assigned before the return, so the caller gets both values from
            // the same response.
            returnval = retVal.returnval;
            return retVal.timestamp;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_getAdditionsStatusResponse vboxPortType.IGuest_getAdditionsStatus(IGuest_getAdditionsStatusRequest request) {
            return base.Channel.IGuest_getAdditionsStatus(request);
        }
        
        /// <summary>
        /// Sends the requested run level and returns the service's bool answer for that level, with
        /// no caching between calls.
        /// </summary>
        public bool IGuest_getAdditionsStatus(string _this, AdditionsRunLevelType level) {
            IGuest_getAdditionsStatusRequest inValue = new IGuest_getAdditionsStatusRequest();
            inValue._this = _this;
            inValue.level = level;
            IGuest_getAdditionsStatusResponse retVal = ((vboxPortType)(this)).IGuest_getAdditionsStatus(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_setCredentialsResponse vboxPortType.IGuest_setCredentials(IGuest_setCredentialsRequest request) {
            return base.Channel.IGuest_setCredentials(request);
        }
        
        /// <summary>
        /// userName, password, domain and allowInteractiveLogon are copied into the request as
        /// given. Null or empty strings are not checked here and are serialized however the message
        /// type defines them.
        /// </summary>
        public void IGuest_setCredentials(string _this, string userName, string password, string domain, bool allowInteractiveLogon) {
            IGuest_setCredentialsRequest inValue = new IGuest_setCredentialsRequest();
            inValue._this = _this;
            inValue.userName = userName;
            inValue.password = password;
            inValue.domain = domain;
            inValue.allowInteractiveLogon = allowInteractiveLogon;
            // Nothing is read from the response, so this wrapper signals success only by returning
            // without an exception.
            IGuest_setCredentialsResponse retVal = ((vboxPortType)(this)).IGuest_setCredentials(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_createSessionResponse vboxPortType.IGuest_createSession(IGuest_createSessionRequest request) {
            return base.Channel.IGuest_createSession(request);
        }
        
        /// <summary>
        /// Sends user, password, domain and sessionName, and returns the service's returnval
        /// string. Callers can pass that string as _this to later calls on the object it names.
        /// </summary>
        public string IGuest_createSession(string _this, string user, string password, string domain, string sessionName) {
            IGuest_createSessionRequest inValue = new IGuest_createSessionRequest();
            inValue._this = _this;
            inValue.user = user;
            inValue.password = password;
            inValue.domain = domain;
            inValue.sessionName = sessionName;
            IGuest_createSessionResponse retVal = ((vboxPortType)(this)).IGuest_createSession(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_findSessionResponse vboxPortType.IGuest_findSession(IGuest_findSessionRequest request) {
            return base.Channel.IGuest_findSession(request);
        }
        
        /// <summary>
        /// Returns the string array from the response as is. Whether a name with no match yields an
        /// empty array or null depends on how the response was deserialized, and this wrapper does
        /// not normalize it.
        /// </summary>
        public string[] IGuest_findSession(string _this, string sessionName) {
            IGuest_findSessionRequest inValue = new IGuest_findSessionRequest();
            inValue._this = _this;
            inValue.sessionName = sessionName;
            IGuest_findSessionResponse retVal = ((vboxPortType)(this)).IGuest_findSession(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuest_updateGuestAdditionsResponse vboxPortType.IGuest_updateGuestAdditions(IGuest_updateGuestAdditionsRequest request) {
            return base.Channel.IGuest_updateGuestAdditions(request);
        }
        
        /// <summary>
        /// source, the arguments array and the flags array go into the request without copying or
        /// checks. The returned string is the response's returnval, which other methods in this
        /// class, such as the IProgress ones, take as their _this argument.
        /// </summary>
        public string IGuest_updateGuestAdditions(string _this, string source, string[] arguments, AdditionsUpdateFlag[] flags) {
            IGuest_updateGuestAdditionsRequest inValue = new IGuest_updateGuestAdditionsRequest();
            inValue._this = _this;
            inValue.source = source;
            inValue.arguments = arguments;
            inValue.flags = flags;
            IGuest_updateGuestAdditionsResponse retVal = ((vboxPortType)(this)).IGuest_updateGuestAdditions(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getIdResponse vboxPortType.IProgress_getId(IProgress_getIdRequest request) {
            return base.Channel.IProgress_getId(request);
        }
        
        /// <summary>
        /// The IProgress wrappers that follow share one shape: _this in, returnval out, with no
        /// other state. Two progress calls made one after the other can see different server
        /// states, because nothing here ties them together.
        /// </summary>
        public string IProgress_getId(string _this) {
            IProgress_getIdRequest inValue = new IProgress_getIdRequest();
            inValue._this = _this;
            IProgress_getIdResponse retVal = ((vboxPortType)(this)).IProgress_getId(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getDescriptionResponse vboxPortType.IProgress_getDescription(IProgress_getDescriptionRequest request) {
            return base.Channel.IProgress_getDescription(request);
        }
        
        public string IProgress_getDescription(string _this) {
            IProgress_getDescriptionRequest inValue = new IProgress_getDescriptionRequest();
            inValue._this = _this;
            IProgress_getDescriptionResponse retVal = ((vboxPortType)(this)).IProgress_getDescription(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getInitiatorResponse vboxPortType.IProgress_getInitiator(IProgress_getInitiatorRequest request) {
            return base.Channel.IProgress_getInitiator(request);
        }
        
        public string IProgress_getInitiator(string _this) {
            IProgress_getInitiatorRequest inValue = new IProgress_getInitiatorRequest();
            inValue._this = _this;
            IProgress_getInitiatorResponse retVal = ((vboxPortType)(this)).IProgress_getInitiator(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getTimeRemainingResponse vboxPortType.IProgress_getTimeRemaining(IProgress_getTimeRemainingRequest request) {
            return base.Channel.IProgress_getTimeRemaining(request);
        }
        
        /// <summary>
        /// Returns a signed int, unlike the uint returned by the other progress getters. A negative
        /// value from the service reaches the caller unchanged.
        /// </summary>
        public int IProgress_getTimeRemaining(string _this) {
            IProgress_getTimeRemainingRequest inValue = new IProgress_getTimeRemainingRequest();
            inValue._this = _this;
            IProgress_getTimeRemainingResponse retVal = ((vboxPortType)(this)).IProgress_getTimeRemaining(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getOperationCountResponse vboxPortType.IProgress_getOperationCount(IProgress_getOperationCountRequest request) {
            return base.Channel.IProgress_getOperationCount(request);
        }
        
        /// <summary>
        /// Returns the response's uint count. Together with IProgress_getOperation, a caller can
        /// work out a position, such as operation 2 of 5.
        /// </summary>
        public uint IProgress_getOperationCount(string _this) {
            IProgress_getOperationCountRequest inValue = new IProgress_getOperationCountRequest();
            inValue._this = _this;
            IProgress_getOperationCountResponse retVal = ((vboxPortType)(this)).IProgress_getOperationCount(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getOperationResponse vboxPortType.IProgress_getOperation(IProgress_getOperationRequest request) {
            return base.Channel.IProgress_getOperation(request);
        }
        
        /// <summary>
        /// Returns the response's uint without bounds checks against IProgress_getOperationCount,
        /// and each value is read in its own round trip.
        /// </summary>
        public uint IProgress_getOperation(string _this) {
            IProgress_getOperationRequest inValue = new IProgress_getOperationRequest();
            inValue._this = _this;
            IProgress_getOperationResponse retVal = ((vboxPortType)(this)).IProgress_getOperation(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getOperationDescriptionResponse vboxPortType.IProgress_getOperationDescription(IProgress_getOperationDescriptionRequest request) {
            return base.Channel.IProgress_getOperationDescription(request);
        }
        
        public string IProgress_getOperationDescription(string _this) {
            IProgress_getOperationDescriptionRequest inValue = new IProgress_getOperationDescriptionRequest();
            inValue._this = _this;
            IProgress_getOperationDescriptionResponse retVal = ((vboxPortType)(this)).IProgress_getOperationDescription(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getOperationPercentResponse vboxPortType.IProgress_getOperationPercent(IProgress_getOperationPercentRequest request) {
            return base.Channel.IProgress_getOperationPercent(request);
        }
        
        /// <summary>
        /// The uint is passed through as received. This client neither clamps it nor scales it, for
        /// example to a 0 to 100 range.
        /// </summary>
        public uint IProgress_getOperationPercent(string _this) {
            IProgress_getOperationPercentRequest inValue = new IProgress_getOperationPercentRequest();
            inValue._this = _this;
            IProgress_getOperationPercentResponse retVal = ((vboxPortType)(this)).IProgress_getOperationPercent(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getOperationWeightResponse vboxPortType.IProgress_getOperationWeight(IProgress_getOperationWeightRequest request) {
            return base.Channel.IProgress_getOperationWeight(request);
        }
        
        public uint IProgress_getOperationWeight(string _this) {
            IProgress_getOperationWeightRequest inValue = new IProgress_getOperationWeightRequest();
            inValue._this = _this;
            IProgress_getOperationWeightResponse retVal = ((vboxPortType)(this)).IProgress_getOperationWeight(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getTimeoutResponse vboxPortType.IProgress_getTimeout(IProgress_getTimeoutRequest request) {
            return base.Channel.IProgress_getTimeout(request);
        }
        
        /// <summary>
        /// Reads the value that IProgress_setTimeout writes. The two methods use separate round
        /// trips, so a read right after a write reflects the server, not a local copy.
        /// </summary>
        public uint IProgress_getTimeout(string _this) {
            IProgress_getTimeoutRequest inValue = new IProgress_getTimeoutRequest();
            inValue._this = _this;
            IProgress_getTimeoutResponse retVal = ((vboxPortType)(this)).IProgress_getTimeout(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_setTimeoutResponse vboxPortType.IProgress_setTimeout(IProgress_setTimeoutRequest request) {
            return base.Channel.IProgress_setTimeout(request);
        }
        
        /// <summary>
        /// timeout is a uint here, while IProgress_waitForOperationCompletion takes an int timeout.
        /// Each is forwarded with its own type and no conversion between them.
        /// </summary>
        public void IProgress_setTimeout(string _this, uint timeout) {
            IProgress_setTimeoutRequest inValue = new IProgress_setTimeoutRequest();
            inValue._this = _this;
            inValue.timeout = timeout;
            IProgress_setTimeoutResponse retVal = ((vboxPortType)(this)).IProgress_setTimeout(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getEventSourceResponse vboxPortType.IProgress_getEventSource(IProgress_getEventSourceRequest request) {
            return base.Channel.IProgress_getEventSource(request);
        }
        
        public string IProgress_getEventSource(string _this) {
            IProgress_getEventSourceRequest inValue = new IProgress_getEventSourceRequest();
            inValue._this = _this;
            IProgress_getEventSourceResponse retVal = ((vboxPortType)(this)).IProgress_getEventSource(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_waitForOperationCompletionResponse vboxPortType.IProgress_waitForOperationCompletion(IProgress_waitForOperationCompletionRequest request) {
            return base.Channel.IProgress_waitForOperationCompletion(request);
        }
        
        /// <summary>
        /// The wrapper returns only once the service replies, so the caller's thread is blocked for
        /// as long as the service takes to answer.
        /// </summary>
        public void IProgress_waitForOperationCompletion(string _this, uint operation, int timeout) {
            IProgress_waitForOperationCompletionRequest inValue = new IProgress_waitForOperationCompletionRequest();
            inValue._this = _this;
            inValue.operation = operation;
            // A signed int timeout is sent as is, so a negative value reaches the service without
            // being checked or clamped here.
            inValue.timeout = timeout;
            IProgress_waitForOperationCompletionResponse retVal = ((vboxPortType)(this)).IProgress_waitForOperationCompletion(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshot_setNameResponse vboxPortType.ISnapshot_setName(ISnapshot_setNameRequest request) {
            return base.Channel.ISnapshot_setName(request);
        }
        
        /// <summary>
        /// A setter wrapper that sends _this and name, then discards the empty-result response. A
        /// name change is seen only when another call reads it back.
        /// </summary>
        public void ISnapshot_setName(string _this, string name) {
            ISnapshot_setNameRequest inValue = new ISnapshot_setNameRequest();
            inValue._this = _this;
            inValue.name = name;
            ISnapshot_setNameResponse retVal = ((vboxPortType)(this)).ISnapshot_setName(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshot_setDescriptionResponse vboxPortType.ISnapshot_setDescription(ISnapshot_setDescriptionRequest request) {
            return base.Channel.ISnapshot_setDescription(request);
        }
        
        public void ISnapshot_setDescription(string _this, string description) {
            ISnapshot_setDescriptionRequest inValue = new ISnapshot_setDescriptionRequest();
            inValue._this = _this;
            inValue.description = description;
            ISnapshot_setDescriptionResponse retVal = ((vboxPortType)(this)).ISnapshot_setDescription(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshot_getTimeStampResponse vboxPortType.ISnapshot_getTimeStamp(ISnapshot_getTimeStampRequest request) {
            return base.Channel.ISnapshot_getTimeStamp(request);
        }
        
        /// <summary>
        /// Returns the response's long as received. Any time unit or epoch is defined by the
        /// service, and this wrapper converts nothing.
        /// </summary>
        public long ISnapshot_getTimeStamp(string _this) {
            ISnapshot_getTimeStampRequest inValue = new ISnapshot_getTimeStampRequest();
            inValue._this = _this;
            ISnapshot_getTimeStampResponse retVal = ((vboxPortType)(this)).ISnapshot_getTimeStamp(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshot_getMachineResponse vboxPortType.ISnapshot_getMachine(ISnapshot_getMachineRequest request) {
            return base.Channel.ISnapshot_getMachine(request);
        }
        
        /// <summary>
        /// Returns the response's string, which can be passed as _this to other calls in this
        /// client that accept that object.
        /// </summary>
        public string ISnapshot_getMachine(string _this) {
            ISnapshot_getMachineRequest inValue = new ISnapshot_getMachineRequest();
            inValue._this = _this;
            ISnapshot_getMachineResponse retVal = ((vboxPortType)(this)).ISnapshot_getMachine(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshot_getParentResponse vboxPortType.ISnapshot_getParent(ISnapshot_getParentRequest request) {
            return base.Channel.ISnapshot_getParent(request);
        }
        
        /// <summary>
        /// Returns the response's string unchanged. What an empty or null result means is decided
        /// by the service and by deserialization, not by this wrapper.
        /// </summary>
        public string ISnapshot_getParent(string _this) {
            ISnapshot_getParentRequest inValue = new ISnapshot_getParentRequest();
            inValue._this = _this;
            ISnapshot_getParentResponse retVal = ((vboxPortType)(this)).ISnapshot_getParent(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshot_getChildrenCountResponse vboxPortType.ISnapshot_getChildrenCount(ISnapshot_getChildrenCountRequest request) {
            return base.Channel.ISnapshot_getChildrenCount(request);
        }
        
        /// <summary>
        /// Each call makes a new round trip, so the count can change between two reads.
        /// </summary>
        public uint ISnapshot_getChildrenCount(string _this) {
            ISnapshot_getChildrenCountRequest inValue = new ISnapshot_getChildrenCountRequest();
            inValue._this = _this;
            ISnapshot_getChildrenCountResponse retVal = ((vboxPortType)(this)).ISnapshot_getChildrenCount(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getIdResponse vboxPortType.IMedium_getId(IMedium_getIdRequest request) {
            return base.Channel.IMedium_getId(request);
        }
        
        /// <summary>
        /// The IMedium wrappers from here on follow the same getter and setter shape. A getter sets
        /// only _this and returns returnval. A setter also sets one value field and ignores the
        /// response.
        /// </summary>
        public string IMedium_getId(string _this) {
            IMedium_getIdRequest inValue = new IMedium_getIdRequest();
            inValue._this = _this;
            IMedium_getIdResponse retVal = ((vboxPortType)(this)).IMedium_getId(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getDescriptionResponse vboxPortType.IMedium_getDescription(IMedium_getDescriptionRequest request) {
            return base.Channel.IMedium_getDescription(request);
        }
        
        public string IMedium_getDescription(string _this) {
            IMedium_getDescriptionRequest inValue = new IMedium_getDescriptionRequest();
            inValue._this = _this;
            IMedium_getDescriptionResponse retVal = ((vboxPortType)(this)).IMedium_getDescription(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_setDescriptionResponse vboxPortType.IMedium_setDescription(IMedium_setDescriptionRequest request) {
            return base.Channel.IMedium_setDescription(request);
        }
        
        /// <summary>
        /// The description string is sent as given, and retVal is discarded because the setter
        /// returns nothing.
        /// </summary>
        public void IMedium_setDescription(string _this, string description) {
            IMedium_setDescriptionRequest inValue = new IMedium_setDescriptionRequest();
            inValue._this = _this;
            inValue.description = description;
            IMedium_setDescriptionResponse retVal = ((vboxPortType)(this)).IMedium_setDescription(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getStateResponse vboxPortType.IMedium_getState(IMedium_getStateRequest request) {
            return base.Channel.IMedium_getState(request);
        }
        
        /// <summary>
        /// Returns the MediumState enum value that the serializer produced from the response, with
        /// no further mapping.
        /// </summary>
        public MediumState IMedium_getState(string _this) {
            IMedium_getStateRequest inValue = new IMedium_getStateRequest();
            inValue._this = _this;
            IMedium_getStateResponse retVal = ((vboxPortType)(this)).IMedium_getState(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getVariantResponse vboxPortType.IMedium_getVariant(IMedium_getVariantRequest request) {
            return base.Channel.IMedium_getVariant(request);
        }
        
        /// <summary>
        /// Returns the deserialized MediumVariant array as is, so the caller receives the array
        /// itself rather than a copy made here.
        /// </summary>
        public MediumVariant[] IMedium_getVariant(string _this) {
            IMedium_getVariantRequest inValue = new IMedium_getVariantRequest();
            inValue._this = _this;
            IMedium_getVariantResponse retVal = ((vboxPortType)(this)).IMedium_getVariant(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getLocationResponse vboxPortType.IMedium_getLocation(IMedium_getLocationRequest request) {
            return base.Channel.IMedium_getLocation(request);
        }
        
        public string IMedium_getLocation(string _this) {
            IMedium_getLocationRequest inValue = new IMedium_getLocationRequest();
            inValue._this = _this;
            IMedium_getLocationResponse retVal = ((vboxPortType)(this)).IMedium_getLocation(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_setLocationResponse vboxPortType.IMedium_setLocation(IMedium_setLocationRequest request) {
            return base.Channel.IMedium_setLocation(request);
        }
        
        /// <summary>
        /// location is placed in the request unchanged, and no path checks or normalization happen
        /// on the client side.
        /// </summary>
        public void IMedium_setLocation(string _this, string location) {
            IMedium_setLocationRequest inValue = new IMedium_setLocationRequest();
            inValue._this = _this;
            inValue.location = location;
            IMedium_setLocationResponse retVal = ((vboxPortType)(this)).IMedium_setLocation(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getNameResponse vboxPortType.IMedium_getName(IMedium_getNameRequest request) {
            return base.Channel.IMedium_getName(request);
        }
        
        public string IMedium_getName(string _this) {
            IMedium_getNameRequest inValue = new IMedium_getNameRequest();
            inValue._this = _this;
            IMedium_getNameResponse retVal = ((vboxPortType)(this)).IMedium_getName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getDeviceTypeResponse vboxPortType.IMedium_getDeviceType(IMedium_getDeviceTypeRequest request) {
            return base.Channel.IMedium_getDeviceType(request);
        }
        
        /// <summary>
        /// Returns the DeviceType enum from the response, with no local mapping.
        /// </summary>
        public DeviceType IMedium_getDeviceType(string _this) {
            IMedium_getDeviceTypeRequest inValue = new IMedium_getDeviceTypeRequest();
            inValue._this = _this;
            IMedium_getDeviceTypeResponse retVal = ((vboxPortType)(this)).IMedium_getDeviceType(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getHostDriveResponse vboxPortType.IMedium_getHostDrive(IMedium_getHostDriveRequest request) {
            return base.Channel.IMedium_getHostDrive(request);
        }
        
        /// <summary>
        /// The bool comes straight from the response's returnval.
        /// </summary>
        public bool IMedium_getHostDrive(string _this) {
            IMedium_getHostDriveRequest inValue = new IMedium_getHostDriveRequest();
            inValue._this = _this;
            IMedium_getHostDriveResponse retVal = ((vboxPortType)(this)).IMedium_getHostDrive(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getSizeResponse vboxPortType.IMedium_getSize(IMedium_getSizeRequest request) {
            return base.Channel.IMedium_getSize(request);
        }
        
        /// <summary>
        /// Returns a signed long taken directly from the response, with no unit conversion.
        /// </summary>
        public long IMedium_getSize(string _this) {
            IMedium_getSizeRequest inValue = new IMedium_getSizeRequest();
            inValue._this = _this;
            IMedium_getSizeResponse retVal = ((vboxPortType)(this)).IMedium_getSize(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getFormatResponse vboxPortType.IMedium_getFormat(IMedium_getFormatRequest request) {
            return base.Channel.IMedium_getFormat(request);
        }
        
        /// <summary>
        /// IMedium_getFormat and IMedium_getMediumFormat call separate operations and return
        /// separate responses. Each returns its own string, and neither is derived from the other.
        /// </summary>
        public string IMedium_getFormat(string _this) {
            IMedium_getFormatRequest inValue = new IMedium_getFormatRequest();
            inValue._this = _this;
            IMedium_getFormatResponse retVal = ((vboxPortType)(this)).IMedium_getFormat(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getMediumFormatResponse vboxPortType.IMedium_getMediumFormat(IMedium_getMediumFormatRequest request) {
            return base.Channel.IMedium_getMediumFormat(request);
        }
        
        public string IMedium_getMediumFormat(string _this) {
            IMedium_getMediumFormatRequest inValue = new IMedium_getMediumFormatRequest();
            inValue._this = _this;
            IMedium_getMediumFormatResponse retVal = ((vboxPortType)(this)).IMedium_getMediumFormat(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getTypeResponse vboxPortType.IMedium_getType(IMedium_getTypeRequest request) {
            return base.Channel.IMedium_getType(request);
        }
        
        /// <summary>
        /// Returns the MediumType enum from the response's returnval.
        /// </summary>
        public MediumType IMedium_getType(string _this) {
            IMedium_getTypeRequest inValue = new IMedium_getTypeRequest();
            inValue._this = _this;
            IMedium_getTypeResponse retVal = ((vboxPortType)(this)).IMedium_getType(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Like the other explicit members, this one is hidden from IntelliSense in typical
        /// settings and only forwards the request message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_setTypeResponse vboxPortType.IMedium_setType(IMedium_setTypeRequest request) {
            // Passes the request object to the channel as is, and returns the channel's response
            // without changing it.
            return base.Channel.IMedium_setType(request);
        }

    }

}
