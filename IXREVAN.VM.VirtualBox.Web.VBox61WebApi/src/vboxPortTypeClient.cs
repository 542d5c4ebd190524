namespace VBox61WebApi {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<VBox61WebApi.vboxPortType>, VBox61WebApi.vboxPortType {
        
        public vboxPortTypeClient() {
        }
        
        public vboxPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public vboxPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public vboxPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IVirtualBoxErrorInfo_getResultCodeResponse VBox61WebApi.vboxPortType.IVirtualBoxErrorInfo_getResultCode(VBox61WebApi.IVirtualBoxErrorInfo_getResultCodeRequest request) {
            return base.Channel.IVirtualBoxErrorInfo_getResultCode(request);
        }
        
        public int IVirtualBoxErrorInfo_getResultCode(string _this) {
            VBox61WebApi.IVirtualBoxErrorInfo_getResultCodeRequest inValue = new VBox61WebApi.IVirtualBoxErrorInfo_getResultCodeRequest();
            inValue._this = _this;
            VBox61WebApi.IVirtualBoxErrorInfo_getResultCodeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBoxErrorInfo_getResultCode(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IVirtualBoxErrorInfo_getResultDetailResponse VBox61WebApi.vboxPortType.IVirtualBoxErrorInfo_getResultDetail(VBox61WebApi.IVirtualBoxErrorInfo_getResultDetailRequest request) {
            return base.Channel.IVirtualBoxErrorInfo_getResultDetail(request);
        }
        
        public int IVirtualBoxErrorInfo_getResultDetail(string _this) {
            VBox61WebApi.IVirtualBoxErrorInfo_getResultDetailRequest inValue = new VBox61WebApi.IVirtualBoxErrorInfo_getResultDetailRequest();
            inValue._this = _this;
            VBox61WebApi.IVirtualBoxErrorInfo_getResultDetailResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBoxErrorInfo_getResultDetail(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IVirtualBoxErrorInfo_getInterfaceIDResponse VBox61WebApi.vboxPortType.IVirtualBoxErrorInfo_getInterfaceID(VBox61WebApi.IVirtualBoxErrorInfo_getInterfaceIDRequest request) {
            return base.Channel.IVirtualBoxErrorInfo_getInterfaceID(request);
        }
        
        public string IVirtualBoxErrorInfo_getInterfaceID(string _this) {
            VBox61WebApi.IVirtualBoxErrorInfo_getInterfaceIDRequest inValue = new VBox61WebApi.IVirtualBoxErrorInfo_getInterfaceIDRequest();
            inValue._this = _this;
            VBox61WebApi.IVirtualBoxErrorInfo_getInterfaceIDResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBoxErrorInfo_getInterfaceID(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IVirtualBoxErrorInfo_getComponentResponse VBox61WebApi.vboxPortType.IVirtualBoxErrorInfo_getComponent(VBox61WebApi.IVirtualBoxErrorInfo_getComponentRequest request) {
            return base.Channel.IVirtualBoxErrorInfo_getComponent(request);
        }
        
        public string IVirtualBoxErrorInfo_getComponent(string _this) {
            VBox61WebApi.IVirtualBoxErrorInfo_getComponentRequest inValue = new VBox61WebApi.IVirtualBoxErrorInfo_getComponentRequest();
            inValue._this = _this;
            VBox61WebApi.IVirtualBoxErrorInfo_getComponentResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBoxErrorInfo_getComponent(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IVirtualBoxErrorInfo_getNextResponse VBox61WebApi.vboxPortType.IVirtualBoxErrorInfo_getNext(VBox61WebApi.IVirtualBoxErrorInfo_getNextRequest request) {
            return base.Channel.IVirtualBoxErrorInfo_getNext(request);
        }
        
        public string IVirtualBoxErrorInfo_getNext(string _this) {
            VBox61WebApi.IVirtualBoxErrorInfo_getNextRequest inValue = new VBox61WebApi.IVirtualBoxErrorInfo_getNextRequest();
            inValue._this = _this;
            VBox61WebApi.IVirtualBoxErrorInfo_getNextResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBoxErrorInfo_getNext(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_getNetworkNameResponse VBox61WebApi.vboxPortType.INATNetwork_getNetworkName(VBox61WebApi.INATNetwork_getNetworkNameRequest request) {
            return base.Channel.INATNetwork_getNetworkName(request);
        }
        
        public string INATNetwork_getNetworkName(string _this) {
            VBox61WebApi.INATNetwork_getNetworkNameRequest inValue = new VBox61WebApi.INATNetwork_getNetworkNameRequest();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_getNetworkNameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_getNetworkName(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_setNetworkNameResponse VBox61WebApi.vboxPortType.INATNetwork_setNetworkName(VBox61WebApi.INATNetwork_setNetworkNameRequest request) {
            return base.Channel.INATNetwork_setNetworkName(request);
        }
        
        public void INATNetwork_setNetworkName(string _this, string networkName) {
            VBox61WebApi.INATNetwork_setNetworkNameRequest inValue = new VBox61WebApi.INATNetwork_setNetworkNameRequest();
            inValue._this = _this;
            inValue.networkName = networkName;
            VBox61WebApi.INATNetwork_setNetworkNameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_setNetworkName(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_getEnabledResponse VBox61WebApi.vboxPortType.INATNetwork_getEnabled(VBox61WebApi.INATNetwork_getEnabledRequest request) {
            return base.Channel.INATNetwork_getEnabled(request);
        }
        
        public bool INATNetwork_getEnabled(string _this) {
            VBox61WebApi.INATNetwork_getEnabledRequest inValue = new VBox61WebApi.INATNetwork_getEnabledRequest();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_getEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_getEnabled(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_setEnabledResponse VBox61WebApi.vboxPortType.INATNetwork_setEnabled(VBox61WebApi.INATNetwork_setEnabledRequest request) {
            return base.Channel.INATNetwork_setEnabled(request);
        }
        
        public void INATNetwork_setEnabled(string _this, bool enabled) {
            VBox61WebApi.INATNetwork_setEnabledRequest inValue = new VBox61WebApi.INATNetwork_setEnabledRequest();
            inValue._this = _this;
            inValue.enabled = enabled;
            VBox61WebApi.INATNetwork_setEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_setEnabled(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_getNetworkResponse VBox61WebApi.vboxPortType.INATNetwork_getNetwork(VBox61WebApi.INATNetwork_getNetworkRequest request) {
            return base.Channel.INATNetwork_getNetwork(request);
        }
        
        public string INATNetwork_getNetwork(string _this) {
            VBox61WebApi.INATNetwork_getNetworkRequest inValue = new VBox61WebApi.INATNetwork_getNetworkRequest();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_getNetworkResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_getNetwork(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_setNetworkResponse VBox61WebApi.vboxPortType.INATNetwork_setNetwork(VBox61WebApi.INATNetwork_setNetworkRequest request) {
            return base.Channel.INATNetwork_setNetwork(request);
        }
        
        public void INATNetwork_setNetwork(string _this, string network) {
            VBox61WebApi.INATNetwork_setNetworkRequest inValue = new VBox61WebApi.INATNetwork_setNetworkRequest();
            inValue._this = _this;
            inValue.network = network;
            VBox61WebApi.INATNetwork_setNetworkResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_setNetwork(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_getGatewayResponse VBox61WebApi.vboxPortType.INATNetwork_getGateway(VBox61WebApi.INATNetwork_getGatewayRequest request) {
            return base.Channel.INATNetwork_getGateway(request);
        }
        
        public string INATNetwork_getGateway(string _this) {
            VBox61WebApi.INATNetwork_getGatewayRequest inValue = new VBox61WebApi.INATNetwork_getGatewayRequest();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_getGatewayResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_getGateway(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_getIPv6EnabledResponse VBox61WebApi.vboxPortType.INATNetwork_getIPv6Enabled(VBox61WebApi.INATNetwork_getIPv6EnabledRequest request) {
            return base.Channel.INATNetwork_getIPv6Enabled(request);
        }
        
        public bool INATNetwork_getIPv6Enabled(string _this) {
            VBox61WebApi.INATNetwork_getIPv6EnabledRequest inValue = new VBox61WebApi.INATNetwork_getIPv6EnabledRequest();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_getIPv6EnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_getIPv6Enabled(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_setIPv6EnabledResponse VBox61WebApi.vboxPortType.INATNetwork_setIPv6Enabled(VBox61WebApi.INATNetwork_setIPv6EnabledRequest request) {
            return base.Channel.INATNetwork_setIPv6Enabled(request);
        }
        
        public void INATNetwork_setIPv6Enabled(string _this, bool IPv6Enabled) {
            VBox61WebApi.INATNetwork_setIPv6EnabledRequest inValue = new VBox61WebApi.INATNetwork_setIPv6EnabledRequest();
            inValue._this = _this;
            inValue.IPv6Enabled = IPv6Enabled;
            VBox61WebApi.INATNetwork_setIPv6EnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_setIPv6Enabled(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_getIPv6PrefixResponse VBox61WebApi.vboxPortType.INATNetwork_getIPv6Prefix(VBox61WebApi.INATNetwork_getIPv6PrefixRequest request) {
            return base.Channel.INATNetwork_getIPv6Prefix(request);
        }
        
        public string INATNetwork_getIPv6Prefix(string _this) {
            VBox61WebApi.INATNetwork_getIPv6PrefixRequest inValue = new VBox61WebApi.INATNetwork_getIPv6PrefixRequest();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_getIPv6PrefixResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_getIPv6Prefix(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_setIPv6PrefixResponse VBox61WebApi.vboxPortType.INATNetwork_setIPv6Prefix(VBox61WebApi.INATNetwork_setIPv6PrefixRequest request) {
            return base.Channel.INATNetwork_setIPv6Prefix(request);
        }
        
        public void INATNetwork_setIPv6Prefix(string _this, string IPv6Prefix) {
            VBox61WebApi.INATNetwork_setIPv6PrefixRequest inValue = new VBox61WebApi.INATNetwork_setIPv6PrefixRequest();
            inValue._this = _this;
            inValue.IPv6Prefix = IPv6Prefix;
            VBox61WebApi.INATNetwork_setIPv6PrefixResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_setIPv6Prefix(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_getAdvertiseDefaultIPv6RouteEnabledResponse VBox61WebApi.vboxPortType.INATNetwork_getAdvertiseDefaultIPv6RouteEnabled(VBox61WebApi.INATNetwork_getAdvertiseDefaultIPv6RouteEnabledRequest request) {
            return base.Channel.INATNetwork_getAdvertiseDefaultIPv6RouteEnabled(request);
        }
        
        public bool INATNetwork_getAdvertiseDefaultIPv6RouteEnabled(string _this) {
            VBox61WebApi.INATNetwork_getAdvertiseDefaultIPv6RouteEnabledRequest inValue = new VBox61WebApi.INATNetwork_getAdvertiseDefaultIPv6RouteEnabledRequest();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_getAdvertiseDefaultIPv6RouteEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_getAdvertiseDefaultIPv6RouteEnabled(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_setAdvertiseDefaultIPv6RouteEnabledResponse VBox61WebApi.vboxPortType.INATNetwork_setAdvertiseDefaultIPv6RouteEnabled(VBox61WebApi.INATNetwork_setAdvertiseDefaultIPv6RouteEnabledRequest request) {
            return base.Channel.INATNetwork_setAdvertiseDefaultIPv6RouteEnabled(request);
        }
        
        public void INATNetwork_setAdvertiseDefaultIPv6RouteEnabled(string _this, bool advertiseDefaultIPv6RouteEnabled) {
            VBox61WebApi.INATNetwork_setAdvertiseDefaultIPv6RouteEnabledRequest inValue = new VBox61WebApi.INATNetwork_setAdvertiseDefaultIPv6RouteEnabledRequest();
            inValue._this = _this;
            inValue.advertiseDefaultIPv6RouteEnabled = advertiseDefaultIPv6RouteEnabled;
            VBox61WebApi.INATNetwork_setAdvertiseDefaultIPv6RouteEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_setAdvertiseDefaultIPv6RouteEnabled(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_getNeedDhcpServerResponse VBox61WebApi.vboxPortType.INATNetwork_getNeedDhcpServer(VBox61WebApi.INATNetwork_getNeedDhcpServerRequest request) {
            return base.Channel.INATNetwork_getNeedDhcpServer(request);
        }
        
        public bool INATNetwork_getNeedDhcpServer(string _this) {
            VBox61WebApi.INATNetwork_getNeedDhcpServerRequest inValue = new VBox61WebApi.INATNetwork_getNeedDhcpServerRequest();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_getNeedDhcpServerResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_getNeedDhcpServer(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_setNeedDhcpServerResponse VBox61WebApi.vboxPortType.INATNetwork_setNeedDhcpServer(VBox61WebApi.INATNetwork_setNeedDhcpServerRequest request) {
            return base.Channel.INATNetwork_setNeedDhcpServer(request);
        }
        
        public void INATNetwork_setNeedDhcpServer(string _this, bool needDhcpServer) {
            VBox61WebApi.INATNetwork_setNeedDhcpServerRequest inValue = new VBox61WebApi.INATNetwork_setNeedDhcpServerRequest();
            inValue._this = _this;
            inValue.needDhcpServer = needDhcpServer;
            VBox61WebApi.INATNetwork_setNeedDhcpServerResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_setNeedDhcpServer(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_getEventSourceResponse VBox61WebApi.vboxPortType.INATNetwork_getEventSource(VBox61WebApi.INATNetwork_getEventSourceRequest request) {
            return base.Channel.INATNetwork_getEventSource(request);
        }
        
        public string INATNetwork_getEventSource(string _this) {
            VBox61WebApi.INATNetwork_getEventSourceRequest inValue = new VBox61WebApi.INATNetwork_getEventSourceRequest();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_getEventSourceResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_getEventSource(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_getPortForwardRules4Response VBox61WebApi.vboxPortType.INATNetwork_getPortForwardRules4(VBox61WebApi.INATNetwork_getPortForwardRules4Request request) {
            return base.Channel.INATNetwork_getPortForwardRules4(request);
        }
        
        public string[] INATNetwork_getPortForwardRules4(string _this) {
            VBox61WebApi.INATNetwork_getPortForwardRules4Request inValue = new VBox61WebApi.INATNetwork_getPortForwardRules4Request();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_getPortForwardRules4Response retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_getPortForwardRules4(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_getLocalMappingsResponse VBox61WebApi.vboxPortType.INATNetwork_getLocalMappings(VBox61WebApi.INATNetwork_getLocalMappingsRequest request) {
            return base.Channel.INATNetwork_getLocalMappings(request);
        }
        
        public string[] INATNetwork_getLocalMappings(string _this) {
            VBox61WebApi.INATNetwork_getLocalMappingsRequest inValue = new VBox61WebApi.INATNetwork_getLocalMappingsRequest();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_getLocalMappingsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_getLocalMappings(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_getLoopbackIp6Response VBox61WebApi.vboxPortType.INATNetwork_getLoopbackIp6(VBox61WebApi.INATNetwork_getLoopbackIp6Request request) {
            return base.Channel.INATNetwork_getLoopbackIp6(request);
        }
        
        public int INATNetwork_getLoopbackIp6(string _this) {
            VBox61WebApi.INATNetwork_getLoopbackIp6Request inValue = new VBox61WebApi.INATNetwork_getLoopbackIp6Request();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_getLoopbackIp6Response retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_getLoopbackIp6(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_setLoopbackIp6Response VBox61WebApi.vboxPortType.INATNetwork_setLoopbackIp6(VBox61WebApi.INATNetwork_setLoopbackIp6Request request) {
            return base.Channel.INATNetwork_setLoopbackIp6(request);
        }
        
        public void INATNetwork_setLoopbackIp6(string _this, int loopbackIp6) {
            VBox61WebApi.INATNetwork_setLoopbackIp6Request inValue = new VBox61WebApi.INATNetwork_setLoopbackIp6Request();
            inValue._this = _this;
            inValue.loopbackIp6 = loopbackIp6;
            VBox61WebApi.INATNetwork_setLoopbackIp6Response retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_setLoopbackIp6(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_getPortForwardRules6Response VBox61WebApi.vboxPortType.INATNetwork_getPortForwardRules6(VBox61WebApi.INATNetwork_getPortForwardRules6Request request) {
            return base.Channel.INATNetwork_getPortForwardRules6(request);
        }
        
        public string[] INATNetwork_getPortForwardRules6(string _this) {
            VBox61WebApi.INATNetwork_getPortForwardRules6Request inValue = new VBox61WebApi.INATNetwork_getPortForwardRules6Request();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_getPortForwardRules6Response retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_getPortForwardRules6(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_addLocalMappingResponse VBox61WebApi.vboxPortType.INATNetwork_addLocalMapping(VBox61WebApi.INATNetwork_addLocalMappingRequest request) {
            return base.Channel.INATNetwork_addLocalMapping(request);
        }
        
        public void INATNetwork_addLocalMapping(string _this, string hostid, int offset) {
            VBox61WebApi.INATNetwork_addLocalMappingRequest inValue = new VBox61WebApi.INATNetwork_addLocalMappingRequest();
            inValue._this = _this;
            inValue.hostid = hostid;
            inValue.offset = offset;
            VBox61WebApi.INATNetwork_addLocalMappingResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_addLocalMapping(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_addPortForwardRuleResponse VBox61WebApi.vboxPortType.INATNetwork_addPortForwardRule(VBox61WebApi.INATNetwork_addPortForwardRuleRequest request) {
            return base.Channel.INATNetwork_addPortForwardRule(request);
        }
        
        public void INATNetwork_addPortForwardRule(string _this, bool isIpv6, string ruleName, VBox61WebApi.NATProtocol proto, string hostIP, ushort hostPort, string guestIP, ushort guestPort) {
            VBox61WebApi.INATNetwork_addPortForwardRuleRequest inValue = new VBox61WebApi.INATNetwork_addPortForwardRuleRequest();
            inValue._this = _this;
            inValue.isIpv6 = isIpv6;
            inValue.ruleName = ruleName;
            inValue.proto = proto;
            inValue.hostIP = hostIP;
            inValue.hostPort = hostPort;
            inValue.guestIP = guestIP;
            inValue.guestPort = guestPort;
            VBox61WebApi.INATNetwork_addPortForwardRuleResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_addPortForwardRule(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_removePortForwardRuleResponse VBox61WebApi.vboxPortType.INATNetwork_removePortForwardRule(VBox61WebApi.INATNetwork_removePortForwardRuleRequest request) {
            return base.Channel.INATNetwork_removePortForwardRule(request);
        }
        
        public void INATNetwork_removePortForwardRule(string _this, bool iSipv6, string ruleName) {
            VBox61WebApi.INATNetwork_removePortForwardRuleRequest inValue = new VBox61WebApi.INATNetwork_removePortForwardRuleRequest();
            inValue._this = _this;
            inValue.iSipv6 = iSipv6;
            inValue.ruleName = ruleName;
            VBox61WebApi.INATNetwork_removePortForwardRuleResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_removePortForwardRule(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_startResponse VBox61WebApi.vboxPortType.INATNetwork_start(VBox61WebApi.INATNetwork_startRequest request) {
            return base.Channel.INATNetwork_start(request);
        }
        
        public void INATNetwork_start(string _this) {
            VBox61WebApi.INATNetwork_startRequest inValue = new VBox61WebApi.INATNetwork_startRequest();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_startResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_start(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.INATNetwork_stopResponse VBox61WebApi.vboxPortType.INATNetwork_stop(VBox61WebApi.INATNetwork_stopRequest request) {
            return base.Channel.INATNetwork_stop(request);
        }
        
        public void INATNetwork_stop(string _this) {
            VBox61WebApi.INATNetwork_stopRequest inValue = new VBox61WebApi.INATNetwork_stopRequest();
            inValue._this = _this;
            VBox61WebApi.INATNetwork_stopResponse retVal = ((VBox61WebApi.vboxPortType)(this)).INATNetwork_stop(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ICloudNetwork_getNetworkNameResponse VBox61WebApi.vboxPortType.ICloudNetwork_getNetworkName(VBox61WebApi.ICloudNetwork_getNetworkNameRequest request) {
            return base.Channel.ICloudNetwork_getNetworkName(request);
        }
        
        public string ICloudNetwork_getNetworkName(string _this) {
            VBox61WebApi.ICloudNetwork_getNetworkNameRequest inValue = new VBox61WebApi.ICloudNetwork_getNetworkNameRequest();
            inValue._this = _this;
            VBox61WebApi.ICloudNetwork_getNetworkNameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ICloudNetwork_getNetworkName(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ICloudNetwork_setNetworkNameResponse VBox61WebApi.vboxPortType.ICloudNetwork_setNetworkName(VBox61WebApi.ICloudNetwork_setNetworkNameRequest request) {
            return base.Channel.ICloudNetwork_setNetworkName(request);
        }
        
        public void ICloudNetwork_setNetworkName(string _this, string networkName) {
            VBox61WebApi.ICloudNetwork_setNetworkNameRequest inValue = new VBox61WebApi.ICloudNetwork_setNetworkNameRequest();
            inValue._this = _this;
            inValue.networkName = networkName;
            VBox61WebApi.ICloudNetwork_setNetworkNameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ICloudNetwork_setNetworkName(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ICloudNetwork_getEnabledResponse VBox61WebApi.vboxPortType.ICloudNetwork_getEnabled(VBox61WebApi.ICloudNetwork_getEnabledRequest request) {
            return base.Channel.ICloudNetwork_getEnabled(request);
        }
        
        public bool ICloudNetwork_getEnabled(string _this) {
            VBox61WebApi.ICloudNetwork_getEnabledRequest inValue = new VBox61WebApi.ICloudNetwork_getEnabledRequest();
            inValue._this = _this;
            VBox61WebApi.ICloudNetwork_getEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ICloudNetwork_getEnabled(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ICloudNetwork_setEnabledResponse VBox61WebApi.vboxPortType.ICloudNetwork_setEnabled(VBox61WebApi.ICloudNetwork_setEnabledRequest request) {
            return base.Channel.ICloudNetwork_setEnabled(request);
        }
        
        public void ICloudNetwork_setEnabled(string _this, bool enabled) {
            VBox61WebApi.ICloudNetwork_setEnabledRequest inValue = new VBox61WebApi.ICloudNetwork_setEnabledRequest();
            inValue._this = _this;
            inValue.enabled = enabled;
            VBox61WebApi.ICloudNetwork_setEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ICloudNetwork_setEnabled(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ICloudNetwork_getProviderResponse VBox61WebApi.vboxPortType.ICloudNetwork_getProvider(VBox61WebApi.ICloudNetwork_getProviderRequest request) {
            return base.Channel.ICloudNetwork_getProvider(request);
        }
        
        public string ICloudNetwork_getProvider(string _this) {
            VBox61WebApi.ICloudNetwork_getProviderRequest inValue = new VBox61WebApi.ICloudNetwork_getProviderRequest();
            inValue._this = _this;
            VBox61WebApi.ICloudNetwork_getProviderResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ICloudNetwork_getProvider(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ICloudNetwork_setProviderResponse VBox61WebApi.vboxPortType.ICloudNetwork_setProvider(VBox61WebApi.ICloudNetwork_setProviderRequest request) {
            return base.Channel.ICloudNetwork_setProvider(request);
        }
        
        public void ICloudNetwork_setProvider(string _this, string provider) {
            VBox61WebApi.ICloudNetwork_setProviderRequest inValue = new VBox61WebApi.ICloudNetwork_setProviderRequest();
            inValue._this = _this;
            inValue.provider = provider;
            VBox61WebApi.ICloudNetwork_setProviderResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ICloudNetwork_setProvider(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ICloudNetwork_getProfileResponse VBox61WebApi.vboxPortType.ICloudNetwork_getProfile(VBox61WebApi.ICloudNetwork_getProfileRequest request) {
            return base.Channel.ICloudNetwork_getProfile(request);
        }
        
        public string ICloudNetwork_getProfile(string _this) {
            VBox61WebApi.ICloudNetwork_getProfileRequest inValue = new VBox61WebApi.ICloudNetwork_getProfileRequest();
            inValue._this = _this;
            VBox61WebApi.ICloudNetwork_getProfileResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ICloudNetwork_getProfile(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ICloudNetwork_setProfileResponse VBox61WebApi.vboxPortType.ICloudNetwork_setProfile(VBox61WebApi.ICloudNetwork_setProfileRequest request) {
            return base.Channel.ICloudNetwork_setProfile(request);
        }
        
        public void ICloudNetwork_setProfile(string _this, string profile) {
            VBox61WebApi.ICloudNetwork_setProfileRequest inValue = new VBox61WebApi.ICloudNetwork_setProfileRequest();
            inValue._this = _this;
            inValue.profile = profile;
            VBox61WebApi.ICloudNetwork_setProfileResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ICloudNetwork_setProfile(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ICloudNetwork_getNetworkIdResponse VBox61WebApi.vboxPortType.ICloudNetwork_getNetworkId(VBox61WebApi.ICloudNetwork_getNetworkIdRequest request) {
            return base.Channel.ICloudNetwork_getNetworkId(request);
        }
        
        public string ICloudNetwork_getNetworkId(string _this) {
            VBox61WebApi.ICloudNetwork_getNetworkIdRequest inValue = new VBox61WebApi.ICloudNetwork_getNetworkIdRequest();
            inValue._this = _this;
            VBox61WebApi.ICloudNetwork_getNetworkIdResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ICloudNetwork_getNetworkId(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ICloudNetwork_setNetworkIdResponse VBox61WebApi.vboxPortType.ICloudNetwork_setNetworkId(VBox61WebApi.ICloudNetwork_setNetworkIdRequest request) {
            return base.Channel.ICloudNetwork_setNetworkId(request);
        }
        
        public void ICloudNetwork_setNetworkId(string _this, string networkId) {
            VBox61WebApi.ICloudNetwork_setNetworkIdRequest inValue = new VBox61WebApi.ICloudNetwork_setNetworkIdRequest();
            inValue._this = _this;
            inValue.networkId = networkId;
            VBox61WebApi.ICloudNetwork_setNetworkIdResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ICloudNetwork_setNetworkId(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_getEventSourceResponse VBox61WebApi.vboxPortType.IDHCPServer_getEventSource(VBox61WebApi.IDHCPServer_getEventSourceRequest request) {
            return base.Channel.IDHCPServer_getEventSource(request);
        }
        
        public string IDHCPServer_getEventSource(string _this) {
            VBox61WebApi.IDHCPServer_getEventSourceRequest inValue = new VBox61WebApi.IDHCPServer_getEventSourceRequest();
            inValue._this = _this;
            VBox61WebApi.IDHCPServer_getEventSourceResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_getEventSource(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_getEnabledResponse VBox61WebApi.vboxPortType.IDHCPServer_getEnabled(VBox61WebApi.IDHCPServer_getEnabledRequest request) {
            return base.Channel.IDHCPServer_getEnabled(request);
        }
        
        public bool IDHCPServer_getEnabled(string _this) {
            VBox61WebApi.IDHCPServer_getEnabledRequest inValue = new VBox61WebApi.IDHCPServer_getEnabledRequest();
            inValue._this = _this;
            VBox61WebApi.IDHCPServer_getEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_getEnabled(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_setEnabledResponse VBox61WebApi.vboxPortType.IDHCPServer_setEnabled(VBox61WebApi.IDHCPServer_setEnabledRequest request) {
            return base.Channel.IDHCPServer_setEnabled(request);
        }
        
        public void IDHCPServer_setEnabled(string _this, bool enabled) {
            VBox61WebApi.IDHCPServer_setEnabledRequest inValue = new VBox61WebApi.IDHCPServer_setEnabledRequest();
            inValue._this = _this;
            inValue.enabled = enabled;
            VBox61WebApi.IDHCPServer_setEnabledResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_setEnabled(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_getIPAddressResponse VBox61WebApi.vboxPortType.IDHCPServer_getIPAddress(VBox61WebApi.IDHCPServer_getIPAddressRequest request) {
            return base.Channel.IDHCPServer_getIPAddress(request);
        }
        
        public string IDHCPServer_getIPAddress(string _this) {
            VBox61WebApi.IDHCPServer_getIPAddressRequest inValue = new VBox61WebApi.IDHCPServer_getIPAddressRequest();
            inValue._this = _this;
            VBox61WebApi.IDHCPServer_getIPAddressResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_getIPAddress(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_getNetworkMaskResponse VBox61WebApi.vboxPortType.IDHCPServer_getNetworkMask(VBox61WebApi.IDHCPServer_getNetworkMaskRequest request) {
            return base.Channel.IDHCPServer_getNetworkMask(request);
        }
        
        public string IDHCPServer_getNetworkMask(string _this) {
            VBox61WebApi.IDHCPServer_getNetworkMaskRequest inValue = new VBox61WebApi.IDHCPServer_getNetworkMaskRequest();
            inValue._this = _this;
            VBox61WebApi.IDHCPServer_getNetworkMaskResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_getNetworkMask(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_getNetworkNameResponse VBox61WebApi.vboxPortType.IDHCPServer_getNetworkName(VBox61WebApi.IDHCPServer_getNetworkNameRequest request) {
            return base.Channel.IDHCPServer_getNetworkName(request);
        }
        
        public string IDHCPServer_getNetworkName(string _this) {
            VBox61WebApi.IDHCPServer_getNetworkNameRequest inValue = new VBox61WebApi.IDHCPServer_getNetworkNameRequest();
            inValue._this = _this;
            VBox61WebApi.IDHCPServer_getNetworkNameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IDHCPServer_getNetworkName(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IDHCPServer_getLowerIPResponse VBox61WebApi.vboxPortType.IDHCPServer_getLowerIP(VBox61WebApi.IDHCPServer_getLowerIPRequest request) {
            return base.Channel.IDHCPServer_getLowerIP(request);
        }
    }
}
