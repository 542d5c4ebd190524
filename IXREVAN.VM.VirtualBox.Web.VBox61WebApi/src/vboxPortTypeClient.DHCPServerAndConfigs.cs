/*
 * Wraps a SOAP web service's DHCP server, DHCP config, group condition, group config, individual
 * config and two IVirtualBox queries as blocking calls on a WCF client built on
 * ClientBase<vboxPortType>. Most operations come as a pair: an explicit vboxPortType member that
 * hands a request message straight to base.Channel, and a public overload that takes plain
 * arguments. The overload copies those arguments into a new request object, calls the explicit
 * member through a cast to the interface, and unpacks the response into a return value or out
 * parameters. No fields are declared here, so no state is kept between calls beyond what
 * ClientBase itself holds. Each call is one round trip, and nothing catches errors from the
 * channel.
 */
namespace VBox61WebApi {
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.ServiceModel;
    using System.ComponentModel;
    
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<VBox61WebApi.vboxPortType>, VBox61WebApi.vboxPortType {
        
        /// <summary>
        /// Builds a request holding only the handle string and returns the response's returnval.
        /// The call goes through the cast to vboxPortType because the member that takes a request
        /// object is an interface member, not one visible on the class type.
        /// </summary>
        public string IDHCPServer_getLowerIP(string _this) {
            VBox61WebApi.IDHCPServer_getLowerIPRequest inValue = new VBox61WebApi.IDHCPServer_getLowerIPRequest();
            // The handle is copied unchanged, with no null or empty check, so whatever string the
            // caller passes is exactly what goes into the outgoing message.
            inValue._this = _this;
            // The string is returned exactly as the response carries it, so a null returnval
            // reaches the caller as null rather than being turned into an empty string.
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_getLowerIP(inValue).returnval;
        }
        /// <summary>
        /// Explicit interface member: it can only be reached through a vboxPortType reference.
        /// EditorBrowsableState.Advanced hides it from default IntelliSense, so callers normally
        /// see the string-based overload below.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_getUpperIPResponse VBox61WebApi.vboxPortType.IDHCPServer_getUpperIP(VBox61WebApi.IDHCPServer_getUpperIPRequest request) {
            // ClientBase exposes Channel as the typed proxy for vboxPortType. The request is
            // serialized and sent, and the call blocks until a response arrives or the channel
            // throws. Any fault or communication exception propagates unchanged.
            return base.Channel.IDHCPServer_getUpperIP(request);
        }
        
