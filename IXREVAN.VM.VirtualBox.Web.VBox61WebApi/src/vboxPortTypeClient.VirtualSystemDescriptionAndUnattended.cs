/*
 * Turns single values into request objects for the vboxPortType service contract and unwraps the
 * replies, for the IVirtualSystemDescription_ and IUnattended_ operations. Most operations come as
 * a pair: an explicit interface member marked EditorBrowsable Advanced that passes a prebuilt
 * request to base.Channel, and a public overload that takes loose parameters. The public overload
 * builds the request, calls the explicit member through a cast of this to vboxPortType, and hands
 * back the reply fields. Every public overload shown copies its _this argument into the request
 * first. Getters return returnval or named response fields, setters return nothing, and each call
 * is a synchronous round trip on the channel that ClientBase manages.
 */
namespace VBox61WebApi {
    
    
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        /// <summary>
        /// Fetches the entries of one description type and returns them as five arrays. The return
        /// value is the response's types field, and the four out parameters are its refs,
        /// OVFValues, VBoxValues and extraConfigValues fields. The arrays are the response's own
        /// references, not copies, and no length or null check is made here, so a caller who reads
        /// them index by index has to check each array itself.
        /// </summary>
        public VirtualSystemDescriptionType[] IVirtualSystemDescription_getDescriptionByType(string _this, VirtualSystemDescriptionType type, out string[] refs, out string[] OVFValues, out string[] VBoxValues, out string[] extraConfigValues) {
            // A new request object is built on every call, so calls share no state through it;
            // only _this and type are sent.
            IVirtualSystemDescription_getDescriptionByTypeRequest inValue = new IVirtualSystemDescription_getDescriptionByTypeRequest();
            inValue._this = _this;
            inValue.type = type;
            // The cast is required because the request-taking member is reached through the
            // vboxPortType interface; no public overload here takes the request type, so without
            // the cast the call would not compile.
            IVirtualSystemDescription_getDescriptionByTypeResponse retVal = ((vboxPortType)(this)).IVirtualSystemDescription_getDescriptionByType(inValue);
            // C# requires every out parameter to be assigned before a normal return, which is why
            // each one is set from the response even when that field is null.
            refs = retVal.refs;
            OVFValues = retVal.OVFValues;
            VBoxValues = retVal.VBoxValues;
            extraConfigValues = retVal.extraConfigValues;
            // If the channel call above throws, execution never reaches these assignments, the
            // caller's out variables get nothing from this call, and the exception propagates
            // unchanged because nothing here catches it.
            return retVal.types;
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from IntelliSense under default editor
        /// settings. It is still callable through a vboxPortType reference, and the public overload
        /// below reaches the channel through it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualSystemDescription_removeDescriptionByTypeResponse vboxPortType.IVirtualSystemDescription_removeDescriptionByType(IVirtualSystemDescription_removeDescriptionByTypeRequest request) {
            // base.Channel is the proxy that ClientBase manages; once the client is closed or
            // faulted, calls through it throw, and the exception reaches the caller without being
            // caught here.
            return base.Channel.IVirtualSystemDescription_removeDescriptionByType(request);
        }
        
        /// <summary>
        /// Removes the entries of one description type. It returns once the service replies, and
        /// because it is void, it gives the caller no count or confirmation beyond the absence of
        /// an exception.
        /// </summary>
        public void IVirtualSystemDescription_removeDescriptionByType(string _this, VirtualSystemDescriptionType type) {
            IVirtualSystemDescription_removeDescriptionByTypeRequest inValue = new IVirtualSystemDescription_removeDescriptionByTypeRequest();
            inValue._this = _this;
            inValue.type = type;
            // Routing through the interface member rather than calling base.Channel directly keeps
            // one path per operation, so any change made in the explicit member also applies to
            // this overload.
            IVirtualSystemDescription_removeDescriptionByTypeResponse retVal = ((vboxPortType)(this)).IVirtualSystemDescription_removeDescriptionByType(inValue);
        }
        
