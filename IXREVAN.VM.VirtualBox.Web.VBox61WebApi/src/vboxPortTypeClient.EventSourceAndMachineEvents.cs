/*
 * Turns each remote service operation into a plain C# method on a WCF client by pairing two
 * members per operation. Each explicit vboxPortType member hands a request message straight to
 * base.Channel and returns the response message. Each public overload of the same name builds that
 * request from its arguments, calls the explicit member through a cast to the interface, and then
 * either returns returnval or, for void overloads, drops the response. The class keeps no state of
 * its own between calls, so string handles returned here stay with the caller for any later call.
 * Every call blocks until its reply arrives, and channel or fault exceptions pass out uncaught.
 */
namespace VBox61WebApi {
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
       
        /// <summary>
        /// An explicit implementation can be reached only through a vboxPortType reference.
        /// EditorBrowsable Advanced lets editors hide it from completion lists, so callers normally
        /// use the string-based overload below instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBandwidthGroup_getTypeResponse vboxPortType.IBandwidthGroup_getType(VBox61WebApi.IBandwidthGroup_getTypeRequest request) {
            // base.Channel is the contract proxy that ClientBase manages. The request goes over it
            // unchanged, so communication errors, timeouts and service faults come out of this
            // line as exceptions, and nothing here retries or wraps them.
            return base.Channel.IBandwidthGroup_getType(request);
        }

        /// <summary>
        /// Builds a request holding only _this and returns the enum value from the reply. The value
        /// is not checked against the defined BandwidthGroupType members before it is returned.
        /// </summary>
        public BandwidthGroupType IBandwidthGroup_getType(string _this) {
            // A fresh request object is built on every call, so repeated or overlapping calls
            // through this client share no message objects.
            VBox61WebApi.IBandwidthGroup_getTypeRequest inValue = new VBox61WebApi.IBandwidthGroup_getTypeRequest();
            inValue._this = _this;
            // The cast is required. The class exposes no public method that takes a request
            // message, so without the cast this line would not compile. The cast also routes every
            // overload through the explicit member above, which gives both entry points one path
            // to the channel.
            VBox61WebApi.IBandwidthGroup_getTypeResponse retVal = ((vboxPortType)(this)).IBandwidthGroup_getType(inValue);
            // The response object is read only for returnval and is not kept after the method
            // returns.
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBandwidthGroup_getReferenceResponse vboxPortType.IBandwidthGroup_getReference(VBox61WebApi.IBandwidthGroup_getReferenceRequest request) {
            // Forwards the request unchanged, in the same way as every other explicit member in
            // this class.
            return base.Channel.IBandwidthGroup_getReference(request);
        }

        /// <summary>
        /// The count comes back as a uint, so it lies between 0 and 4,294,967,295 and is never
        /// negative. A caller who stores it in an int must handle values above 2,147,483,647, which
        /// would wrap without a checked conversion.
        /// </summary>
        public uint IBandwidthGroup_getReference(string _this) {
            VBox61WebApi.IBandwidthGroup_getReferenceRequest inValue = new VBox61WebApi.IBandwidthGroup_getReferenceRequest();
            inValue._this = _this;
            VBox61WebApi.IBandwidthGroup_getReferenceResponse retVal = ((vboxPortType)(this)).IBandwidthGroup_getReference(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBandwidthGroup_getMaxBytesPerSecResponse vboxPortType.IBandwidthGroup_getMaxBytesPerSec(VBox61WebApi.IBandwidthGroup_getMaxBytesPerSecRequest request) {
            return base.Channel.IBandwidthGroup_getMaxBytesPerSec(request);
        }

        /// <summary>
        /// The limit comes back as a 64-bit long. For example, 5,000,000,000 bytes per second fits
        /// here but would overflow a 32-bit int.
        /// </summary>
        public long IBandwidthGroup_getMaxBytesPerSec(string _this) {
            VBox61WebApi.IBandwidthGroup_getMaxBytesPerSecRequest inValue = new VBox61WebApi.IBandwidthGroup_getMaxBytesPerSecRequest();
            inValue._this = _this;
            VBox61WebApi.IBandwidthGroup_getMaxBytesPerSecResponse retVal = ((vboxPortType)(this)).IBandwidthGroup_getMaxBytesPerSec(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBandwidthGroup_setMaxBytesPerSecResponse vboxPortType.IBandwidthGroup_setMaxBytesPerSec(VBox61WebApi.IBandwidthGroup_setMaxBytesPerSecRequest request) {
            // Returns the response message even though the public setter below ignores it. Callers
            // who reach this member through the interface still get the response object.
            return base.Channel.IBandwidthGroup_setMaxBytesPerSec(request);
        }

        /// <summary>
        /// This setter returns nothing. Both arguments go into the request and the response is
        /// discarded, but the call still waits for the reply because the contract defines a
        /// response message, so a rejection by the service surfaces here as an exception.
        /// </summary>
        public void IBandwidthGroup_setMaxBytesPerSec(string _this, long maxBytesPerSec) {
            VBox61WebApi.IBandwidthGroup_setMaxBytesPerSecRequest inValue = new VBox61WebApi.IBandwidthGroup_setMaxBytesPerSecRequest();
            inValue._this = _this;
            // maxBytesPerSec is not range-checked before it is sent. Zero, negative and very large
            // values all go to the service as given, and any refusal comes back from the service.
            inValue.maxBytesPerSec = maxBytesPerSec;
            ((vboxPortType)(this)).IBandwidthGroup_setMaxBytesPerSec(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBandwidthControl_getNumGroupsResponse vboxPortType.IBandwidthControl_getNumGroups(VBox61WebApi.IBandwidthControl_getNumGroupsRequest request) {
            return base.Channel.IBandwidthControl_getNumGroups(request);
        }

        /// <summary>
        /// Returns the count from the reply as a uint. The wrapper does not cache it, so two calls
        /// can give different numbers if groups are created or deleted in between.
        /// </summary>
        public uint IBandwidthControl_getNumGroups(string _this) {
            VBox61WebApi.IBandwidthControl_getNumGroupsRequest inValue = new VBox61WebApi.IBandwidthControl_getNumGroupsRequest();
            inValue._this = _this;
            VBox61WebApi.IBandwidthControl_getNumGroupsResponse retVal = ((vboxPortType)(this)).IBandwidthControl_getNumGroups(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBandwidthControl_createBandwidthGroupResponse vboxPortType.IBandwidthControl_createBandwidthGroup(VBox61WebApi.IBandwidthControl_createBandwidthGroupRequest request) {
            // The only work here is the forward. The name, type and limit were already placed in
            // the request by the public overload below.
            return base.Channel.IBandwidthControl_createBandwidthGroup(request);
        }

        /// <summary>
        /// Copies the four arguments one-to-one into request fields. For example, ("h", "net1",
        /// type, 1048576) yields a request with _this "h", name "net1", the given type and
        /// maxBytesPerSec 1048576. Nothing is returned, so this overload gives the caller no handle
        /// for the new group.
        /// </summary>
        public void IBandwidthControl_createBandwidthGroup(string _this, string name, BandwidthGroupType type, long maxBytesPerSec) {
            VBox61WebApi.IBandwidthControl_createBandwidthGroupRequest inValue = new VBox61WebApi.IBandwidthControl_createBandwidthGroupRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.type = type;
            // The limit is a long here as well, so the same 5,000,000,000 example fits without
            // overflow.
            inValue.maxBytesPerSec = maxBytesPerSec;
            ((vboxPortType)(this)).IBandwidthControl_createBandwidthGroup(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBandwidthControl_deleteBandwidthGroupResponse vboxPortType.IBandwidthControl_deleteBandwidthGroup(VBox61WebApi.IBandwidthControl_deleteBandwidthGroupRequest request) {
            return base.Channel.IBandwidthControl_deleteBandwidthGroup(request);
        }

        /// <summary>
        /// Addresses the group by name alone. Unknown or duplicate names are not detected on the
        /// client side, and any error about them comes back from the service as an exception.
        /// </summary>
        public void IBandwidthControl_deleteBandwidthGroup(string _this, string name) {
            VBox61WebApi.IBandwidthControl_deleteBandwidthGroupRequest inValue = new VBox61WebApi.IBandwidthControl_deleteBandwidthGroupRequest();
            inValue._this = _this;
            inValue.name = name;
            ((vboxPortType)(this)).IBandwidthControl_deleteBandwidthGroup(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBandwidthControl_getBandwidthGroupResponse vboxPortType.IBandwidthControl_getBandwidthGroup(VBox61WebApi.IBandwidthControl_getBandwidthGroupRequest request) {
            return base.Channel.IBandwidthControl_getBandwidthGroup(request);
        }

        /// <summary>
        /// Sends both _this and name, then returns the string from the reply unchanged. The wrapper
        /// does not inspect returnval, so a null reply reaches the caller as null.
        /// </summary>
        public string IBandwidthControl_getBandwidthGroup(string _this, string name) {
            VBox61WebApi.IBandwidthControl_getBandwidthGroupRequest inValue = new VBox61WebApi.IBandwidthControl_getBandwidthGroupRequest();
            inValue._this = _this;
            inValue.name = name;
            VBox61WebApi.IBandwidthControl_getBandwidthGroupResponse retVal = ((vboxPortType)(this)).IBandwidthControl_getBandwidthGroup(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IBandwidthControl_getAllBandwidthGroupsResponse vboxPortType.IBandwidthControl_getAllBandwidthGroups(VBox61WebApi.IBandwidthControl_getAllBandwidthGroupsRequest request) {
            return base.Channel.IBandwidthControl_getAllBandwidthGroups(request);
        }

        /// <summary>
        /// Returns the array from the response as it is, without copying it. Whether an empty
        /// result arrives as null or as a zero-length array depends on how the reply deserializes,
        /// so callers should guard against both before indexing or looping.
        /// </summary>
        public string[] IBandwidthControl_getAllBandwidthGroups(string _this) {
            VBox61WebApi.IBandwidthControl_getAllBandwidthGroupsRequest inValue = new VBox61WebApi.IBandwidthControl_getAllBandwidthGroupsRequest();
            inValue._this = _this;
            VBox61WebApi.IBandwidthControl_getAllBandwidthGroupsResponse retVal = ((vboxPortType)(this)).IBandwidthControl_getAllBandwidthGroups(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IEventSource_createListenerResponse vboxPortType.IEventSource_createListener(VBox61WebApi.IEventSource_createListenerRequest request) {
            return base.Channel.IEventSource_createListener(request);
        }

        /// <summary>
        /// Returns the string from the service and does not record it. A caller who later passes it
        /// as the listener argument of the calls below must keep it itself, because this class
        /// holds nothing between calls.
        /// </summary>
        public string IEventSource_createListener(string _this) {
            VBox61WebApi.IEventSource_createListenerRequest inValue = new VBox61WebApi.IEventSource_createListenerRequest();
            inValue._this = _this;
            VBox61WebApi.IEventSource_createListenerResponse retVal = ((vboxPortType)(this)).IEventSource_createListener(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IEventSource_createAggregatorResponse vboxPortType.IEventSource_createAggregator(VBox61WebApi.IEventSource_createAggregatorRequest request) {
            return base.Channel.IEventSource_createAggregator(request);
        }

        /// <summary>
        /// subordinates is assigned by reference, not copied. The array the caller passes is the
        /// one serialized during this synchronous call, so changing it from another thread before
        /// the call returns would change what is sent.
        /// </summary>
        public string IEventSource_createAggregator(string _this, string[] subordinates) {
            VBox61WebApi.IEventSource_createAggregatorRequest inValue = new VBox61WebApi.IEventSource_createAggregatorRequest();
            inValue._this = _this;
            inValue.subordinates = subordinates;
            // The returned string is handed back as received, the same way as the single-source
            // listener string above.
            VBox61WebApi.IEventSource_createAggregatorResponse retVal = ((vboxPortType)(this)).IEventSource_createAggregator(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IEventSource_registerListenerResponse vboxPortType.IEventSource_registerListener(VBox61WebApi.IEventSource_registerListenerRequest request) {
            return base.Channel.IEventSource_registerListener(request);
        }

        /// <summary>
        /// interesting is an array stored by reference like subordinates above. active is a bool
        /// copied by value. No field is validated, so a null or empty interesting array is sent as
        /// it is.
        /// </summary>
        public void IEventSource_registerListener(string _this, string listener, VBoxEventType[] interesting, bool active) {
            VBox61WebApi.IEventSource_registerListenerRequest inValue = new VBox61WebApi.IEventSource_registerListenerRequest();
            inValue._this = _this;
            inValue.listener = listener;
            inValue.interesting = interesting;
            // All four fields are set before the call. A field left unset would keep its default
            // value in the request (null for strings and arrays, false for the bool).
            inValue.active = active;
            ((vboxPortType)(this)).IEventSource_registerListener(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IEventSource_unregisterListenerResponse vboxPortType.IEventSource_unregisterListener(VBox61WebApi.IEventSource_unregisterListenerRequest request) {
            return base.Channel.IEventSource_unregisterListener(request);
        }

        /// <summary>
        /// Takes the same two strings as registration, _this and listener. Nothing on the client
        /// side checks that the listener was ever registered.
        /// </summary>
        public void IEventSource_unregisterListener(string _this, string listener) {
            VBox61WebApi.IEventSource_unregisterListenerRequest inValue = new VBox61WebApi.IEventSource_unregisterListenerRequest();
            inValue._this = _this;
            inValue.listener = listener;
            ((vboxPortType)(this)).IEventSource_unregisterListener(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IEventSource_fireEventResponse vboxPortType.IEventSource_fireEvent(VBox61WebApi.IEventSource_fireEventRequest request) {
            return base.Channel.IEventSource_fireEvent(request);
        }

        public bool IEventSource_fireEvent(string _this, string @event, int timeout) {
            VBox61WebApi.IEventSource_fireEventRequest inValue = new VBox61WebApi.IEventSource_fireEventRequest();
            inValue._this = _this;
            inValue.@event = @event;
            inValue.timeout = timeout;
            VBox61WebApi.IEventSource_fireEventResponse retVal = ((vboxPortType)(this)).IEventSource_fireEvent(inValue);
            // The bool comes straight from returnval. This wrapper gives it no meaning of its own.
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IEventSource_getEventResponse vboxPortType.IEventSource_getEvent(VBox61WebApi.IEventSource_getEventRequest request) {
            return base.Channel.IEventSource_getEvent(request);
        }

        /// <summary>
        /// Sends the listener string and an int timeout. Apart from the service-side wait set by
        /// timeout, the call is also bounded by the client's configured operation timeout, and that
        /// limit throws rather than returning a value.
        /// </summary>
        public string IEventSource_getEvent(string _this, string listener, int timeout) {
            VBox61WebApi.IEventSource_getEventRequest inValue = new VBox61WebApi.IEventSource_getEventRequest();
            inValue._this = _this;
            inValue.listener = listener;
            inValue.timeout = timeout;
            VBox61WebApi.IEventSource_getEventResponse retVal = ((vboxPortType)(this)).IEventSource_getEvent(inValue);
            // The string result is returned as received. A null returnval passes through
            // unchanged.
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IEventSource_eventProcessedResponse vboxPortType.IEventSource_eventProcessed(VBox61WebApi.IEventSource_eventProcessedRequest request) {
            return base.Channel.IEventSource_eventProcessed(request);
        }

        public void IEventSource_eventProcessed(string _this, string listener, string @event) {
            VBox61WebApi.IEventSource_eventProcessedRequest inValue = new VBox61WebApi.IEventSource_eventProcessedRequest();
            inValue._this = _this;
            inValue.listener = listener;
            inValue.@event = @event;
            ((vboxPortType)(this)).IEventSource_eventProcessed(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IEventListener_handleEventResponse vboxPortType.IEventListener_handleEvent(VBox61WebApi.IEventListener_handleEventRequest request) {
            return base.Channel.IEventListener_handleEvent(request);
        }

        public void IEventListener_handleEvent(string _this, string @event) {
            VBox61WebApi.IEventListener_handleEventRequest inValue = new VBox61WebApi.IEventListener_handleEventRequest();
            inValue._this = _this;
            inValue.@event = @event;
            ((vboxPortType)(this)).IEventListener_handleEvent(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IEvent_getTypeResponse vboxPortType.IEvent_getType(VBox61WebApi.IEvent_getTypeRequest request) {
            return base.Channel.IEvent_getType(request);
        }

        /// <summary>
        /// Returns the VBoxEventType enum from the reply. Like the other enum getters, it does no
        /// check that the value is a defined member.
        /// </summary>
        public VBoxEventType IEvent_getType(string _this) {
            VBox61WebApi.IEvent_getTypeRequest inValue = new VBox61WebApi.IEvent_getTypeRequest();
            inValue._this = _this;
            VBox61WebApi.IEvent_getTypeResponse retVal = ((vboxPortType)(this)).IEvent_getType(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IEvent_getSourceResponse vboxPortType.IEvent_getSource(VBox61WebApi.IEvent_getSourceRequest request) {
            return base.Channel.IEvent_getSource(request);
        }

        /// <summary>
        /// Returns a string from the reply. Because this is a separate round trip, reading several
        /// fields of one event costs one call per field.
        /// </summary>
        public string IEvent_getSource(string _this) {
            VBox61WebApi.IEvent_getSourceRequest inValue = new VBox61WebApi.IEvent_getSourceRequest();
            inValue._this = _this;
            VBox61WebApi.IEvent_getSourceResponse retVal = ((vboxPortType)(this)).IEvent_getSource(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IEvent_getWaitableResponse vboxPortType.IEvent_getWaitable(VBox61WebApi.IEvent_getWaitableRequest request) {
            return base.Channel.IEvent_getWaitable(request);
        }

        /// <summary>
        /// Unwraps a bool reply, with the same request shape as the other single-argument getters.
        /// </summary>
        public bool IEvent_getWaitable(string _this) {
            VBox61WebApi.IEvent_getWaitableRequest inValue = new VBox61WebApi.IEvent_getWaitableRequest();
            inValue._this = _this;
            VBox61WebApi.IEvent_getWaitableResponse retVal = ((vboxPortType)(this)).IEvent_getWaitable(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IEvent_setProcessedResponse vboxPortType.IEvent_setProcessed(VBox61WebApi.IEvent_setProcessedRequest request) {
            return base.Channel.IEvent_setProcessed(request);
        }

        /// <summary>
        /// Takes only _this and returns nothing. The caller gets no local confirmation beyond the
        /// absence of an exception.
        /// </summary>
        public void IEvent_setProcessed(string _this) {
            VBox61WebApi.IEvent_setProcessedRequest inValue = new VBox61WebApi.IEvent_setProcessedRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).IEvent_setProcessed(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IEvent_waitProcessedResponse vboxPortType.IEvent_waitProcessed(VBox61WebApi.IEvent_waitProcessedRequest request) {
            return base.Channel.IEvent_waitProcessed(request);
        }

        /// <summary>
        /// Passes the int timeout unchanged, as in IEventSource_fireEvent, and returns the
        /// service's bool. The same client-side operation timeout still applies on top of it.
        /// </summary>
        public bool IEvent_waitProcessed(string _this, int timeout) {
            VBox61WebApi.IEvent_waitProcessedRequest inValue = new VBox61WebApi.IEvent_waitProcessedRequest();
            inValue._this = _this;
            inValue.timeout = timeout;
            VBox61WebApi.IEvent_waitProcessedResponse retVal = ((vboxPortType)(this)).IEvent_waitProcessed(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IReusableEvent_getGenerationResponse vboxPortType.IReusableEvent_getGeneration(VBox61WebApi.IReusableEvent_getGenerationRequest request) {
            // Plain forward of the request message, like every explicit member in this class.
            return base.Channel.IReusableEvent_getGeneration(request);
        }

        /// <summary>
        /// Returns a uint, so the value ranges from 0 to 4,294,967,295. Comparing two readings as
        /// uint avoids the sign problems an int cast would bring above 2,147,483,647.
        /// </summary>
        public uint IReusableEvent_getGeneration(string _this) {
            VBox61WebApi.IReusableEvent_getGenerationRequest inValue = new VBox61WebApi.IReusableEvent_getGenerationRequest();
            inValue._this = _this;
            VBox61WebApi.IReusableEvent_getGenerationResponse retVal = ((vboxPortType)(this)).IReusableEvent_getGeneration(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IReusableEvent_reuseResponse vboxPortType.IReusableEvent_reuse(VBox61WebApi.IReusableEvent_reuseRequest request) {
            return base.Channel.IReusableEvent_reuse(request);
        }

        /// <summary>
        /// A void call carrying only _this. The response is dropped after the blocking round trip
        /// completes.
        /// </summary>
        public void IReusableEvent_reuse(string _this) {
            VBox61WebApi.IReusableEvent_reuseRequest inValue = new VBox61WebApi.IReusableEvent_reuseRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).IReusableEvent_reuse(inValue);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineEvent_getMachineIdResponse vboxPortType.IMachineEvent_getMachineId(VBox61WebApi.IMachineEvent_getMachineIdRequest request) {
            return base.Channel.IMachineEvent_getMachineId(request);
        }

        /// <summary>
        /// Returns the string from the reply unchanged. No parsing into a Guid or any other type
        /// happens here, so any format check is left to the caller.
        /// </summary>
        public string IMachineEvent_getMachineId(string _this) {
            VBox61WebApi.IMachineEvent_getMachineIdRequest inValue = new VBox61WebApi.IMachineEvent_getMachineIdRequest();
            inValue._this = _this;
            VBox61WebApi.IMachineEvent_getMachineIdResponse retVal = ((vboxPortType)(this)).IMachineEvent_getMachineId(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineStateChangedEvent_getStateResponse vboxPortType.IMachineStateChangedEvent_getState(VBox61WebApi.IMachineStateChangedEvent_getStateRequest request) {
            return base.Channel.IMachineStateChangedEvent_getState(request);
        }

        /// <summary>
        /// Returns the MachineState enum from returnval with no range check, in the same way as the
        /// other enum getters.
        /// </summary>
        public MachineState IMachineStateChangedEvent_getState(string _this) {
            VBox61WebApi.IMachineStateChangedEvent_getStateRequest inValue = new VBox61WebApi.IMachineStateChangedEvent_getStateRequest();
            inValue._this = _this;
            VBox61WebApi.IMachineStateChangedEvent_getStateResponse retVal = ((vboxPortType)(this)).IMachineStateChangedEvent_getState(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineDataChangedEvent_getTemporaryResponse vboxPortType.IMachineDataChangedEvent_getTemporary(VBox61WebApi.IMachineDataChangedEvent_getTemporaryRequest request) {
            return base.Channel.IMachineDataChangedEvent_getTemporary(request);
        }

        /// <summary>
        /// Single-argument getter that returns the bool reply as it is.
        /// </summary>
        public bool IMachineDataChangedEvent_getTemporary(string _this) {
            VBox61WebApi.IMachineDataChangedEvent_getTemporaryRequest inValue = new VBox61WebApi.IMachineDataChangedEvent_getTemporaryRequest();
            inValue._this = _this;
            VBox61WebApi.IMachineDataChangedEvent_getTemporaryResponse retVal = ((vboxPortType)(this)).IMachineDataChangedEvent_getTemporary(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumRegisteredEvent_getMediumIdResponse vboxPortType.IMediumRegisteredEvent_getMediumId(VBox61WebApi.IMediumRegisteredEvent_getMediumIdRequest request) {
            return base.Channel.IMediumRegisteredEvent_getMediumId(request);
        }

        /// <summary>
        /// Returns the string unchanged, with no parsing, like IMachineEvent_getMachineId above.
        /// </summary>
        public string IMediumRegisteredEvent_getMediumId(string _this) {
            VBox61WebApi.IMediumRegisteredEvent_getMediumIdRequest inValue = new VBox61WebApi.IMediumRegisteredEvent_getMediumIdRequest();
            inValue._this = _this;
            VBox61WebApi.IMediumRegisteredEvent_getMediumIdResponse retVal = ((vboxPortType)(this)).IMediumRegisteredEvent_getMediumId(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumRegisteredEvent_getMediumTypeResponse vboxPortType.IMediumRegisteredEvent_getMediumType(VBox61WebApi.IMediumRegisteredEvent_getMediumTypeRequest request) {
            return base.Channel.IMediumRegisteredEvent_getMediumType(request);
        }

        /// <summary>
        /// Returns a DeviceType enum from the reply. The wrapper adds no mapping of its own.
        /// </summary>
        public DeviceType IMediumRegisteredEvent_getMediumType(string _this) {
            VBox61WebApi.IMediumRegisteredEvent_getMediumTypeRequest inValue = new VBox61WebApi.IMediumRegisteredEvent_getMediumTypeRequest();
            inValue._this = _this;
            VBox61WebApi.IMediumRegisteredEvent_getMediumTypeResponse retVal = ((vboxPortType)(this)).IMediumRegisteredEvent_getMediumType(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumRegisteredEvent_getRegisteredResponse vboxPortType.IMediumRegisteredEvent_getRegistered(VBox61WebApi.IMediumRegisteredEvent_getRegisteredRequest request) {
            return base.Channel.IMediumRegisteredEvent_getRegistered(request);
        }

        /// <summary>
        /// Returns the bool from the reply. Like every getter here, it is its own request, so it is
        /// not read together with the id and type above.
        /// </summary>
        public bool IMediumRegisteredEvent_getRegistered(string _this) {
            VBox61WebApi.IMediumRegisteredEvent_getRegisteredRequest inValue = new VBox61WebApi.IMediumRegisteredEvent_getRegisteredRequest();
            inValue._this = _this;
            VBox61WebApi.IMediumRegisteredEvent_getRegisteredResponse retVal = ((vboxPortType)(this)).IMediumRegisteredEvent_getRegistered(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumConfigChangedEvent_getMediumResponse vboxPortType.IMediumConfigChangedEvent_getMedium(VBox61WebApi.IMediumConfigChangedEvent_getMediumRequest request) {
            return base.Channel.IMediumConfigChangedEvent_getMedium(request);
        }

        /// <summary>
        /// Returns a string from the reply. This is the only getter in this group that the overload
        /// exposes, so it is one call per read.
        /// </summary>
        public string IMediumConfigChangedEvent_getMedium(string _this) {
            VBox61WebApi.IMediumConfigChangedEvent_getMediumRequest inValue = new VBox61WebApi.IMediumConfigChangedEvent_getMediumRequest();
            inValue._this = _this;
            VBox61WebApi.IMediumConfigChangedEvent_getMediumResponse retVal = ((vboxPortType)(this)).IMediumConfigChangedEvent_getMedium(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachineRegisteredEvent_getRegisteredResponse vboxPortType.IMachineRegisteredEvent_getRegistered(VBox61WebApi.IMachineRegisteredEvent_getRegisteredRequest request) {
            return base.Channel.IMachineRegisteredEvent_getRegistered(request);
        }

        /// <summary>
        /// Bool getter of the same shape as IMediumRegisteredEvent_getRegistered. It is a separate
        /// operation with its own request and response types.
        /// </summary>
        public bool IMachineRegisteredEvent_getRegistered(string _this) {
            VBox61WebApi.IMachineRegisteredEvent_getRegisteredRequest inValue = new VBox61WebApi.IMachineRegisteredEvent_getRegisteredRequest();
            inValue._this = _this;
            VBox61WebApi.IMachineRegisteredEvent_getRegisteredResponse retVal = ((vboxPortType)(this)).IMachineRegisteredEvent_getRegistered(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISessionStateChangedEvent_getStateResponse vboxPortType.ISessionStateChangedEvent_getState(VBox61WebApi.ISessionStateChangedEvent_getStateRequest request) {
            return base.Channel.ISessionStateChangedEvent_getState(request);
        }

        /// <summary>
        /// Returns the SessionState enum as received.
        /// </summary>
        public SessionState ISessionStateChangedEvent_getState(string _this) {
            VBox61WebApi.ISessionStateChangedEvent_getStateRequest inValue = new VBox61WebApi.ISessionStateChangedEvent_getStateRequest();
            inValue._this = _this;
            VBox61WebApi.ISessionStateChangedEvent_getStateResponse retVal = ((vboxPortType)(this)).ISessionStateChangedEvent_getState(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestPropertyChangedEvent_getNameResponse vboxPortType.IGuestPropertyChangedEvent_getName(VBox61WebApi.IGuestPropertyChangedEvent_getNameRequest request) {
            return base.Channel.IGuestPropertyChangedEvent_getName(request);
        }

        /// <summary>
        /// The three guest property getters here and below each send their own request. Reading
        /// name, value and flags therefore takes three round trips, and each reply is unwrapped on
        /// its own.
        /// </summary>
        public string IGuestPropertyChangedEvent_getName(string _this) {
            VBox61WebApi.IGuestPropertyChangedEvent_getNameRequest inValue = new VBox61WebApi.IGuestPropertyChangedEvent_getNameRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestPropertyChangedEvent_getNameResponse retVal = ((vboxPortType)(this)).IGuestPropertyChangedEvent_getName(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestPropertyChangedEvent_getValueResponse vboxPortType.IGuestPropertyChangedEvent_getValue(VBox61WebApi.IGuestPropertyChangedEvent_getValueRequest request) {
            return base.Channel.IGuestPropertyChangedEvent_getValue(request);
        }

        /// <summary>
        /// Returns the string from returnval unchanged. A null or empty reply reaches the caller as
        /// it is.
        /// </summary>
        public string IGuestPropertyChangedEvent_getValue(string _this) {
            VBox61WebApi.IGuestPropertyChangedEvent_getValueRequest inValue = new VBox61WebApi.IGuestPropertyChangedEvent_getValueRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestPropertyChangedEvent_getValueResponse retVal = ((vboxPortType)(this)).IGuestPropertyChangedEvent_getValue(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestPropertyChangedEvent_getFlagsResponse vboxPortType.IGuestPropertyChangedEvent_getFlags(VBox61WebApi.IGuestPropertyChangedEvent_getFlagsRequest request) {
            return base.Channel.IGuestPropertyChangedEvent_getFlags(request);
        }

        /// <summary>
        /// Returns the flags as one raw string. No splitting or parsing happens here, so any
        /// interpretation belongs to the caller.
        /// </summary>
        public string IGuestPropertyChangedEvent_getFlags(string _this) {
            VBox61WebApi.IGuestPropertyChangedEvent_getFlagsRequest inValue = new VBox61WebApi.IGuestPropertyChangedEvent_getFlagsRequest();
            inValue._this = _this;
            VBox61WebApi.IGuestPropertyChangedEvent_getFlagsResponse retVal = ((vboxPortType)(this)).IGuestPropertyChangedEvent_getFlags(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshotEvent_getSnapshotIdResponse vboxPortType.ISnapshotEvent_getSnapshotId(VBox61WebApi.ISnapshotEvent_getSnapshotIdRequest request) {
            return base.Channel.ISnapshotEvent_getSnapshotId(request);
        }

        /// <summary>
        /// Returns the string from the reply as it is.
        /// </summary>
        public string ISnapshotEvent_getSnapshotId(string _this) {
            VBox61WebApi.ISnapshotEvent_getSnapshotIdRequest inValue = new VBox61WebApi.ISnapshotEvent_getSnapshotIdRequest();
            inValue._this = _this;
            VBox61WebApi.ISnapshotEvent_getSnapshotIdResponse retVal = ((vboxPortType)(this)).ISnapshotEvent_getSnapshotId(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshotTakenEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.ISnapshotTakenEvent_getMidlDoesNotLikeEmptyInterfaces(VBox61WebApi.ISnapshotTakenEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.ISnapshotTakenEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }

        /// <summary>
        /// The member name is used as it stands. The call sends _this and returns the bool from
        /// returnval, like any other single-argument getter.
        /// </summary>
        public bool ISnapshotTakenEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            VBox61WebApi.ISnapshotTakenEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new VBox61WebApi.ISnapshotTakenEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            VBox61WebApi.ISnapshotTakenEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).ISnapshotTakenEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshotDeletedEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.ISnapshotDeletedEvent_getMidlDoesNotLikeEmptyInterfaces(VBox61WebApi.ISnapshotDeletedEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.ISnapshotDeletedEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }

        /// <summary>
        /// Same shape as the snapshot getter above, but it goes through its own request and
        /// response types and its own channel operation.
        /// </summary>
        public bool ISnapshotDeletedEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            VBox61WebApi.ISnapshotDeletedEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new VBox61WebApi.ISnapshotDeletedEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            VBox61WebApi.ISnapshotDeletedEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).ISnapshotDeletedEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshotRestoredEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.ISnapshotRestoredEvent_getMidlDoesNotLikeEmptyInterfaces(VBox61WebApi.ISnapshotRestoredEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.ISnapshotRestoredEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }

        /// <summary>
        /// Same single-field request and bool result as the two getters above, through a separate
        /// operation.
        /// </summary>
        public bool ISnapshotRestoredEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            VBox61WebApi.ISnapshotRestoredEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new VBox61WebApi.ISnapshotRestoredEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            VBox61WebApi.ISnapshotRestoredEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).ISnapshotRestoredEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshotChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse vboxPortType.ISnapshotChangedEvent_getMidlDoesNotLikeEmptyInterfaces(VBox61WebApi.ISnapshotChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest request) {
            return base.Channel.ISnapshotChangedEvent_getMidlDoesNotLikeEmptyInterfaces(request);
        }

        /// <summary>
        /// The last of the four snapshot getters of this shape. It returns returnval unchanged.
        /// </summary>
        public bool ISnapshotChangedEvent_getMidlDoesNotLikeEmptyInterfaces(string _this) {
            VBox61WebApi.ISnapshotChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest inValue = new VBox61WebApi.ISnapshotChangedEvent_getMidlDoesNotLikeEmptyInterfacesRequest();
            inValue._this = _this;
            VBox61WebApi.ISnapshotChangedEvent_getMidlDoesNotLikeEmptyInterfacesResponse retVal = ((vboxPortType)(this)).ISnapshotChangedEvent_getMidlDoesNotLikeEmptyInterfaces(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShapeChangedEvent_getVisibleResponse vboxPortType.IMousePointerShapeChangedEvent_getVisible(VBox61WebApi.IMousePointerShapeChangedEvent_getVisibleRequest request) {
            return base.Channel.IMousePointerShapeChangedEvent_getVisible(request);
        }

        /// <summary>
        /// The six pointer-shape getters from here to the end each cost one round trip. For
        /// example, reading visible, alpha, xhot, yhot, width and height takes six calls, and
        /// nothing here groups them into one request.
        /// </summary>
        public bool IMousePointerShapeChangedEvent_getVisible(string _this) {
            VBox61WebApi.IMousePointerShapeChangedEvent_getVisibleRequest inValue = new VBox61WebApi.IMousePointerShapeChangedEvent_getVisibleRequest();
            inValue._this = _this;
            VBox61WebApi.IMousePointerShapeChangedEvent_getVisibleResponse retVal = ((vboxPortType)(this)).IMousePointerShapeChangedEvent_getVisible(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShapeChangedEvent_getAlphaResponse vboxPortType.IMousePointerShapeChangedEvent_getAlpha(VBox61WebApi.IMousePointerShapeChangedEvent_getAlphaRequest request) {
            return base.Channel.IMousePointerShapeChangedEvent_getAlpha(request);
        }

        /// <summary>
        /// Returns the bool from the reply without change.
        /// </summary>
        public bool IMousePointerShapeChangedEvent_getAlpha(string _this) {
            VBox61WebApi.IMousePointerShapeChangedEvent_getAlphaRequest inValue = new VBox61WebApi.IMousePointerShapeChangedEvent_getAlphaRequest();
            inValue._this = _this;
            VBox61WebApi.IMousePointerShapeChangedEvent_getAlphaResponse retVal = ((vboxPortType)(this)).IMousePointerShapeChangedEvent_getAlpha(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShapeChangedEvent_getXhotResponse vboxPortType.IMousePointerShapeChangedEvent_getXhot(VBox61WebApi.IMousePointerShapeChangedEvent_getXhotRequest request) {
            return base.Channel.IMousePointerShapeChangedEvent_getXhot(request);
        }

        /// <summary>
        /// Returns a uint, so the coordinate is never negative. Values above 2,147,483,647 need a
        /// checked conversion if they are stored in an int.
        /// </summary>
        public uint IMousePointerShapeChangedEvent_getXhot(string _this) {
            VBox61WebApi.IMousePointerShapeChangedEvent_getXhotRequest inValue = new VBox61WebApi.IMousePointerShapeChangedEvent_getXhotRequest();
            inValue._this = _this;
            VBox61WebApi.IMousePointerShapeChangedEvent_getXhotResponse retVal = ((vboxPortType)(this)).IMousePointerShapeChangedEvent_getXhot(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShapeChangedEvent_getYhotResponse vboxPortType.IMousePointerShapeChangedEvent_getYhot(VBox61WebApi.IMousePointerShapeChangedEvent_getYhotRequest request) {
            return base.Channel.IMousePointerShapeChangedEvent_getYhot(request);
        }

        /// <summary>
        /// Same uint range as getXhot above, read through a separate request.
        /// </summary>
        public uint IMousePointerShapeChangedEvent_getYhot(string _this) {
            VBox61WebApi.IMousePointerShapeChangedEvent_getYhotRequest inValue = new VBox61WebApi.IMousePointerShapeChangedEvent_getYhotRequest();
            inValue._this = _this;
            VBox61WebApi.IMousePointerShapeChangedEvent_getYhotResponse retVal = ((vboxPortType)(this)).IMousePointerShapeChangedEvent_getYhot(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShapeChangedEvent_getWidthResponse vboxPortType.IMousePointerShapeChangedEvent_getWidth(VBox61WebApi.IMousePointerShapeChangedEvent_getWidthRequest request) {
            return base.Channel.IMousePointerShapeChangedEvent_getWidth(request);
        }

        /// <summary>
        /// The width comes back as a uint. Multiplying width by height in uint can overflow for
        /// large values, for example 70,000 × 70,000, so callers should widen to ulong first.
        /// </summary>
        public uint IMousePointerShapeChangedEvent_getWidth(string _this) {
            VBox61WebApi.IMousePointerShapeChangedEvent_getWidthRequest inValue = new VBox61WebApi.IMousePointerShapeChangedEvent_getWidthRequest();
            inValue._this = _this;
            VBox61WebApi.IMousePointerShapeChangedEvent_getWidthResponse retVal = ((vboxPortType)(this)).IMousePointerShapeChangedEvent_getWidth(inValue);
            return retVal.returnval;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShapeChangedEvent_getHeightResponse vboxPortType.IMousePointerShapeChangedEvent_getHeight(VBox61WebApi.IMousePointerShapeChangedEvent_getHeightRequest request) {
            return base.Channel.IMousePointerShapeChangedEvent_getHeight(request);
        }

        /// <summary>
        /// The height comes back as a uint, read in its own round trip. It pairs with getWidth
        /// above for any area computed by the caller.
        /// </summary>
        public uint IMousePointerShapeChangedEvent_getHeight(string _this) {
            VBox61WebApi.IMousePointerShapeChangedEvent_getHeightRequest inValue = new VBox61WebApi.IMousePointerShapeChangedEvent_getHeightRequest();
            inValue._this = _this;
            VBox61WebApi.IMousePointerShapeChangedEvent_getHeightResponse retVal = ((vboxPortType)(this)).IMousePointerShapeChangedEvent_getHeight(inValue);
            return retVal.returnval;
        }
    }
}
