/*
 * Exposes the operations of one remote service contract as ordinary C# methods, so callers can
 * pass plain arguments instead of building message objects. Each operation appears twice. An
 * explicit interface member passes a request message straight to the channel that ClientBase
 * holds. A public method takes separate arguments, packs them into a new request, calls that
 * explicit member by casting this to vboxPortType, and unpacks the response into a return value
 * and, for two operations, out parameters. The inherited channel is the only state the members
 * share: nothing is cached, no call order is enforced, and any exception from the channel reaches
 * the caller unchanged.
 */
namespace VBox61WebApi {
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        /// <summary>
        /// Message-level form of the operation: the request goes to base.Channel unchanged and the
        /// response comes back unchanged. ClientBase creates the channel the first time Channel is
        /// read, so the first call through any member of this class sets it up. EditorBrowsable
        /// Advanced hides this overload from default IntelliSense listings, which leaves the
        /// plain-argument overload below as the visible entry point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStorageController_getBusResponse vboxPortType.IStorageController_getBus(IStorageController_getBusRequest request) {
            return base.Channel.IStorageController_getBus(request);
        }
        
        public StorageBus IStorageController_getBus(string _this) {
            // A new request object is built on every call, so concurrent calls on one client never
            // share message objects; only the inherited channel is shared between them.
            IStorageController_getBusRequest inValue = new IStorageController_getBusRequest();
            // _this is copied into the request exactly as given. There is no null or empty check
            // here, so such a value is sent as is and any rejection comes from the channel or the
            // remote side.
            inValue._this = _this;
            // The cast is needed because the message-level member is an explicit interface
            // implementation. It can only be reached through a vboxPortType reference, and calling
            // it by name on this would not compile, since the only visible overload takes a
            // string.
            IStorageController_getBusResponse retVal = ((vboxPortType)(this)).IStorageController_getBus(inValue);
            // The response's returnval is handed back directly. No try/catch is present, so a
            // failed call ends with an exception here rather than with a default value.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Same forwarding pattern as the other explicit members. Only the request and response
        /// types differ, and they decide which remote operation the channel invokes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStorageController_getControllerTypeResponse vboxPortType.IStorageController_getControllerType(IStorageController_getControllerTypeRequest request) {
            return base.Channel.IStorageController_getControllerType(request);
        }
        
        /// <summary>
        /// Reads the controller type through one request. The StorageControllerType value is
        /// returned exactly as the response carries it.
        /// </summary>
        public StorageControllerType IStorageController_getControllerType(string _this) {
            IStorageController_getControllerTypeRequest inValue = new IStorageController_getControllerTypeRequest();
            inValue._this = _this;
            IStorageController_getControllerTypeResponse retVal = ((vboxPortType)(this)).IStorageController_getControllerType(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// A setter still gets a response object back from the channel. The round trip has to
        /// finish before the plain overload returns, so a failure shows up synchronously as an
        /// exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStorageController_setControllerTypeResponse vboxPortType.IStorageController_setControllerType(IStorageController_setControllerTypeRequest request) {
            return base.Channel.IStorageController_setControllerType(request);
        }
        
        /// <summary>
        /// Setter pattern: _this and the new value go into one request. Nothing from the response
        /// is passed back, so normal completion is the only sign that the call went through, and
        /// any failure surfaces as an exception from the channel.
        /// </summary>
        public void IStorageController_setControllerType(string _this, StorageControllerType controllerType) {
            IStorageController_setControllerTypeRequest inValue = new IStorageController_setControllerTypeRequest();
            inValue._this = _this;
            // controllerType is sent as given; this method does not compare it with the current
            // value or check it against the bus reported by IStorageController_getBus.
            inValue.controllerType = controllerType;
            IStorageController_setControllerTypeResponse retVal = ((vboxPortType)(this)).IStorageController_setControllerType(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStorageController_getUseHostIOCacheResponse vboxPortType.IStorageController_getUseHostIOCache(IStorageController_getUseHostIOCacheRequest request) {
            return base.Channel.IStorageController_getUseHostIOCache(request);
        }
        
        /// <summary>
        /// Boolean getter: the response's returnval is returned directly, so the caller sees
        /// exactly true or false as deserialized.
        /// </summary>
        public bool IStorageController_getUseHostIOCache(string _this) {
            IStorageController_getUseHostIOCacheRequest inValue = new IStorageController_getUseHostIOCacheRequest();
            inValue._this = _this;
            IStorageController_getUseHostIOCacheResponse retVal = ((vboxPortType)(this)).IStorageController_getUseHostIOCache(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStorageController_setUseHostIOCacheResponse vboxPortType.IStorageController_setUseHostIOCache(IStorageController_setUseHostIOCacheRequest request) {
            return base.Channel.IStorageController_setUseHostIOCache(request);
        }
        
        /// <summary>
        /// useHostIOCache travels in the same request as _this. Calling this twice with the same
        /// value sends two identical requests, because no local state records the last value.
        /// </summary>
        public void IStorageController_setUseHostIOCache(string _this, bool useHostIOCache) {
            IStorageController_setUseHostIOCacheRequest inValue = new IStorageController_setUseHostIOCacheRequest();
            inValue._this = _this;
            inValue.useHostIOCache = useHostIOCache;
            IStorageController_setUseHostIOCacheResponse retVal = ((vboxPortType)(this)).IStorageController_setUseHostIOCache(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStorageController_getBootableResponse vboxPortType.IStorageController_getBootable(IStorageController_getBootableRequest request) {
            return base.Channel.IStorageController_getBootable(request);
        }
        
        /// <summary>
        /// Read through the same pattern as the other getters. The boolean is returned as received,
        /// with no caching, so every call asks the channel again.
        /// </summary>
        public bool IStorageController_getBootable(string _this) {
            IStorageController_getBootableRequest inValue = new IStorageController_getBootableRequest();
            inValue._this = _this;
            IStorageController_getBootableResponse retVal = ((vboxPortType)(this)).IStorageController_getBootable(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IManagedObjectRef_getInterfaceNameResponse vboxPortType.IManagedObjectRef_getInterfaceName(IManagedObjectRef_getInterfaceNameRequest request) {
            return base.Channel.IManagedObjectRef_getInterfaceName(request);
        }
        
        /// <summary>
        /// Takes only _this and returns the response string unchecked. Callers must handle a null
        /// or empty result themselves, because nothing here substitutes a default.
        /// </summary>
        public string IManagedObjectRef_getInterfaceName(string _this) {
            IManagedObjectRef_getInterfaceNameRequest inValue = new IManagedObjectRef_getInterfaceNameRequest();
            inValue._this = _this;
            IManagedObjectRef_getInterfaceNameResponse retVal = ((vboxPortType)(this)).IManagedObjectRef_getInterfaceName(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwarding member for the metric-name read. Its request carries only _this, like every
        /// other single-argument getter in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceMetric_getMetricNameResponse vboxPortType.IPerformanceMetric_getMetricName(IPerformanceMetric_getMetricNameRequest request) {
            return base.Channel.IPerformanceMetric_getMetricName(request);
        }
        
        /// <summary>
        /// Returns the metric name string from the response with no trimming, parsing or null
        /// handling.
        /// </summary>
        public string IPerformanceMetric_getMetricName(string _this) {
            IPerformanceMetric_getMetricNameRequest inValue = new IPerformanceMetric_getMetricNameRequest();
            inValue._this = _this;
            IPerformanceMetric_getMetricNameResponse retVal = ((vboxPortType)(this)).IPerformanceMetric_getMetricName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceMetric_getObjectResponse vboxPortType.IPerformanceMetric_getObject(IPerformanceMetric_getObjectRequest request) {
            return base.Channel.IPerformanceMetric_getObject(request);
        }
        
        /// <summary>
        /// The result is a string, returned as the response gives it. This method does not turn it
        /// into any other object.
        /// </summary>
        public string IPerformanceMetric_getObject(string _this) {
            IPerformanceMetric_getObjectRequest inValue = new IPerformanceMetric_getObjectRequest();
            inValue._this = _this;
            IPerformanceMetric_getObjectResponse retVal = ((vboxPortType)(this)).IPerformanceMetric_getObject(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceMetric_getDescriptionResponse vboxPortType.IPerformanceMetric_getDescription(IPerformanceMetric_getDescriptionRequest request) {
            return base.Channel.IPerformanceMetric_getDescription(request);
        }
        
        /// <summary>
        /// The description string is passed through unchanged; an empty description comes back as
        /// an empty string, not as null.
        /// </summary>
        public string IPerformanceMetric_getDescription(string _this) {
            IPerformanceMetric_getDescriptionRequest inValue = new IPerformanceMetric_getDescriptionRequest();
            inValue._this = _this;
            IPerformanceMetric_getDescriptionResponse retVal = ((vboxPortType)(this)).IPerformanceMetric_getDescription(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceMetric_getPeriodResponse vboxPortType.IPerformanceMetric_getPeriod(IPerformanceMetric_getPeriodRequest request) {
            return base.Channel.IPerformanceMetric_getPeriod(request);
        }
        
        /// <summary>
        /// The period is a uint, so it can never be negative. A zero period is returned as 0 with
        /// no special handling.
        /// </summary>
        public uint IPerformanceMetric_getPeriod(string _this) {
            IPerformanceMetric_getPeriodRequest inValue = new IPerformanceMetric_getPeriodRequest();
            inValue._this = _this;
            IPerformanceMetric_getPeriodResponse retVal = ((vboxPortType)(this)).IPerformanceMetric_getPeriod(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceMetric_getCountResponse vboxPortType.IPerformanceMetric_getCount(IPerformanceMetric_getCountRequest request) {
            return base.Channel.IPerformanceMetric_getCount(request);
        }
        
        /// <summary>
        /// Returns the count as a uint straight from the response. A value of 0 is handed back like
        /// any other.
        /// </summary>
        public uint IPerformanceMetric_getCount(string _this) {
            IPerformanceMetric_getCountRequest inValue = new IPerformanceMetric_getCountRequest();
            inValue._this = _this;
            IPerformanceMetric_getCountResponse retVal = ((vboxPortType)(this)).IPerformanceMetric_getCount(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceMetric_getUnitResponse vboxPortType.IPerformanceMetric_getUnit(IPerformanceMetric_getUnitRequest request) {
            return base.Channel.IPerformanceMetric_getUnit(request);
        }
        
        public string IPerformanceMetric_getUnit(string _this) {
            IPerformanceMetric_getUnitRequest inValue = new IPerformanceMetric_getUnitRequest();
            inValue._this = _this;
            IPerformanceMetric_getUnitResponse retVal = ((vboxPortType)(this)).IPerformanceMetric_getUnit(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceMetric_getMinimumValueResponse vboxPortType.IPerformanceMetric_getMinimumValue(IPerformanceMetric_getMinimumValueRequest request) {
            return base.Channel.IPerformanceMetric_getMinimumValue(request);
        }
        
        /// <summary>
        /// Unlike the period and count getters, the minimum is a signed int, so a negative value
        /// passes through unchanged.
        /// </summary>
        public int IPerformanceMetric_getMinimumValue(string _this) {
            IPerformanceMetric_getMinimumValueRequest inValue = new IPerformanceMetric_getMinimumValueRequest();
            inValue._this = _this;
            IPerformanceMetric_getMinimumValueResponse retVal = ((vboxPortType)(this)).IPerformanceMetric_getMinimumValue(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceMetric_getMaximumValueResponse vboxPortType.IPerformanceMetric_getMaximumValue(IPerformanceMetric_getMaximumValueRequest request) {
            return base.Channel.IPerformanceMetric_getMaximumValue(request);
        }
        
        /// <summary>
        /// Maximum counterpart of IPerformanceMetric_getMinimumValue, also a signed int. This
        /// method does not check that the maximum is at least the minimum.
        /// </summary>
        public int IPerformanceMetric_getMaximumValue(string _this) {
            IPerformanceMetric_getMaximumValueRequest inValue = new IPerformanceMetric_getMaximumValueRequest();
            inValue._this = _this;
            IPerformanceMetric_getMaximumValueResponse retVal = ((vboxPortType)(this)).IPerformanceMetric_getMaximumValue(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceCollector_getMetricNamesResponse vboxPortType.IPerformanceCollector_getMetricNames(IPerformanceCollector_getMetricNamesRequest request) {
            return base.Channel.IPerformanceCollector_getMetricNames(request);
        }
        
        /// <summary>
        /// The string array from the response is returned directly, without a copy. A null or empty
        /// array reaches the caller as received.
        /// </summary>
        public string[] IPerformanceCollector_getMetricNames(string _this) {
            IPerformanceCollector_getMetricNamesRequest inValue = new IPerformanceCollector_getMetricNamesRequest();
            inValue._this = _this;
            IPerformanceCollector_getMetricNamesResponse retVal = ((vboxPortType)(this)).IPerformanceCollector_getMetricNames(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceCollector_getMetricsResponse vboxPortType.IPerformanceCollector_getMetrics(IPerformanceCollector_getMetricsRequest request) {
            return base.Channel.IPerformanceCollector_getMetrics(request);
        }
        
        /// <summary>
        /// metricNames and objects are placed into the request by reference. Neither array is
        /// checked for null, and the method does not require them to have the same length.
        /// </summary>
        public string[] IPerformanceCollector_getMetrics(string _this, string[] metricNames, string[] objects) {
            IPerformanceCollector_getMetricsRequest inValue = new IPerformanceCollector_getMetricsRequest();
            inValue._this = _this;
            inValue.metricNames = metricNames;
            inValue.objects = objects;
            IPerformanceCollector_getMetricsResponse retVal = ((vboxPortType)(this)).IPerformanceCollector_getMetrics(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceCollector_setupMetricsResponse vboxPortType.IPerformanceCollector_setupMetrics(IPerformanceCollector_setupMetricsRequest request) {
            return base.Channel.IPerformanceCollector_setupMetrics(request);
        }
        
        /// <summary>
        /// period and count are uint, so negative values cannot be passed at all. Zero is sent as
        /// given, and the two arrays go out untouched, as in IPerformanceCollector_getMetrics.
        /// </summary>
        public string[] IPerformanceCollector_setupMetrics(string _this, string[] metricNames, string[] objects, uint period, uint count) {
            IPerformanceCollector_setupMetricsRequest inValue = new IPerformanceCollector_setupMetricsRequest();
            inValue._this = _this;
            inValue.metricNames = metricNames;
            inValue.objects = objects;
            inValue.period = period;
            inValue.count = count;
            IPerformanceCollector_setupMetricsResponse retVal = ((vboxPortType)(this)).IPerformanceCollector_setupMetrics(inValue);
            // The setup result is a string array returned without inspection. For example, an
            // empty array from the response comes back as an empty array and is not turned into
            // null or an exception.
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceCollector_enableMetricsResponse vboxPortType.IPerformanceCollector_enableMetrics(IPerformanceCollector_enableMetricsRequest request) {
            return base.Channel.IPerformanceCollector_enableMetrics(request);
        }
        
        /// <summary>
        /// Same argument shape as IPerformanceCollector_getMetrics: _this plus two string arrays.
        /// Only the request type, and so the remote operation, differs.
        /// </summary>
        public string[] IPerformanceCollector_enableMetrics(string _this, string[] metricNames, string[] objects) {
            IPerformanceCollector_enableMetricsRequest inValue = new IPerformanceCollector_enableMetricsRequest();
            inValue._this = _this;
            inValue.metricNames = metricNames;
            inValue.objects = objects;
            IPerformanceCollector_enableMetricsResponse retVal = ((vboxPortType)(this)).IPerformanceCollector_enableMetrics(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceCollector_disableMetricsResponse vboxPortType.IPerformanceCollector_disableMetrics(IPerformanceCollector_disableMetricsRequest request) {
            return base.Channel.IPerformanceCollector_disableMetrics(request);
        }
        
        /// <summary>
        /// Mirror of IPerformanceCollector_enableMetrics with the same three inputs and a string[]
        /// result. The method keeps no record of which metrics were enabled or disabled.
        /// </summary>
        public string[] IPerformanceCollector_disableMetrics(string _this, string[] metricNames, string[] objects) {
            IPerformanceCollector_disableMetricsRequest inValue = new IPerformanceCollector_disableMetricsRequest();
            inValue._this = _this;
            inValue.metricNames = metricNames;
            inValue.objects = objects;
            IPerformanceCollector_disableMetricsResponse retVal = ((vboxPortType)(this)).IPerformanceCollector_disableMetrics(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// This response carries eight arrays. It is returned whole here, and the plain overload
        /// below unpacks it into a return value and seven out parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IPerformanceCollector_queryMetricsDataResponse vboxPortType.IPerformanceCollector_queryMetricsData(IPerformanceCollector_queryMetricsDataRequest request) {
            return base.Channel.IPerformanceCollector_queryMetricsData(request);
        }
        
        /// <summary>
        /// Sends _this and the two filter arrays in one request, then spreads the eight arrays of
        /// the single response across the return value and seven out parameters. The arrays all
        /// come from the same response, so they describe one snapshot. The method does not relate
        /// them to one another, and any combining of them, for example by position, is left to the
        /// caller.
        /// </summary>
        public string[] IPerformanceCollector_queryMetricsData(string _this, string[] metricNames, string[] objects, out string[] returnObjects, out string[] returnUnits, out uint[] returnScales, out uint[] returnSequenceNumbers, out uint[] returnDataIndices, out uint[] returnDataLengths, out int[] returnval) {
            IPerformanceCollector_queryMetricsDataRequest inValue = new IPerformanceCollector_queryMetricsDataRequest();
            inValue._this = _this;
            inValue.metricNames = metricNames;
            inValue.objects = objects;
            // The single channel call happens before any out parameter is assigned. If it throws,
            // the method leaves by exception and the caller never reads the outs.
            IPerformanceCollector_queryMetricsDataResponse retVal = ((vboxPortType)(this)).IPerformanceCollector_queryMetricsData(inValue);
            // Each out parameter takes the response field with the same name. C# requires every
            // out parameter to be assigned before a normal return, which is why all seven
            // assignments are present.
            returnObjects = retVal.returnObjects;
            returnUnits = retVal.returnUnits;
            returnScales = retVal.returnScales;
            returnSequenceNumbers = retVal.returnSequenceNumbers;
            returnDataIndices = retVal.returnDataIndices;
            returnDataLengths = retVal.returnDataLengths;
            // The out parameter called returnval gets the response's returnval field, which is an
            // int array. This is different from the method's own return value, so callers must not
            // mix the two up.
            returnval = retVal.returnval;
            // The method's return value is returnMetricNames, not returnval. For example, a call
            // written as var names = client.IPerformanceCollector_queryMetricsData(...) puts the
            // metric names in names and the int data in the returnval out argument.
            return retVal.returnMetricNames;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_getNetworkResponse vboxPortType.INATEngine_getNetwork(INATEngine_getNetworkRequest request) {
            return base.Channel.INATEngine_getNetwork(request);
        }
        
        /// <summary>
        /// Returns the network string from the response without parsing it.
        /// </summary>
        public string INATEngine_getNetwork(string _this) {
            INATEngine_getNetworkRequest inValue = new INATEngine_getNetworkRequest();
            inValue._this = _this;
            INATEngine_getNetworkResponse retVal = ((vboxPortType)(this)).INATEngine_getNetwork(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_setNetworkResponse vboxPortType.INATEngine_setNetwork(INATEngine_setNetworkRequest request) {
            return base.Channel.INATEngine_setNetwork(request);
        }
        
        /// <summary>
        /// network is sent as plain text. This method checks neither its format nor whether it is
        /// empty, so such values reach the remote side unchanged.
        /// </summary>
        public void INATEngine_setNetwork(string _this, string network) {
            INATEngine_setNetworkRequest inValue = new INATEngine_setNetworkRequest();
            inValue._this = _this;
            inValue.network = network;
            INATEngine_setNetworkResponse retVal = ((vboxPortType)(this)).INATEngine_setNetwork(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_getHostIPResponse vboxPortType.INATEngine_getHostIP(INATEngine_getHostIPRequest request) {
            return base.Channel.INATEngine_getHostIP(request);
        }
        
        /// <summary>
        /// The host IP comes back as a string, not as a parsed address type. An empty string is
        /// returned as empty.
        /// </summary>
        public string INATEngine_getHostIP(string _this) {
            INATEngine_getHostIPRequest inValue = new INATEngine_getHostIPRequest();
            inValue._this = _this;
            INATEngine_getHostIPResponse retVal = ((vboxPortType)(this)).INATEngine_getHostIP(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_setHostIPResponse vboxPortType.INATEngine_setHostIP(INATEngine_setHostIPRequest request) {
            return base.Channel.INATEngine_setHostIP(request);
        }
        
        /// <summary>
        /// hostIP is sent as text without parsing. A malformed address is not caught here and is
        /// only rejected, if at all, by the remote side.
        /// </summary>
        public void INATEngine_setHostIP(string _this, string hostIP) {
            INATEngine_setHostIPRequest inValue = new INATEngine_setHostIPRequest();
            inValue._this = _this;
            inValue.hostIP = hostIP;
            INATEngine_setHostIPResponse retVal = ((vboxPortType)(this)).INATEngine_setHostIP(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_getTFTPPrefixResponse vboxPortType.INATEngine_getTFTPPrefix(INATEngine_getTFTPPrefixRequest request) {
            return base.Channel.INATEngine_getTFTPPrefix(request);
        }
        
        /// <summary>
        /// Getter for the TFTP prefix string, returned exactly as the response holds it.
        /// </summary>
        public string INATEngine_getTFTPPrefix(string _this) {
            INATEngine_getTFTPPrefixRequest inValue = new INATEngine_getTFTPPrefixRequest();
            inValue._this = _this;
            INATEngine_getTFTPPrefixResponse retVal = ((vboxPortType)(this)).INATEngine_getTFTPPrefix(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_setTFTPPrefixResponse vboxPortType.INATEngine_setTFTPPrefix(INATEngine_setTFTPPrefixRequest request) {
            return base.Channel.INATEngine_setTFTPPrefix(request);
        }
        
        /// <summary>
        /// Setter with the usual shape: _this plus one string in the request and no value returned.
        /// The prefix is not validated locally.
        /// </summary>
        public void INATEngine_setTFTPPrefix(string _this, string TFTPPrefix) {
            INATEngine_setTFTPPrefixRequest inValue = new INATEngine_setTFTPPrefixRequest();
            inValue._this = _this;
            inValue.TFTPPrefix = TFTPPrefix;
            INATEngine_setTFTPPrefixResponse retVal = ((vboxPortType)(this)).INATEngine_setTFTPPrefix(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_getTFTPBootFileResponse vboxPortType.INATEngine_getTFTPBootFile(INATEngine_getTFTPBootFileRequest request) {
            return base.Channel.INATEngine_getTFTPBootFile(request);
        }
        
        /// <summary>
        /// Returns the boot file string unchanged from the response.
        /// </summary>
        public string INATEngine_getTFTPBootFile(string _this) {
            INATEngine_getTFTPBootFileRequest inValue = new INATEngine_getTFTPBootFileRequest();
            inValue._this = _this;
            INATEngine_getTFTPBootFileResponse retVal = ((vboxPortType)(this)).INATEngine_getTFTPBootFile(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_setTFTPBootFileResponse vboxPortType.INATEngine_setTFTPBootFile(INATEngine_setTFTPBootFileRequest request) {
            return base.Channel.INATEngine_setTFTPBootFile(request);
        }
        
        /// <summary>
        /// TFTPBootFile is sent as given. No path checks or normalisation happen in this method.
        /// </summary>
        public void INATEngine_setTFTPBootFile(string _this, string TFTPBootFile) {
            INATEngine_setTFTPBootFileRequest inValue = new INATEngine_setTFTPBootFileRequest();
            inValue._this = _this;
            inValue.TFTPBootFile = TFTPBootFile;
            INATEngine_setTFTPBootFileResponse retVal = ((vboxPortType)(this)).INATEngine_setTFTPBootFile(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_getTFTPNextServerResponse vboxPortType.INATEngine_getTFTPNextServer(INATEngine_getTFTPNextServerRequest request) {
            return base.Channel.INATEngine_getTFTPNextServer(request);
        }
        
        /// <summary>
        /// Returns the next-server string as received, with no address parsing.
        /// </summary>
        public string INATEngine_getTFTPNextServer(string _this) {
            INATEngine_getTFTPNextServerRequest inValue = new INATEngine_getTFTPNextServerRequest();
            inValue._this = _this;
            INATEngine_getTFTPNextServerResponse retVal = ((vboxPortType)(this)).INATEngine_getTFTPNextServer(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_setTFTPNextServerResponse vboxPortType.INATEngine_setTFTPNextServer(INATEngine_setTFTPNextServerRequest request) {
            return base.Channel.INATEngine_setTFTPNextServer(request);
        }
        
        /// <summary>
        /// TFTPNextServer goes out as text, in the same unvalidated way as INATEngine_setHostIP.
        /// </summary>
        public void INATEngine_setTFTPNextServer(string _this, string TFTPNextServer) {
            INATEngine_setTFTPNextServerRequest inValue = new INATEngine_setTFTPNextServerRequest();
            inValue._this = _this;
            inValue.TFTPNextServer = TFTPNextServer;
            INATEngine_setTFTPNextServerResponse retVal = ((vboxPortType)(this)).INATEngine_setTFTPNextServer(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_getAliasModeResponse vboxPortType.INATEngine_getAliasMode(INATEngine_getAliasModeRequest request) {
            return base.Channel.INATEngine_getAliasMode(request);
        }
        
        /// <summary>
        /// The alias mode is returned as a raw uint, not as an enum, so its meaning is not decoded
        /// here. Callers get the bare number.
        /// </summary>
        public uint INATEngine_getAliasMode(string _this) {
            INATEngine_getAliasModeRequest inValue = new INATEngine_getAliasModeRequest();
            inValue._this = _this;
            INATEngine_getAliasModeResponse retVal = ((vboxPortType)(this)).INATEngine_getAliasMode(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_setAliasModeResponse vboxPortType.INATEngine_setAliasMode(INATEngine_setAliasModeRequest request) {
            return base.Channel.INATEngine_setAliasMode(request);
        }
        
        /// <summary>
        /// aliasMode is sent as given. No masking, range check or merge with the current value
        /// happens, so the value passed replaces whatever the remote side holds for it.
        /// </summary>
        public void INATEngine_setAliasMode(string _this, uint aliasMode) {
            INATEngine_setAliasModeRequest inValue = new INATEngine_setAliasModeRequest();
            inValue._this = _this;
            inValue.aliasMode = aliasMode;
            INATEngine_setAliasModeResponse retVal = ((vboxPortType)(this)).INATEngine_setAliasMode(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_getDNSPassDomainResponse vboxPortType.INATEngine_getDNSPassDomain(INATEngine_getDNSPassDomainRequest request) {
            return base.Channel.INATEngine_getDNSPassDomain(request);
        }
        
        /// <summary>
        /// Boolean getter in the same form as the other DNS flags; the value is read fresh from the
        /// channel on every call.
        /// </summary>
        public bool INATEngine_getDNSPassDomain(string _this) {
            INATEngine_getDNSPassDomainRequest inValue = new INATEngine_getDNSPassDomainRequest();
            inValue._this = _this;
            INATEngine_getDNSPassDomainResponse retVal = ((vboxPortType)(this)).INATEngine_getDNSPassDomain(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_setDNSPassDomainResponse vboxPortType.INATEngine_setDNSPassDomain(INATEngine_setDNSPassDomainRequest request) {
            return base.Channel.INATEngine_setDNSPassDomain(request);
        }
        
        /// <summary>
        /// Sends one boolean flag. Setting the same value twice makes two identical requests.
        /// </summary>
        public void INATEngine_setDNSPassDomain(string _this, bool DNSPassDomain) {
            INATEngine_setDNSPassDomainRequest inValue = new INATEngine_setDNSPassDomainRequest();
            inValue._this = _this;
            inValue.DNSPassDomain = DNSPassDomain;
            INATEngine_setDNSPassDomainResponse retVal = ((vboxPortType)(this)).INATEngine_setDNSPassDomain(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_getDNSProxyResponse vboxPortType.INATEngine_getDNSProxy(INATEngine_getDNSProxyRequest request) {
            return base.Channel.INATEngine_getDNSProxy(request);
        }
        
        /// <summary>
        /// Returns the proxy flag straight from the response.
        /// </summary>
        public bool INATEngine_getDNSProxy(string _this) {
            INATEngine_getDNSProxyRequest inValue = new INATEngine_getDNSProxyRequest();
            inValue._this = _this;
            INATEngine_getDNSProxyResponse retVal = ((vboxPortType)(this)).INATEngine_getDNSProxy(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_setDNSProxyResponse vboxPortType.INATEngine_setDNSProxy(INATEngine_setDNSProxyRequest request) {
            return base.Channel.INATEngine_setDNSProxy(request);
        }
        
        /// <summary>
        /// DNSProxy is sent on its own request. Changing several DNS flags takes one call each,
        /// with no grouping into a single round trip.
        /// </summary>
        public void INATEngine_setDNSProxy(string _this, bool DNSProxy) {
            INATEngine_setDNSProxyRequest inValue = new INATEngine_setDNSProxyRequest();
            inValue._this = _this;
            inValue.DNSProxy = DNSProxy;
            INATEngine_setDNSProxyResponse retVal = ((vboxPortType)(this)).INATEngine_setDNSProxy(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_getDNSUseHostResolverResponse vboxPortType.INATEngine_getDNSUseHostResolver(INATEngine_getDNSUseHostResolverRequest request) {
            return base.Channel.INATEngine_getDNSUseHostResolver(request);
        }
        
        /// <summary>
        /// Returns the host-resolver flag as received.
        /// </summary>
        public bool INATEngine_getDNSUseHostResolver(string _this) {
            INATEngine_getDNSUseHostResolverRequest inValue = new INATEngine_getDNSUseHostResolverRequest();
            inValue._this = _this;
            INATEngine_getDNSUseHostResolverResponse retVal = ((vboxPortType)(this)).INATEngine_getDNSUseHostResolver(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_setDNSUseHostResolverResponse vboxPortType.INATEngine_setDNSUseHostResolver(INATEngine_setDNSUseHostResolverRequest request) {
            return base.Channel.INATEngine_setDNSUseHostResolver(request);
        }
        
        /// <summary>
        /// Last of the DNS flag setters. Like the others, it returns nothing and reports failure
        /// only through an exception.
        /// </summary>
        public void INATEngine_setDNSUseHostResolver(string _this, bool DNSUseHostResolver) {
            INATEngine_setDNSUseHostResolverRequest inValue = new INATEngine_setDNSUseHostResolverRequest();
            inValue._this = _this;
            inValue.DNSUseHostResolver = DNSUseHostResolver;
            INATEngine_setDNSUseHostResolverResponse retVal = ((vboxPortType)(this)).INATEngine_setDNSUseHostResolver(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_getRedirectsResponse vboxPortType.INATEngine_getRedirects(INATEngine_getRedirectsRequest request) {
            return base.Channel.INATEngine_getRedirects(request);
        }
        
        /// <summary>
        /// The array is returned as is. Its entries are not split into fields here, so a caller
        /// that needs the parts must parse each string itself.
        /// </summary>
        public string[] INATEngine_getRedirects(string _this) {
            INATEngine_getRedirectsRequest inValue = new INATEngine_getRedirectsRequest();
            inValue._this = _this;
            INATEngine_getRedirectsResponse retVal = ((vboxPortType)(this)).INATEngine_getRedirects(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// The request behind this member carries five numbers besides _this. It is still forwarded
        /// as one message in a single channel call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_setNetworkSettingsResponse vboxPortType.INATEngine_setNetworkSettings(INATEngine_setNetworkSettingsRequest request) {
            return base.Channel.INATEngine_setNetworkSettings(request);
        }
        
        /// <summary>
        /// This method always sends all five values and cannot send only some of them. A caller who
        /// wants to keep the current values must pass them back in, for example as read by
        /// INATEngine_getNetworkSettings.
        /// </summary>
        public void INATEngine_setNetworkSettings(string _this, uint mtu, uint sockSnd, uint sockRcv, uint TcpWndSnd, uint TcpWndRcv) {
            INATEngine_setNetworkSettingsRequest inValue = new INATEngine_setNetworkSettingsRequest();
            inValue._this = _this;
            inValue.mtu = mtu;
            inValue.sockSnd = sockSnd;
            inValue.sockRcv = sockRcv;
            inValue.TcpWndSnd = TcpWndSnd;
            inValue.TcpWndRcv = TcpWndRcv;
            INATEngine_setNetworkSettingsResponse retVal = ((vboxPortType)(this)).INATEngine_setNetworkSettings(inValue);
        }
        
        /// <summary>
        /// The response for this read holds five numbers. The plain overload below returns one of
        /// them and passes the other four out.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_getNetworkSettingsResponse vboxPortType.INATEngine_getNetworkSettings(INATEngine_getNetworkSettingsRequest request) {
            return base.Channel.INATEngine_getNetworkSettings(request);
        }
        
        /// <summary>
        /// mtu is the return value, and the other four come back as out parameters in the same
        /// order as the arguments of INATEngine_setNetworkSettings. For example, a response with
        /// mtu 1500 and sockSnd 64 makes the method return 1500 and set sockSnd to 64.
        /// </summary>
        public uint INATEngine_getNetworkSettings(string _this, out uint sockSnd, out uint sockRcv, out uint TcpWndSnd, out uint TcpWndRcv) {
            INATEngine_getNetworkSettingsRequest inValue = new INATEngine_getNetworkSettingsRequest();
            inValue._this = _this;
            INATEngine_getNetworkSettingsResponse retVal = ((vboxPortType)(this)).INATEngine_getNetworkSettings(inValue);
            // The out parameters are filled only after the channel call returns. A throwing call
            // leaves the method before any of them is assigned.
            sockSnd = retVal.sockSnd;
            sockRcv = retVal.sockRcv;
            TcpWndSnd = retVal.TcpWndSnd;
            TcpWndRcv = retVal.TcpWndRcv;
            return retVal.mtu;
        }
        
        /// <summary>
        /// Forwarding member for adding a redirect. Its request carries the six arguments of the
        /// plain overload in addition to _this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_addRedirectResponse vboxPortType.INATEngine_addRedirect(INATEngine_addRedirectRequest request) {
            return base.Channel.INATEngine_addRedirect(request);
        }
        
        /// <summary>
        /// hostPort and guestPort are ushort, so only values from 0 to 65535 can be passed; for
        /// example, 70000 does not fit without an explicit cast that wraps it. name, hostIP and
        /// guestIP are sent unvalidated, and proto is passed as the NATProtocol value given.
        /// </summary>
        public void INATEngine_addRedirect(string _this, string name, NATProtocol proto, string hostIP, ushort hostPort, string guestIP, ushort guestPort) {
            INATEngine_addRedirectRequest inValue = new INATEngine_addRedirectRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.proto = proto;
            inValue.hostIP = hostIP;
            inValue.hostPort = hostPort;
            inValue.guestIP = guestIP;
            inValue.guestPort = guestPort;
            INATEngine_addRedirectResponse retVal = ((vboxPortType)(this)).INATEngine_addRedirect(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        INATEngine_removeRedirectResponse vboxPortType.INATEngine_removeRedirect(INATEngine_removeRedirectRequest request) {
            return base.Channel.INATEngine_removeRedirect(request);
        }
        
        /// <summary>
        /// The request carries only _this and name. The protocol, addresses and ports given to
        /// INATEngine_addRedirect are not part of it, so the name string is the only selector sent.
        /// </summary>
        public void INATEngine_removeRedirect(string _this, string name) {
            INATEngine_removeRedirectRequest inValue = new INATEngine_removeRedirectRequest();
            inValue._this = _this;
            inValue.name = name;
            INATEngine_removeRedirectResponse retVal = ((vboxPortType)(this)).INATEngine_removeRedirect(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBandwidthGroup_getNameResponse vboxPortType.IBandwidthGroup_getName(IBandwidthGroup_getNameRequest request) {
            return base.Channel.IBandwidthGroup_getName(request);
        }
        
        /// <summary>
        /// Returns the group name string straight from the response. Like every getter here, it
        /// makes one request through the shared channel and lets any exception from that channel
        /// reach the caller.
        /// </summary>
        public string IBandwidthGroup_getName(string _this) {
            IBandwidthGroup_getNameRequest inValue = new IBandwidthGroup_getNameRequest();
            inValue._this = _this;
            IBandwidthGroup_getNameResponse retVal = ((vboxPortType)(this)).IBandwidthGroup_getName(inValue);
            return retVal.returnval;
        }
    }
}
