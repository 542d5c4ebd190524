/*
 * Gives the SOAP client two ways to call each cloud client, cloud profile, cloud provider and
 * provider manager operation. For every operation, an explicit vboxPortType implementation takes a
 * complete request message, hands it to the WCF channel that ClientBase exposes as base.Channel,
 * and returns the channel's response object unchanged. A public overload of the same name takes
 * the message fields as separate arguments. It copies them into a new request, sends that request
 * through the explicit implementation by casting this to vboxPortType, and unwraps the response.
 * Single-result operations return the response's returnval. Two-result operations return a second
 * named field and hand returnval back through an out parameter. Void operations discard the
 * response, and no member validates arguments, keeps state between calls or catches channel
 * errors.
 */
namespace VBox61WebApi {
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        /// <summary>
        /// EditorBrowsableState.Advanced hides this message-level member from the default
        /// completion list in editors that honour the attribute, which points callers to the
        /// flattened overload below. It has no effect at run time.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_startInstanceResponse vboxPortType.ICloudClient_startInstance(ICloudClient_startInstanceRequest request) {
            // base.Channel is the proxy that ClientBase builds for vboxPortType, and the call
            // makes the round trip synchronously. A SOAP fault or communication failure comes out
            // of this line as an exception, and nothing in this class catches it, so it reaches
            // whoever called the public overload.
            return base.Channel.ICloudClient_startInstance(request);
        }
        
        /// <summary>
        /// Flattened form of the operation. For example, ICloudClient_startInstance("a", "u")
        /// builds a request with _this "a" and uid "u", sends it, and returns whatever string the
        /// response carries in returnval.
        /// </summary>
        public string ICloudClient_startInstance(
                    string _this, 
                    string uid) {
            // A new request object is built on every call, so this method shares no message state
            // between calls or between threads.
            ICloudClient_startInstanceRequest inValue = new ICloudClient_startInstanceRequest();
            inValue._this = _this;
            inValue.uid = uid;
            // The cast is needed because explicit interface members can only be reached through
            // the interface type. Routing through it keeps the actual channel call in one place,
            // so a change to how a message is sent belongs in the explicit member above, not in
            // this overload.
            return ((vboxPortType)(this)).ICloudClient_startInstance(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_pauseInstanceResponse vboxPortType.ICloudClient_pauseInstance(ICloudClient_pauseInstanceRequest request) {
            // Forwards the request object exactly as received. Any field the caller left unset
            // stays at its default in the outgoing message.
            return base.Channel.ICloudClient_pauseInstance(request);
        }
        
        /// <summary>
        /// Same two-string shape as the start call. _this and uid are copied into the request
        /// without any null check, and the response's returnval is the only value given back.
        /// </summary>
        public string ICloudClient_pauseInstance(
                    string _this, 
                    string uid) {
            ICloudClient_pauseInstanceRequest inValue = new ICloudClient_pauseInstanceRequest();
            inValue._this = _this;
            inValue.uid = uid;
            return ((vboxPortType)(this)).ICloudClient_pauseInstance(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_terminateInstanceResponse vboxPortType.ICloudClient_terminateInstance(ICloudClient_terminateInstanceRequest request) {
            // Returns the whole response object, so the overload below decides which field it
            // exposes.
            return base.Channel.ICloudClient_terminateInstance(request);
        }
        
        /// <summary>
        /// Sends _this and uid and returns the response's returnval. As with the other overloads, a
        /// fault from the service arrives as an exception, not as a special return value.
        /// </summary>
        public string ICloudClient_terminateInstance(
                    string _this, 
                    string uid) {
            ICloudClient_terminateInstanceRequest inValue = new ICloudClient_terminateInstanceRequest();
            inValue._this = _this;
            inValue.uid = uid;
            return ((vboxPortType)(this)).ICloudClient_terminateInstance(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_createImageResponse vboxPortType.ICloudClient_createImage(ICloudClient_createImageRequest request) {
            // Message-level entry for image creation. The request goes to the channel unchanged.
            return base.Channel.ICloudClient_createImage(request);
        }
        
        /// <summary>
        /// The parameters array is the only payload besides _this. It is placed in the request as
        /// given, with no null or length check, so an empty array is sent as empty.
        /// </summary>
        public string ICloudClient_createImage(
                    string _this, 
                    string[] parameters) {
            ICloudClient_createImageRequest inValue = new ICloudClient_createImageRequest();
            inValue._this = _this;
            inValue.parameters = parameters;
            return ((vboxPortType)(this)).ICloudClient_createImage(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_exportImageResponse vboxPortType.ICloudClient_exportImage(ICloudClient_exportImageRequest request) {
            // Forwards the export request unchanged and returns the channel's response object.
            return base.Channel.ICloudClient_exportImage(request);
        }
        
        /// <summary>
        /// Sends both the image string and the parameters array in the request. Because image and
        /// _this are both strings, swapping them at the call site compiles without error and only
        /// fails, if at all, on the service side.
        /// </summary>
        public string ICloudClient_exportImage(
                    string _this, 
                    string image, 
                    string[] parameters) {
            ICloudClient_exportImageRequest inValue = new ICloudClient_exportImageRequest();
            inValue._this = _this;
            inValue.image = image;
            inValue.parameters = parameters;
            return ((vboxPortType)(this)).ICloudClient_exportImage(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_importImageResponse vboxPortType.ICloudClient_importImage(ICloudClient_importImageRequest request) {
            // Forwards the import request unchanged and returns the response as is.
            return base.Channel.ICloudClient_importImage(request);
        }
        
        /// <summary>
        /// Carries uid together with the parameters array. The returnval string is passed back
        /// without any interpretation.
        /// </summary>
        public string ICloudClient_importImage(
                    string _this, 
                    string uid, 
                    string[] parameters) {
            ICloudClient_importImageRequest inValue = new ICloudClient_importImageRequest();
            inValue._this = _this;
            inValue.uid = uid;
            inValue.parameters = parameters;
            return ((vboxPortType)(this)).ICloudClient_importImage(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_deleteImageResponse vboxPortType.ICloudClient_deleteImage(ICloudClient_deleteImageRequest request) {
            // Message-level delete. The request object is passed straight to the channel.
            return base.Channel.ICloudClient_deleteImage(request);
        }
        
        /// <summary>
        /// Sends _this and uid and returns the response's returnval. Nothing is removed or cached
        /// on the client side.
        /// </summary>
        public string ICloudClient_deleteImage(
                    string _this, 
                    string uid) {
            ICloudClient_deleteImageRequest inValue = new ICloudClient_deleteImageRequest();
            inValue._this = _this;
            inValue.uid = uid;
            return ((vboxPortType)(this)).ICloudClient_deleteImage(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_getImageInfoResponse vboxPortType.ICloudClient_getImageInfo(ICloudClient_getImageInfoRequest request) {
            return base.Channel.ICloudClient_getImageInfo(request);
        }
        
        /// <summary>
        /// Two-result operation. The method's return value is the response's infoArray, while
        /// returnval comes back through the out parameter, which is the reverse of the
        /// single-result overloads, where returnval is the method result.
        /// </summary>
        public string ICloudClient_getImageInfo(
                    string _this, 
                    string uid, 
                    out string returnval) {
            ICloudClient_getImageInfoRequest inValue = new ICloudClient_getImageInfoRequest();
            inValue._this = _this;
            inValue.uid = uid;
            // The response is kept in a local because two of its fields are read. Calling the
            // interface method twice would send two separate requests.
            ICloudClient_getImageInfoResponse retVal = ((vboxPortType)(this)).ICloudClient_getImageInfo(inValue);
            // The out parameter is assigned before the return, so it is set on every normal exit.
            // If the channel throws, the caller gets neither value.
            returnval = retVal.returnval;
            return retVal.infoArray;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_startCloudNetworkGatewayResponse vboxPortType.ICloudClient_startCloudNetworkGateway(ICloudClient_startCloudNetworkGatewayRequest request) {
            return base.Channel.ICloudClient_startCloudNetworkGateway(request);
        }
        
        /// <summary>
        /// Also a two-result call. It returns gatewayInfo and places returnval in the out
        /// parameter.
        /// </summary>
        public string ICloudClient_startCloudNetworkGateway(
                    string _this, 
                    string network, 
                    string sshPublicKey, 
                    out string returnval) {
            ICloudClient_startCloudNetworkGatewayRequest inValue = new ICloudClient_startCloudNetworkGatewayRequest();
            inValue._this = _this;
            inValue.network = network;
            // network and sshPublicKey are copied into the request verbatim. Their contents are
            // not inspected or encoded here beyond the normal message serialization.
            inValue.sshPublicKey = sshPublicKey;
            ICloudClient_startCloudNetworkGatewayResponse retVal = ((vboxPortType)(this)).ICloudClient_startCloudNetworkGateway(inValue);
            returnval = retVal.returnval;
            // gatewayInfo is the method result, and returnval has already been handed out through
            // the out parameter on the line above.
            return retVal.gatewayInfo;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudClient_setupCloudNetworkEnvironmentResponse vboxPortType.ICloudClient_setupCloudNetworkEnvironment(ICloudClient_setupCloudNetworkEnvironmentRequest request) {
            return base.Channel.ICloudClient_setupCloudNetworkEnvironment(request);
        }
        
        /// <summary>
        /// Takes five strings after _this, so argument order is the only thing that tells them
        /// apart. Passing tunnelNetworkRange where tunnelNetworkName is expected still compiles.
        /// </summary>
        public string ICloudClient_setupCloudNetworkEnvironment(
                    string _this, 
                    string tunnelNetworkName, 
                    string tunnelNetworkRange, 
                    string gatewayOsName, 
                    string gatewayOsVersion, 
                    string gatewayShape, 
                    out string returnval) {
            ICloudClient_setupCloudNetworkEnvironmentRequest inValue = new ICloudClient_setupCloudNetworkEnvironmentRequest();
            inValue._this = _this;
            inValue.tunnelNetworkName = tunnelNetworkName;
            inValue.tunnelNetworkRange = tunnelNetworkRange;
            inValue.gatewayOsName = gatewayOsName;
            inValue.gatewayOsVersion = gatewayOsVersion;
            inValue.gatewayShape = gatewayShape;
            // A single round trip fills both outputs. The response is read twice below but
            // requested only once.
            ICloudClient_setupCloudNetworkEnvironmentResponse retVal = ((vboxPortType)(this)).ICloudClient_setupCloudNetworkEnvironment(inValue);
            returnval = retVal.returnval;
            // networkEnvironmentInfo becomes the method result, and returnval travels through the
            // out parameter, following the same swap as the other two-result calls.
            return retVal.networkEnvironmentInfo;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProfile_getNameResponse vboxPortType.ICloudProfile_getName(ICloudProfile_getNameRequest request) {
            return base.Channel.ICloudProfile_getName(request);
        }
        
        /// <summary>
        /// Reads a single string. Every call is a fresh round trip, and no value is cached between
        /// calls.
        /// </summary>
        public string ICloudProfile_getName(string _this) {
            ICloudProfile_getNameRequest inValue = new ICloudProfile_getNameRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).ICloudProfile_getName(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProfile_setNameResponse vboxPortType.ICloudProfile_setName(ICloudProfile_setNameRequest request) {
            return base.Channel.ICloudProfile_setName(request);
        }
        
        /// <summary>
        /// Void setter. The response is discarded, so the only sign of success is that no exception
        /// was thrown.
        /// </summary>
        public void ICloudProfile_setName(string _this, string name) {
            ICloudProfile_setNameRequest inValue = new ICloudProfile_setNameRequest();
            inValue._this = _this;
            inValue.name = name;
            ((vboxPortType)(this)).ICloudProfile_setName(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProfile_getProviderIdResponse vboxPortType.ICloudProfile_getProviderId(ICloudProfile_getProviderIdRequest request) {
            return base.Channel.ICloudProfile_getProviderId(request);
        }
        
        /// <summary>
        /// Returns the response's returnval for the provider id of the profile named by _this. The
        /// value is not cached.
        /// </summary>
        public string ICloudProfile_getProviderId(string _this) {
            ICloudProfile_getProviderIdRequest inValue = new ICloudProfile_getProviderIdRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).ICloudProfile_getProviderId(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProfile_getPropertyResponse vboxPortType.ICloudProfile_getProperty(ICloudProfile_getPropertyRequest request) {
            return base.Channel.ICloudProfile_getProperty(request);
        }
        
        /// <summary>
        /// Looks up one property by name and returns the response's returnval as is.
        /// </summary>
        public string ICloudProfile_getProperty(
                    string _this, 
                    string name) {
            ICloudProfile_getPropertyRequest inValue = new ICloudProfile_getPropertyRequest();
            inValue._this = _this;
            inValue.name = name;
            return ((vboxPortType)(this)).ICloudProfile_getProperty(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProfile_setPropertyResponse vboxPortType.ICloudProfile_setProperty(ICloudProfile_setPropertyRequest request) {
            return base.Channel.ICloudProfile_setProperty(request);
        }
        
        /// <summary>
        /// Sends name and value in one request. No comparison with the current value is made before
        /// sending.
        /// </summary>
        public void ICloudProfile_setProperty(
                    string _this, 
                    string name, 
                    string value) {
            ICloudProfile_setPropertyRequest inValue = new ICloudProfile_setPropertyRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.value = value;
            ((vboxPortType)(this)).ICloudProfile_setProperty(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProfile_getPropertiesResponse vboxPortType.ICloudProfile_getProperties(ICloudProfile_getPropertiesRequest request) {
            return base.Channel.ICloudProfile_getProperties(request);
        }
        
        /// <summary>
        /// names is a single string here, while both results are arrays. The method returns the
        /// response's returnNames and passes the response's returnval array through the out
        /// parameter.
        /// </summary>
        public string[] ICloudProfile_getProperties(
                    string _this, 
                    string names, 
                    out string[] returnval) {
            ICloudProfile_getPropertiesRequest inValue = new ICloudProfile_getPropertiesRequest();
            inValue._this = _this;
            inValue.names = names;
            // One request serves both outputs, so the two arrays always come from the same
            // response.
            ICloudProfile_getPropertiesResponse retVal = ((vboxPortType)(this)).ICloudProfile_getProperties(inValue);
            returnval = retVal.returnval;
            // returnNames is returned after the out array is assigned, so both outputs are set
            // together on a normal exit.
            return retVal.returnNames;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProfile_setPropertiesResponse vboxPortType.ICloudProfile_setProperties(ICloudProfile_setPropertiesRequest request) {
            return base.Channel.ICloudProfile_setProperties(request);
        }
        
        /// <summary>
        /// Sends the names and values arrays as given. Their lengths are not compared here, and
        /// both array references go into the request unchanged.
        /// </summary>
        public void ICloudProfile_setProperties(
                    string _this, 
                    string[] names, 
                    string[] values) {
            ICloudProfile_setPropertiesRequest inValue = new ICloudProfile_setPropertiesRequest();
            inValue._this = _this;
            inValue.names = names;
            inValue.values = values;
            ((vboxPortType)(this)).ICloudProfile_setProperties(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProfile_removeResponse vboxPortType.ICloudProfile_remove(ICloudProfile_removeRequest request) {
            return base.Channel.ICloudProfile_remove(request);
        }
        
        /// <summary>
        /// Void call that carries only _this. The response is dropped once the channel returns.
        /// </summary>
        public void ICloudProfile_remove(string _this) {
            ICloudProfile_removeRequest inValue = new ICloudProfile_removeRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).ICloudProfile_remove(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProfile_createCloudClientResponse vboxPortType.ICloudProfile_createCloudClient(ICloudProfile_createCloudClientRequest request) {
            return base.Channel.ICloudProfile_createCloudClient(request);
        }
        
        /// <summary>
        /// Returns the response's returnval string unchanged.
        /// </summary>
        public string ICloudProfile_createCloudClient(string _this) {
            ICloudProfile_createCloudClientRequest inValue = new ICloudProfile_createCloudClientRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).ICloudProfile_createCloudClient(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProvider_getNameResponse vboxPortType.ICloudProvider_getName(ICloudProvider_getNameRequest request) {
            return base.Channel.ICloudProvider_getName(request);
        }
        
        /// <summary>
        /// Provider name, short name and id are fetched by separate methods, so reading all three
        /// costs three round trips.
        /// </summary>
        public string ICloudProvider_getName(string _this) {
            ICloudProvider_getNameRequest inValue = new ICloudProvider_getNameRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).ICloudProvider_getName(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProvider_getShortNameResponse vboxPortType.ICloudProvider_getShortName(ICloudProvider_getShortNameRequest request) {
            return base.Channel.ICloudProvider_getShortName(request);
        }
        
        /// <summary>
        /// Same pattern as the name getter: only _this is sent, and returnval is returned.
        /// </summary>
        public string ICloudProvider_getShortName(string _this) {
            ICloudProvider_getShortNameRequest inValue = new ICloudProvider_getShortNameRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).ICloudProvider_getShortName(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProvider_getIdResponse vboxPortType.ICloudProvider_getId(ICloudProvider_getIdRequest request) {
            return base.Channel.ICloudProvider_getId(request);
        }
        
        /// <summary>
        /// Returns the id string from returnval. Nothing here compares it with the values the
        /// manager lookups accept.
        /// </summary>
        public string ICloudProvider_getId(string _this) {
            ICloudProvider_getIdRequest inValue = new ICloudProvider_getIdRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).ICloudProvider_getId(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProvider_getProfilesResponse vboxPortType.ICloudProvider_getProfiles(ICloudProvider_getProfilesRequest request) {
            return base.Channel.ICloudProvider_getProfiles(request);
        }
        
        /// <summary>
        /// Returns the response's returnval array as it arrived from the channel.
        /// </summary>
        public string[] ICloudProvider_getProfiles(string _this) {
            ICloudProvider_getProfilesRequest inValue = new ICloudProvider_getProfilesRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).ICloudProvider_getProfiles(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProvider_getProfileNamesResponse vboxPortType.ICloudProvider_getProfileNames(ICloudProvider_getProfileNamesRequest request) {
            return base.Channel.ICloudProvider_getProfileNames(request);
        }
        
        /// <summary>
        /// A separate round trip from the profile list above. Reading both sends two requests, and
        /// the two arrays come from different responses.
        /// </summary>
        public string[] ICloudProvider_getProfileNames(string _this) {
            ICloudProvider_getProfileNamesRequest inValue = new ICloudProvider_getProfileNamesRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).ICloudProvider_getProfileNames(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProvider_getSupportedPropertyNamesResponse vboxPortType.ICloudProvider_getSupportedPropertyNames(ICloudProvider_getSupportedPropertyNamesRequest request) {
            return base.Channel.ICloudProvider_getSupportedPropertyNames(request);
        }
        
        /// <summary>
        /// Returns the response's returnval array unchanged.
        /// </summary>
        public string[] ICloudProvider_getSupportedPropertyNames(string _this) {
            ICloudProvider_getSupportedPropertyNamesRequest inValue = new ICloudProvider_getSupportedPropertyNamesRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).ICloudProvider_getSupportedPropertyNames(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProvider_getPropertyDescriptionResponse vboxPortType.ICloudProvider_getPropertyDescription(ICloudProvider_getPropertyDescriptionRequest request) {
            return base.Channel.ICloudProvider_getPropertyDescription(request);
        }
        
        /// <summary>
        /// Sends a single property name and returns the response's returnval unchanged.
        /// </summary>
        public string ICloudProvider_getPropertyDescription(
                    string _this, 
                    string name) {
            ICloudProvider_getPropertyDescriptionRequest inValue = new ICloudProvider_getPropertyDescriptionRequest();
            inValue._this = _this;
            inValue.name = name;
            return ((vboxPortType)(this)).ICloudProvider_getPropertyDescription(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProvider_createProfileResponse vboxPortType.ICloudProvider_createProfile(ICloudProvider_createProfileRequest request) {
            return base.Channel.ICloudProvider_createProfile(request);
        }
        
        /// <summary>
        /// Carries profileName plus parallel names and values arrays. As in the setter above, their
        /// lengths are not checked here. It is void, so a successful call produces no result.
        /// </summary>
        public void ICloudProvider_createProfile(
                    string _this, 
                    string profileName, 
                    string[] names, 
                    string[] values) {
            ICloudProvider_createProfileRequest inValue = new ICloudProvider_createProfileRequest();
            inValue._this = _this;
            inValue.profileName = profileName;
            inValue.names = names;
            inValue.values = values;
            ((vboxPortType)(this)).ICloudProvider_createProfile(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProvider_importProfilesResponse vboxPortType.ICloudProvider_importProfiles(ICloudProvider_importProfilesRequest request) {
            return base.Channel.ICloudProvider_importProfiles(request);
        }
        
        /// <summary>
        /// Takes only _this and discards the response, so success is signalled only by the absence
        /// of an exception.
        /// </summary>
        public void ICloudProvider_importProfiles(string _this) {
            ICloudProvider_importProfilesRequest inValue = new ICloudProvider_importProfilesRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).ICloudProvider_importProfiles(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProvider_restoreProfilesResponse vboxPortType.ICloudProvider_restoreProfiles(ICloudProvider_restoreProfilesRequest request) {
            return base.Channel.ICloudProvider_restoreProfiles(request);
        }
        
        /// <summary>
        /// Same void, _this-only shape as the import call. Each call sends exactly one request.
        /// </summary>
        public void ICloudProvider_restoreProfiles(string _this) {
            ICloudProvider_restoreProfilesRequest inValue = new ICloudProvider_restoreProfilesRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).ICloudProvider_restoreProfiles(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProvider_saveProfilesResponse vboxPortType.ICloudProvider_saveProfiles(ICloudProvider_saveProfilesRequest request) {
            return base.Channel.ICloudProvider_saveProfiles(request);
        }
        
        /// <summary>
        /// Void like its neighbours. Nothing here orders this call relative to the import or
        /// restore calls.
        /// </summary>
        public void ICloudProvider_saveProfiles(string _this) {
            ICloudProvider_saveProfilesRequest inValue = new ICloudProvider_saveProfilesRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).ICloudProvider_saveProfiles(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProvider_getProfileByNameResponse vboxPortType.ICloudProvider_getProfileByName(ICloudProvider_getProfileByNameRequest request) {
            return base.Channel.ICloudProvider_getProfileByName(request);
        }
        
        /// <summary>
        /// Sends profileName and returns the response's returnval string.
        /// </summary>
        public string ICloudProvider_getProfileByName(
                    string _this, 
                    string profileName) {
            ICloudProvider_getProfileByNameRequest inValue = new ICloudProvider_getProfileByNameRequest();
            inValue._this = _this;
            inValue.profileName = profileName;
            return ((vboxPortType)(this)).ICloudProvider_getProfileByName(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProvider_prepareUninstallResponse vboxPortType.ICloudProvider_prepareUninstall(ICloudProvider_prepareUninstallRequest request) {
            return base.Channel.ICloudProvider_prepareUninstall(request);
        }
        
        /// <summary>
        /// Void call that carries only _this. The response is discarded after the channel returns.
        /// </summary>
        public void ICloudProvider_prepareUninstall(string _this) {
            ICloudProvider_prepareUninstallRequest inValue = new ICloudProvider_prepareUninstallRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).ICloudProvider_prepareUninstall(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProviderManager_getProvidersResponse vboxPortType.ICloudProviderManager_getProviders(ICloudProviderManager_getProvidersRequest request) {
            return base.Channel.ICloudProviderManager_getProviders(request);
        }
        
        /// <summary>
        /// Returns the response's returnval array as it arrived.
        /// </summary>
        public string[] ICloudProviderManager_getProviders(string _this) {
            ICloudProviderManager_getProvidersRequest inValue = new ICloudProviderManager_getProvidersRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).ICloudProviderManager_getProviders(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProviderManager_getProviderByIdResponse vboxPortType.ICloudProviderManager_getProviderById(ICloudProviderManager_getProviderByIdRequest request) {
            return base.Channel.ICloudProviderManager_getProviderById(request);
        }
        
        /// <summary>
        /// This lookup and the two below each send a single string key and return returnval. They
        /// differ only in the request field used: providerId here, providerName in the other two.
        /// </summary>
        public string ICloudProviderManager_getProviderById(
                    string _this, 
                    string providerId) {
            ICloudProviderManager_getProviderByIdRequest inValue = new ICloudProviderManager_getProviderByIdRequest();
            inValue._this = _this;
            inValue.providerId = providerId;
            return ((vboxPortType)(this)).ICloudProviderManager_getProviderById(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProviderManager_getProviderByShortNameResponse vboxPortType.ICloudProviderManager_getProviderByShortName(ICloudProviderManager_getProviderByShortNameRequest request) {
            return base.Channel.ICloudProviderManager_getProviderByShortName(request);
        }
        
        /// <summary>
        /// Uses the same providerName request field as the next method but a different operation,
        /// so the same string may resolve differently or fail on the service side.
        /// </summary>
        public string ICloudProviderManager_getProviderByShortName(
                    string _this, 
                    string providerName) {
            ICloudProviderManager_getProviderByShortNameRequest inValue = new ICloudProviderManager_getProviderByShortNameRequest();
            inValue._this = _this;
            inValue.providerName = providerName;
            return ((vboxPortType)(this)).ICloudProviderManager_getProviderByShortName(inValue).returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ICloudProviderManager_getProviderByNameResponse vboxPortType.ICloudProviderManager_getProviderByName(ICloudProviderManager_getProviderByNameRequest request) {
            return base.Channel.ICloudProviderManager_getProviderByName(request);
        }
        
        /// <summary>
        /// Last of the three lookups. It is built the same way as the short-name call, with its own
        /// request and response types.
        /// </summary>
        public string ICloudProviderManager_getProviderByName(
                    string _this, 
                    string providerName) {
            ICloudProviderManager_getProviderByNameRequest inValue = new ICloudProviderManager_getProviderByNameRequest();
            inValue._this = _this;
            inValue.providerName = providerName;
            return ((vboxPortType)(this)).ICloudProviderManager_getProviderByName(inValue).returnval;
        }
    }
}
