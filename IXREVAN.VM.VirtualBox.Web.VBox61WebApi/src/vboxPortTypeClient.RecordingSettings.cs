/*
 * Client-side wrappers for the remote screen-recording settings operations and PCI-address
 * operations of the vboxPortType service contract, inside a WCF ClientBase client. Each operation
 * appears twice. An explicit vboxPortType implementation hands a request message object straight
 * to base.Channel. A public method takes plain arguments, packs them into a new request object and
 * calls that explicit implementation through a cast of this; getters then return the response's
 * returnval, and setters return nothing. The string _this goes unchanged into every request and
 * the class stores nothing of its own, so callers pass it on each call. No method catches
 * exceptions, so channel errors and service faults reach the caller directly.
 */
namespace VBox61WebApi {
    
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        
        /// <summary>
        /// This explicit vboxPortType implementation can only be reached through an interface-typed
        /// reference. The EditorBrowsable Advanced attribute lets editors hide it from default
        /// completion lists, which leaves the plain-argument overload below as the usual entry
        /// point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setEnabledResponse vboxPortType.IRecordingScreenSettings_setEnabled(VBox61WebApi.IRecordingScreenSettings_setEnabledRequest request) {
            // base.Channel is the typed proxy that ClientBase builds from the configured endpoint.
            // If the client has not been opened yet, WCF opens it on this first call, so a binding
            // or connection error can first appear here rather than when the client was
            // constructed.
            return base.Channel.IRecordingScreenSettings_setEnabled(request);
        }
        
        /// <summary>
        /// Sends one enabled flag for the screen-settings object named by _this and returns
        /// nothing. A normal return only means the response arrived without a fault; the call
        /// blocks the calling thread until then or until the binding's timeout throws.
        /// </summary>
        public void IRecordingScreenSettings_setEnabled(string _this, bool enabled) {
            // Each call builds a fresh request object, so two calls on the same client share no
            // message state.
            VBox61WebApi.IRecordingScreenSettings_setEnabledRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setEnabledRequest();
            // _this is copied exactly as given. A null or empty string is not rejected here and is
            // serialized as it is.
            inValue._this = _this;
            inValue.enabled = enabled;
            // The cast is what lets the compiler bind to the explicit implementation above:
            // explicit interface members cannot be named through the class type, and without the
            // cast this line would not compile.
            VBox61WebApi.IRecordingScreenSettings_setEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setEnabled(inValue);
        }
        
        /// <summary>
        /// Like the other explicit implementations, this passes the request through without
        /// changing it and returns the channel's response object as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getFeaturesResponse vboxPortType.IRecordingScreenSettings_getFeatures(VBox61WebApi.IRecordingScreenSettings_getFeaturesRequest request) {
            return base.Channel.IRecordingScreenSettings_getFeatures(request);
        }
        
        /// <summary>
        /// Returns the feature value exactly as the response carries it. The wrapper does not
        /// interpret it; to test one RecordingFeature, IRecordingScreenSettings_isFeatureEnabled
        /// further down asks the service directly.
        /// </summary>
        public uint IRecordingScreenSettings_getFeatures(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getFeaturesRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getFeaturesRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getFeaturesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getFeatures(inValue);
            // This line runs only if the channel call returned. A fault or communication failure
            // throws first, so returnval is never read from a failed call.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Any exception from the channel passes through this method and then through the public
        /// wrapper, with nothing caught on the way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setFeaturesResponse vboxPortType.IRecordingScreenSettings_setFeatures(VBox61WebApi.IRecordingScreenSettings_setFeaturesRequest request) {
            return base.Channel.IRecordingScreenSettings_setFeatures(request);
        }
        
        /// <summary>
        /// The uint is sent exactly as passed, with no client-side merging against the current
        /// value. A caller that wants to build on the existing setting must read it first with
        /// IRecordingScreenSettings_getFeatures.
        /// </summary>
        public void IRecordingScreenSettings_setFeatures(string _this, uint features) {
            VBox61WebApi.IRecordingScreenSettings_setFeaturesRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setFeaturesRequest();
            inValue._this = _this;
            inValue.features = features;
            VBox61WebApi.IRecordingScreenSettings_setFeaturesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setFeatures(inValue);
        }
        
        /// <summary>
        /// Returns the response object; its returnval field holds the RecordingDestination value
        /// that the wrapper below extracts.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getDestinationResponse vboxPortType.IRecordingScreenSettings_getDestination(VBox61WebApi.IRecordingScreenSettings_getDestinationRequest request) {
            return base.Channel.IRecordingScreenSettings_getDestination(request);
        }
        
        /// <summary>
        /// Nothing is cached here. Every call is a separate round trip, so two calls can return
        /// different values if the remote setting changed in between.
        /// </summary>
        public VBox61WebApi.RecordingDestination IRecordingScreenSettings_getDestination(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getDestinationRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getDestinationRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getDestinationResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getDestination(inValue);
            // returnval is handed back as deserialized. This method does no mapping between wire
            // values and enum members.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the destination setter; the caller's request object reaches the channel
        /// untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setDestinationResponse vboxPortType.IRecordingScreenSettings_setDestination(VBox61WebApi.IRecordingScreenSettings_setDestinationRequest request) {
            return base.Channel.IRecordingScreenSettings_setDestination(request);
        }
        
        /// <summary>
        /// C# allows any integer to be cast to RecordingDestination, so a value outside its named
        /// members would be sent from here without a check.
        /// </summary>
        public void IRecordingScreenSettings_setDestination(string _this, VBox61WebApi.RecordingDestination destination) {
            VBox61WebApi.IRecordingScreenSettings_setDestinationRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setDestinationRequest();
            inValue._this = _this;
            inValue.destination = destination;
            VBox61WebApi.IRecordingScreenSettings_setDestinationResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setDestination(inValue);
        }
        
        /// <summary>
        /// Forwards the file-name read; the response's returnval is a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getFilenameResponse vboxPortType.IRecordingScreenSettings_getFilename(VBox61WebApi.IRecordingScreenSettings_getFilenameRequest request) {
            return base.Channel.IRecordingScreenSettings_getFilename(request);
        }
        
        /// <summary>
        /// Returns the file name as received. The wrapper does not turn a null into an empty
        /// string, so callers that need a value should allow for both.
        /// </summary>
        public string IRecordingScreenSettings_getFilename(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getFilenameRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getFilenameRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getFilenameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getFilename(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the file-name setter, with no handling of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setFilenameResponse vboxPortType.IRecordingScreenSettings_setFilename(VBox61WebApi.IRecordingScreenSettings_setFilenameRequest request) {
            return base.Channel.IRecordingScreenSettings_setFilename(request);
        }
        
        /// <summary>
        /// The filename string is sent as given. No path normalisation, trimming or existence check
        /// happens on this side, so any rejection comes back as a service fault.
        /// </summary>
        public void IRecordingScreenSettings_setFilename(string _this, string filename) {
            VBox61WebApi.IRecordingScreenSettings_setFilenameRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setFilenameRequest();
            inValue._this = _this;
            inValue.filename = filename;
            VBox61WebApi.IRecordingScreenSettings_setFilenameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setFilename(inValue);
        }
        
        /// <summary>
        /// Forwards the read of the maximum-time setting.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getMaxTimeResponse vboxPortType.IRecordingScreenSettings_getMaxTime(VBox61WebApi.IRecordingScreenSettings_getMaxTimeRequest request) {
            return base.Channel.IRecordingScreenSettings_getMaxTime(request);
        }
        
        /// <summary>
        /// Returns the maximum time as a uint. Its unit is whatever the service uses; no conversion
        /// happens here.
        /// </summary>
        public uint IRecordingScreenSettings_getMaxTime(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getMaxTimeRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getMaxTimeRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getMaxTimeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getMaxTime(inValue);
            // A failed call never reaches this return, so the method cannot hand back a default 0
            // in place of an error.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the maximum-time setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setMaxTimeResponse vboxPortType.IRecordingScreenSettings_setMaxTime(VBox61WebApi.IRecordingScreenSettings_setMaxTimeRequest request) {
            return base.Channel.IRecordingScreenSettings_setMaxTime(request);
        }
        
        /// <summary>
        /// The uint type keeps negative literals out at compile time, but an unchecked cast of an
        /// int -1 arrives here as 4294967295 and is sent as that number.
        /// </summary>
        public void IRecordingScreenSettings_setMaxTime(string _this, uint maxTime) {
            VBox61WebApi.IRecordingScreenSettings_setMaxTimeRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setMaxTimeRequest();
            inValue._this = _this;
            inValue.maxTime = maxTime;
            VBox61WebApi.IRecordingScreenSettings_setMaxTimeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setMaxTime(inValue);
        }
        
        /// <summary>
        /// Forwards the read of the maximum file size.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getMaxFileSizeResponse vboxPortType.IRecordingScreenSettings_getMaxFileSize(VBox61WebApi.IRecordingScreenSettings_getMaxFileSizeRequest request) {
            return base.Channel.IRecordingScreenSettings_getMaxFileSize(request);
        }
        
        /// <summary>
        /// Returns the maximum file size as a uint, so the value lies between 0 and 4294967295
        /// whatever unit the service applies.
        /// </summary>
        public uint IRecordingScreenSettings_getMaxFileSize(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getMaxFileSizeRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getMaxFileSizeRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getMaxFileSizeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getMaxFileSize(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the file-size setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setMaxFileSizeResponse vboxPortType.IRecordingScreenSettings_setMaxFileSize(VBox61WebApi.IRecordingScreenSettings_setMaxFileSizeRequest request) {
            return base.Channel.IRecordingScreenSettings_setMaxFileSize(request);
        }
        
        /// <summary>
        /// maxFileSize goes out unchanged. The uint parameter type is the only range rule enforced
        /// on this side.
        /// </summary>
        public void IRecordingScreenSettings_setMaxFileSize(string _this, uint maxFileSize) {
            VBox61WebApi.IRecordingScreenSettings_setMaxFileSizeRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setMaxFileSizeRequest();
            inValue._this = _this;
            inValue.maxFileSize = maxFileSize;
            VBox61WebApi.IRecordingScreenSettings_setMaxFileSizeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setMaxFileSize(inValue);
        }
        
        /// <summary>
        /// Forwards the options read; the result is a single string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getOptionsResponse vboxPortType.IRecordingScreenSettings_getOptions(VBox61WebApi.IRecordingScreenSettings_getOptionsRequest request) {
            return base.Channel.IRecordingScreenSettings_getOptions(request);
        }
        
        /// <summary>
        /// Returns the options string verbatim. Any parsing of its contents is left to the caller.
        /// </summary>
        public string IRecordingScreenSettings_getOptions(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getOptionsRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getOptionsRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getOptionsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getOptions(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the options setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setOptionsResponse vboxPortType.IRecordingScreenSettings_setOptions(VBox61WebApi.IRecordingScreenSettings_setOptionsRequest request) {
            return base.Channel.IRecordingScreenSettings_setOptions(request);
        }
        
        /// <summary>
        /// The options string is neither parsed nor validated here and goes into the request
        /// exactly as passed, so a malformed value can only be reported by the service.
        /// </summary>
        public void IRecordingScreenSettings_setOptions(string _this, string options) {
            VBox61WebApi.IRecordingScreenSettings_setOptionsRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setOptionsRequest();
            inValue._this = _this;
            inValue.options = options;
            VBox61WebApi.IRecordingScreenSettings_setOptionsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setOptions(inValue);
        }
        
        /// <summary>
        /// Forwards the audio-codec read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getAudioCodecResponse vboxPortType.IRecordingScreenSettings_getAudioCodec(VBox61WebApi.IRecordingScreenSettings_getAudioCodecRequest request) {
            return base.Channel.IRecordingScreenSettings_getAudioCodec(request);
        }
        
        /// <summary>
        /// Returns the RecordingAudioCodec value taken from the response, with no fallback if the
        /// call fails, since the exception propagates instead.
        /// </summary>
        public VBox61WebApi.RecordingAudioCodec IRecordingScreenSettings_getAudioCodec(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getAudioCodecRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getAudioCodecRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getAudioCodecResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getAudioCodec(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the audio-codec setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setAudioCodecResponse vboxPortType.IRecordingScreenSettings_setAudioCodec(VBox61WebApi.IRecordingScreenSettings_setAudioCodecRequest request) {
            return base.Channel.IRecordingScreenSettings_setAudioCodec(request);
        }
        
        /// <summary>
        /// Like the other enum setters, this accepts any value that can be cast to
        /// RecordingAudioCodec and sends it without comparing it against the defined members.
        /// </summary>
        public void IRecordingScreenSettings_setAudioCodec(string _this, VBox61WebApi.RecordingAudioCodec audioCodec) {
            VBox61WebApi.IRecordingScreenSettings_setAudioCodecRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setAudioCodecRequest();
            inValue._this = _this;
            inValue.audioCodec = audioCodec;
            VBox61WebApi.IRecordingScreenSettings_setAudioCodecResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setAudioCodec(inValue);
        }
        
        /// <summary>
        /// Forwards the audio-rate read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getAudioHzResponse vboxPortType.IRecordingScreenSettings_getAudioHz(VBox61WebApi.IRecordingScreenSettings_getAudioHzRequest request) {
            return base.Channel.IRecordingScreenSettings_getAudioHz(request);
        }
        
        /// <summary>
        /// Returns audioHz as a uint, with no conversion or rounding on this side.
        /// </summary>
        public uint IRecordingScreenSettings_getAudioHz(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getAudioHzRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getAudioHzRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getAudioHzResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getAudioHz(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the audio-rate setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setAudioHzResponse vboxPortType.IRecordingScreenSettings_setAudioHz(VBox61WebApi.IRecordingScreenSettings_setAudioHzRequest request) {
            return base.Channel.IRecordingScreenSettings_setAudioHz(request);
        }
        
        /// <summary>
        /// audioHz is sent unchanged. For example, a call with 44100 puts exactly 44100 in the
        /// request's audioHz field, and nothing else is adjusted.
        /// </summary>
        public void IRecordingScreenSettings_setAudioHz(string _this, uint audioHz) {
            VBox61WebApi.IRecordingScreenSettings_setAudioHzRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setAudioHzRequest();
            inValue._this = _this;
            inValue.audioHz = audioHz;
            VBox61WebApi.IRecordingScreenSettings_setAudioHzResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setAudioHz(inValue);
        }
        
        /// <summary>
        /// Forwards the audio-bits read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getAudioBitsResponse vboxPortType.IRecordingScreenSettings_getAudioBits(VBox61WebApi.IRecordingScreenSettings_getAudioBitsRequest request) {
            return base.Channel.IRecordingScreenSettings_getAudioBits(request);
        }
        
        /// <summary>
        /// Returns the audio bit value as the uint found in the response.
        /// </summary>
        public uint IRecordingScreenSettings_getAudioBits(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getAudioBitsRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getAudioBitsRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getAudioBitsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getAudioBits(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the audio-bits setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setAudioBitsResponse vboxPortType.IRecordingScreenSettings_setAudioBits(VBox61WebApi.IRecordingScreenSettings_setAudioBitsRequest request) {
            return base.Channel.IRecordingScreenSettings_setAudioBits(request);
        }
        
        /// <summary>
        /// audioBits is not restricted to particular sizes here. Any uint from 0 upward is placed
        /// in the request.
        /// </summary>
        public void IRecordingScreenSettings_setAudioBits(string _this, uint audioBits) {
            VBox61WebApi.IRecordingScreenSettings_setAudioBitsRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setAudioBitsRequest();
            inValue._this = _this;
            inValue.audioBits = audioBits;
            VBox61WebApi.IRecordingScreenSettings_setAudioBitsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setAudioBits(inValue);
        }
        
        /// <summary>
        /// Forwards the audio-channel count read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getAudioChannelsResponse vboxPortType.IRecordingScreenSettings_getAudioChannels(VBox61WebApi.IRecordingScreenSettings_getAudioChannelsRequest request) {
            return base.Channel.IRecordingScreenSettings_getAudioChannels(request);
        }
        
        /// <summary>
        /// Returns the channel count as a uint. The wrapper does not check it against the other
        /// audio settings.
        /// </summary>
        public uint IRecordingScreenSettings_getAudioChannels(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getAudioChannelsRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getAudioChannelsRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getAudioChannelsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getAudioChannels(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the channel-count setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setAudioChannelsResponse vboxPortType.IRecordingScreenSettings_setAudioChannels(VBox61WebApi.IRecordingScreenSettings_setAudioChannelsRequest request) {
            return base.Channel.IRecordingScreenSettings_setAudioChannels(request);
        }
        
        /// <summary>
        /// Each audio property is a separate request. Changing rate, bits and channels together
        /// takes three calls, and an earlier one may succeed while a later one throws.
        /// </summary>
        public void IRecordingScreenSettings_setAudioChannels(string _this, uint audioChannels) {
            VBox61WebApi.IRecordingScreenSettings_setAudioChannelsRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setAudioChannelsRequest();
            inValue._this = _this;
            inValue.audioChannels = audioChannels;
            VBox61WebApi.IRecordingScreenSettings_setAudioChannelsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setAudioChannels(inValue);
        }
        
        /// <summary>
        /// Forwards the video-codec read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getVideoCodecResponse vboxPortType.IRecordingScreenSettings_getVideoCodec(VBox61WebApi.IRecordingScreenSettings_getVideoCodecRequest request) {
            return base.Channel.IRecordingScreenSettings_getVideoCodec(request);
        }
        
        /// <summary>
        /// Returns the RecordingVideoCodec value from the response without translation.
        /// </summary>
        public VBox61WebApi.RecordingVideoCodec IRecordingScreenSettings_getVideoCodec(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getVideoCodecRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getVideoCodecRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getVideoCodecResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getVideoCodec(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the video-codec setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setVideoCodecResponse vboxPortType.IRecordingScreenSettings_setVideoCodec(VBox61WebApi.IRecordingScreenSettings_setVideoCodecRequest request) {
            return base.Channel.IRecordingScreenSettings_setVideoCodec(request);
        }
        
        /// <summary>
        /// The enum is sent as passed. Values outside RecordingVideoCodec's named members are not
        /// filtered here.
        /// </summary>
        public void IRecordingScreenSettings_setVideoCodec(string _this, VBox61WebApi.RecordingVideoCodec videoCodec) {
            VBox61WebApi.IRecordingScreenSettings_setVideoCodecRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setVideoCodecRequest();
            inValue._this = _this;
            inValue.videoCodec = videoCodec;
            VBox61WebApi.IRecordingScreenSettings_setVideoCodecResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setVideoCodec(inValue);
        }
        
        /// <summary>
        /// Forwards the video-width read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getVideoWidthResponse vboxPortType.IRecordingScreenSettings_getVideoWidth(VBox61WebApi.IRecordingScreenSettings_getVideoWidthRequest request) {
            return base.Channel.IRecordingScreenSettings_getVideoWidth(request);
        }
        
        /// <summary>
        /// Returns the width as a uint. It is read independently of the height, so the two values
        /// come from separate round trips.
        /// </summary>
        public uint IRecordingScreenSettings_getVideoWidth(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getVideoWidthRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getVideoWidthRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getVideoWidthResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getVideoWidth(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the width setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setVideoWidthResponse vboxPortType.IRecordingScreenSettings_setVideoWidth(VBox61WebApi.IRecordingScreenSettings_setVideoWidthRequest request) {
            return base.Channel.IRecordingScreenSettings_setVideoWidth(request);
        }
        
        /// <summary>
        /// Width and height travel in separate calls. Setting 1024 by 768 means setVideoWidth with
        /// 1024 and then setVideoHeight with 768, and the first can succeed while the second fails,
        /// leaving a mixed size.
        /// </summary>
        public void IRecordingScreenSettings_setVideoWidth(string _this, uint videoWidth) {
            VBox61WebApi.IRecordingScreenSettings_setVideoWidthRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setVideoWidthRequest();
            inValue._this = _this;
            // videoWidth is copied unchanged. There is no check for zero or for alignment on this
            // side.
            inValue.videoWidth = videoWidth;
            VBox61WebApi.IRecordingScreenSettings_setVideoWidthResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setVideoWidth(inValue);
        }
        
        /// <summary>
        /// Forwards the video-height read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getVideoHeightResponse vboxPortType.IRecordingScreenSettings_getVideoHeight(VBox61WebApi.IRecordingScreenSettings_getVideoHeightRequest request) {
            return base.Channel.IRecordingScreenSettings_getVideoHeight(request);
        }
        
        /// <summary>
        /// Returns the height exactly as the service reports it.
        /// </summary>
        public uint IRecordingScreenSettings_getVideoHeight(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getVideoHeightRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getVideoHeightRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getVideoHeightResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getVideoHeight(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the height setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setVideoHeightResponse vboxPortType.IRecordingScreenSettings_setVideoHeight(VBox61WebApi.IRecordingScreenSettings_setVideoHeightRequest request) {
            return base.Channel.IRecordingScreenSettings_setVideoHeight(request);
        }
        
        /// <summary>
        /// Like the width setter, this sends only the one dimension and leaves pairing with the
        /// width to the caller.
        /// </summary>
        public void IRecordingScreenSettings_setVideoHeight(string _this, uint videoHeight) {
            VBox61WebApi.IRecordingScreenSettings_setVideoHeightRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setVideoHeightRequest();
            inValue._this = _this;
            inValue.videoHeight = videoHeight;
            VBox61WebApi.IRecordingScreenSettings_setVideoHeightResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setVideoHeight(inValue);
        }
        
        /// <summary>
        /// Forwards the video-rate read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getVideoRateResponse vboxPortType.IRecordingScreenSettings_getVideoRate(VBox61WebApi.IRecordingScreenSettings_getVideoRateRequest request) {
            return base.Channel.IRecordingScreenSettings_getVideoRate(request);
        }
        
        /// <summary>
        /// Returns the video rate as a uint. Any unit or scaling belongs to the service and is not
        /// applied here.
        /// </summary>
        public uint IRecordingScreenSettings_getVideoRate(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getVideoRateRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getVideoRateRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getVideoRateResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getVideoRate(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the video-rate setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setVideoRateResponse vboxPortType.IRecordingScreenSettings_setVideoRate(VBox61WebApi.IRecordingScreenSettings_setVideoRateRequest request) {
            return base.Channel.IRecordingScreenSettings_setVideoRate(request);
        }
        
        /// <summary>
        /// videoRate is sent as passed. Its relation to the rate control mode set below is not
        /// enforced by this client.
        /// </summary>
        public void IRecordingScreenSettings_setVideoRate(string _this, uint videoRate) {
            VBox61WebApi.IRecordingScreenSettings_setVideoRateRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setVideoRateRequest();
            inValue._this = _this;
            inValue.videoRate = videoRate;
            VBox61WebApi.IRecordingScreenSettings_setVideoRateResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setVideoRate(inValue);
        }
        
        /// <summary>
        /// Forwards the rate-control-mode read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getVideoRateControlModeResponse vboxPortType.IRecordingScreenSettings_getVideoRateControlMode(VBox61WebApi.IRecordingScreenSettings_getVideoRateControlModeRequest request) {
            return base.Channel.IRecordingScreenSettings_getVideoRateControlMode(request);
        }
        
        /// <summary>
        /// Returns the RecordingVideoRateControlMode value from the response.
        /// </summary>
        public VBox61WebApi.RecordingVideoRateControlMode IRecordingScreenSettings_getVideoRateControlMode(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getVideoRateControlModeRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getVideoRateControlModeRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getVideoRateControlModeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getVideoRateControlMode(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the rate-control-mode setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setVideoRateControlModeResponse vboxPortType.IRecordingScreenSettings_setVideoRateControlMode(VBox61WebApi.IRecordingScreenSettings_setVideoRateControlModeRequest request) {
            return base.Channel.IRecordingScreenSettings_setVideoRateControlMode(request);
        }
        
        /// <summary>
        /// Like the other enum setters, this sends whatever value it is given, including integers
        /// cast to the enum that name no member.
        /// </summary>
        public void IRecordingScreenSettings_setVideoRateControlMode(string _this, VBox61WebApi.RecordingVideoRateControlMode videoRateControlMode) {
            VBox61WebApi.IRecordingScreenSettings_setVideoRateControlModeRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setVideoRateControlModeRequest();
            inValue._this = _this;
            inValue.videoRateControlMode = videoRateControlMode;
            VBox61WebApi.IRecordingScreenSettings_setVideoRateControlModeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setVideoRateControlMode(inValue);
        }
        
        /// <summary>
        /// Forwards the frame-rate read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getVideoFPSResponse vboxPortType.IRecordingScreenSettings_getVideoFPS(VBox61WebApi.IRecordingScreenSettings_getVideoFPSRequest request) {
            return base.Channel.IRecordingScreenSettings_getVideoFPS(request);
        }
        
        /// <summary>
        /// Returns the frame rate as a uint with no conversion.
        /// </summary>
        public uint IRecordingScreenSettings_getVideoFPS(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getVideoFPSRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getVideoFPSRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getVideoFPSResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getVideoFPS(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the frame-rate setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setVideoFPSResponse vboxPortType.IRecordingScreenSettings_setVideoFPS(VBox61WebApi.IRecordingScreenSettings_setVideoFPSRequest request) {
            return base.Channel.IRecordingScreenSettings_setVideoFPS(request);
        }
        
        /// <summary>
        /// A videoFPS of 0 is not rejected here and is sent like any other uint.
        /// </summary>
        public void IRecordingScreenSettings_setVideoFPS(string _this, uint videoFPS) {
            VBox61WebApi.IRecordingScreenSettings_setVideoFPSRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setVideoFPSRequest();
            inValue._this = _this;
            inValue.videoFPS = videoFPS;
            VBox61WebApi.IRecordingScreenSettings_setVideoFPSResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setVideoFPS(inValue);
        }
        
        /// <summary>
        /// Forwards the scaling-method read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_getVideoScalingMethodResponse vboxPortType.IRecordingScreenSettings_getVideoScalingMethod(VBox61WebApi.IRecordingScreenSettings_getVideoScalingMethodRequest request) {
            return base.Channel.IRecordingScreenSettings_getVideoScalingMethod(request);
        }
        
        /// <summary>
        /// Returns the RecordingVideoScalingMethod value as deserialized.
        /// </summary>
        public VBox61WebApi.RecordingVideoScalingMethod IRecordingScreenSettings_getVideoScalingMethod(string _this) {
            VBox61WebApi.IRecordingScreenSettings_getVideoScalingMethodRequest inValue = new VBox61WebApi.IRecordingScreenSettings_getVideoScalingMethodRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingScreenSettings_getVideoScalingMethodResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_getVideoScalingMethod(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the scaling-method setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_setVideoScalingMethodResponse vboxPortType.IRecordingScreenSettings_setVideoScalingMethod(VBox61WebApi.IRecordingScreenSettings_setVideoScalingMethodRequest request) {
            return base.Channel.IRecordingScreenSettings_setVideoScalingMethod(request);
        }
        
        /// <summary>
        /// The scaling method is sent unchecked, in the same way as the other enum-valued setters
        /// in this group.
        /// </summary>
        public void IRecordingScreenSettings_setVideoScalingMethod(string _this, VBox61WebApi.RecordingVideoScalingMethod videoScalingMethod) {
            VBox61WebApi.IRecordingScreenSettings_setVideoScalingMethodRequest inValue = new VBox61WebApi.IRecordingScreenSettings_setVideoScalingMethodRequest();
            inValue._this = _this;
            inValue.videoScalingMethod = videoScalingMethod;
            VBox61WebApi.IRecordingScreenSettings_setVideoScalingMethodResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_setVideoScalingMethod(inValue);
        }
        
        /// <summary>
        /// Forwards the feature query. Unlike most reads here, its request carries a parameter
        /// beyond _this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingScreenSettings_isFeatureEnabledResponse vboxPortType.IRecordingScreenSettings_isFeatureEnabled(VBox61WebApi.IRecordingScreenSettings_isFeatureEnabledRequest request) {
            return base.Channel.IRecordingScreenSettings_isFeatureEnabled(request);
        }
        
        /// <summary>
        /// Asks the service about a single RecordingFeature and returns its bool answer. This is
        /// the per-feature counterpart to the whole value from
        /// IRecordingScreenSettings_getFeatures.
        /// </summary>
        public bool IRecordingScreenSettings_isFeatureEnabled(string _this, VBox61WebApi.RecordingFeature feature) {
            VBox61WebApi.IRecordingScreenSettings_isFeatureEnabledRequest inValue = new VBox61WebApi.IRecordingScreenSettings_isFeatureEnabledRequest();
            inValue._this = _this;
            // The feature goes into the request next to _this; both must be set before the call
            // for the service to see them.
            inValue.feature = feature;
            VBox61WebApi.IRecordingScreenSettings_isFeatureEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingScreenSettings_isFeatureEnabled(inValue);
            // The bool comes straight from the response, with no local decoding of the value
            // returned by IRecordingScreenSettings_getFeatures.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the read of the enabled flag for the IRecordingSettings object, a separate
        /// operation from the per-screen flag above.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingSettings_getEnabledResponse vboxPortType.IRecordingSettings_getEnabled(VBox61WebApi.IRecordingSettings_getEnabledRequest request) {
            return base.Channel.IRecordingSettings_getEnabled(request);
        }
        
        /// <summary>
        /// Returns the overall enabled flag of the recording-settings object named by _this.
        /// </summary>
        public bool IRecordingSettings_getEnabled(string _this) {
            VBox61WebApi.IRecordingSettings_getEnabledRequest inValue = new VBox61WebApi.IRecordingSettings_getEnabledRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingSettings_getEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingSettings_getEnabled(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the overall enabled setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingSettings_setEnabledResponse vboxPortType.IRecordingSettings_setEnabled(VBox61WebApi.IRecordingSettings_setEnabledRequest request) {
            return base.Channel.IRecordingSettings_setEnabled(request);
        }
        
        /// <summary>
        /// This changes the overall flag only. Per-screen flags go through
        /// IRecordingScreenSettings_setEnabled instead.
        /// </summary>
        public void IRecordingSettings_setEnabled(string _this, bool enabled) {
            VBox61WebApi.IRecordingSettings_setEnabledRequest inValue = new VBox61WebApi.IRecordingSettings_setEnabledRequest();
            inValue._this = _this;
            inValue.enabled = enabled;
            VBox61WebApi.IRecordingSettings_setEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingSettings_setEnabled(inValue);
        }
        
        /// <summary>
        /// Forwards the screens read; its response carries an array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingSettings_getScreensResponse vboxPortType.IRecordingSettings_getScreens(VBox61WebApi.IRecordingSettings_getScreensRequest request) {
            return base.Channel.IRecordingSettings_getScreens(request);
        }
        
        /// <summary>
        /// Returns the string array exactly as deserialized. The wrapper does not replace a null
        /// with an empty array, so callers should allow for both before iterating.
        /// </summary>
        public string[] IRecordingSettings_getScreens(string _this) {
            VBox61WebApi.IRecordingSettings_getScreensRequest inValue = new VBox61WebApi.IRecordingSettings_getScreensRequest();
            inValue._this = _this;
            VBox61WebApi.IRecordingSettings_getScreensResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingSettings_getScreens(inValue);
            // The array is returned as obtained from the response object, without being copied
            // into a new array here.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the per-screen settings lookup, whose request carries a screen number.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IRecordingSettings_getScreenSettingsResponse vboxPortType.IRecordingSettings_getScreenSettings(VBox61WebApi.IRecordingSettings_getScreenSettingsRequest request) {
            return base.Channel.IRecordingSettings_getScreenSettings(request);
        }
        
        /// <summary>
        /// The string result has the same type as the _this argument that the
        /// IRecordingScreenSettings_ wrappers take. Nothing here converts it or checks it before
        /// returning.
        /// </summary>
        public string IRecordingSettings_getScreenSettings(string _this, uint screenId) {
            VBox61WebApi.IRecordingSettings_getScreenSettingsRequest inValue = new VBox61WebApi.IRecordingSettings_getScreenSettingsRequest();
            inValue._this = _this;
            // screenId is a uint, so negative numbers cannot be passed directly. Whether a given
            // number names an existing screen is left to the service.
            inValue.screenId = screenId;
            VBox61WebApi.IRecordingSettings_getScreenSettingsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IRecordingSettings_getScreenSettings(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the PCI bus read; this starts the IPCIAddress group, which follows the same
        /// wrapper pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IPCIAddress_getBusResponse vboxPortType.IPCIAddress_getBus(VBox61WebApi.IPCIAddress_getBusRequest request) {
            return base.Channel.IPCIAddress_getBus(request);
        }
        
        /// <summary>
        /// Returns the bus number as a C# short, whose range is -32768 to 32767.
        /// </summary>
        public short IPCIAddress_getBus(string _this) {
            VBox61WebApi.IPCIAddress_getBusRequest inValue = new VBox61WebApi.IPCIAddress_getBusRequest();
            inValue._this = _this;
            VBox61WebApi.IPCIAddress_getBusResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IPCIAddress_getBus(inValue);
            // The short comes back unchanged. It is not widened, masked or converted to an
            // unsigned form here.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the bus setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IPCIAddress_setBusResponse vboxPortType.IPCIAddress_setBus(VBox61WebApi.IPCIAddress_setBusRequest request) {
            return base.Channel.IPCIAddress_setBus(request);
        }
        
        /// <summary>
        /// bus must fit a short. A caller holding an int such as 40000 needs a cast, and unchecked
        /// it becomes -25536, which is the value sent.
        /// </summary>
        public void IPCIAddress_setBus(string _this, short bus) {
            VBox61WebApi.IPCIAddress_setBusRequest inValue = new VBox61WebApi.IPCIAddress_setBusRequest();
            inValue._this = _this;
            // The value is copied into the request with no range check of its own.
            inValue.bus = bus;
            VBox61WebApi.IPCIAddress_setBusResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IPCIAddress_setBus(inValue);
        }
        
        /// <summary>
        /// Forwards the PCI device read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IPCIAddress_getDeviceResponse vboxPortType.IPCIAddress_getDevice(VBox61WebApi.IPCIAddress_getDeviceRequest request) {
            return base.Channel.IPCIAddress_getDevice(request);
        }
        
        /// <summary>
        /// Returns the device number as a short, taken from returnval as received.
        /// </summary>
        public short IPCIAddress_getDevice(string _this) {
            VBox61WebApi.IPCIAddress_getDeviceRequest inValue = new VBox61WebApi.IPCIAddress_getDeviceRequest();
            inValue._this = _this;
            VBox61WebApi.IPCIAddress_getDeviceResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IPCIAddress_getDevice(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the device setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IPCIAddress_setDeviceResponse vboxPortType.IPCIAddress_setDevice(VBox61WebApi.IPCIAddress_setDeviceRequest request) {
            return base.Channel.IPCIAddress_setDevice(request);
        }
        
        /// <summary>
        /// Like the bus, the device number travels as a signed short with no client-side limit
        /// beyond that type.
        /// </summary>
        public void IPCIAddress_setDevice(string _this, short device) {
            VBox61WebApi.IPCIAddress_setDeviceRequest inValue = new VBox61WebApi.IPCIAddress_setDeviceRequest();
            inValue._this = _this;
            inValue.device = device;
            VBox61WebApi.IPCIAddress_setDeviceResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IPCIAddress_setDevice(inValue);
        }
        
        /// <summary>
        /// Forwards the PCI function read.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IPCIAddress_getDevFunctionResponse vboxPortType.IPCIAddress_getDevFunction(VBox61WebApi.IPCIAddress_getDevFunctionRequest request) {
            return base.Channel.IPCIAddress_getDevFunction(request);
        }
        
        /// <summary>
        /// Returns the function number as a short. Bus, device and function are read in three
        /// separate round trips.
        /// </summary>
        public short IPCIAddress_getDevFunction(string _this) {
            VBox61WebApi.IPCIAddress_getDevFunctionRequest inValue = new VBox61WebApi.IPCIAddress_getDevFunctionRequest();
            inValue._this = _this;
            VBox61WebApi.IPCIAddress_getDevFunctionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IPCIAddress_getDevFunction(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Pass-through for the function setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IPCIAddress_setDevFunctionResponse vboxPortType.IPCIAddress_setDevFunction(VBox61WebApi.IPCIAddress_setDevFunctionRequest request) {
            return base.Channel.IPCIAddress_setDevFunction(request);
        }
        
        /// <summary>
        /// Setting a full address takes three calls, one each for bus, device and function. A
        /// failure partway leaves the earlier parts already sent.
        /// </summary>
        public void IPCIAddress_setDevFunction(string _this, short devFunction) {
            VBox61WebApi.IPCIAddress_setDevFunctionRequest inValue = new VBox61WebApi.IPCIAddress_setDevFunctionRequest();
            inValue._this = _this;
            // devFunction is stored in the request exactly as passed, so any negative short
            // reaches the service unchanged.
            inValue.devFunction = devFunction;
            VBox61WebApi.IPCIAddress_setDevFunctionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IPCIAddress_setDevFunction(inValue);
        }
    }
}