        /// <summary>
        /// Passes the request object through to the channel and returns the response object as
        /// received, with no inspection of its fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualSystemDescription_getValuesByTypeResponse vboxPortType.IVirtualSystemDescription_getValuesByType(IVirtualSystemDescription_getValuesByTypeRequest request) {
            return base.Channel.IVirtualSystemDescription_getValuesByType(request);
        }
        
        /// <summary>
        /// Reads the values for one description type, with the which argument choosing the kind of
        /// value wanted. Both enum arguments are sent exactly as given and are not checked here.
        /// </summary>
        public string[] IVirtualSystemDescription_getValuesByType(string _this, VirtualSystemDescriptionType type, VirtualSystemDescriptionValueType which) {
            IVirtualSystemDescription_getValuesByTypeRequest inValue = new IVirtualSystemDescription_getValuesByTypeRequest();
            inValue._this = _this;
            inValue.type = type;
            // This is the only operation in this group whose request carries a second enum besides
            // type, and the reply depends on both.
            inValue.which = which;
            IVirtualSystemDescription_getValuesByTypeResponse retVal = ((vboxPortType)(this)).IVirtualSystemDescription_getValuesByType(inValue);
            // A null returnval is not replaced with an empty array here, so callers get whatever
            // the reply deserialized to and should allow for null before iterating.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the final-values request unchanged; it is the single point where that request
        /// reaches the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualSystemDescription_setFinalValuesResponse vboxPortType.IVirtualSystemDescription_setFinalValues(IVirtualSystemDescription_setFinalValuesRequest request) {
            return base.Channel.IVirtualSystemDescription_setFinalValues(request);
        }
        
        /// <summary>
        /// Sends three caller arrays in one request: enabled flags, VBoxValues and
        /// extraConfigValues. They are passed as the same references the caller supplied, with no
        /// length comparison or null check here, so any check that their positions line up happens
        /// outside this method.
        /// </summary>
        public void IVirtualSystemDescription_setFinalValues(string _this, bool[] enabled, string[] VBoxValues, string[] extraConfigValues) {
            IVirtualSystemDescription_setFinalValuesRequest inValue = new IVirtualSystemDescription_setFinalValuesRequest();
            inValue._this = _this;
            // The request holds the caller's array, not a copy, so the values serialized are the
            // ones in the array at the moment the channel call runs.
            inValue.enabled = enabled;
            inValue.VBoxValues = VBoxValues;
            inValue.extraConfigValues = extraConfigValues;
            // The method is void and returns after the service replies; a fault raised by the
            // service arrives as an exception from the channel call inside the explicit member.
            IVirtualSystemDescription_setFinalValuesResponse retVal = ((vboxPortType)(this)).IVirtualSystemDescription_setFinalValues(inValue);
        }
        
        /// <summary>
        /// Forwards the add-description request to the channel and returns the response object as
        /// it arrives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualSystemDescription_addDescriptionResponse vboxPortType.IVirtualSystemDescription_addDescription(IVirtualSystemDescription_addDescriptionRequest request) {
            return base.Channel.IVirtualSystemDescription_addDescription(request);
        }
        
        /// <summary>
        /// Adds one entry of the given type with a single VBoxValue and extraConfigValue. Unlike
        /// setFinalValues, which takes arrays, this sends scalar strings, and null strings are not
        /// replaced here.
        /// </summary>
        public void IVirtualSystemDescription_addDescription(string _this, VirtualSystemDescriptionType type, string VBoxValue, string extraConfigValue) {
            IVirtualSystemDescription_addDescriptionRequest inValue = new IVirtualSystemDescription_addDescriptionRequest();
            inValue._this = _this;
            inValue.type = type;
            inValue.VBoxValue = VBoxValue;
            inValue.extraConfigValue = extraConfigValue;
            // The call blocks until the service answers, so a caller running on a UI thread waits
            // for the whole round trip.
            IVirtualSystemDescription_addDescriptionResponse retVal = ((vboxPortType)(this)).IVirtualSystemDescription_addDescription(inValue);
        }
        
        /// <summary>
        /// From here on, the operations cover IUnattended properties. Each property has an explicit
        /// member that forwards to base.Channel plus public get and set overloads, built the same
        /// way as the description methods above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getIsoPathResponse vboxPortType.IUnattended_getIsoPath(IUnattended_getIsoPathRequest request) {
            return base.Channel.IUnattended_getIsoPath(request);
        }
        
        /// <summary>
        /// Returns the reply's returnval string as deserialized; no existence check, trimming or
        /// path normalization happens on the client side.
        /// </summary>
        public string IUnattended_getIsoPath(string _this) {
            IUnattended_getIsoPathRequest inValue = new IUnattended_getIsoPathRequest();
            inValue._this = _this;
            IUnattended_getIsoPathResponse retVal = ((vboxPortType)(this)).IUnattended_getIsoPath(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Passes the set request to the channel; the response object it returns is what the public
        /// setter receives.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setIsoPathResponse vboxPortType.IUnattended_setIsoPath(IUnattended_setIsoPathRequest request) {
            return base.Channel.IUnattended_setIsoPath(request);
        }
        
        /// <summary>
        /// Sends isoPath as given. Because nothing validates it here, an empty or relative path is
        /// transmitted as it stands.
        /// </summary>
        public void IUnattended_setIsoPath(string _this, string isoPath) {
            IUnattended_setIsoPathRequest inValue = new IUnattended_setIsoPathRequest();
            inValue._this = _this;
            inValue.isoPath = isoPath;
            IUnattended_setIsoPathResponse retVal = ((vboxPortType)(this)).IUnattended_setIsoPath(inValue);
        }
        
        /// <summary>
        /// Explicit forwarder for reading the machine property; it hands the request straight to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getMachineResponse vboxPortType.IUnattended_getMachine(IUnattended_getMachineRequest request) {
            return base.Channel.IUnattended_getMachine(request);
        }
        
        /// <summary>
        /// The machine comes back as a plain string, the same type that setMachine takes, so a
        /// value read here can be passed to setMachine without conversion.
        /// </summary>
        public string IUnattended_getMachine(string _this) {
            IUnattended_getMachineRequest inValue = new IUnattended_getMachineRequest();
            inValue._this = _this;
            IUnattended_getMachineResponse retVal = ((vboxPortType)(this)).IUnattended_getMachine(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setMachineResponse vboxPortType.IUnattended_setMachine(IUnattended_setMachineRequest request) {
            return base.Channel.IUnattended_setMachine(request);
        }
        
        /// <summary>
        /// Sends the machine string with _this in one request; no lookup or format check on it
        /// happens on the client side.
        /// </summary>
        public void IUnattended_setMachine(string _this, string machine) {
            IUnattended_setMachineRequest inValue = new IUnattended_setMachineRequest();
            inValue._this = _this;
            inValue.machine = machine;
            IUnattended_setMachineResponse retVal = ((vboxPortType)(this)).IUnattended_setMachine(inValue);
        }
        
        /// <summary>
        /// Explicit forwarder for reading the user name; it returns the channel's response
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getUserResponse vboxPortType.IUnattended_getUser(IUnattended_getUserRequest request) {
            return base.Channel.IUnattended_getUser(request);
        }
        
        /// <summary>
        /// Returns the user string from returnval with no defaulting, so an unset value on the
        /// service side reaches the caller exactly as deserialized.
        /// </summary>
        public string IUnattended_getUser(string _this) {
            IUnattended_getUserRequest inValue = new IUnattended_getUserRequest();
            inValue._this = _this;
            IUnattended_getUserResponse retVal = ((vboxPortType)(this)).IUnattended_getUser(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setUserResponse vboxPortType.IUnattended_setUser(IUnattended_setUserRequest request) {
            return base.Channel.IUnattended_setUser(request);
        }
        
        /// <summary>
        /// Sends user unchanged; the setter gives no reply value, so reading it back requires a
        /// separate call to IUnattended_getUser.
        /// </summary>
        public void IUnattended_setUser(string _this, string user) {
            IUnattended_setUserRequest inValue = new IUnattended_setUserRequest();
            inValue._this = _this;
            inValue.user = user;
            IUnattended_setUserResponse retVal = ((vboxPortType)(this)).IUnattended_setUser(inValue);
        }
        
        /// <summary>
        /// Explicit forwarder for reading the password; like the others, it does nothing except
        /// call the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getPasswordResponse vboxPortType.IUnattended_getPassword(IUnattended_getPasswordRequest request) {
            return base.Channel.IUnattended_getPassword(request);
        }
        
        /// <summary>
        /// Returns the password value from the reply as an ordinary string, exactly like every
        /// other string getter in this class.
        /// </summary>
        public string IUnattended_getPassword(string _this) {
            IUnattended_getPasswordRequest inValue = new IUnattended_getPasswordRequest();
            inValue._this = _this;
            IUnattended_getPasswordResponse retVal = ((vboxPortType)(this)).IUnattended_getPassword(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setPasswordResponse vboxPortType.IUnattended_setPassword(IUnattended_setPasswordRequest request) {
            return base.Channel.IUnattended_setPassword(request);
        }
        
        /// <summary>
        /// The password is placed in the request like any other field; how it travels on the wire
        /// depends on the binding configured for this client, not on anything in this method.
        /// </summary>
        public void IUnattended_setPassword(string _this, string password) {
            IUnattended_setPasswordRequest inValue = new IUnattended_setPasswordRequest();
            inValue._this = _this;
            inValue.password = password;
            IUnattended_setPasswordResponse retVal = ((vboxPortType)(this)).IUnattended_setPassword(inValue);
        }
        
        /// <summary>
        /// Forwards the full-user-name read request to the channel and returns the response as
        /// received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getFullUserNameResponse vboxPortType.IUnattended_getFullUserName(IUnattended_getFullUserNameRequest request) {
            return base.Channel.IUnattended_getFullUserName(request);
        }
        
        /// <summary>
        /// Reads the full user name, which is separate from the value IUnattended_getUser returns;
        /// each is a separate round trip.
        /// </summary>
        public string IUnattended_getFullUserName(string _this) {
            IUnattended_getFullUserNameRequest inValue = new IUnattended_getFullUserNameRequest();
            inValue._this = _this;
            IUnattended_getFullUserNameResponse retVal = ((vboxPortType)(this)).IUnattended_getFullUserName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setFullUserNameResponse vboxPortType.IUnattended_setFullUserName(IUnattended_setFullUserNameRequest request) {
            return base.Channel.IUnattended_setFullUserName(request);
        }
        
        /// <summary>
        /// Sends fullUserName unchanged. Setting it here does not touch the value that
        /// IUnattended_setUser sends, because each setter builds its own request type.
        /// </summary>
        public void IUnattended_setFullUserName(string _this, string fullUserName) {
            IUnattended_setFullUserNameRequest inValue = new IUnattended_setFullUserNameRequest();
            inValue._this = _this;
            inValue.fullUserName = fullUserName;
            IUnattended_setFullUserNameResponse retVal = ((vboxPortType)(this)).IUnattended_setFullUserName(inValue);
        }
        
        /// <summary>
        /// Explicit forwarder for the product key read; the request is passed through unmodified.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getProductKeyResponse vboxPortType.IUnattended_getProductKey(IUnattended_getProductKeyRequest request) {
            return base.Channel.IUnattended_getProductKey(request);
        }
        
        /// <summary>
        /// Returns the product key string from returnval; no format check is applied here.
        /// </summary>
        public string IUnattended_getProductKey(string _this) {
            IUnattended_getProductKeyRequest inValue = new IUnattended_getProductKeyRequest();
            inValue._this = _this;
            IUnattended_getProductKeyResponse retVal = ((vboxPortType)(this)).IUnattended_getProductKey(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setProductKeyResponse vboxPortType.IUnattended_setProductKey(IUnattended_setProductKeyRequest request) {
            return base.Channel.IUnattended_setProductKey(request);
        }
        
        /// <summary>
        /// Sends productKey as given; an empty or null string is not turned into anything else
        /// before it is sent.
        /// </summary>
        public void IUnattended_setProductKey(string _this, string productKey) {
            IUnattended_setProductKeyRequest inValue = new IUnattended_setProductKeyRequest();
            inValue._this = _this;
            inValue.productKey = productKey;
            IUnattended_setProductKeyResponse retVal = ((vboxPortType)(this)).IUnattended_setProductKey(inValue);
        }
        
        /// <summary>
        /// Forwards the additions ISO path read request to the channel and returns the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getAdditionsIsoPathResponse vboxPortType.IUnattended_getAdditionsIsoPath(IUnattended_getAdditionsIsoPathRequest request) {
            return base.Channel.IUnattended_getAdditionsIsoPath(request);
        }
        
        /// <summary>
        /// Reads a second ISO path, separate from the one IUnattended_getIsoPath returns; the two
        /// travel in different request types and never share a field.
        /// </summary>
        public string IUnattended_getAdditionsIsoPath(string _this) {
            IUnattended_getAdditionsIsoPathRequest inValue = new IUnattended_getAdditionsIsoPathRequest();
            inValue._this = _this;
            IUnattended_getAdditionsIsoPathResponse retVal = ((vboxPortType)(this)).IUnattended_getAdditionsIsoPath(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setAdditionsIsoPathResponse vboxPortType.IUnattended_setAdditionsIsoPath(IUnattended_setAdditionsIsoPathRequest request) {
            return base.Channel.IUnattended_setAdditionsIsoPath(request);
        }
        
        /// <summary>
        /// Sends additionsIsoPath unchanged. It is independent of IUnattended_setIsoPath, so
        /// setting one leaves the other as it was.
        /// </summary>
        public void IUnattended_setAdditionsIsoPath(string _this, string additionsIsoPath) {
            IUnattended_setAdditionsIsoPathRequest inValue = new IUnattended_setAdditionsIsoPathRequest();
            inValue._this = _this;
            inValue.additionsIsoPath = additionsIsoPath;
            IUnattended_setAdditionsIsoPathResponse retVal = ((vboxPortType)(this)).IUnattended_setAdditionsIsoPath(inValue);
        }
        
        /// <summary>
        /// Explicit forwarder for the guest-additions flag read; the channel returns a response
        /// with a bool returnval.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getInstallGuestAdditionsResponse vboxPortType.IUnattended_getInstallGuestAdditions(IUnattended_getInstallGuestAdditionsRequest request) {
            return base.Channel.IUnattended_getInstallGuestAdditions(request);
        }
        
        /// <summary>
        /// Unlike most getters here, this returns a bool, so callers have no null case to handle.
        /// </summary>
        public bool IUnattended_getInstallGuestAdditions(string _this) {
            IUnattended_getInstallGuestAdditionsRequest inValue = new IUnattended_getInstallGuestAdditionsRequest();
            inValue._this = _this;
            IUnattended_getInstallGuestAdditionsResponse retVal = ((vboxPortType)(this)).IUnattended_getInstallGuestAdditions(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setInstallGuestAdditionsResponse vboxPortType.IUnattended_setInstallGuestAdditions(IUnattended_setInstallGuestAdditionsRequest request) {
            return base.Channel.IUnattended_setInstallGuestAdditions(request);
        }
        
        /// <summary>
        /// Sends the flag as a bool in the request; each call sends exactly one value, and no
        /// toggling happens on the client side.
        /// </summary>
        public void IUnattended_setInstallGuestAdditions(string _this, bool installGuestAdditions) {
            IUnattended_setInstallGuestAdditionsRequest inValue = new IUnattended_setInstallGuestAdditionsRequest();
            inValue._this = _this;
            inValue.installGuestAdditions = installGuestAdditions;
            IUnattended_setInstallGuestAdditionsResponse retVal = ((vboxPortType)(this)).IUnattended_setInstallGuestAdditions(inValue);
        }
        
        /// <summary>
        /// Forwards the validation-kit ISO path read request to the channel and returns the
        /// response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getValidationKitIsoPathResponse vboxPortType.IUnattended_getValidationKitIsoPath(IUnattended_getValidationKitIsoPathRequest request) {
            return base.Channel.IUnattended_getValidationKitIsoPath(request);
        }
        
        /// <summary>
        /// Returns a third ISO path string, distinct from both the main and the additions path, as
        /// deserialized from returnval.
        /// </summary>
        public string IUnattended_getValidationKitIsoPath(string _this) {
            IUnattended_getValidationKitIsoPathRequest inValue = new IUnattended_getValidationKitIsoPathRequest();
            inValue._this = _this;
            IUnattended_getValidationKitIsoPathResponse retVal = ((vboxPortType)(this)).IUnattended_getValidationKitIsoPath(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setValidationKitIsoPathResponse vboxPortType.IUnattended_setValidationKitIsoPath(IUnattended_setValidationKitIsoPathRequest request) {
            return base.Channel.IUnattended_setValidationKitIsoPath(request);
        }
        
        /// <summary>
        /// Sends validationKitIsoPath unchanged and returns once the service replies, with no value
        /// back.
        /// </summary>
        public void IUnattended_setValidationKitIsoPath(string _this, string validationKitIsoPath) {
            IUnattended_setValidationKitIsoPathRequest inValue = new IUnattended_setValidationKitIsoPathRequest();
            inValue._this = _this;
            inValue.validationKitIsoPath = validationKitIsoPath;
            IUnattended_setValidationKitIsoPathResponse retVal = ((vboxPortType)(this)).IUnattended_setValidationKitIsoPath(inValue);
        }
        
        /// <summary>
        /// Explicit forwarder for the test-exec-service flag read; like the other flag, it comes
        /// back as a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getInstallTestExecServiceResponse vboxPortType.IUnattended_getInstallTestExecService(IUnattended_getInstallTestExecServiceRequest request) {
            return base.Channel.IUnattended_getInstallTestExecService(request);
        }
        
        /// <summary>
        /// Returns a bool, as IUnattended_getInstallGuestAdditions does; the two flags are read in
        /// separate round trips.
        /// </summary>
        public bool IUnattended_getInstallTestExecService(string _this) {
            IUnattended_getInstallTestExecServiceRequest inValue = new IUnattended_getInstallTestExecServiceRequest();
            inValue._this = _this;
            IUnattended_getInstallTestExecServiceResponse retVal = ((vboxPortType)(this)).IUnattended_getInstallTestExecService(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setInstallTestExecServiceResponse vboxPortType.IUnattended_setInstallTestExecService(IUnattended_setInstallTestExecServiceRequest request) {
            return base.Channel.IUnattended_setInstallTestExecService(request);
        }
        
        /// <summary>
        /// Sends installTestExecService as a bool. This setter and
        /// IUnattended_setInstallGuestAdditions each build their own request, so one call never
        /// changes the other flag.
        /// </summary>
        public void IUnattended_setInstallTestExecService(string _this, bool installTestExecService) {
            IUnattended_setInstallTestExecServiceRequest inValue = new IUnattended_setInstallTestExecServiceRequest();
            inValue._this = _this;
            inValue.installTestExecService = installTestExecService;
            IUnattended_setInstallTestExecServiceResponse retVal = ((vboxPortType)(this)).IUnattended_setInstallTestExecService(inValue);
        }
        
        /// <summary>
        /// Forwards the time zone read request to the channel and returns the response object
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getTimeZoneResponse vboxPortType.IUnattended_getTimeZone(IUnattended_getTimeZoneRequest request) {
            return base.Channel.IUnattended_getTimeZone(request);
        }
        
        /// <summary>
        /// Returns the time zone as a free-form string; no parsing or conversion to a .NET time
        /// zone type is done here.
        /// </summary>
        public string IUnattended_getTimeZone(string _this) {
            IUnattended_getTimeZoneRequest inValue = new IUnattended_getTimeZoneRequest();
            inValue._this = _this;
            IUnattended_getTimeZoneResponse retVal = ((vboxPortType)(this)).IUnattended_getTimeZone(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setTimeZoneResponse vboxPortType.IUnattended_setTimeZone(IUnattended_setTimeZoneRequest request) {
            return base.Channel.IUnattended_setTimeZone(request);
        }
        
        /// <summary>
        /// Sends timeZone as given; an unrecognized name is not caught on the client side.
        /// </summary>
        public void IUnattended_setTimeZone(string _this, string timeZone) {
            IUnattended_setTimeZoneRequest inValue = new IUnattended_setTimeZoneRequest();
            inValue._this = _this;
            inValue.timeZone = timeZone;
            IUnattended_setTimeZoneResponse retVal = ((vboxPortType)(this)).IUnattended_setTimeZone(inValue);
        }
        
        /// <summary>
        /// Explicit forwarder for reading the locale; it just passes the request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getLocaleResponse vboxPortType.IUnattended_getLocale(IUnattended_getLocaleRequest request) {
            return base.Channel.IUnattended_getLocale(request);
        }
        
        /// <summary>
        /// Returns the locale string as received; it is not converted to a CultureInfo or checked
        /// against one.
        /// </summary>
        public string IUnattended_getLocale(string _this) {
            IUnattended_getLocaleRequest inValue = new IUnattended_getLocaleRequest();
            inValue._this = _this;
            IUnattended_getLocaleResponse retVal = ((vboxPortType)(this)).IUnattended_getLocale(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setLocaleResponse vboxPortType.IUnattended_setLocale(IUnattended_setLocaleRequest request) {
            return base.Channel.IUnattended_setLocale(request);
        }
        
        /// <summary>
        /// Sends locale unchanged; locale, language and country are set by three separate calls,
        /// each its own round trip.
        /// </summary>
        public void IUnattended_setLocale(string _this, string locale) {
            IUnattended_setLocaleRequest inValue = new IUnattended_setLocaleRequest();
            inValue._this = _this;
            inValue.locale = locale;
            IUnattended_setLocaleResponse retVal = ((vboxPortType)(this)).IUnattended_setLocale(inValue);
        }
        
        /// <summary>
        /// Forwards the language read request to the channel and returns the response as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getLanguageResponse vboxPortType.IUnattended_getLanguage(IUnattended_getLanguageRequest request) {
            return base.Channel.IUnattended_getLanguage(request);
        }
        
        /// <summary>
        /// Returns the language string from returnval as is; it is independent of the locale getter
        /// above.
        /// </summary>
        public string IUnattended_getLanguage(string _this) {
            IUnattended_getLanguageRequest inValue = new IUnattended_getLanguageRequest();
            inValue._this = _this;
            IUnattended_getLanguageResponse retVal = ((vboxPortType)(this)).IUnattended_getLanguage(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setLanguageResponse vboxPortType.IUnattended_setLanguage(IUnattended_setLanguageRequest request) {
            return base.Channel.IUnattended_setLanguage(request);
        }
        
        /// <summary>
        /// Sends language as given and returns nothing, so confirming the stored value takes a
        /// later IUnattended_getLanguage call.
        /// </summary>
        public void IUnattended_setLanguage(string _this, string language) {
            IUnattended_setLanguageRequest inValue = new IUnattended_setLanguageRequest();
            inValue._this = _this;
            inValue.language = language;
            IUnattended_setLanguageResponse retVal = ((vboxPortType)(this)).IUnattended_setLanguage(inValue);
        }
        
        /// <summary>
        /// Explicit forwarder for the country read; the request goes to the channel untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getCountryResponse vboxPortType.IUnattended_getCountry(IUnattended_getCountryRequest request) {
            return base.Channel.IUnattended_getCountry(request);
        }
        
        /// <summary>
        /// Returns the country string exactly as deserialized; no case folding or code lookup is
        /// done.
        /// </summary>
        public string IUnattended_getCountry(string _this) {
            IUnattended_getCountryRequest inValue = new IUnattended_getCountryRequest();
            inValue._this = _this;
            IUnattended_getCountryResponse retVal = ((vboxPortType)(this)).IUnattended_getCountry(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setCountryResponse vboxPortType.IUnattended_setCountry(IUnattended_setCountryRequest request) {
            return base.Channel.IUnattended_setCountry(request);
        }
        
        /// <summary>
        /// Sends country unchanged; casing and format are left to the caller.
        /// </summary>
        public void IUnattended_setCountry(string _this, string country) {
            IUnattended_setCountryRequest inValue = new IUnattended_setCountryRequest();
            inValue._this = _this;
            inValue.country = country;
            IUnattended_setCountryResponse retVal = ((vboxPortType)(this)).IUnattended_setCountry(inValue);
        }
        
        /// <summary>
        /// Forwards the proxy read request to the channel and returns the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getProxyResponse vboxPortType.IUnattended_getProxy(IUnattended_getProxyRequest request) {
            return base.Channel.IUnattended_getProxy(request);
        }
        
        /// <summary>
        /// Returns the proxy setting as a single string; this code does not split it into host and
        /// port.
        /// </summary>
        public string IUnattended_getProxy(string _this) {
            IUnattended_getProxyRequest inValue = new IUnattended_getProxyRequest();
            inValue._this = _this;
            IUnattended_getProxyResponse retVal = ((vboxPortType)(this)).IUnattended_getProxy(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setProxyResponse vboxPortType.IUnattended_setProxy(IUnattended_setProxyRequest request) {
            return base.Channel.IUnattended_setProxy(request);
        }
        
        /// <summary>
        /// Sends proxy unchanged as one string, so any host, port or credential parts must already
        /// be combined by the caller.
        /// </summary>
        public void IUnattended_setProxy(string _this, string proxy) {
            IUnattended_setProxyRequest inValue = new IUnattended_setProxyRequest();
            inValue._this = _this;
            inValue.proxy = proxy;
            IUnattended_setProxyResponse retVal = ((vboxPortType)(this)).IUnattended_setProxy(inValue);
        }
        
        /// <summary>
        /// Explicit forwarder for reading the package selection adjustments; the request is passed
        /// straight through.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getPackageSelectionAdjustmentsResponse vboxPortType.IUnattended_getPackageSelectionAdjustments(IUnattended_getPackageSelectionAdjustmentsRequest request) {
            return base.Channel.IUnattended_getPackageSelectionAdjustments(request);
        }
        
        /// <summary>
        /// Returns the adjustments as one string, not a list, so any splitting into items is left
        /// to the caller.
        /// </summary>
        public string IUnattended_getPackageSelectionAdjustments(string _this) {
            IUnattended_getPackageSelectionAdjustmentsRequest inValue = new IUnattended_getPackageSelectionAdjustmentsRequest();
            inValue._this = _this;
            IUnattended_getPackageSelectionAdjustmentsResponse retVal = ((vboxPortType)(this)).IUnattended_getPackageSelectionAdjustments(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setPackageSelectionAdjustmentsResponse vboxPortType.IUnattended_setPackageSelectionAdjustments(IUnattended_setPackageSelectionAdjustmentsRequest request) {
            return base.Channel.IUnattended_setPackageSelectionAdjustments(request);
        }
        
        /// <summary>
        /// Sends packageSelectionAdjustments as a single string; a caller holding several items
        /// must join them before calling.
        /// </summary>
        public void IUnattended_setPackageSelectionAdjustments(string _this, string packageSelectionAdjustments) {
            IUnattended_setPackageSelectionAdjustmentsRequest inValue = new IUnattended_setPackageSelectionAdjustmentsRequest();
            inValue._this = _this;
            inValue.packageSelectionAdjustments = packageSelectionAdjustments;
            IUnattended_setPackageSelectionAdjustmentsResponse retVal = ((vboxPortType)(this)).IUnattended_setPackageSelectionAdjustments(inValue);
        }
        
        /// <summary>
        /// Forwards the hostname read request to the channel and returns the response object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getHostnameResponse vboxPortType.IUnattended_getHostname(IUnattended_getHostnameRequest request) {
            return base.Channel.IUnattended_getHostname(request);
        }
        
        /// <summary>
        /// Returns the hostname string as deserialized, with no DNS lookup or format check.
        /// </summary>
        public string IUnattended_getHostname(string _this) {
            IUnattended_getHostnameRequest inValue = new IUnattended_getHostnameRequest();
            inValue._this = _this;
            IUnattended_getHostnameResponse retVal = ((vboxPortType)(this)).IUnattended_getHostname(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setHostnameResponse vboxPortType.IUnattended_setHostname(IUnattended_setHostnameRequest request) {
            return base.Channel.IUnattended_setHostname(request);
        }
        
        /// <summary>
        /// Sends hostname unchanged; nothing on the client side checks it against hostname syntax.
        /// </summary>
        public void IUnattended_setHostname(string _this, string hostname) {
            IUnattended_setHostnameRequest inValue = new IUnattended_setHostnameRequest();
            inValue._this = _this;
            inValue.hostname = hostname;
            IUnattended_setHostnameResponse retVal = ((vboxPortType)(this)).IUnattended_setHostname(inValue);
        }
        
        /// <summary>
        /// Explicit forwarder for reading the auxiliary base path; it does nothing except call the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getAuxiliaryBasePathResponse vboxPortType.IUnattended_getAuxiliaryBasePath(IUnattended_getAuxiliaryBasePathRequest request) {
            return base.Channel.IUnattended_getAuxiliaryBasePath(request);
        }
        
        /// <summary>
        /// Returns the auxiliary base path string from returnval, unnormalized.
        /// </summary>
        public string IUnattended_getAuxiliaryBasePath(string _this) {
            IUnattended_getAuxiliaryBasePathRequest inValue = new IUnattended_getAuxiliaryBasePathRequest();
            inValue._this = _this;
            IUnattended_getAuxiliaryBasePathResponse retVal = ((vboxPortType)(this)).IUnattended_getAuxiliaryBasePath(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setAuxiliaryBasePathResponse vboxPortType.IUnattended_setAuxiliaryBasePath(IUnattended_setAuxiliaryBasePathRequest request) {
            return base.Channel.IUnattended_setAuxiliaryBasePath(request);
        }
        
        /// <summary>
        /// Sends auxiliaryBasePath as given; a trailing separator or its absence is passed on
        /// exactly as the caller wrote it.
        /// </summary>
        public void IUnattended_setAuxiliaryBasePath(string _this, string auxiliaryBasePath) {
            IUnattended_setAuxiliaryBasePathRequest inValue = new IUnattended_setAuxiliaryBasePathRequest();
            inValue._this = _this;
            inValue.auxiliaryBasePath = auxiliaryBasePath;
            IUnattended_setAuxiliaryBasePathResponse retVal = ((vboxPortType)(this)).IUnattended_setAuxiliaryBasePath(inValue);
        }
        
        /// <summary>
        /// Forwards the image index read request; the response it returns carries a uint returnval.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getImageIndexResponse vboxPortType.IUnattended_getImageIndex(IUnattended_getImageIndexRequest request) {
            return base.Channel.IUnattended_getImageIndex(request);
        }
        
        /// <summary>
        /// Returns a uint, so the value lies in the range 0 to 4294967295 and can never be
        /// negative.
        /// </summary>
        public uint IUnattended_getImageIndex(string _this) {
            IUnattended_getImageIndexRequest inValue = new IUnattended_getImageIndexRequest();
            inValue._this = _this;
            IUnattended_getImageIndexResponse retVal = ((vboxPortType)(this)).IUnattended_getImageIndex(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setImageIndexResponse vboxPortType.IUnattended_setImageIndex(IUnattended_setImageIndexRequest request) {
            return base.Channel.IUnattended_setImageIndex(request);
        }
        
        /// <summary>
        /// Takes a uint, so a caller holding an int must cast. In an unchecked context, (uint)-1
        /// becomes 4294967295 and is sent as that value, since this method does no range check.
        /// </summary>
        public void IUnattended_setImageIndex(string _this, uint imageIndex) {
            IUnattended_setImageIndexRequest inValue = new IUnattended_setImageIndexRequest();
            inValue._this = _this;
            inValue.imageIndex = imageIndex;
            IUnattended_setImageIndexResponse retVal = ((vboxPortType)(this)).IUnattended_setImageIndex(inValue);
        }
        
        /// <summary>
        /// Explicit forwarder for reading the script template path; it passes the request to the
        /// channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getScriptTemplatePathResponse vboxPortType.IUnattended_getScriptTemplatePath(IUnattended_getScriptTemplatePathRequest request) {
            return base.Channel.IUnattended_getScriptTemplatePath(request);
        }
        
        /// <summary>
        /// Returns the template path string as received; the file it names is neither opened nor
        /// checked here.
        /// </summary>
        public string IUnattended_getScriptTemplatePath(string _this) {
            IUnattended_getScriptTemplatePathRequest inValue = new IUnattended_getScriptTemplatePathRequest();
            inValue._this = _this;
            IUnattended_getScriptTemplatePathResponse retVal = ((vboxPortType)(this)).IUnattended_getScriptTemplatePath(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setScriptTemplatePathResponse vboxPortType.IUnattended_setScriptTemplatePath(IUnattended_setScriptTemplatePathRequest request) {
            return base.Channel.IUnattended_setScriptTemplatePath(request);
        }
        
        /// <summary>
        /// Sends scriptTemplatePath unchanged and returns nothing; whether the file exists is never
        /// checked on the client side.
        /// </summary>
        public void IUnattended_setScriptTemplatePath(string _this, string scriptTemplatePath) {
            IUnattended_setScriptTemplatePathRequest inValue = new IUnattended_setScriptTemplatePathRequest();
            inValue._this = _this;
            inValue.scriptTemplatePath = scriptTemplatePath;
            IUnattended_setScriptTemplatePathResponse retVal = ((vboxPortType)(this)).IUnattended_setScriptTemplatePath(inValue);
        }
        
        /// <summary>
        /// Forwards the post-install script template path read request to the channel and returns
        /// the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getPostInstallScriptTemplatePathResponse vboxPortType.IUnattended_getPostInstallScriptTemplatePath(IUnattended_getPostInstallScriptTemplatePathRequest request) {
            return base.Channel.IUnattended_getPostInstallScriptTemplatePath(request);
        }
        
        /// <summary>
        /// Reads a second template path, kept separate from IUnattended_getScriptTemplatePath in
        /// its own request and response types.
        /// </summary>
        public string IUnattended_getPostInstallScriptTemplatePath(string _this) {
            IUnattended_getPostInstallScriptTemplatePathRequest inValue = new IUnattended_getPostInstallScriptTemplatePathRequest();
            inValue._this = _this;
            IUnattended_getPostInstallScriptTemplatePathResponse retVal = ((vboxPortType)(this)).IUnattended_getPostInstallScriptTemplatePath(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setPostInstallScriptTemplatePathResponse vboxPortType.IUnattended_setPostInstallScriptTemplatePath(IUnattended_setPostInstallScriptTemplatePathRequest request) {
            return base.Channel.IUnattended_setPostInstallScriptTemplatePath(request);
        }
        
        /// <summary>
        /// Sends postInstallScriptTemplatePath as given; it is independent of the main script
        /// template path setter.
        /// </summary>
        public void IUnattended_setPostInstallScriptTemplatePath(string _this, string postInstallScriptTemplatePath) {
            IUnattended_setPostInstallScriptTemplatePathRequest inValue = new IUnattended_setPostInstallScriptTemplatePathRequest();
            inValue._this = _this;
            inValue.postInstallScriptTemplatePath = postInstallScriptTemplatePath;
            IUnattended_setPostInstallScriptTemplatePathResponse retVal = ((vboxPortType)(this)).IUnattended_setPostInstallScriptTemplatePath(inValue);
        }
        
        /// <summary>
        /// Explicit forwarder for reading the post-install command; the request goes straight to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getPostInstallCommandResponse vboxPortType.IUnattended_getPostInstallCommand(IUnattended_getPostInstallCommandRequest request) {
            return base.Channel.IUnattended_getPostInstallCommand(request);
        }
        
        /// <summary>
        /// Returns the command as one string; it is not split into arguments or quoted here.
        /// </summary>
        public string IUnattended_getPostInstallCommand(string _this) {
            IUnattended_getPostInstallCommandRequest inValue = new IUnattended_getPostInstallCommandRequest();
            inValue._this = _this;
            IUnattended_getPostInstallCommandResponse retVal = ((vboxPortType)(this)).IUnattended_getPostInstallCommand(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setPostInstallCommandResponse vboxPortType.IUnattended_setPostInstallCommand(IUnattended_setPostInstallCommandRequest request) {
            return base.Channel.IUnattended_setPostInstallCommand(request);
        }
        
        /// <summary>
        /// Sends postInstallCommand as a single string; any quoting of arguments must already be
        /// present in the value the caller passes.
        /// </summary>
        public void IUnattended_setPostInstallCommand(string _this, string postInstallCommand) {
            IUnattended_setPostInstallCommandRequest inValue = new IUnattended_setPostInstallCommandRequest();
            inValue._this = _this;
            inValue.postInstallCommand = postInstallCommand;
            IUnattended_setPostInstallCommandResponse retVal = ((vboxPortType)(this)).IUnattended_setPostInstallCommand(inValue);
        }
        
        /// <summary>
        /// Forwards the extra kernel parameters read request to the channel and returns the
        /// response as received.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_getExtraInstallKernelParametersResponse vboxPortType.IUnattended_getExtraInstallKernelParameters(IUnattended_getExtraInstallKernelParametersRequest request) {
            return base.Channel.IUnattended_getExtraInstallKernelParameters(request);
        }
        
        /// <summary>
        /// Returns the extra kernel parameters as one string, unsplit, so parsing individual
        /// parameters is left to the caller.
        /// </summary>
        public string IUnattended_getExtraInstallKernelParameters(string _this) {
            IUnattended_getExtraInstallKernelParametersRequest inValue = new IUnattended_getExtraInstallKernelParametersRequest();
            inValue._this = _this;
            IUnattended_getExtraInstallKernelParametersResponse retVal = ((vboxPortType)(this)).IUnattended_getExtraInstallKernelParameters(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Like the other explicit members, this is invoked through a vboxPortType reference with a
        /// prebuilt request object and returns the channel's response object unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUnattended_setExtraInstallKernelParametersResponse vboxPortType.IUnattended_setExtraInstallKernelParameters(IUnattended_setExtraInstallKernelParametersRequest request) {
            return base.Channel.IUnattended_setExtraInstallKernelParameters(request);
        }
    }
}
