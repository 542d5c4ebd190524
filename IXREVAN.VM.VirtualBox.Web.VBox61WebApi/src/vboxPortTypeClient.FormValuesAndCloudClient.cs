/*
 * Wraps calls of the vboxPortType service contract as synchronous methods on a WCF client. The
 * calls cover progress and guest event attributes, typed form values, cloud network info and cloud
 * client actions. Each operation has two shapes. One is an explicit vboxPortType member that hands
 * a request object straight to base.Channel. The other is a public overload that packs plain
 * arguments into that request, calls the explicit member through a vboxPortType cast, and unpacks
 * the response fields. All calls share the one channel owned by ClientBase, so once that channel
 * faults, later calls on this client throw. No argument is checked here.
 */
namespace VBox61WebApi {
    using System.Xml.Serialization;
    using System.ServiceModel;
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        /// <summary>
        /// Request-object form of the call: the request goes to base.Channel unchanged and the
        /// typed response comes back as is. The Advanced browsable state keeps this shape out of
        /// default IntelliSense listings, so callers mostly see the string overload below, which
        /// itself routes through here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgressPercentageChangedEvent_getPercentResponse vboxPortType.IProgressPercentageChangedEvent_getPercent(IProgressPercentageChangedEvent_getPercentRequest request) {
            // base.Channel is created and opened by ClientBase on first use. The call blocks until
            // the reply arrives or the binding's send timeout expires, and a service fault
            // surfaces as an exception.
            return base.Channel.IProgressPercentageChangedEvent_getPercent(request);
        }
        
        /// <summary>
        /// Returns the int the service reports for the event object named by _this. The value is
        /// handed back with no range check, so whatever int arrives reaches the caller as is.
        /// </summary>
        public int IProgressPercentageChangedEvent_getPercent(string _this) {
            IProgressPercentageChangedEvent_getPercentRequest inValue = new IProgressPercentageChangedEvent_getPercentRequest();
            // Only _this is set, because this request has no other field to fill; the object
            // reference string is the whole input.
            inValue._this = _this;
            // The cast is required. Explicit interface members are not visible through the class
            // type, so without the cast the name would bind only to this string overload. That
            // overload takes no request object, so the call would not compile.
            IProgressPercentageChangedEvent_getPercentResponse retVal = ((vboxPortType)(this)).IProgressPercentageChangedEvent_getPercent(inValue);
            // Only the returnval field is unwrapped; the response wrapper is dropped here.
            return retVal.returnval;
        }
        
        /// <summary>
        /// An explicit implementation binds by exact name and signature, so this unusual member
        /// name has to stay identical to the vboxPortType declaration.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgressTaskCompletedEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.IProgressTaskCompletedEvent_getMidlDoesNotLikeEmptyInterfaces(IProgressTaskCompletedEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IProgressTaskCompletedEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        /// <summary>
        /// Returns the response's bool unchanged; this wrapper adds no meaning of its own to it.
        /// </summary>
        public bool IProgressTaskCompletedEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            IProgressTaskCompletedEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new IProgressTaskCompletedEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            IProgressTaskCompletedEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).IProgressTaskCompletedEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Each attribute of the cursor event is fetched by its own request; the class keeps no
        /// cache, so repeated reads mean repeated service calls.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICursorPositionChangedEvent_getHasDataResponse vboxPortType.ICursorPositionChangedEvent_getHasData(ICursorPositionChangedEvent_getHasDataRequest request) {
            return base.Channel.ICursorPositionChangedEvent_getHasData(request);
        }
        
        /// <summary>
        /// Reading one whole cursor position takes three round trips: this call, getX and getY.
        /// Nothing here ties them to a single snapshot, so each value reflects the service at the
        /// moment of its own call.
        /// </summary>
        public bool ICursorPositionChangedEvent_getHasData(string _this) {
            ICursorPositionChangedEvent_getHasDataRequest inValue = new ICursorPositionChangedEvent_getHasDataRequest();
            inValue._this = _this;
            ICursorPositionChangedEvent_getHasDataResponse retVal = ((vboxPortType)(this)).ICursorPositionChangedEvent_getHasData(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICursorPositionChangedEvent_getXResponse vboxPortType.ICursorPositionChangedEvent_getX(ICursorPositionChangedEvent_getXRequest request) {
            return base.Channel.ICursorPositionChangedEvent_getX(request);
        }
        
        /// <summary>
        /// X is typed uint, so signed arithmetic on it needs a cast first. Otherwise subtraction
        /// wraps around: 5u minus 10u gives 4294967291.
        /// </summary>
        public uint ICursorPositionChangedEvent_getX(string _this) {
            ICursorPositionChangedEvent_getXRequest inValue = new ICursorPositionChangedEvent_getXRequest();
            inValue._this = _this;
            ICursorPositionChangedEvent_getXResponse retVal = ((vboxPortType)(this)).ICursorPositionChangedEvent_getX(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICursorPositionChangedEvent_getYResponse vboxPortType.ICursorPositionChangedEvent_getY(ICursorPositionChangedEvent_getYRequest request) {
            return base.Channel.ICursorPositionChangedEvent_getY(request);
        }
        
        /// <summary>
        /// Y shares X's uint range of 0 to 4294967295 and is read in a separate call from X.
        /// </summary>
        public uint ICursorPositionChangedEvent_getY(string _this) {
            ICursorPositionChangedEvent_getYRequest inValue = new ICursorPositionChangedEvent_getYRequest();
            inValue._this = _this;
            ICursorPositionChangedEvent_getYResponse retVal = ((vboxPortType)(this)).ICursorPositionChangedEvent_getY(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// The response carries an AdditionsFacilityType value deserialized from the reply; the
        /// forwarding itself matches the other explicit members.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestAdditionsStatusChangedEvent_getFacilityResponse vboxPortType.IGuestAdditionsStatusChangedEvent_getFacility(IGuestAdditionsStatusChangedEvent_getFacilityRequest request) {
            return base.Channel.IGuestAdditionsStatusChangedEvent_getFacility(request);
        }
        
        /// <summary>
        /// The facility, status, run level and timestamp getters each read one attribute of the
        /// same event object. A caller who needs all four makes four calls with the same _this.
        /// </summary>
        public AdditionsFacilityType IGuestAdditionsStatusChangedEvent_getFacility(string _this) {
            IGuestAdditionsStatusChangedEvent_getFacilityRequest inValue = new IGuestAdditionsStatusChangedEvent_getFacilityRequest();
            inValue._this = _this;
            IGuestAdditionsStatusChangedEvent_getFacilityResponse retVal = ((vboxPortType)(this)).IGuestAdditionsStatusChangedEvent_getFacility(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestAdditionsStatusChangedEvent_getStatusResponse vboxPortType.IGuestAdditionsStatusChangedEvent_getStatus(IGuestAdditionsStatusChangedEvent_getStatusRequest request) {
            return base.Channel.IGuestAdditionsStatusChangedEvent_getStatus(request);
        }
        
        /// <summary>
        /// Returns the AdditionsFacilityStatus enum from the response without mapping or validating
        /// it.
        /// </summary>
        public AdditionsFacilityStatus IGuestAdditionsStatusChangedEvent_getStatus(string _this) {
            IGuestAdditionsStatusChangedEvent_getStatusRequest inValue = new IGuestAdditionsStatusChangedEvent_getStatusRequest();
            inValue._this = _this;
            IGuestAdditionsStatusChangedEvent_getStatusResponse retVal = ((vboxPortType)(this)).IGuestAdditionsStatusChangedEvent_getStatus(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestAdditionsStatusChangedEvent_getRunLevelResponse vboxPortType.IGuestAdditionsStatusChangedEvent_getRunLevel(IGuestAdditionsStatusChangedEvent_getRunLevelRequest request) {
            return base.Channel.IGuestAdditionsStatusChangedEvent_getRunLevel(request);
        }
        
        /// <summary>
        /// The run level comes back as AdditionsRunLevelType straight from the deserialized
        /// response.
        /// </summary>
        public AdditionsRunLevelType IGuestAdditionsStatusChangedEvent_getRunLevel(string _this) {
            IGuestAdditionsStatusChangedEvent_getRunLevelRequest inValue = new IGuestAdditionsStatusChangedEvent_getRunLevelRequest();
            inValue._this = _this;
            IGuestAdditionsStatusChangedEvent_getRunLevelResponse retVal = ((vboxPortType)(this)).IGuestAdditionsStatusChangedEvent_getRunLevel(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestAdditionsStatusChangedEvent_getTimestampResponse vboxPortType.IGuestAdditionsStatusChangedEvent_getTimestamp(IGuestAdditionsStatusChangedEvent_getTimestampRequest request) {
            return base.Channel.IGuestAdditionsStatusChangedEvent_getTimestamp(request);
        }
        
        /// <summary>
        /// The timestamp is returned as a raw long, with no conversion to DateTime or any other
        /// type in this method.
        /// </summary>
        public long IGuestAdditionsStatusChangedEvent_getTimestamp(string _this) {
            IGuestAdditionsStatusChangedEvent_getTimestampRequest inValue = new IGuestAdditionsStatusChangedEvent_getTimestampRequest();
            inValue._this = _this;
            IGuestAdditionsStatusChangedEvent_getTimestampResponse retVal = ((vboxPortType)(this)).IGuestAdditionsStatusChangedEvent_getTimestamp(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Same forwarding as the other explicit members. The response type is distinct per
        /// operation, so a mismatch between request and response types would fail at compile time,
        /// not on the wire.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestMonitorInfoChangedEvent_getOutputResponse vboxPortType.IGuestMonitorInfoChangedEvent_getOutput(IGuestMonitorInfoChangedEvent_getOutputRequest request) {
            return base.Channel.IGuestMonitorInfoChangedEvent_getOutput(request);
        }
        
        /// <summary>
        /// Returns the uint output value exactly as the service sent it.
        /// </summary>
        public uint IGuestMonitorInfoChangedEvent_getOutput(string _this) {
            IGuestMonitorInfoChangedEvent_getOutputRequest inValue = new IGuestMonitorInfoChangedEvent_getOutputRequest();
            inValue._this = _this;
            IGuestMonitorInfoChangedEvent_getOutputResponse retVal = ((vboxPortType)(this)).IGuestMonitorInfoChangedEvent_getOutput(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStringArray_getValuesResponse vboxPortType.IStringArray_getValues(IStringArray_getValuesRequest request) {
            return base.Channel.IStringArray_getValues(request);
        }
        
        /// <summary>
        /// Returns the array reference from the response with no null check and no copy. Callers
        /// should test it before indexing, and any change they make to it is a change to the
        /// response's own array.
        /// </summary>
        public string[] IStringArray_getValues(string _this) {
            IStringArray_getValuesRequest inValue = new IStringArray_getValuesRequest();
            inValue._this = _this;
            IStringArray_getValuesResponse retVal = ((vboxPortType)(this)).IStringArray_getValues(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFormValue_getTypeResponse vboxPortType.IFormValue_getType(IFormValue_getTypeRequest request) {
            return base.Channel.IFormValue_getType(request);
        }
        
        /// <summary>
        /// The returned FormValueType is not used anywhere in this class. Calls to the
        /// IBooleanFormValue, IRangedIntegerFormValue, IStringFormValue and IChoiceFormValue
        /// methods below send their handle without checking it against this type.
        /// </summary>
        public FormValueType IFormValue_getType(string _this) {
            IFormValue_getTypeRequest inValue = new IFormValue_getTypeRequest();
            inValue._this = _this;
            IFormValue_getTypeResponse retVal = ((vboxPortType)(this)).IFormValue_getType(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFormValue_getGenerationResponse vboxPortType.IFormValue_getGeneration(IFormValue_getGenerationRequest request) {
            return base.Channel.IFormValue_getGeneration(request);
        }
        
        /// <summary>
        /// The int is read fresh on every call, so two reads can differ if the value on the service
        /// side changes between them.
        /// </summary>
        public int IFormValue_getGeneration(string _this) {
            IFormValue_getGenerationRequest inValue = new IFormValue_getGenerationRequest();
            inValue._this = _this;
            IFormValue_getGenerationResponse retVal = ((vboxPortType)(this)).IFormValue_getGeneration(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFormValue_getEnabledResponse vboxPortType.IFormValue_getEnabled(IFormValue_getEnabledRequest request) {
            return base.Channel.IFormValue_getEnabled(request);
        }
        
        /// <summary>
        /// Returns the enabled flag as sent; the setters below do not consult it before sending
        /// their values.
        /// </summary>
        public bool IFormValue_getEnabled(string _this) {
            IFormValue_getEnabledRequest inValue = new IFormValue_getEnabledRequest();
            inValue._this = _this;
            IFormValue_getEnabledResponse retVal = ((vboxPortType)(this)).IFormValue_getEnabled(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFormValue_getVisibleResponse vboxPortType.IFormValue_getVisible(IFormValue_getVisibleRequest request) {
            return base.Channel.IFormValue_getVisible(request);
        }
        
        /// <summary>
        /// Visible is read independently of enabled; each flag costs its own round trip.
        /// </summary>
        public bool IFormValue_getVisible(string _this) {
            IFormValue_getVisibleRequest inValue = new IFormValue_getVisibleRequest();
            inValue._this = _this;
            IFormValue_getVisibleResponse retVal = ((vboxPortType)(this)).IFormValue_getVisible(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFormValue_getLabelResponse vboxPortType.IFormValue_getLabel(IFormValue_getLabelRequest request) {
            return base.Channel.IFormValue_getLabel(request);
        }
        
        /// <summary>
        /// Label, description and help are three separate string reads of the same form value
        /// handle.
        /// </summary>
        public string IFormValue_getLabel(string _this) {
            IFormValue_getLabelRequest inValue = new IFormValue_getLabelRequest();
            inValue._this = _this;
            IFormValue_getLabelResponse retVal = ((vboxPortType)(this)).IFormValue_getLabel(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFormValue_getDescriptionResponse vboxPortType.IFormValue_getDescription(IFormValue_getDescriptionRequest request) {
            return base.Channel.IFormValue_getDescription(request);
        }
        
        /// <summary>
        /// The description string is returned unchanged; a null or empty reply is passed on as is.
        /// </summary>
        public string IFormValue_getDescription(string _this) {
            IFormValue_getDescriptionRequest inValue = new IFormValue_getDescriptionRequest();
            inValue._this = _this;
            IFormValue_getDescriptionResponse retVal = ((vboxPortType)(this)).IFormValue_getDescription(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFormValue_getHelpResponse vboxPortType.IFormValue_getHelp(IFormValue_getHelpRequest request) {
            return base.Channel.IFormValue_getHelp(request);
        }
        
        /// <summary>
        /// Help text comes back as a plain string with no trimming or formatting applied here.
        /// </summary>
        public string IFormValue_getHelp(string _this) {
            IFormValue_getHelpRequest inValue = new IFormValue_getHelpRequest();
            inValue._this = _this;
            IFormValue_getHelpResponse retVal = ((vboxPortType)(this)).IFormValue_getHelp(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBooleanFormValue_getSelectedResponse vboxPortType.IBooleanFormValue_getSelected(IBooleanFormValue_getSelectedRequest request) {
            return base.Channel.IBooleanFormValue_getSelected(request);
        }
        
        /// <summary>
        /// Reads the current selection; it is not kept in sync with a value passed to setSelected
        /// unless read again.
        /// </summary>
        public bool IBooleanFormValue_getSelected(string _this) {
            IBooleanFormValue_getSelectedRequest inValue = new IBooleanFormValue_getSelectedRequest();
            inValue._this = _this;
            IBooleanFormValue_getSelectedResponse retVal = ((vboxPortType)(this)).IBooleanFormValue_getSelected(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBooleanFormValue_setSelectedResponse vboxPortType.IBooleanFormValue_setSelected(IBooleanFormValue_setSelectedRequest request) {
            return base.Channel.IBooleanFormValue_setSelected(request);
        }
        
        /// <summary>
        /// Unlike a plain property setter, this returns a string: the returnval field of the
        /// response is passed back, and this wrapper attaches no meaning to it.
        /// </summary>
        public string IBooleanFormValue_setSelected(string _this, bool selected) {
            IBooleanFormValue_setSelectedRequest inValue = new IBooleanFormValue_setSelectedRequest();
            inValue._this = _this;
            // The flag is copied into the request before the call, so the sent value is fixed at
            // this point.
            inValue.selected = selected;
            IBooleanFormValue_setSelectedResponse retVal = ((vboxPortType)(this)).IBooleanFormValue_setSelected(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IRangedIntegerFormValue_getSuffixResponse vboxPortType.IRangedIntegerFormValue_getSuffix(IRangedIntegerFormValue_getSuffixRequest request) {
            return base.Channel.IRangedIntegerFormValue_getSuffix(request);
        }
        
        /// <summary>
        /// The suffix is a plain string read; this class does not combine it with the integer
        /// value.
        /// </summary>
        public string IRangedIntegerFormValue_getSuffix(string _this) {
            IRangedIntegerFormValue_getSuffixRequest inValue = new IRangedIntegerFormValue_getSuffixRequest();
            inValue._this = _this;
            IRangedIntegerFormValue_getSuffixResponse retVal = ((vboxPortType)(this)).IRangedIntegerFormValue_getSuffix(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IRangedIntegerFormValue_getMinimumResponse vboxPortType.IRangedIntegerFormValue_getMinimum(IRangedIntegerFormValue_getMinimumRequest request) {
            return base.Channel.IRangedIntegerFormValue_getMinimum(request);
        }
        
        /// <summary>
        /// Minimum and maximum are separate calls, so reading both bounds takes two round trips and
        /// they are not fetched together.
        /// </summary>
        public int IRangedIntegerFormValue_getMinimum(string _this) {
            IRangedIntegerFormValue_getMinimumRequest inValue = new IRangedIntegerFormValue_getMinimumRequest();
            inValue._this = _this;
            IRangedIntegerFormValue_getMinimumResponse retVal = ((vboxPortType)(this)).IRangedIntegerFormValue_getMinimum(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IRangedIntegerFormValue_getMaximumResponse vboxPortType.IRangedIntegerFormValue_getMaximum(IRangedIntegerFormValue_getMaximumRequest request) {
            return base.Channel.IRangedIntegerFormValue_getMaximum(request);
        }
        
        /// <summary>
        /// The maximum is returned as an int and is not cached for use by setInteger.
        /// </summary>
        public int IRangedIntegerFormValue_getMaximum(string _this) {
            IRangedIntegerFormValue_getMaximumRequest inValue = new IRangedIntegerFormValue_getMaximumRequest();
            inValue._this = _this;
            IRangedIntegerFormValue_getMaximumResponse retVal = ((vboxPortType)(this)).IRangedIntegerFormValue_getMaximum(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IRangedIntegerFormValue_getIntegerResponse vboxPortType.IRangedIntegerFormValue_getInteger(IRangedIntegerFormValue_getIntegerRequest request) {
            return base.Channel.IRangedIntegerFormValue_getInteger(request);
        }
        
        /// <summary>
        /// Returns the current integer as the service holds it at call time.
        /// </summary>
        public int IRangedIntegerFormValue_getInteger(string _this) {
            IRangedIntegerFormValue_getIntegerRequest inValue = new IRangedIntegerFormValue_getIntegerRequest();
            inValue._this = _this;
            IRangedIntegerFormValue_getIntegerResponse retVal = ((vboxPortType)(this)).IRangedIntegerFormValue_getInteger(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IRangedIntegerFormValue_setIntegerResponse vboxPortType.IRangedIntegerFormValue_setInteger(IRangedIntegerFormValue_setIntegerRequest request) {
            return base.Channel.IRangedIntegerFormValue_setInteger(request);
        }
        
        /// <summary>
        /// The value is sent without comparing it to getMinimum or getMaximum. With bounds of 0 and
        /// 100, a call with 150 still sends 150; the string returnval is whatever the service
        /// replies.
        /// </summary>
        public string IRangedIntegerFormValue_setInteger(string _this, int value) {
            IRangedIntegerFormValue_setIntegerRequest inValue = new IRangedIntegerFormValue_setIntegerRequest();
            inValue._this = _this;
            // The int is copied into the request here, so later changes to a caller's variable do
            // not affect this call.
            inValue.value = value;
            IRangedIntegerFormValue_setIntegerResponse retVal = ((vboxPortType)(this)).IRangedIntegerFormValue_setInteger(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStringFormValue_getMultilineResponse vboxPortType.IStringFormValue_getMultiline(IStringFormValue_getMultilineRequest request) {
            return base.Channel.IStringFormValue_getMultiline(request);
        }
        
        /// <summary>
        /// Returns the bool from the response; setString does not read it before sending text.
        /// </summary>
        public bool IStringFormValue_getMultiline(string _this) {
            IStringFormValue_getMultilineRequest inValue = new IStringFormValue_getMultilineRequest();
            inValue._this = _this;
            IStringFormValue_getMultilineResponse retVal = ((vboxPortType)(this)).IStringFormValue_getMultiline(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStringFormValue_getStringResponse vboxPortType.IStringFormValue_getString(IStringFormValue_getStringRequest request) {
            return base.Channel.IStringFormValue_getString(request);
        }
        
        /// <summary>
        /// Returns the current text exactly as received from the service.
        /// </summary>
        public string IStringFormValue_getString(string _this) {
            IStringFormValue_getStringRequest inValue = new IStringFormValue_getStringRequest();
            inValue._this = _this;
            IStringFormValue_getStringResponse retVal = ((vboxPortType)(this)).IStringFormValue_getString(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IStringFormValue_setStringResponse vboxPortType.IStringFormValue_setString(IStringFormValue_setStringRequest request) {
            return base.Channel.IStringFormValue_setString(request);
        }
        
        /// <summary>
        /// Text is passed through untouched: null, empty or multi-line input is placed in the
        /// request as given, whatever getMultiline reports. The string result is the response's
        /// returnval.
        /// </summary>
        public string IStringFormValue_setString(string _this, string text) {
            IStringFormValue_setStringRequest inValue = new IStringFormValue_setStringRequest();
            inValue._this = _this;
            inValue.text = text;
            IStringFormValue_setStringResponse retVal = ((vboxPortType)(this)).IStringFormValue_setString(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IChoiceFormValue_getValuesResponse vboxPortType.IChoiceFormValue_getValues(IChoiceFormValue_getValuesRequest request) {
            return base.Channel.IChoiceFormValue_getValues(request);
        }
        
        /// <summary>
        /// Returns the choice list array reference from the response; its order is the order the
        /// response holds.
        /// </summary>
        public string[] IChoiceFormValue_getValues(string _this) {
            IChoiceFormValue_getValuesRequest inValue = new IChoiceFormValue_getValuesRequest();
            inValue._this = _this;
            IChoiceFormValue_getValuesResponse retVal = ((vboxPortType)(this)).IChoiceFormValue_getValues(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IChoiceFormValue_getSelectedIndexResponse vboxPortType.IChoiceFormValue_getSelectedIndex(IChoiceFormValue_getSelectedIndexRequest request) {
            return base.Channel.IChoiceFormValue_getSelectedIndex(request);
        }
        
        /// <summary>
        /// Returns the selected index as an int with no check against the length of getValues.
        /// </summary>
        public int IChoiceFormValue_getSelectedIndex(string _this) {
            IChoiceFormValue_getSelectedIndexRequest inValue = new IChoiceFormValue_getSelectedIndexRequest();
            inValue._this = _this;
            IChoiceFormValue_getSelectedIndexResponse retVal = ((vboxPortType)(this)).IChoiceFormValue_getSelectedIndex(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IChoiceFormValue_setSelectedIndexResponse vboxPortType.IChoiceFormValue_setSelectedIndex(IChoiceFormValue_setSelectedIndexRequest request) {
            return base.Channel.IChoiceFormValue_setSelectedIndex(request);
        }
        
        /// <summary>
        /// The index is not checked here: with three values, 3 or -1 is still sent unchanged, and
        /// the string returnval is whatever the service replies.
        /// </summary>
        public string IChoiceFormValue_setSelectedIndex(string _this, int index) {
            IChoiceFormValue_setSelectedIndexRequest inValue = new IChoiceFormValue_setSelectedIndexRequest();
            inValue._this = _this;
            inValue.index = index;
            IChoiceFormValue_setSelectedIndexResponse retVal = ((vboxPortType)(this)).IChoiceFormValue_setSelectedIndex(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IForm_getValuesResponse vboxPortType.IForm_getValues(IForm_getValuesRequest request) {
            return base.Channel.IForm_getValues(request);
        }
        
        /// <summary>
        /// Returns the form's string array as received; an empty array passes through unchanged.
        /// </summary>
        public string[] IForm_getValues(string _this) {
            IForm_getValuesRequest inValue = new IForm_getValuesRequest();
            inValue._this = _this;
            IForm_getValuesResponse retVal = ((vboxPortType)(this)).IForm_getValues(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualSystemDescriptionForm_getVirtualSystemDescriptionResponse vboxPortType.IVirtualSystemDescriptionForm_getVirtualSystemDescription(IVirtualSystemDescriptionForm_getVirtualSystemDescriptionRequest request) {
            return base.Channel.IVirtualSystemDescriptionForm_getVirtualSystemDescription(request);
        }
        
        /// <summary>
        /// Returns the string the service gives for the form's virtual system description, with no
        /// lookup or conversion here.
        /// </summary>
        public string IVirtualSystemDescriptionForm_getVirtualSystemDescription(string _this) {
            IVirtualSystemDescriptionForm_getVirtualSystemDescriptionRequest inValue = new IVirtualSystemDescriptionForm_getVirtualSystemDescriptionRequest();
            inValue._this = _this;
            IVirtualSystemDescriptionForm_getVirtualSystemDescriptionResponse retVal = ((vboxPortType)(this)).IVirtualSystemDescriptionForm_getVirtualSystemDescription(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudNetworkGatewayInfo_getPublicIPResponse vboxPortType.ICloudNetworkGatewayInfo_getPublicIP(ICloudNetworkGatewayInfo_getPublicIPRequest request) {
            return base.Channel.ICloudNetworkGatewayInfo_getPublicIP(request);
        }
        
        /// <summary>
        /// The public IP, secondary public IP, MAC address and instance id getters are four
        /// separate calls on the same gateway info handle. Nothing groups them into one snapshot.
        /// </summary>
        public string ICloudNetworkGatewayInfo_getPublicIP(string _this) {
            ICloudNetworkGatewayInfo_getPublicIPRequest inValue = new ICloudNetworkGatewayInfo_getPublicIPRequest();
            inValue._this = _this;
            ICloudNetworkGatewayInfo_getPublicIPResponse retVal = ((vboxPortType)(this)).ICloudNetworkGatewayInfo_getPublicIP(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudNetworkGatewayInfo_getSecondaryPublicIPResponse vboxPortType.ICloudNetworkGatewayInfo_getSecondaryPublicIP(ICloudNetworkGatewayInfo_getSecondaryPublicIPRequest request) {
            return base.Channel.ICloudNetworkGatewayInfo_getSecondaryPublicIP(request);
        }
        
        /// <summary>
        /// The secondary address is returned as a plain string, with no parsing into an IP type.
        /// </summary>
        public string ICloudNetworkGatewayInfo_getSecondaryPublicIP(string _this) {
            ICloudNetworkGatewayInfo_getSecondaryPublicIPRequest inValue = new ICloudNetworkGatewayInfo_getSecondaryPublicIPRequest();
            inValue._this = _this;
            ICloudNetworkGatewayInfo_getSecondaryPublicIPResponse retVal = ((vboxPortType)(this)).ICloudNetworkGatewayInfo_getSecondaryPublicIP(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudNetworkGatewayInfo_getMacAddressResponse vboxPortType.ICloudNetworkGatewayInfo_getMacAddress(ICloudNetworkGatewayInfo_getMacAddressRequest request) {
            return base.Channel.ICloudNetworkGatewayInfo_getMacAddress(request);
        }
        
        /// <summary>
        /// The MAC address stays a string; no format check is applied before returning it.
        /// </summary>
        public string ICloudNetworkGatewayInfo_getMacAddress(string _this) {
            ICloudNetworkGatewayInfo_getMacAddressRequest inValue = new ICloudNetworkGatewayInfo_getMacAddressRequest();
            inValue._this = _this;
            ICloudNetworkGatewayInfo_getMacAddressResponse retVal = ((vboxPortType)(this)).ICloudNetworkGatewayInfo_getMacAddress(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudNetworkGatewayInfo_getInstanceIdResponse vboxPortType.ICloudNetworkGatewayInfo_getInstanceId(ICloudNetworkGatewayInfo_getInstanceIdRequest request) {
            return base.Channel.ICloudNetworkGatewayInfo_getInstanceId(request);
        }
        
        /// <summary>
        /// Returns the instance id string exactly as the service sent it.
        /// </summary>
        public string ICloudNetworkGatewayInfo_getInstanceId(string _this) {
            ICloudNetworkGatewayInfo_getInstanceIdRequest inValue = new ICloudNetworkGatewayInfo_getInstanceIdRequest();
            inValue._this = _this;
            ICloudNetworkGatewayInfo_getInstanceIdResponse retVal = ((vboxPortType)(this)).ICloudNetworkGatewayInfo_getInstanceId(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudNetworkEnvironmentInfo_getTunnelNetworkIdResponse vboxPortType.ICloudNetworkEnvironmentInfo_getTunnelNetworkId(ICloudNetworkEnvironmentInfo_getTunnelNetworkIdRequest request) {
            return base.Channel.ICloudNetworkEnvironmentInfo_getTunnelNetworkId(request);
        }
        
        /// <summary>
        /// Returns the tunnel network id string unchanged from the response.
        /// </summary>
        public string ICloudNetworkEnvironmentInfo_getTunnelNetworkId(string _this) {
            ICloudNetworkEnvironmentInfo_getTunnelNetworkIdRequest inValue = new ICloudNetworkEnvironmentInfo_getTunnelNetworkIdRequest();
            inValue._this = _this;
            ICloudNetworkEnvironmentInfo_getTunnelNetworkIdResponse retVal = ((vboxPortType)(this)).ICloudNetworkEnvironmentInfo_getTunnelNetworkId(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_getExportDescriptionFormResponse vboxPortType.ICloudClient_getExportDescriptionForm(ICloudClient_getExportDescriptionFormRequest request) {
            return base.Channel.ICloudClient_getExportDescriptionForm(request);
        }
        
        /// <summary>
        /// The two outputs swap roles. The method's return value is the response's form field,
        /// while returnval leaves through the out parameter. So x =
        /// ICloudClient_getExportDescriptionForm(h, d, out r) puts form in x and returnval in r.
        /// </summary>
        public string ICloudClient_getExportDescriptionForm(string _this, string description, out string returnval) {
            ICloudClient_getExportDescriptionFormRequest inValue = new ICloudClient_getExportDescriptionFormRequest();
            inValue._this = _this;
            inValue.description = description;
            ICloudClient_getExportDescriptionFormResponse retVal = ((vboxPortType)(this)).ICloudClient_getExportDescriptionForm(inValue);
            // The out parameter is set before the return, as C# requires on every normal exit; if
            // the channel call throws, neither output is produced.
            returnval = retVal.returnval;
            return retVal.form;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_exportVMResponse vboxPortType.ICloudClient_exportVM(ICloudClient_exportVMRequest request) {
            return base.Channel.ICloudClient_exportVM(request);
        }
        
        /// <summary>
        /// Both description and progress go into the request as strings. The response is discarded,
        /// so failure shows up only as an exception from the channel.
        /// </summary>
        public void ICloudClient_exportVM(string _this, string description, string progress) {
            ICloudClient_exportVMRequest inValue = new ICloudClient_exportVMRequest();
            inValue._this = _this;
            inValue.description = description;
            // The call below still waits for the reply, even though nothing is read from it.
            inValue.progress = progress;
            ((vboxPortType)(this)).ICloudClient_exportVM(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_getLaunchDescriptionFormResponse vboxPortType.ICloudClient_getLaunchDescriptionForm(ICloudClient_getLaunchDescriptionFormRequest request) {
            return base.Channel.ICloudClient_getLaunchDescriptionForm(request);
        }
        
        /// <summary>
        /// Same swapped outputs as the export form call: the return value is the response's form,
        /// and the out parameter receives returnval.
        /// </summary>
        public string ICloudClient_getLaunchDescriptionForm(string _this, string description, out string returnval) {
            ICloudClient_getLaunchDescriptionFormRequest inValue = new ICloudClient_getLaunchDescriptionFormRequest();
            inValue._this = _this;
            inValue.description = description;
            ICloudClient_getLaunchDescriptionFormResponse retVal = ((vboxPortType)(this)).ICloudClient_getLaunchDescriptionForm(inValue);
            // returnval is assigned before form is returned, so both outputs come from the same
            // single response.
            returnval = retVal.returnval;
            return retVal.form;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_launchVMResponse vboxPortType.ICloudClient_launchVM(ICloudClient_launchVMRequest request) {
            return base.Channel.ICloudClient_launchVM(request);
        }
        
        /// <summary>
        /// Sends the description and returns the response's returnval string; no other response
        /// field is read.
        /// </summary>
        public string ICloudClient_launchVM(string _this, string description) {
            ICloudClient_launchVMRequest inValue = new ICloudClient_launchVMRequest();
            inValue._this = _this;
            inValue.description = description;
            ICloudClient_launchVMResponse retVal = ((vboxPortType)(this)).ICloudClient_launchVM(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_getImportDescriptionFormResponse vboxPortType.ICloudClient_getImportDescriptionForm(ICloudClient_getImportDescriptionFormRequest request) {
            return base.Channel.ICloudClient_getImportDescriptionForm(request);
        }
        
        /// <summary>
        /// The return value is the form field and the out parameter is returnval, matching the
        /// other two description form calls.
        /// </summary>
        public string ICloudClient_getImportDescriptionForm(string _this, string description, out string returnval) {
            ICloudClient_getImportDescriptionFormRequest inValue = new ICloudClient_getImportDescriptionFormRequest();
            inValue._this = _this;
            inValue.description = description;
            ICloudClient_getImportDescriptionFormResponse retVal = ((vboxPortType)(this)).ICloudClient_getImportDescriptionForm(inValue);
            returnval = retVal.returnval;
            return retVal.form;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_importInstanceResponse vboxPortType.ICloudClient_importInstance(ICloudClient_importInstanceRequest request) {
            return base.Channel.ICloudClient_importInstance(request);
        }
        
        /// <summary>
        /// Fire-and-wait shape like exportVM: the request carries description and progress, and the
        /// response object is dropped after the call returns.
        /// </summary>
        public void ICloudClient_importInstance(string _this, string description, string progress) {
            ICloudClient_importInstanceRequest inValue = new ICloudClient_importInstanceRequest();
            inValue._this = _this;
            inValue.description = description;
            inValue.progress = progress;
            ((vboxPortType)(this)).ICloudClient_importInstance(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_listInstancesResponse vboxPortType.ICloudClient_listInstances(ICloudClient_listInstancesRequest request) {
            return base.Channel.ICloudClient_listInstances(request);
        }
        
        /// <summary>
        /// There are three outputs. The return value is returnNames, and returnIds and returnval go
        /// out through the out parameters. Each is a single string, not an array. The machineState
        /// array is sent as given; a null or empty array is not replaced here.
        /// </summary>
        public string ICloudClient_listInstances(string _this, CloudMachineState[] machineState, out string returnIds, out string returnval) {
            ICloudClient_listInstancesRequest inValue = new ICloudClient_listInstancesRequest();
            inValue._this = _this;
            inValue.machineState = machineState;
            ICloudClient_listInstancesResponse retVal = ((vboxPortType)(this)).ICloudClient_listInstances(inValue);
            // Both out parameters are filled from the one response before returnNames is returned.
            returnIds = retVal.returnIds;
            returnval = retVal.returnval;
            return retVal.returnNames;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_listImagesResponse vboxPortType.ICloudClient_listImages(ICloudClient_listImagesRequest request) {
            return base.Channel.ICloudClient_listImages(request);
        }
        
        /// <summary>
        /// Same shape as listInstances, filtered by an imageState array: the return value is
        /// returnNames, and returnIds and returnval go out through the out parameters.
        /// </summary>
        public string ICloudClient_listImages(string _this, CloudImageState[] imageState, out string returnIds, out string returnval) {
            ICloudClient_listImagesRequest inValue = new ICloudClient_listImagesRequest();
            inValue._this = _this;
            inValue.imageState = imageState;
            ICloudClient_listImagesResponse retVal = ((vboxPortType)(this)).ICloudClient_listImages(inValue);
            // Both out parameters come from the same response object as the returned names.
            returnIds = retVal.returnIds;
            returnval = retVal.returnval;
            return retVal.returnNames;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_getInstanceInfoResponse vboxPortType.ICloudClient_getInstanceInfo(ICloudClient_getInstanceInfoRequest request) {
            return base.Channel.ICloudClient_getInstanceInfo(request);
        }
        
        /// <summary>
        /// Both uid and description are sent, and only returnval comes back. The description
        /// argument gets no output of its own from this method.
        /// </summary>
        public string ICloudClient_getInstanceInfo(string _this, string uid, string description) {
            ICloudClient_getInstanceInfoRequest inValue = new ICloudClient_getInstanceInfoRequest();
            inValue._this = _this;
            inValue.uid = uid;
            inValue.description = description;
            ICloudClient_getInstanceInfoResponse retVal = ((vboxPortType)(this)).ICloudClient_getInstanceInfo(inValue);
            return retVal.returnval;
        }
    }
}