        /// <summary>
        /// Same shape as the lower-IP getter: wraps the handle, sends it, and returns the single
        /// returnval string.
        /// </summary>
        public string IDHCPServer_getUpperIP(string _this) {
            VBox61WebApi.IDHCPServer_getUpperIPRequest inValue = new VBox61WebApi.IDHCPServer_getUpperIPRequest();
            inValue._this = _this;
            // Without the cast, no overload taking an IDHCPServer_getUpperIPRequest would resolve
            // on the class type. The explicit member would stay unreachable, and the code would
            // not compile.
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_getUpperIP(inValue).returnval;
        }
        /// <summary>
        /// Raw message-level form of the global-config query. It only forwards to the channel and
        /// adds no behavior of its own.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_getGlobalConfigResponse VBox61WebApi.vboxPortType.IDHCPServer_getGlobalConfig(VBox61WebApi.IDHCPServer_getGlobalConfigRequest request) {
            return base.Channel.IDHCPServer_getGlobalConfig(request);
        }
        
        /// <summary>
        /// Returns the response's returnval as a plain string rather than a typed object. The
        /// method does nothing else with the value.
        /// </summary>
        public string IDHCPServer_getGlobalConfig(string _this) {
            VBox61WebApi.IDHCPServer_getGlobalConfigRequest inValue = new VBox61WebApi.IDHCPServer_getGlobalConfigRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_getGlobalConfig(inValue).returnval;
        }
        /// <summary>
        /// Message-level form of the group-config listing, passed straight through to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_getGroupConfigsResponse VBox61WebApi.vboxPortType.IDHCPServer_getGroupConfigs(VBox61WebApi.IDHCPServer_getGroupConfigsRequest request) {
            return base.Channel.IDHCPServer_getGroupConfigs(request);
        }
        
        /// <summary>
        /// The string[] from the response is returned as is. An empty array, a null array or an
        /// array with duplicate entries all reach the caller unchanged, because nothing here
        /// filters or counts them.
        /// </summary>
        public string[] IDHCPServer_getGroupConfigs(string _this) {
            VBox61WebApi.IDHCPServer_getGroupConfigsRequest inValue = new VBox61WebApi.IDHCPServer_getGroupConfigsRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_getGroupConfigs(inValue).returnval;
        }
        /// <summary>
        /// Explicit forwarder for the individual-config listing, kept separate so the public
        /// overload can work with plain strings.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_getIndividualConfigsResponse VBox61WebApi.vboxPortType.IDHCPServer_getIndividualConfigs(VBox61WebApi.IDHCPServer_getIndividualConfigsRequest request) {
            return base.Channel.IDHCPServer_getIndividualConfigs(request);
        }
        
        /// <summary>
        /// Same pass-through as the group listing: the handle goes out, and returnval comes back
        /// untouched as a string array.
        /// </summary>
        public string[] IDHCPServer_getIndividualConfigs(string _this) {
            VBox61WebApi.IDHCPServer_getIndividualConfigsRequest inValue = new VBox61WebApi.IDHCPServer_getIndividualConfigsRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_getIndividualConfigs(inValue).returnval;
        }
        /// <summary>
        /// Request-level setter for the server's addressing. It returns the response object even
        /// though the public overload discards it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_setConfigurationResponse VBox61WebApi.vboxPortType.IDHCPServer_setConfiguration(VBox61WebApi.IDHCPServer_setConfigurationRequest request) {
            return base.Channel.IDHCPServer_setConfiguration(request);
        }
        
        public void IDHCPServer_setConfiguration(string _this, string IPAddress, string networkMask, string FromIPAddress, string ToIPAddress) {
            VBox61WebApi.IDHCPServer_setConfigurationRequest inValue = new VBox61WebApi.IDHCPServer_setConfigurationRequest();
            inValue._this = _this;
            inValue.IPAddress = IPAddress;
            inValue.networkMask = networkMask;
            inValue.FromIPAddress = FromIPAddress;
            // All five fields must be set before the call below, because the request object is
            // only sent once and is not reused.
            inValue.ToIPAddress = ToIPAddress;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_setConfiguration(inValue);
        }
        /// <summary>
        /// Explicit forwarder for the start operation. Its response type exists even though the
        /// wrapper ignores it.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_startResponse VBox61WebApi.vboxPortType.IDHCPServer_start(VBox61WebApi.IDHCPServer_startRequest request) {
            return base.Channel.IDHCPServer_start(request);
        }
        
        /// <summary>
        /// Copies trunkName and trunkType verbatim alongside the handle. Both are free-form strings
        /// at this layer, with no enum or validation applied.
        /// </summary>
        public void IDHCPServer_start(string _this, string trunkName, string trunkType) {
            VBox61WebApi.IDHCPServer_startRequest inValue = new VBox61WebApi.IDHCPServer_startRequest();
            inValue._this = _this;
            inValue.trunkName = trunkName;
            inValue.trunkType = trunkType;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_start(inValue);
        }
        /// <summary>
        /// Message-level stop call, forwarded unchanged to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_stopResponse VBox61WebApi.vboxPortType.IDHCPServer_stop(VBox61WebApi.IDHCPServer_stopRequest request) {
            return base.Channel.IDHCPServer_stop(request);
        }
        
        /// <summary>
        /// Sends only the handle. The method is void, so a caller can tell it failed only from an
        /// exception thrown by the channel.
        /// </summary>
        public void IDHCPServer_stop(string _this) {
            VBox61WebApi.IDHCPServer_stopRequest inValue = new VBox61WebApi.IDHCPServer_stopRequest();
            inValue._this = _this;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_stop(inValue);
        }
        /// <summary>
        /// Message-level restart call, forwarded unchanged.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_restartResponse VBox61WebApi.vboxPortType.IDHCPServer_restart(VBox61WebApi.IDHCPServer_restartRequest request) {
            return base.Channel.IDHCPServer_restart(request);
        }
        
        /// <summary>
        /// Like stop, this carries just the handle and discards the response. Calling stop and then
        /// start separately takes two round trips, whereas this is one.
        /// </summary>
        public void IDHCPServer_restart(string _this) {
            VBox61WebApi.IDHCPServer_restartRequest inValue = new VBox61WebApi.IDHCPServer_restartRequest();
            inValue._this = _this;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_restart(inValue);
        }
        /// <summary>
        /// Explicit forwarder for the lease lookup. Its response carries four values, which the
        /// public overload splits apart.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_findLeaseByMACResponse VBox61WebApi.vboxPortType.IDHCPServer_findLeaseByMAC(VBox61WebApi.IDHCPServer_findLeaseByMACRequest request) {
            return base.Channel.IDHCPServer_findLeaseByMAC(request);
        }
        
        /// <summary>
        /// Sends mac and the integer type unchanged, then spreads one response across a return
        /// value and three out parameters. The address is returned, while state, issued and expire
        /// come back through out. No range check is applied to type, and issued and expire are
        /// copied as longs without any unit conversion.
        /// </summary>
        public string IDHCPServer_findLeaseByMAC(string _this, string mac, int type, out string state, out long issued, out long expire) {
            VBox61WebApi.IDHCPServer_findLeaseByMACRequest inValue = new VBox61WebApi.IDHCPServer_findLeaseByMACRequest();
            inValue._this = _this;
            inValue.mac = mac;
            inValue.type = type;
            // A single round trip supplies all four results, so the address, state and timestamps
            // always come from the same server reply.
            VBox61WebApi.IDHCPServer_findLeaseByMACResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_findLeaseByMAC(inValue);
            // C# requires every out parameter to be assigned before a normal return, and these
            // three lines meet that rule. If the channel throws first, the method exits without
            // assigning them, and the caller never reads them.
            state = retVal.state;
            issued = retVal.issued;
            expire = retVal.expire;
            // The address is read last but is still the method's result. Swapping it with an out
            // field would silently mislabel the values.
            return retVal.address;
        }
        /// <summary>
        /// Message-level form of the config lookup, forwarded to the channel.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_getConfigResponse VBox61WebApi.vboxPortType.IDHCPServer_getConfig(VBox61WebApi.IDHCPServer_getConfigRequest request) {
            return base.Channel.IDHCPServer_getConfig(request);
        }
        
        /// <summary>
        /// Packs scope (a DHCPConfigScope enum), name, the unsigned slot and the mayAdd flag into
        /// one request, and returns the single returnval string. Because slot is uint, a negative
        /// slot cannot be passed, while values above int.MaxValue can. Whether the arguments make
        /// sense together is not checked here.
        /// </summary>
        public string IDHCPServer_getConfig(string _this, DHCPConfigScope scope, string name, uint slot, bool mayAdd) {
            VBox61WebApi.IDHCPServer_getConfigRequest inValue = new VBox61WebApi.IDHCPServer_getConfigRequest();
            inValue._this = _this;
            inValue.scope = scope;
            inValue.name = name;
            inValue.slot = slot;
            inValue.mayAdd = mayAdd;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_getConfig(inValue).returnval;
        }
        /// <summary>
        /// Explicit forwarder for reading a config's scope.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_getScopeResponse VBox61WebApi.vboxPortType.IDHCPConfig_getScope(VBox61WebApi.IDHCPConfig_getScopeRequest request) {
            return base.Channel.IDHCPConfig_getScope(request);
        }
        
        /// <summary>
        /// Returns the DHCPConfigScope enum value that the serializer produced from the response.
        /// No mapping or default is applied here.
        /// </summary>
        public VBox61WebApi.DHCPConfigScope IDHCPConfig_getScope(string _this) {
            VBox61WebApi.IDHCPConfig_getScopeRequest inValue = new VBox61WebApi.IDHCPConfig_getScopeRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_getScope(inValue).returnval;
        }
        /// <summary>
        /// Message-level getter for the minimum lease time.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_getMinLeaseTimeResponse VBox61WebApi.vboxPortType.IDHCPConfig_getMinLeaseTime(VBox61WebApi.IDHCPConfig_getMinLeaseTimeRequest request) {
            return base.Channel.IDHCPConfig_getMinLeaseTime(request);
        }
        
        /// <summary>
        /// The lease-time getters and setters below all use uint. Values from 0 to uint.MaxValue
        /// pass through unchanged, and negative values are impossible at compile time.
        /// </summary>
        public uint IDHCPConfig_getMinLeaseTime(string _this) {
            VBox61WebApi.IDHCPConfig_getMinLeaseTimeRequest inValue = new VBox61WebApi.IDHCPConfig_getMinLeaseTimeRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_getMinLeaseTime(inValue).returnval;
        }
        /// <summary>
        /// Message-level setter for the minimum lease time.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_setMinLeaseTimeResponse VBox61WebApi.vboxPortType.IDHCPConfig_setMinLeaseTime(VBox61WebApi.IDHCPConfig_setMinLeaseTimeRequest request) {
            return base.Channel.IDHCPConfig_setMinLeaseTime(request);
        }
        
        /// <summary>
        /// Sends minLeaseTime as given. Nothing here compares it with the default or maximum lease
        /// time, so an out-of-order trio is not rejected on this side.
        /// </summary>
        public void IDHCPConfig_setMinLeaseTime(string _this, uint minLeaseTime) {
            VBox61WebApi.IDHCPConfig_setMinLeaseTimeRequest inValue = new VBox61WebApi.IDHCPConfig_setMinLeaseTimeRequest();
            inValue._this = _this;
            inValue.minLeaseTime = minLeaseTime;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_setMinLeaseTime(inValue);
        }
        /// <summary>
        /// Message-level getter for the default lease time.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_getDefaultLeaseTimeResponse VBox61WebApi.vboxPortType.IDHCPConfig_getDefaultLeaseTime(VBox61WebApi.IDHCPConfig_getDefaultLeaseTimeRequest request) {
            return base.Channel.IDHCPConfig_getDefaultLeaseTime(request);
        }
        
        /// <summary>
        /// Same pattern as the minimum getter: the handle goes out, and the uint returnval comes
        /// back unchanged.
        /// </summary>
        public uint IDHCPConfig_getDefaultLeaseTime(string _this) {
            VBox61WebApi.IDHCPConfig_getDefaultLeaseTimeRequest inValue = new VBox61WebApi.IDHCPConfig_getDefaultLeaseTimeRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_getDefaultLeaseTime(inValue).returnval;
        }
        /// <summary>
        /// Message-level setter for the default lease time.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_setDefaultLeaseTimeResponse VBox61WebApi.vboxPortType.IDHCPConfig_setDefaultLeaseTime(VBox61WebApi.IDHCPConfig_setDefaultLeaseTimeRequest request) {
            return base.Channel.IDHCPConfig_setDefaultLeaseTime(request);
        }
        
        /// <summary>
        /// Copies defaultLeaseTime into the request and discards the response. Zero is sent like
        /// any other value.
        /// </summary>
        public void IDHCPConfig_setDefaultLeaseTime(string _this, uint defaultLeaseTime) {
            VBox61WebApi.IDHCPConfig_setDefaultLeaseTimeRequest inValue = new VBox61WebApi.IDHCPConfig_setDefaultLeaseTimeRequest();
            inValue._this = _this;
            inValue.defaultLeaseTime = defaultLeaseTime;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_setDefaultLeaseTime(inValue);
        }
        /// <summary>
        /// Message-level getter for the maximum lease time.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_getMaxLeaseTimeResponse VBox61WebApi.vboxPortType.IDHCPConfig_getMaxLeaseTime(VBox61WebApi.IDHCPConfig_getMaxLeaseTimeRequest request) {
            return base.Channel.IDHCPConfig_getMaxLeaseTime(request);
        }
        
        /// <summary>
        /// Returns the uint from the response as is.
        /// </summary>
        public uint IDHCPConfig_getMaxLeaseTime(string _this) {
            VBox61WebApi.IDHCPConfig_getMaxLeaseTimeRequest inValue = new VBox61WebApi.IDHCPConfig_getMaxLeaseTimeRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_getMaxLeaseTime(inValue).returnval;
        }
        /// <summary>
        /// Message-level setter for the maximum lease time.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_setMaxLeaseTimeResponse VBox61WebApi.vboxPortType.IDHCPConfig_setMaxLeaseTime(VBox61WebApi.IDHCPConfig_setMaxLeaseTimeRequest request) {
            return base.Channel.IDHCPConfig_setMaxLeaseTime(request);
        }
        
        /// <summary>
        /// Sends maxLeaseTime unchanged. As with the other two setters, the order of calls between
        /// them is not enforced here.
        /// </summary>
        public void IDHCPConfig_setMaxLeaseTime(string _this, uint maxLeaseTime) {
            VBox61WebApi.IDHCPConfig_setMaxLeaseTimeRequest inValue = new VBox61WebApi.IDHCPConfig_setMaxLeaseTimeRequest();
            inValue._this = _this;
            inValue.maxLeaseTime = maxLeaseTime;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_setMaxLeaseTime(inValue);
        }
        /// <summary>
        /// Message-level getter for forced options.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_getForcedOptionsResponse VBox61WebApi.vboxPortType.IDHCPConfig_getForcedOptions(VBox61WebApi.IDHCPConfig_getForcedOptionsRequest request) {
            return base.Channel.IDHCPConfig_getForcedOptions(request);
        }
        
        /// <summary>
        /// Returns the DHCPOption array from the response. Null, empty or repeated entries all pass
        /// through unchanged.
        /// </summary>
        public VBox61WebApi.DHCPOption[] IDHCPConfig_getForcedOptions(string _this) {
            VBox61WebApi.IDHCPConfig_getForcedOptionsRequest inValue = new VBox61WebApi.IDHCPConfig_getForcedOptionsRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_getForcedOptions(inValue).returnval;
        }
        /// <summary>
        /// Message-level setter for forced options.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_setForcedOptionsResponse VBox61WebApi.vboxPortType.IDHCPConfig_setForcedOptions(VBox61WebApi.IDHCPConfig_setForcedOptionsRequest request) {
            return base.Channel.IDHCPConfig_setForcedOptions(request);
        }
        
        /// <summary>
        /// The array goes into the request as given, including null or empty. The whole list is
        /// sent in one call rather than one option at a time.
        /// </summary>
        public void IDHCPConfig_setForcedOptions(string _this, VBox61WebApi.DHCPOption[] forcedOptions) {
            VBox61WebApi.IDHCPConfig_setForcedOptionsRequest inValue = new VBox61WebApi.IDHCPConfig_setForcedOptionsRequest();
            inValue._this = _this;
            inValue.forcedOptions = forcedOptions;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_setForcedOptions(inValue);
        }
        /// <summary>
        /// Message-level getter for suppressed options.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_getSuppressedOptionsResponse VBox61WebApi.vboxPortType.IDHCPConfig_getSuppressedOptions(VBox61WebApi.IDHCPConfig_getSuppressedOptionsRequest request) {
            return base.Channel.IDHCPConfig_getSuppressedOptions(request);
        }
        
        /// <summary>
        /// Same pass-through as the forced-options getter, applied to the suppressed list.
        /// </summary>
        public VBox61WebApi.DHCPOption[] IDHCPConfig_getSuppressedOptions(string _this) {
            VBox61WebApi.IDHCPConfig_getSuppressedOptionsRequest inValue = new VBox61WebApi.IDHCPConfig_getSuppressedOptionsRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_getSuppressedOptions(inValue).returnval;
        }
        /// <summary>
        /// Message-level setter for suppressed options.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_setSuppressedOptionsResponse VBox61WebApi.vboxPortType.IDHCPConfig_setSuppressedOptions(VBox61WebApi.IDHCPConfig_setSuppressedOptionsRequest request) {
            return base.Channel.IDHCPConfig_setSuppressedOptions(request);
        }
        
        /// <summary>
        /// Sends the whole suppressedOptions array in one request. Nothing here checks whether an
        /// option also appears in the forced list.
        /// </summary>
        public void IDHCPConfig_setSuppressedOptions(string _this, VBox61WebApi.DHCPOption[] suppressedOptions) {
            VBox61WebApi.IDHCPConfig_setSuppressedOptionsRequest inValue = new VBox61WebApi.IDHCPConfig_setSuppressedOptionsRequest();
            inValue._this = _this;
            inValue.suppressedOptions = suppressedOptions;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_setSuppressedOptions(inValue);
        }
        /// <summary>
        /// Message-level setter for a single option.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_setOptionResponse VBox61WebApi.vboxPortType.IDHCPConfig_setOption(VBox61WebApi.IDHCPConfig_setOptionRequest request) {
            return base.Channel.IDHCPConfig_setOption(request);
        }
        
        /// <summary>
        /// Sends the option, its DHCPOptionEncoding and the value string together. Nothing here
        /// checks that the value string matches the chosen encoding.
        /// </summary>
        public void IDHCPConfig_setOption(string _this, VBox61WebApi.DHCPOption option, VBox61WebApi.DHCPOptionEncoding encoding, string value) {
            VBox61WebApi.IDHCPConfig_setOptionRequest inValue = new VBox61WebApi.IDHCPConfig_setOptionRequest();
            inValue._this = _this;
            inValue.option = option;
            inValue.encoding = encoding;
            inValue.value = value;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_setOption(inValue);
        }
        /// <summary>
        /// Message-level removal of one option.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_removeOptionResponse VBox61WebApi.vboxPortType.IDHCPConfig_removeOption(VBox61WebApi.IDHCPConfig_removeOptionRequest request) {
            return base.Channel.IDHCPConfig_removeOption(request);
        }
        
        /// <summary>
        /// Carries only the handle and the option to drop. The response is discarded, so removing
        /// an option that was never set shows up only as an exception, if the service raises one.
        /// </summary>
        public void IDHCPConfig_removeOption(string _this, VBox61WebApi.DHCPOption option) {
            VBox61WebApi.IDHCPConfig_removeOptionRequest inValue = new VBox61WebApi.IDHCPConfig_removeOptionRequest();
            inValue._this = _this;
            inValue.option = option;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_removeOption(inValue);
        }
        /// <summary>
        /// Message-level removal of every option.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_removeAllOptionsResponse VBox61WebApi.vboxPortType.IDHCPConfig_removeAllOptions(VBox61WebApi.IDHCPConfig_removeAllOptionsRequest request) {
            return base.Channel.IDHCPConfig_removeAllOptions(request);
        }
        
        /// <summary>
        /// One round trip clears the options, instead of calling removeOption once per entry.
        /// </summary>
        public void IDHCPConfig_removeAllOptions(string _this) {
            VBox61WebApi.IDHCPConfig_removeAllOptionsRequest inValue = new VBox61WebApi.IDHCPConfig_removeAllOptionsRequest();
            inValue._this = _this;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_removeAllOptions(inValue);
        }
        /// <summary>
        /// Message-level option read. Its response holds both an encoding and a value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_getOptionResponse VBox61WebApi.vboxPortType.IDHCPConfig_getOption(VBox61WebApi.IDHCPConfig_getOptionRequest request) {
            return base.Channel.IDHCPConfig_getOption(request);
        }
        
        /// <summary>
        /// The naming is inverted: the method returns the response's encoding, while the out
        /// parameter called returnval receives the response's returnval, which is the value string.
        /// A caller who expects the string from the return value will get the enum instead.
        /// </summary>
        public VBox61WebApi.DHCPOptionEncoding IDHCPConfig_getOption(string _this, VBox61WebApi.DHCPOption option, out string returnval) {
            VBox61WebApi.IDHCPConfig_getOptionRequest inValue = new VBox61WebApi.IDHCPConfig_getOptionRequest();
            inValue._this = _this;
            inValue.option = option;
            VBox61WebApi.IDHCPConfig_getOptionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_getOption(inValue);
            // The out parameter must be assigned before the return below, so this order is
            // required for the method to compile.
            returnval = retVal.returnval;
            return retVal.encoding;
        }
        /// <summary>
        /// Message-level read of all options at once.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_getAllOptionsResponse VBox61WebApi.vboxPortType.IDHCPConfig_getAllOptions(VBox61WebApi.IDHCPConfig_getAllOptionsRequest request) {
            return base.Channel.IDHCPConfig_getAllOptions(request);
        }
        
        /// <summary>
        /// Returns three arrays from one response: options as the return value, with encodings and
        /// the value strings (named returnval) as out parameters. They are copied without any
        /// length check, so a caller that pairs them by index relies on the response having aligned
        /// them.
        /// </summary>
        public VBox61WebApi.DHCPOption[] IDHCPConfig_getAllOptions(string _this, out VBox61WebApi.DHCPOptionEncoding[] encodings, out string[] returnval) {
            VBox61WebApi.IDHCPConfig_getAllOptionsRequest inValue = new VBox61WebApi.IDHCPConfig_getAllOptionsRequest();
            inValue._this = _this;
            // Fetching all three arrays from a single reply keeps them consistent. Three separate
            // calls could interleave with changes made on the service.
            VBox61WebApi.IDHCPConfig_getAllOptionsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_getAllOptions(inValue);
            encodings = retVal.encodings;
            returnval = retVal.returnval;
            return retVal.options;
        }
        /// <summary>
        /// Message-level removal of the config itself.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPConfig_removeResponse VBox61WebApi.vboxPortType.IDHCPConfig_remove(VBox61WebApi.IDHCPConfig_removeRequest request) {
            return base.Channel.IDHCPConfig_remove(request);
        }
        
        /// <summary>
        /// Sends only the handle and discards the response. After a successful call, the caller
        /// should not go on using the same handle string on the assumption that the config still
        /// exists.
        /// </summary>
        public void IDHCPConfig_remove(string _this) {
            VBox61WebApi.IDHCPConfig_removeRequest inValue = new VBox61WebApi.IDHCPConfig_removeRequest();
            inValue._this = _this;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPConfig_remove(inValue);
        }
        /// <summary>
        /// Message-level getter for a condition's inclusive flag.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPGroupCondition_getInclusiveResponse VBox61WebApi.vboxPortType.IDHCPGroupCondition_getInclusive(VBox61WebApi.IDHCPGroupCondition_getInclusiveRequest request) {
            return base.Channel.IDHCPGroupCondition_getInclusive(request);
        }
        
        /// <summary>
        /// Returns the bool from the response. If the element is absent, the serializer's default
        /// (false) is what arrives.
        /// </summary>
        public bool IDHCPGroupCondition_getInclusive(string _this) {
            VBox61WebApi.IDHCPGroupCondition_getInclusiveRequest inValue = new VBox61WebApi.IDHCPGroupCondition_getInclusiveRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPGroupCondition_getInclusive(inValue).returnval;
        }
        /// <summary>
        /// Message-level setter for the inclusive flag.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPGroupCondition_setInclusiveResponse VBox61WebApi.vboxPortType.IDHCPGroupCondition_setInclusive(VBox61WebApi.IDHCPGroupCondition_setInclusiveRequest request) {
            return base.Channel.IDHCPGroupCondition_setInclusive(request);
        }
        
        /// <summary>
        /// Copies the flag into the request and sends it, ignoring the reply.
        /// </summary>
        public void IDHCPGroupCondition_setInclusive(string _this, bool inclusive) {
            VBox61WebApi.IDHCPGroupCondition_setInclusiveRequest inValue = new VBox61WebApi.IDHCPGroupCondition_setInclusiveRequest();
            inValue._this = _this;
            inValue.inclusive = inclusive;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPGroupCondition_setInclusive(inValue);
        }
        /// <summary>
        /// Message-level getter for the condition type.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPGroupCondition_getTypeResponse VBox61WebApi.vboxPortType.IDHCPGroupCondition_getType(VBox61WebApi.IDHCPGroupCondition_getTypeRequest request) {
            return base.Channel.IDHCPGroupCondition_getType(request);
        }
        
        /// <summary>
        /// Returns the DHCPGroupConditionType enum value exactly as deserialized.
        /// </summary>
        public VBox61WebApi.DHCPGroupConditionType IDHCPGroupCondition_getType(string _this) {
            VBox61WebApi.IDHCPGroupCondition_getTypeRequest inValue = new VBox61WebApi.IDHCPGroupCondition_getTypeRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPGroupCondition_getType(inValue).returnval;
        }
        /// <summary>
        /// Message-level setter for the condition type.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPGroupCondition_setTypeResponse VBox61WebApi.vboxPortType.IDHCPGroupCondition_setType(VBox61WebApi.IDHCPGroupCondition_setTypeRequest request) {
            return base.Channel.IDHCPGroupCondition_setType(request);
        }
        
        /// <summary>
        /// Sends the new type alone. Changing the type does not touch the stored value string here,
        /// so the two may need to be updated together in separate calls.
        /// </summary>
        public void IDHCPGroupCondition_setType(string _this, VBox61WebApi.DHCPGroupConditionType type) {
            VBox61WebApi.IDHCPGroupCondition_setTypeRequest inValue = new VBox61WebApi.IDHCPGroupCondition_setTypeRequest();
            inValue._this = _this;
            inValue.type = type;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPGroupCondition_setType(inValue);
        }
        /// <summary>
        /// Message-level getter for the condition value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPGroupCondition_getValueResponse VBox61WebApi.vboxPortType.IDHCPGroupCondition_getValue(VBox61WebApi.IDHCPGroupCondition_getValueRequest request) {
            return base.Channel.IDHCPGroupCondition_getValue(request);
        }
        
        /// <summary>
        /// Returns the value string unchanged, with no trimming or parsing.
        /// </summary>
        public string IDHCPGroupCondition_getValue(string _this) {
            VBox61WebApi.IDHCPGroupCondition_getValueRequest inValue = new VBox61WebApi.IDHCPGroupCondition_getValueRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPGroupCondition_getValue(inValue).returnval;
        }
        /// <summary>
        /// Message-level setter for the condition value.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPGroupCondition_setValueResponse VBox61WebApi.vboxPortType.IDHCPGroupCondition_setValue(VBox61WebApi.IDHCPGroupCondition_setValueRequest request) {
            return base.Channel.IDHCPGroupCondition_setValue(request);
        }
        
        /// <summary>
        /// Sends value as given. Its format is not checked against the condition's current type on
        /// this side.
        /// </summary>
        public void IDHCPGroupCondition_setValue(string _this, string value) {
            VBox61WebApi.IDHCPGroupCondition_setValueRequest inValue = new VBox61WebApi.IDHCPGroupCondition_setValueRequest();
            inValue._this = _this;
            inValue.value = value;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPGroupCondition_setValue(inValue);
        }
        /// <summary>
        /// Message-level removal of a single condition.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPGroupCondition_removeResponse VBox61WebApi.vboxPortType.IDHCPGroupCondition_remove(VBox61WebApi.IDHCPGroupCondition_removeRequest request) {
            return base.Channel.IDHCPGroupCondition_remove(request);
        }
        
        /// <summary>
        /// Sends only the handle and drops the response.
        /// </summary>
        public void IDHCPGroupCondition_remove(string _this) {
            VBox61WebApi.IDHCPGroupCondition_removeRequest inValue = new VBox61WebApi.IDHCPGroupCondition_removeRequest();
            inValue._this = _this;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPGroupCondition_remove(inValue);
        }
        /// <summary>
        /// Message-level getter for a group's name.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPGroupConfig_getNameResponse VBox61WebApi.vboxPortType.IDHCPGroupConfig_getName(VBox61WebApi.IDHCPGroupConfig_getNameRequest request) {
            return base.Channel.IDHCPGroupConfig_getName(request);
        }
        
        /// <summary>
        /// Returns the name string from returnval unchanged.
        /// </summary>
        public string IDHCPGroupConfig_getName(string _this) {
            VBox61WebApi.IDHCPGroupConfig_getNameRequest inValue = new VBox61WebApi.IDHCPGroupConfig_getNameRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPGroupConfig_getName(inValue).returnval;
        }
        /// <summary>
        /// Message-level setter for a group's name.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPGroupConfig_setNameResponse VBox61WebApi.vboxPortType.IDHCPGroupConfig_setName(VBox61WebApi.IDHCPGroupConfig_setNameRequest request) {
            return base.Channel.IDHCPGroupConfig_setName(request);
        }
        
        /// <summary>
        /// Sends the new name without any check for emptiness or for duplicates among other groups.
        /// </summary>
        public void IDHCPGroupConfig_setName(string _this, string name) {
            VBox61WebApi.IDHCPGroupConfig_setNameRequest inValue = new VBox61WebApi.IDHCPGroupConfig_setNameRequest();
            inValue._this = _this;
            inValue.name = name;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPGroupConfig_setName(inValue);
        }
        /// <summary>
        /// Message-level listing of a group's conditions.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPGroupConfig_getConditionsResponse VBox61WebApi.vboxPortType.IDHCPGroupConfig_getConditions(VBox61WebApi.IDHCPGroupConfig_getConditionsRequest request) {
            return base.Channel.IDHCPGroupConfig_getConditions(request);
        }
        
        /// <summary>
        /// Returns the conditions as a string array exactly as received. Each element can be passed
        /// as the handle to the condition methods above.
        /// </summary>
        public string[] IDHCPGroupConfig_getConditions(string _this) {
            VBox61WebApi.IDHCPGroupConfig_getConditionsRequest inValue = new VBox61WebApi.IDHCPGroupConfig_getConditionsRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPGroupConfig_getConditions(inValue).returnval;
        }
        /// <summary>
        /// Message-level form of adding a condition.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPGroupConfig_addConditionResponse VBox61WebApi.vboxPortType.IDHCPGroupConfig_addCondition(VBox61WebApi.IDHCPGroupConfig_addConditionRequest request) {
            return base.Channel.IDHCPGroupConfig_addCondition(request);
        }
        
        /// <summary>
        /// Combines inclusive, type and value into one request, so a condition is created with all
        /// three in a single round trip instead of three setter calls. The returned string is
        /// whatever returnval holds.
        /// </summary>
        public string IDHCPGroupConfig_addCondition(string _this, bool inclusive, VBox61WebApi.DHCPGroupConditionType type, string value) {
            VBox61WebApi.IDHCPGroupConfig_addConditionRequest inValue = new VBox61WebApi.IDHCPGroupConfig_addConditionRequest();
            inValue._this = _this;
            inValue.inclusive = inclusive;
            inValue.type = type;
            inValue.value = value;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPGroupConfig_addCondition(inValue).returnval;
        }
        /// <summary>
        /// Message-level removal of every condition in a group.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPGroupConfig_removeAllConditionsResponse VBox61WebApi.vboxPortType.IDHCPGroupConfig_removeAllConditions(VBox61WebApi.IDHCPGroupConfig_removeAllConditionsRequest request) {
            return base.Channel.IDHCPGroupConfig_removeAllConditions(request);
        }
        
        /// <summary>
        /// Clears all conditions in one call. Afterwards, any condition strings returned earlier
        /// are stale.
        /// </summary>
        public void IDHCPGroupConfig_removeAllConditions(string _this) {
            VBox61WebApi.IDHCPGroupConfig_removeAllConditionsRequest inValue = new VBox61WebApi.IDHCPGroupConfig_removeAllConditionsRequest();
            inValue._this = _this;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPGroupConfig_removeAllConditions(inValue);
        }
        /// <summary>
        /// Message-level getter for an individual config's MAC address.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPIndividualConfig_getMACAddressResponse VBox61WebApi.vboxPortType.IDHCPIndividualConfig_getMACAddress(VBox61WebApi.IDHCPIndividualConfig_getMACAddressRequest request) {
            return base.Channel.IDHCPIndividualConfig_getMACAddress(request);
        }
        
        /// <summary>
        /// Returns the MAC address as a plain string, in whatever format the response used. No
        /// parsing or normalization happens here.
        /// </summary>
        public string IDHCPIndividualConfig_getMACAddress(string _this) {
            VBox61WebApi.IDHCPIndividualConfig_getMACAddressRequest inValue = new VBox61WebApi.IDHCPIndividualConfig_getMACAddressRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPIndividualConfig_getMACAddress(inValue).returnval;
        }
        /// <summary>
        /// Message-level getter for the machine id.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPIndividualConfig_getMachineIdResponse VBox61WebApi.vboxPortType.IDHCPIndividualConfig_getMachineId(VBox61WebApi.IDHCPIndividualConfig_getMachineIdRequest request) {
            return base.Channel.IDHCPIndividualConfig_getMachineId(request);
        }
        
        /// <summary>
        /// Returns the machine id string unchanged.
        /// </summary>
        public string IDHCPIndividualConfig_getMachineId(string _this) {
            VBox61WebApi.IDHCPIndividualConfig_getMachineIdRequest inValue = new VBox61WebApi.IDHCPIndividualConfig_getMachineIdRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPIndividualConfig_getMachineId(inValue).returnval;
        }
        /// <summary>
        /// Message-level getter for the slot.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPIndividualConfig_getSlotResponse VBox61WebApi.vboxPortType.IDHCPIndividualConfig_getSlot(VBox61WebApi.IDHCPIndividualConfig_getSlotRequest request) {
            return base.Channel.IDHCPIndividualConfig_getSlot(request);
        }
        
        /// <summary>
        /// Returns the slot as uint, the same type that IDHCPServer_getConfig takes, so the value
        /// can be passed back without conversion.
        /// </summary>
        public uint IDHCPIndividualConfig_getSlot(string _this) {
            VBox61WebApi.IDHCPIndividualConfig_getSlotRequest inValue = new VBox61WebApi.IDHCPIndividualConfig_getSlotRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPIndividualConfig_getSlot(inValue).returnval;
        }
        /// <summary>
        /// Message-level getter for the fixed address.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPIndividualConfig_getFixedAddressResponse VBox61WebApi.vboxPortType.IDHCPIndividualConfig_getFixedAddress(VBox61WebApi.IDHCPIndividualConfig_getFixedAddressRequest request) {
            return base.Channel.IDHCPIndividualConfig_getFixedAddress(request);
        }
        
        /// <summary>
        /// Returns the fixed address string as received. An empty or null value is passed to the
        /// caller unchanged.
        /// </summary>
        public string IDHCPIndividualConfig_getFixedAddress(string _this) {
            VBox61WebApi.IDHCPIndividualConfig_getFixedAddressRequest inValue = new VBox61WebApi.IDHCPIndividualConfig_getFixedAddressRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IDHCPIndividualConfig_getFixedAddress(inValue).returnval;
        }
        /// <summary>
        /// Message-level setter for the fixed address.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPIndividualConfig_setFixedAddressResponse VBox61WebApi.vboxPortType.IDHCPIndividualConfig_setFixedAddress(VBox61WebApi.IDHCPIndividualConfig_setFixedAddressRequest request) {
            return base.Channel.IDHCPIndividualConfig_setFixedAddress(request);
        }
        
        /// <summary>
        /// Sends fixedAddress with no format check and discards the response.
        /// </summary>
        public void IDHCPIndividualConfig_setFixedAddress(string _this, string fixedAddress) {
            VBox61WebApi.IDHCPIndividualConfig_setFixedAddressRequest inValue = new VBox61WebApi.IDHCPIndividualConfig_setFixedAddressRequest();
            inValue._this = _this;
            inValue.fixedAddress = fixedAddress;
            ((VBox61WebApi.vboxPortType)(this)).IDHCPIndividualConfig_setFixedAddress(inValue);
        }
        /// <summary>
        /// Message-level query for the normalized version string.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IVirtualBox_getVersionNormalizedResponse VBox61WebApi.vboxPortType.IVirtualBox_getVersionNormalized(VBox61WebApi.IVirtualBox_getVersionNormalizedRequest request) {
            return base.Channel.IVirtualBox_getVersionNormalized(request);
        }
        
        /// <summary>
        /// Returns returnval as a string. Any comparison or parsing of the version is left to the
        /// caller.
        /// </summary>
        public string IVirtualBox_getVersionNormalized(string _this) {
            VBox61WebApi.IVirtualBox_getVersionNormalizedRequest inValue = new VBox61WebApi.IVirtualBox_getVersionNormalizedRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getVersionNormalized(inValue).returnval;
        }
        /// <summary>
        /// Message-level query for the revision number.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IVirtualBox_getRevisionResponse VBox61WebApi.vboxPortType.IVirtualBox_getRevision(VBox61WebApi.IVirtualBox_getRevisionRequest request) {
            return base.Channel.IVirtualBox_getRevision(request);
        }
        
        /// <summary>
        /// Returns the revision as uint straight from the response, so comparing two revisions
        /// needs no parsing.
        /// </summary>
        public uint IVirtualBox_getRevision(string _this) {
            VBox61WebApi.IVirtualBox_getRevisionRequest inValue = new VBox61WebApi.IVirtualBox_getRevisionRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getRevision(inValue).returnval;
        }
    }
}
