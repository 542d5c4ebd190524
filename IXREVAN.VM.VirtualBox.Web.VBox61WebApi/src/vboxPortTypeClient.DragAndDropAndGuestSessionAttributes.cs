/*
 * Lets callers invoke remote operations for storage controller defaults, drag-and-drop sources and
 * targets, and guest sessions as ordinary typed method calls. Each operation comes as a pair of
 * members. A hidden explicit interface member passes a request message to the WCF channel that
 * ClientBase supplies. A public member builds that request from plain arguments, calls the hidden
 * member through a cast to vboxPortType, and unpacks the response fields into a return value or
 * out parameters. Every public member copies the _this string into the request unchanged, calls
 * are synchronous, no state is kept between calls, and no member catches exceptions, so channel
 * and fault exceptions reach the caller directly.
 */
namespace VBox61WebApi
{
    
    
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<VBox61WebApi.vboxPortType>, VBox61WebApi.vboxPortType
    {
        
        /// <summary>
        /// Builds a new request from _this and controllerType, sends it through the interface-typed
        /// call below, and returns the boolean the response carries. Nothing is computed or checked
        /// on the client side.
        /// </summary>
        public bool ISystemProperties_getDefaultIoCacheSettingForStorageController(string _this, VBox61WebApi.StorageControllerType controllerType) {
            VBox61WebApi.ISystemProperties_getDefaultIoCacheSettingForStorageControllerRequest inValue = new VBox61WebApi.ISystemProperties_getDefaultIoCacheSettingForStorageControllerRequest();
            inValue._this = _this;
            inValue.controllerType = controllerType;
            // The cast to vboxPortType is required because the message-level overload is an
            // explicit interface implementation, and such a member can only be named through the
            // interface type. Written as
            // this.ISystemProperties_getDefaultIoCacheSettingForStorageController(inValue), the
            // call would bind to the public overload, whose parameter types differ, and would not
            // compile.
            VBox61WebApi.ISystemProperties_getDefaultIoCacheSettingForStorageControllerResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getDefaultIoCacheSettingForStorageController(inValue);
            // Only returnval is read from the response. Any other data in the reply is dropped
            // here.
            return retVal.returnval;
        }

        /// <summary>
        /// The Advanced browsable state hides this message-level member from code completion in
        /// editors that honour it. The member passes the request to base.Channel, the proxy
        /// ClientBase builds from its configured endpoint, and returns the reply object as
        /// received. It blocks until the reply arrives or the channel throws.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getStorageControllerHotplugCapableResponse VBox61WebApi.vboxPortType.ISystemProperties_getStorageControllerHotplugCapable(VBox61WebApi.ISystemProperties_getStorageControllerHotplugCapableRequest request) {
            return base.Channel.ISystemProperties_getStorageControllerHotplugCapable(request);
        }
        
        /// <summary>
        /// Same pattern as the I/O cache query: _this and controllerType go into a fresh request,
        /// and the boolean answer comes back unchanged. Each call makes its own round trip, so
        /// repeated queries for the same controller type are not cached.
        /// </summary>
        public bool ISystemProperties_getStorageControllerHotplugCapable(string _this, VBox61WebApi.StorageControllerType controllerType) {
            VBox61WebApi.ISystemProperties_getStorageControllerHotplugCapableRequest inValue = new VBox61WebApi.ISystemProperties_getStorageControllerHotplugCapableRequest();
            inValue._this = _this;
            inValue.controllerType = controllerType;
            VBox61WebApi.ISystemProperties_getStorageControllerHotplugCapableResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getStorageControllerHotplugCapable(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the request for the USB controller instance limit to the channel and returns
        /// the reply as received. Any communication failure surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getMaxInstancesOfUSBControllerTypeResponse VBox61WebApi.vboxPortType.ISystemProperties_getMaxInstancesOfUSBControllerType(VBox61WebApi.ISystemProperties_getMaxInstancesOfUSBControllerTypeRequest request) {
            return base.Channel.ISystemProperties_getMaxInstancesOfUSBControllerType(request);
        }
        
        /// <summary>
        /// Takes two enum inputs, chipset and type, and both are copied into the request as they
        /// are. The uint result is returned as received, so its full range of 0 to 4294967295
        /// reaches the caller without clamping.
        /// </summary>
        public uint ISystemProperties_getMaxInstancesOfUSBControllerType(string _this, VBox61WebApi.ChipsetType chipset, VBox61WebApi.USBControllerType type) {
            VBox61WebApi.ISystemProperties_getMaxInstancesOfUSBControllerTypeRequest inValue = new VBox61WebApi.ISystemProperties_getMaxInstancesOfUSBControllerTypeRequest();
            inValue._this = _this;
            inValue.chipset = chipset;
            inValue.type = type;
            // The request fields are assigned by name, so the order of the three assignments above
            // does not affect the message.
            VBox61WebApi.ISystemProperties_getMaxInstancesOfUSBControllerTypeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getMaxInstancesOfUSBControllerType(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Passes the format-list request straight to the channel. This member and the public one
        /// below it form the usual pair.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDBase_getFormatsResponse VBox61WebApi.vboxPortType.IDnDBase_getFormats(VBox61WebApi.IDnDBase_getFormatsRequest request) {
            return base.Channel.IDnDBase_getFormats(request);
        }
        
        /// <summary>
        /// Returns the string array from the response as the result. Whether it can be null or
        /// empty is decided by the reply, because the method passes returnval through without
        /// inspecting it.
        /// </summary>
        public string[] IDnDBase_getFormats(string _this) {
            VBox61WebApi.IDnDBase_getFormatsRequest inValue = new VBox61WebApi.IDnDBase_getFormatsRequest();
            inValue._this = _this;
            VBox61WebApi.IDnDBase_getFormatsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDBase_getFormats(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the drag-and-drop protocol version query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDBase_getProtocolVersionResponse VBox61WebApi.vboxPortType.IDnDBase_getProtocolVersion(VBox61WebApi.IDnDBase_getProtocolVersionRequest request) {
            return base.Channel.IDnDBase_getProtocolVersion(request);
        }
        
        /// <summary>
        /// Sends only _this and returns the uint version number from the reply unchanged.
        /// </summary>
        public uint IDnDBase_getProtocolVersion(string _this) {
            VBox61WebApi.IDnDBase_getProtocolVersionRequest inValue = new VBox61WebApi.IDnDBase_getProtocolVersionRequest();
            inValue._this = _this;
            VBox61WebApi.IDnDBase_getProtocolVersionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDBase_getProtocolVersion(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the single-format support check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDBase_isFormatSupportedResponse VBox61WebApi.vboxPortType.IDnDBase_isFormatSupported(VBox61WebApi.IDnDBase_isFormatSupportedRequest request) {
            return base.Channel.IDnDBase_isFormatSupported(request);
        }
        
        /// <summary>
        /// Copies the format string into the request verbatim, with no trimming or case change. The
        /// boolean result therefore reflects exactly the string the caller passed.
        /// </summary>
        public bool IDnDBase_isFormatSupported(string _this, string format) {
            VBox61WebApi.IDnDBase_isFormatSupportedRequest inValue = new VBox61WebApi.IDnDBase_isFormatSupportedRequest();
            inValue._this = _this;
            inValue.format = format;
            VBox61WebApi.IDnDBase_isFormatSupportedResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDBase_isFormatSupported(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for adding formats. Its response type exists even though the
        /// operation returns no data.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDBase_addFormatsResponse VBox61WebApi.vboxPortType.IDnDBase_addFormats(VBox61WebApi.IDnDBase_addFormatsRequest request) {
            return base.Channel.IDnDBase_addFormats(request);
        }
        
        /// <summary>
        /// Sends the whole formats array in one request rather than one call per format. The method
        /// returns nothing.
        /// </summary>
        public void IDnDBase_addFormats(string _this, string[] formats) {
            VBox61WebApi.IDnDBase_addFormatsRequest inValue = new VBox61WebApi.IDnDBase_addFormatsRequest();
            inValue._this = _this;
            inValue.formats = formats;
            // The response is requested only so the call waits for the remote side to finish.
            // Returning normally means a reply arrived without a fault, and no field of it is
            // read.
            VBox61WebApi.IDnDBase_addFormatsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDBase_addFormats(inValue);
        }
        
        /// <summary>
        /// Channel pass-through for removing formats, the counterpart of the add operation above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDBase_removeFormatsResponse VBox61WebApi.vboxPortType.IDnDBase_removeFormats(VBox61WebApi.IDnDBase_removeFormatsRequest request) {
            return base.Channel.IDnDBase_removeFormats(request);
        }
        
        /// <summary>
        /// Mirrors IDnDBase_addFormats: the formats array goes out whole in one request, and
        /// completion is signalled only by returning without an exception.
        /// </summary>
        public void IDnDBase_removeFormats(string _this, string[] formats) {
            VBox61WebApi.IDnDBase_removeFormatsRequest inValue = new VBox61WebApi.IDnDBase_removeFormatsRequest();
            inValue._this = _this;
            inValue.formats = formats;
            VBox61WebApi.IDnDBase_removeFormatsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDBase_removeFormats(inValue);
        }

        /// <summary>
        /// Channel pass-through for the pending-drag query, whose reply carries three separate
        /// results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDSource_dragIsPendingResponse VBox61WebApi.vboxPortType.IDnDSource_dragIsPending(VBox61WebApi.IDnDSource_dragIsPendingRequest request) {
            return base.Channel.IDnDSource_dragIsPending(request);
        }
        
        /// <summary>
        /// Splits one reply into three results: the formats array becomes the return value, and
        /// allowedActions and returnval are written to out parameters. The out parameter named
        /// returnval holds a single DnDAction and is not the method's return value, so callers must
        /// keep the two apart. If the channel throws, the method exits before any out parameter is
        /// assigned.
        /// </summary>
        public string[] IDnDSource_dragIsPending(string _this, uint screenId, out VBox61WebApi.DnDAction[] allowedActions, out VBox61WebApi.DnDAction returnval) {
            VBox61WebApi.IDnDSource_dragIsPendingRequest inValue = new VBox61WebApi.IDnDSource_dragIsPendingRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            VBox61WebApi.IDnDSource_dragIsPendingResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDSource_dragIsPending(inValue);
            // Both out parameters must be assigned before the method returns. They are copied from
            // the response first, and then formats is returned.
            allowedActions = retVal.allowedActions;
            returnval = retVal.returnval;
            return retVal.formats;
        }
        
        /// <summary>
        /// Channel pass-through for the source-side drop operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDSource_dropResponse VBox61WebApi.vboxPortType.IDnDSource_drop(VBox61WebApi.IDnDSource_dropRequest request) {
            return base.Channel.IDnDSource_drop(request);
        }
        
        /// <summary>
        /// Sends the chosen format string and a single action, then returns the string result from
        /// the reply. No check is made that the format appears in the list IDnDSource_dragIsPending
        /// reported.
        /// </summary>
        public string IDnDSource_drop(string _this, string format, VBox61WebApi.DnDAction action) {
            VBox61WebApi.IDnDSource_dropRequest inValue = new VBox61WebApi.IDnDSource_dropRequest();
            inValue._this = _this;
            inValue.format = format;
            inValue.action = action;
            VBox61WebApi.IDnDSource_dropResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDSource_drop(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for fetching data from the drag-and-drop source.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDSource_receiveDataResponse VBox61WebApi.vboxPortType.IDnDSource_receiveData(VBox61WebApi.IDnDSource_receiveDataRequest request) {
            return base.Channel.IDnDSource_receiveData(request);
        }
        
        /// <summary>
        /// Only _this is sent. The returned string is whatever the reply holds in returnval, passed
        /// through unchanged.
        /// </summary>
        public string IDnDSource_receiveData(string _this) {
            VBox61WebApi.IDnDSource_receiveDataRequest inValue = new VBox61WebApi.IDnDSource_receiveDataRequest();
            inValue._this = _this;
            VBox61WebApi.IDnDSource_receiveDataResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDSource_receiveData(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the placeholder attribute query on the guest drag-and-drop
        /// source.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestDnDSource_getMidlDoesNotLikeEmptyInterfacesResponse VBox61WebApi.vboxPortType.IGuestDnDSource_getMidlDoesNotLikeEmptyInterfaces(VBox61WebApi.IGuestDnDSource_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IGuestDnDSource_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        /// <summary>
        /// Sends _this and returns the boolean from the reply. The method has no other inputs or
        /// side effects on the client.
        /// </summary>
        public bool IGuestDnDSource_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            VBox61WebApi.IGuestDnDSource_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new VBox61WebApi.IGuestDnDSource_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestDnDSource_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestDnDSource_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the target-side enter operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDTarget_enterResponse VBox61WebApi.vboxPortType.IDnDTarget_enter(VBox61WebApi.IDnDTarget_enterRequest request) {
            return base.Channel.IDnDTarget_enter(request);
        }
        
        /// <summary>
        /// The coordinate parameters come in the order y then x here, while IDnDTarget_move and
        /// IDnDTarget_drop take x then y. The request fields are set by name, so the message is
        /// right either way, but positional callers must follow each signature. For example,
        /// IDnDTarget_enter(obj, 0, 200, 100, ...) sends y = 200 and x = 100.
        /// </summary>
        public VBox61WebApi.DnDAction IDnDTarget_enter(string _this, uint screenId, uint y, uint x, VBox61WebApi.DnDAction defaultAction, VBox61WebApi.DnDAction[] allowedActions, string[] formats) {
            VBox61WebApi.IDnDTarget_enterRequest inValue = new VBox61WebApi.IDnDTarget_enterRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            inValue.y = y;
            inValue.x = x;
            inValue.defaultAction = defaultAction;
            inValue.allowedActions = allowedActions;
            inValue.formats = formats;
            // One round trip carries the screen, both coordinates, the default action, the allowed
            // actions and the format list. The single DnDAction in the reply is what the method
            // returns.
            VBox61WebApi.IDnDTarget_enterResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDTarget_enter(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the target-side move operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDTarget_moveResponse VBox61WebApi.vboxPortType.IDnDTarget_move(VBox61WebApi.IDnDTarget_moveRequest request) {
            return base.Channel.IDnDTarget_move(request);
        }
        
        /// <summary>
        /// Takes the same seven arguments as IDnDTarget_enter, but with x before y. The returned
        /// DnDAction comes from this reply alone, and nothing is kept from an earlier enter or move
        /// call.
        /// </summary>
        public VBox61WebApi.DnDAction IDnDTarget_move(string _this, uint screenId, uint x, uint y, VBox61WebApi.DnDAction defaultAction, VBox61WebApi.DnDAction[] allowedActions, string[] formats) {
            VBox61WebApi.IDnDTarget_moveRequest inValue = new VBox61WebApi.IDnDTarget_moveRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            inValue.x = x;
            inValue.y = y;
            inValue.defaultAction = defaultAction;
            inValue.allowedActions = allowedActions;
            inValue.formats = formats;
            VBox61WebApi.IDnDTarget_moveResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDTarget_move(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the target-side leave operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDTarget_leaveResponse VBox61WebApi.vboxPortType.IDnDTarget_leave(VBox61WebApi.IDnDTarget_leaveRequest request) {
            return base.Channel.IDnDTarget_leave(request);
        }
        
        /// <summary>
        /// Sends only _this and the screen id, and returns nothing. A normal return means the reply
        /// arrived without a fault.
        /// </summary>
        public void IDnDTarget_leave(string _this, uint screenId) {
            VBox61WebApi.IDnDTarget_leaveRequest inValue = new VBox61WebApi.IDnDTarget_leaveRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            VBox61WebApi.IDnDTarget_leaveResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDTarget_leave(inValue);
        }
        
        /// <summary>
        /// Channel pass-through for the target-side drop, whose reply holds both a format and an
        /// action.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDTarget_dropResponse VBox61WebApi.vboxPortType.IDnDTarget_drop(VBox61WebApi.IDnDTarget_dropRequest request) {
            return base.Channel.IDnDTarget_drop(request);
        }
        
        /// <summary>
        /// Returns the format string from the reply as the method result and writes the action to
        /// the out parameter named returnval. This reverses the usual pattern, in which the
        /// response field returnval becomes the return value.
        /// </summary>
        public string IDnDTarget_drop(string _this, uint screenId, uint x, uint y, VBox61WebApi.DnDAction defaultAction, VBox61WebApi.DnDAction[] allowedActions, string[] formats, out VBox61WebApi.DnDAction returnval) {
            VBox61WebApi.IDnDTarget_dropRequest inValue = new VBox61WebApi.IDnDTarget_dropRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            inValue.x = x;
            inValue.y = y;
            inValue.defaultAction = defaultAction;
            inValue.allowedActions = allowedActions;
            inValue.formats = formats;
            VBox61WebApi.IDnDTarget_dropResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDTarget_drop(inValue);
            // The out parameter is assigned before the return statement, as C# requires for every
            // normal exit. An exception from the channel leaves it unassigned.
            returnval = retVal.returnval;
            return retVal.format;
        }
        
        /// <summary>
        /// Channel pass-through for sending data to the drag-and-drop target.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDTarget_sendDataResponse VBox61WebApi.vboxPortType.IDnDTarget_sendData(VBox61WebApi.IDnDTarget_sendDataRequest request) {
            return base.Channel.IDnDTarget_sendData(request);
        }
        
        /// <summary>
        /// The payload travels as a single string beside its format and screen id. The method
        /// returns the string result from the reply without inspecting it.
        /// </summary>
        public string IDnDTarget_sendData(string _this, uint screenId, string format, string data) {
            VBox61WebApi.IDnDTarget_sendDataRequest inValue = new VBox61WebApi.IDnDTarget_sendDataRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            inValue.format = format;
            inValue.data = data;
            VBox61WebApi.IDnDTarget_sendDataResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDTarget_sendData(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for cancelling the target operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDnDTarget_cancelResponse VBox61WebApi.vboxPortType.IDnDTarget_cancel(VBox61WebApi.IDnDTarget_cancelRequest request) {
            return base.Channel.IDnDTarget_cancel(request);
        }
        
        /// <summary>
        /// Sends only _this and returns the boolean from the reply. A false result is a normal
        /// return value, not an exception.
        /// </summary>
        public bool IDnDTarget_cancel(string _this) {
            VBox61WebApi.IDnDTarget_cancelRequest inValue = new VBox61WebApi.IDnDTarget_cancelRequest();
            inValue._this = _this;
            VBox61WebApi.IDnDTarget_cancelResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDnDTarget_cancel(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the placeholder attribute query on the guest drag-and-drop
        /// target.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestDnDTarget_getMidlDoesNotLikeEmptyInterfacesResponse VBox61WebApi.vboxPortType.IGuestDnDTarget_getMidlDoesNotLikeEmptyInterfaces(VBox61WebApi.IGuestDnDTarget_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.IGuestDnDTarget_getMidlDoesNotLikeEmptyInterfaces(request);
        }
        
        /// <summary>
        /// Same shape as the source-side placeholder query: it sends _this and returns the boolean
        /// from the reply.
        /// </summary>
        public bool IGuestDnDTarget_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            VBox61WebApi.IGuestDnDTarget_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new VBox61WebApi.IGuestDnDTarget_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestDnDTarget_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestDnDTarget_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel pass-through for the session user attribute getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getUserResponse VBox61WebApi.vboxPortType.IGuestSession_getUser(VBox61WebApi.IGuestSession_getUserRequest request) {
            return base.Channel.IGuestSession_getUser(request);
        }
        
        /// <summary>
        /// Guest session getters from here on share one shape: _this alone goes into the request
        /// and returnval comes back. Each read is a fresh remote call, so values can change between
        /// reads.
        /// </summary>
        public string IGuestSession_getUser(string _this) {
            VBox61WebApi.IGuestSession_getUserRequest inValue = new VBox61WebApi.IGuestSession_getUserRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getUserResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getUser(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel pass-through for the session domain getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getDomainResponse VBox61WebApi.vboxPortType.IGuestSession_getDomain(VBox61WebApi.IGuestSession_getDomainRequest request) {
            return base.Channel.IGuestSession_getDomain(request);
        }
        
        /// <summary>
        /// Returns the domain string from the reply unchanged, including an empty or null value if
        /// the reply holds one.
        /// </summary>
        public string IGuestSession_getDomain(string _this) {
            VBox61WebApi.IGuestSession_getDomainRequest inValue = new VBox61WebApi.IGuestSession_getDomainRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getDomainResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getDomain(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel pass-through for the session name getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getNameResponse VBox61WebApi.vboxPortType.IGuestSession_getName(VBox61WebApi.IGuestSession_getNameRequest request) {
            return base.Channel.IGuestSession_getName(request);
        }
        
        /// <summary>
        /// Returns the name string from the reply. No local copy is kept for later calls.
        /// </summary>
        public string IGuestSession_getName(string _this) {
            VBox61WebApi.IGuestSession_getNameRequest inValue = new VBox61WebApi.IGuestSession_getNameRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getNameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getName(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the session id getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getIdResponse VBox61WebApi.vboxPortType.IGuestSession_getId(VBox61WebApi.IGuestSession_getIdRequest request) {
            return base.Channel.IGuestSession_getId(request);
        }
        
        /// <summary>
        /// The id is a uint taken directly from the reply. The client neither interprets nor
        /// validates it.
        /// </summary>
        public uint IGuestSession_getId(string _this) {
            VBox61WebApi.IGuestSession_getIdRequest inValue = new VBox61WebApi.IGuestSession_getIdRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getIdResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getId(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the timeout getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getTimeoutResponse VBox61WebApi.vboxPortType.IGuestSession_getTimeout(VBox61WebApi.IGuestSession_getTimeoutRequest request) {
            return base.Channel.IGuestSession_getTimeout(request);
        }
        
        /// <summary>
        /// Returns the uint timeout as the reply states it. No unit conversion happens on the
        /// client side.
        /// </summary>
        public uint IGuestSession_getTimeout(string _this) {
            VBox61WebApi.IGuestSession_getTimeoutRequest inValue = new VBox61WebApi.IGuestSession_getTimeoutRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getTimeoutResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getTimeout(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the timeout setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_setTimeoutResponse VBox61WebApi.vboxPortType.IGuestSession_setTimeout(VBox61WebApi.IGuestSession_setTimeoutRequest request) {
            return base.Channel.IGuestSession_setTimeout(request);
        }
        
        /// <summary>
        /// Sends the timeout value as given, with no range check, so any uint from 0 to 4294967295
        /// reaches the remote side. A value read back through IGuestSession_getTimeout comes from a
        /// new round trip, not from this call.
        /// </summary>
        public void IGuestSession_setTimeout(string _this, uint timeout) {
            VBox61WebApi.IGuestSession_setTimeoutRequest inValue = new VBox61WebApi.IGuestSession_setTimeoutRequest();
            inValue._this = _this;
            inValue.timeout = timeout;
            VBox61WebApi.IGuestSession_setTimeoutResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_setTimeout(inValue);
        }
        
        /// <summary>
        /// Channel pass-through for the guest session protocol version getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getProtocolVersionResponse VBox61WebApi.vboxPortType.IGuestSession_getProtocolVersion(VBox61WebApi.IGuestSession_getProtocolVersionRequest request) {
            return base.Channel.IGuestSession_getProtocolVersion(request);
        }
        
        /// <summary>
        /// Returns the uint version from the reply. This is a separate remote query from
        /// IDnDBase_getProtocolVersion and shares nothing with it.
        /// </summary>
        public uint IGuestSession_getProtocolVersion(string _this) {
            VBox61WebApi.IGuestSession_getProtocolVersionRequest inValue = new VBox61WebApi.IGuestSession_getProtocolVersionRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getProtocolVersionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getProtocolVersion(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel pass-through for the session status getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getStatusResponse VBox61WebApi.vboxPortType.IGuestSession_getStatus(VBox61WebApi.IGuestSession_getStatusRequest request) {
            return base.Channel.IGuestSession_getStatus(request);
        }
        
        /// <summary>
        /// Returns the GuestSessionStatus enum value the reply carries, unchanged.
        /// </summary>
        public VBox61WebApi.GuestSessionStatus IGuestSession_getStatus(string _this) {
            VBox61WebApi.IGuestSession_getStatusRequest inValue = new VBox61WebApi.IGuestSession_getStatusRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getStatusResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getStatus(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for reading the environment changes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getEnvironmentChangesResponse VBox61WebApi.vboxPortType.IGuestSession_getEnvironmentChanges(VBox61WebApi.IGuestSession_getEnvironmentChangesRequest request) {
            return base.Channel.IGuestSession_getEnvironmentChanges(request);
        }
        
        /// <summary>
        /// Returns the string array from the reply as the result, in the order the reply lists it.
        /// </summary>
        public string[] IGuestSession_getEnvironmentChanges(string _this) {
            VBox61WebApi.IGuestSession_getEnvironmentChangesRequest inValue = new VBox61WebApi.IGuestSession_getEnvironmentChangesRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getEnvironmentChangesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getEnvironmentChanges(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for writing the environment changes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_setEnvironmentChangesResponse VBox61WebApi.vboxPortType.IGuestSession_setEnvironmentChanges(VBox61WebApi.IGuestSession_setEnvironmentChangesRequest request) {
            return base.Channel.IGuestSession_setEnvironmentChanges(request);
        }
        
        /// <summary>
        /// Sends the whole environmentChanges array in one request. A normal return signals
        /// completion, and no response field is read.
        /// </summary>
        public void IGuestSession_setEnvironmentChanges(string _this, string[] environmentChanges) {
            VBox61WebApi.IGuestSession_setEnvironmentChangesRequest inValue = new VBox61WebApi.IGuestSession_setEnvironmentChangesRequest();
            inValue._this = _this;
            inValue.environmentChanges = environmentChanges;
            VBox61WebApi.IGuestSession_setEnvironmentChangesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_setEnvironmentChanges(inValue);
        }
        
        /// <summary>
        /// Channel pass-through for reading the base environment.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getEnvironmentBaseResponse VBox61WebApi.vboxPortType.IGuestSession_getEnvironmentBase(VBox61WebApi.IGuestSession_getEnvironmentBaseRequest request) {
            return base.Channel.IGuestSession_getEnvironmentBase(request);
        }
        
        /// <summary>
        /// Returns the base environment as a string array taken directly from the reply.
        /// </summary>
        public string[] IGuestSession_getEnvironmentBase(string _this) {
            VBox61WebApi.IGuestSession_getEnvironmentBaseRequest inValue = new VBox61WebApi.IGuestSession_getEnvironmentBaseRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getEnvironmentBaseResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getEnvironmentBase(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel pass-through for the process list getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getProcessesResponse VBox61WebApi.vboxPortType.IGuestSession_getProcesses(VBox61WebApi.IGuestSession_getProcessesRequest request) {
            return base.Channel.IGuestSession_getProcesses(request);
        }
        
        /// <summary>
        /// Returns the string array from the reply. Each element is passed on as given and is not
        /// resolved into another object.
        /// </summary>
        public string[] IGuestSession_getProcesses(string _this) {
            VBox61WebApi.IGuestSession_getProcessesRequest inValue = new VBox61WebApi.IGuestSession_getProcessesRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getProcessesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getProcesses(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the path style getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getPathStyleResponse VBox61WebApi.vboxPortType.IGuestSession_getPathStyle(VBox61WebApi.IGuestSession_getPathStyleRequest request) {
            return base.Channel.IGuestSession_getPathStyle(request);
        }
        
        /// <summary>
        /// Returns the PathStyle enum value from the reply. The client does not use it to change
        /// how any other member here builds paths.
        /// </summary>
        public VBox61WebApi.PathStyle IGuestSession_getPathStyle(string _this) {
            VBox61WebApi.IGuestSession_getPathStyleRequest inValue = new VBox61WebApi.IGuestSession_getPathStyleRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getPathStyleResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getPathStyle(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel pass-through for the current directory getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getCurrentDirectoryResponse VBox61WebApi.vboxPortType.IGuestSession_getCurrentDirectory(VBox61WebApi.IGuestSession_getCurrentDirectoryRequest request) {
            return base.Channel.IGuestSession_getCurrentDirectory(request);
        }
        
        /// <summary>
        /// Returns the current directory string exactly as the reply gives it.
        /// </summary>
        public string IGuestSession_getCurrentDirectory(string _this) {
            VBox61WebApi.IGuestSession_getCurrentDirectoryRequest inValue = new VBox61WebApi.IGuestSession_getCurrentDirectoryRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getCurrentDirectoryResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getCurrentDirectory(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the current directory setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_setCurrentDirectoryResponse VBox61WebApi.vboxPortType.IGuestSession_setCurrentDirectory(VBox61WebApi.IGuestSession_setCurrentDirectoryRequest request) {
            return base.Channel.IGuestSession_setCurrentDirectory(request);
        }
        
        /// <summary>
        /// Sends the currentDirectory string verbatim, with no normalisation of separators. A later
        /// IGuestSession_getCurrentDirectory call fetches the value again over the channel.
        /// </summary>
        public void IGuestSession_setCurrentDirectory(string _this, string currentDirectory) {
            VBox61WebApi.IGuestSession_setCurrentDirectoryRequest inValue = new VBox61WebApi.IGuestSession_setCurrentDirectoryRequest();
            inValue._this = _this;
            inValue.currentDirectory = currentDirectory;
            VBox61WebApi.IGuestSession_setCurrentDirectoryResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_setCurrentDirectory(inValue);
        }
        
        /// <summary>
        /// Channel pass-through for the user home getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getUserHomeResponse VBox61WebApi.vboxPortType.IGuestSession_getUserHome(VBox61WebApi.IGuestSession_getUserHomeRequest request) {
            return base.Channel.IGuestSession_getUserHome(request);
        }
        
        /// <summary>
        /// Returns the home path string from the reply unchanged.
        /// </summary>
        public string IGuestSession_getUserHome(string _this) {
            VBox61WebApi.IGuestSession_getUserHomeRequest inValue = new VBox61WebApi.IGuestSession_getUserHomeRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getUserHomeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getUserHome(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the user documents getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getUserDocumentsResponse VBox61WebApi.vboxPortType.IGuestSession_getUserDocuments(VBox61WebApi.IGuestSession_getUserDocumentsRequest request) {
            return base.Channel.IGuestSession_getUserDocuments(request);
        }
        
        /// <summary>
        /// Returns the documents path string from the reply unchanged.
        /// </summary>
        public string IGuestSession_getUserDocuments(string _this) {
            VBox61WebApi.IGuestSession_getUserDocumentsRequest inValue = new VBox61WebApi.IGuestSession_getUserDocumentsRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getUserDocumentsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getUserDocuments(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the directory list getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getDirectoriesResponse VBox61WebApi.vboxPortType.IGuestSession_getDirectories(VBox61WebApi.IGuestSession_getDirectoriesRequest request) {
            return base.Channel.IGuestSession_getDirectories(request);
        }
        
        /// <summary>
        /// Returns the string array of directory entries from the reply as is.
        /// </summary>
        public string[] IGuestSession_getDirectories(string _this) {
            VBox61WebApi.IGuestSession_getDirectoriesRequest inValue = new VBox61WebApi.IGuestSession_getDirectoriesRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getDirectoriesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getDirectories(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel pass-through for the file list getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getFilesResponse VBox61WebApi.vboxPortType.IGuestSession_getFiles(VBox61WebApi.IGuestSession_getFilesRequest request) {
            return base.Channel.IGuestSession_getFiles(request);
        }
        
        /// <summary>
        /// Returns the string array of file entries from the reply as is.
        /// </summary>
        public string[] IGuestSession_getFiles(string _this) {
            VBox61WebApi.IGuestSession_getFilesRequest inValue = new VBox61WebApi.IGuestSession_getFilesRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getFilesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getFiles(inValue);
            return retVal.returnval;
        } 
        
        /// <summary>
        /// Channel pass-through for the event source getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_getEventSourceResponse VBox61WebApi.vboxPortType.IGuestSession_getEventSource(VBox61WebApi.IGuestSession_getEventSourceRequest request) {
            return base.Channel.IGuestSession_getEventSource(request);
        }
        
        /// <summary>
        /// Returns the event source as a string taken from the reply.
        /// </summary>
        public string IGuestSession_getEventSource(string _this) {
            VBox61WebApi.IGuestSession_getEventSourceRequest inValue = new VBox61WebApi.IGuestSession_getEventSourceRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_getEventSourceResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_getEventSource(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for closing the session.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_closeResponse VBox61WebApi.vboxPortType.IGuestSession_close(VBox61WebApi.IGuestSession_closeRequest request) {
            return base.Channel.IGuestSession_close(request);
        }
        
        /// <summary>
        /// Sends only _this, and a normal return means the close request completed without a fault.
        /// Nothing on the client side tracks that the session is closed, so later calls on the same
        /// _this are still sent.
        /// </summary>
        public void IGuestSession_close(string _this) {
            VBox61WebApi.IGuestSession_closeRequest inValue = new VBox61WebApi.IGuestSession_closeRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestSession_closeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_close(inValue);
        }

        /// <summary>
        /// Channel pass-through for copying from the guest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_copyFromGuestResponse VBox61WebApi.vboxPortType.IGuestSession_copyFromGuest(VBox61WebApi.IGuestSession_copyFromGuestRequest request) {
            return base.Channel.IGuestSession_copyFromGuest(request);
        }
        
        /// <summary>
        /// Sends three parallel string arrays (sources, filters and flags) and one destination
        /// string. The flags are plain strings here, while the directory copy members below take
        /// typed DirectoryCopyFlag values. The string result from the reply is returned unchanged.
        /// </summary>
        public string IGuestSession_copyFromGuest(string _this, string[] sources, string[] filters, string[] flags, string destination) {
            VBox61WebApi.IGuestSession_copyFromGuestRequest inValue = new VBox61WebApi.IGuestSession_copyFromGuestRequest();
            inValue._this = _this;
            inValue.sources = sources;
            inValue.filters = filters;
            inValue.flags = flags;
            inValue.destination = destination;
            VBox61WebApi.IGuestSession_copyFromGuestResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_copyFromGuest(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for copying to the guest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_copyToGuestResponse VBox61WebApi.vboxPortType.IGuestSession_copyToGuest(VBox61WebApi.IGuestSession_copyToGuestRequest request) {
            return base.Channel.IGuestSession_copyToGuest(request);
        }
        
        /// <summary>
        /// Same request shape as IGuestSession_copyFromGuest, with the arguments copied field for
        /// field. Only the operation name differs, and the string result comes straight from the
        /// reply.
        /// </summary>
        public string IGuestSession_copyToGuest(string _this, string[] sources, string[] filters, string[] flags, string destination) {
            VBox61WebApi.IGuestSession_copyToGuestRequest inValue = new VBox61WebApi.IGuestSession_copyToGuestRequest();
            inValue._this = _this;
            inValue.sources = sources;
            inValue.filters = filters;
            inValue.flags = flags;
            inValue.destination = destination;
            VBox61WebApi.IGuestSession_copyToGuestResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_copyToGuest(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for the directory copy operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_directoryCopyResponse VBox61WebApi.vboxPortType.IGuestSession_directoryCopy(VBox61WebApi.IGuestSession_directoryCopyRequest request) {
            return base.Channel.IGuestSession_directoryCopy(request);
        }
        
        /// <summary>
        /// Takes one source and one destination path plus an array of DirectoryCopyFlag enum
        /// values, and returns the reply's string result unchanged.
        /// </summary>
        public string IGuestSession_directoryCopy(string _this, string source, string destination, VBox61WebApi.DirectoryCopyFlag[] flags) {
            VBox61WebApi.IGuestSession_directoryCopyRequest inValue = new VBox61WebApi.IGuestSession_directoryCopyRequest();
            inValue._this = _this;
            inValue.source = source;
            inValue.destination = destination;
            inValue.flags = flags;
            VBox61WebApi.IGuestSession_directoryCopyResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_directoryCopy(inValue);
            return retVal.returnval;
        } 
        
        /// <summary>
        /// Channel pass-through for copying a directory from the guest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_directoryCopyFromGuestResponse VBox61WebApi.vboxPortType.IGuestSession_directoryCopyFromGuest(VBox61WebApi.IGuestSession_directoryCopyFromGuestRequest request) {
            return base.Channel.IGuestSession_directoryCopyFromGuest(request);
        }
        
        /// <summary>
        /// Same argument shape as IGuestSession_directoryCopy: source, destination and a
        /// DirectoryCopyFlag array. It returns the string from the reply.
        /// </summary>
        public string IGuestSession_directoryCopyFromGuest(string _this, string source, string destination, VBox61WebApi.DirectoryCopyFlag[] flags) {
            VBox61WebApi.IGuestSession_directoryCopyFromGuestRequest inValue = new VBox61WebApi.IGuestSession_directoryCopyFromGuestRequest();
            inValue._this = _this;
            inValue.source = source;
            inValue.destination = destination;
            inValue.flags = flags;
            VBox61WebApi.IGuestSession_directoryCopyFromGuestResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_directoryCopyFromGuest(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel pass-through for copying a directory to the guest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_directoryCopyToGuestResponse VBox61WebApi.vboxPortType.IGuestSession_directoryCopyToGuest(VBox61WebApi.IGuestSession_directoryCopyToGuestRequest request) {
            return base.Channel.IGuestSession_directoryCopyToGuest(request);
        }
        
        /// <summary>
        /// Shaped like the two directory copy members above, with the three arguments copied by
        /// name into the request and the string result returned unchanged.
        /// </summary>
        public string IGuestSession_directoryCopyToGuest(string _this, string source, string destination, VBox61WebApi.DirectoryCopyFlag[] flags) {
            VBox61WebApi.IGuestSession_directoryCopyToGuestRequest inValue = new VBox61WebApi.IGuestSession_directoryCopyToGuestRequest();
            inValue._this = _this;
            inValue.source = source;
            inValue.destination = destination;
            inValue.flags = flags;
            VBox61WebApi.IGuestSession_directoryCopyToGuestResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_directoryCopyToGuest(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for creating a directory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_directoryCreateResponse VBox61WebApi.vboxPortType.IGuestSession_directoryCreate(VBox61WebApi.IGuestSession_directoryCreateRequest request) {
            return base.Channel.IGuestSession_directoryCreate(request);
        }
        
        /// <summary>
        /// Sends path, mode and the DirectoryCreateFlag array. The uint mode is passed through
        /// without interpretation and the method returns nothing, so only a normal return shows
        /// that the reply arrived without a fault.
        /// </summary>
        public void IGuestSession_directoryCreate(string _this, string path, uint mode, VBox61WebApi.DirectoryCreateFlag[] flags) {
            VBox61WebApi.IGuestSession_directoryCreateRequest inValue = new VBox61WebApi.IGuestSession_directoryCreateRequest();
            inValue._this = _this;
            inValue.path = path;
            inValue.mode = mode;
            inValue.flags = flags;
            VBox61WebApi.IGuestSession_directoryCreateResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_directoryCreate(inValue);
        }

        /// <summary>
        /// Channel pass-through for creating a temporary directory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_directoryCreateTempResponse VBox61WebApi.vboxPortType.IGuestSession_directoryCreateTemp(VBox61WebApi.IGuestSession_directoryCreateTempRequest request) {
            return base.Channel.IGuestSession_directoryCreateTemp(request);
        }
        
        /// <summary>
        /// Sends templateName, mode, path and the secure flag, and returns the string result from
        /// the reply. The client builds no name of its own from the template.
        /// </summary>
        public string IGuestSession_directoryCreateTemp(string _this, string templateName, uint mode, string path, bool secure) {
            VBox61WebApi.IGuestSession_directoryCreateTempRequest inValue = new VBox61WebApi.IGuestSession_directoryCreateTempRequest();
            inValue._this = _this;
            inValue.templateName = templateName;
            inValue.mode = mode;
            inValue.path = path;
            inValue.secure = secure;
            VBox61WebApi.IGuestSession_directoryCreateTempResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_directoryCreateTemp(inValue);
            return retVal.returnval;
        } 
        
        /// <summary>
        /// Channel pass-through for the directory existence check.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_directoryExistsResponse VBox61WebApi.vboxPortType.IGuestSession_directoryExists(VBox61WebApi.IGuestSession_directoryExistsRequest request) {
            return base.Channel.IGuestSession_directoryExists(request);
        }
        
        /// <summary>
        /// Sends path and followSymlinks, and returns the boolean answer from the reply. Each check
        /// is a new round trip, so the answer can differ between calls.
        /// </summary>
        public bool IGuestSession_directoryExists(string _this, string path, bool followSymlinks) {
            VBox61WebApi.IGuestSession_directoryExistsRequest inValue = new VBox61WebApi.IGuestSession_directoryExistsRequest();
            inValue._this = _this;
            inValue.path = path;
            inValue.followSymlinks = followSymlinks;
            VBox61WebApi.IGuestSession_directoryExistsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IGuestSession_directoryExists(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Channel pass-through for opening a directory. Like the other explicit members, it hands
        /// the request to base.Channel and returns the reply object without reading it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IGuestSession_directoryOpenResponse VBox61WebApi.vboxPortType.IGuestSession_directoryOpen(VBox61WebApi.IGuestSession_directoryOpenRequest request) {
            return base.Channel.IGuestSession_directoryOpen(request);
        }
    }
}
