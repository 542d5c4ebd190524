// The part of the generated VirtualBox web service client that the VirtualBox web backend calls:
// the service contract, client operations, messages, enums and faults of those operations. The
// other generated parts of this folder stay out of the build (see the README).
namespace IXREVAN.VM.VirtualBox.Web.VBox61WebApi {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.virtualbox.org/", ConfigurationName="VBox61WebApi.vboxPortType")]
    public interface vboxPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IConsole_pauseResponse IConsole_pause(VBox61WebApi.IConsole_pauseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IConsole_powerButtonResponse IConsole_powerButton(VBox61WebApi.IConsole_powerButtonRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IConsole_powerDownResponse IConsole_powerDown(VBox61WebApi.IConsole_powerDownRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IConsole_resetResponse IConsole_reset(VBox61WebApi.IConsole_resetRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IMachine_deleteSnapshotResponse IMachine_deleteSnapshot(VBox61WebApi.IMachine_deleteSnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IMachine_findSnapshotResponse IMachine_findSnapshot(VBox61WebApi.IMachine_findSnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IMachine_getCurrentSnapshotResponse IMachine_getCurrentSnapshot(VBox61WebApi.IMachine_getCurrentSnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IMachine_getDescriptionResponse IMachine_getDescription(VBox61WebApi.IMachine_getDescriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IMachine_getGroupsResponse IMachine_getGroups(VBox61WebApi.IMachine_getGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IMachine_getGuestPropertyValueResponse IMachine_getGuestPropertyValue(VBox61WebApi.IMachine_getGuestPropertyValueRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IMachine_getIdResponse IMachine_getId(VBox61WebApi.IMachine_getIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IMachine_getNameResponse IMachine_getName(VBox61WebApi.IMachine_getNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IMachine_getStateResponse IMachine_getState(VBox61WebApi.IMachine_getStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IMachine_launchVMProcessResponse IMachine_launchVMProcess(VBox61WebApi.IMachine_launchVMProcessRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IMachine_lockMachineResponse IMachine_lockMachine(VBox61WebApi.IMachine_lockMachineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IMachine_restoreSnapshotResponse IMachine_restoreSnapshot(VBox61WebApi.IMachine_restoreSnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IMachine_takeSnapshotResponse IMachine_takeSnapshot(VBox61WebApi.IMachine_takeSnapshotRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IManagedObjectRef_releaseResponse IManagedObjectRef_release(VBox61WebApi.IManagedObjectRef_releaseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IProgress_cancelResponse IProgress_cancel(VBox61WebApi.IProgress_cancelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IProgress_getCancelableResponse IProgress_getCancelable(VBox61WebApi.IProgress_getCancelableRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IProgress_getCanceledResponse IProgress_getCanceled(VBox61WebApi.IProgress_getCanceledRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IProgress_getCompletedResponse IProgress_getCompleted(VBox61WebApi.IProgress_getCompletedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IProgress_getErrorInfoResponse IProgress_getErrorInfo(VBox61WebApi.IProgress_getErrorInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IProgress_getPercentResponse IProgress_getPercent(VBox61WebApi.IProgress_getPercentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IProgress_getResultCodeResponse IProgress_getResultCode(VBox61WebApi.IProgress_getResultCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IProgress_waitForCompletionResponse IProgress_waitForCompletion(VBox61WebApi.IProgress_waitForCompletionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.ISession_getConsoleResponse ISession_getConsole(VBox61WebApi.ISession_getConsoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.ISession_getMachineResponse ISession_getMachine(VBox61WebApi.ISession_getMachineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.ISession_getStateResponse ISession_getState(VBox61WebApi.ISession_getStateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.ISession_unlockMachineResponse ISession_unlockMachine(VBox61WebApi.ISession_unlockMachineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.ISnapshot_getChildrenResponse ISnapshot_getChildren(VBox61WebApi.ISnapshot_getChildrenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.ISnapshot_getDescriptionResponse ISnapshot_getDescription(VBox61WebApi.ISnapshot_getDescriptionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.ISnapshot_getIdResponse ISnapshot_getId(VBox61WebApi.ISnapshot_getIdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.ISnapshot_getNameResponse ISnapshot_getName(VBox61WebApi.ISnapshot_getNameRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.ISnapshot_getOnlineResponse ISnapshot_getOnline(VBox61WebApi.ISnapshot_getOnlineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IVirtualBoxErrorInfo_getTextResponse IVirtualBoxErrorInfo_getText(VBox61WebApi.IVirtualBoxErrorInfo_getTextRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IVirtualBox_findMachineResponse IVirtualBox_findMachine(VBox61WebApi.IVirtualBox_findMachineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IVirtualBox_getMachinesResponse IVirtualBox_getMachines(VBox61WebApi.IVirtualBox_getMachinesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IVirtualBox_getVersionResponse IVirtualBox_getVersion(VBox61WebApi.IVirtualBox_getVersionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IWebsessionManager_getSessionObjectResponse IWebsessionManager_getSessionObject(VBox61WebApi.IWebsessionManager_getSessionObjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IWebsessionManager_logoffResponse IWebsessionManager_logoff(VBox61WebApi.IWebsessionManager_logoffRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.InvalidObjectFault), Action="", Name="InvalidObjectFault")]
        [System.ServiceModel.FaultContractAttribute(typeof(VBox61WebApi.RuntimeFault), Action="", Name="RuntimeFault")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        VBox61WebApi.IWebsessionManager_logonResponse IWebsessionManager_logon(VBox61WebApi.IWebsessionManager_logonRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<VBox61WebApi.vboxPortType>, VBox61WebApi.vboxPortType {
        
        public vboxPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_pauseResponse vboxPortType.IConsole_pause(IConsole_pauseRequest request) {
            return base.Channel.IConsole_pause(request);
        }
        
        public void IConsole_pause(string _this) {
            IConsole_pauseRequest inValue = new IConsole_pauseRequest();
            inValue._this = _this;
            IConsole_pauseResponse retVal = ((vboxPortType)(this)).IConsole_pause(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_powerButtonResponse vboxPortType.IConsole_powerButton(IConsole_powerButtonRequest request) {
            return base.Channel.IConsole_powerButton(request);
        }
        
        public void IConsole_powerButton(string _this) {
            IConsole_powerButtonRequest inValue = new IConsole_powerButtonRequest();
            inValue._this = _this;
            IConsole_powerButtonResponse retVal = ((vboxPortType)(this)).IConsole_powerButton(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_powerDownResponse vboxPortType.IConsole_powerDown(IConsole_powerDownRequest request) {
            return base.Channel.IConsole_powerDown(request);
        }
        
        public string IConsole_powerDown(string _this) {
            IConsole_powerDownRequest inValue = new IConsole_powerDownRequest();
            inValue._this = _this;
            IConsole_powerDownResponse retVal = ((vboxPortType)(this)).IConsole_powerDown(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        IConsole_resetResponse vboxPortType.IConsole_reset(IConsole_resetRequest request) {
            return base.Channel.IConsole_reset(request);
        }
        
        public void IConsole_reset(string _this) {
            IConsole_resetRequest inValue = new IConsole_resetRequest();
            inValue._this = _this;
            IConsole_resetResponse retVal = ((vboxPortType)(this)).IConsole_reset(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_deleteSnapshotResponse VBox61WebApi.vboxPortType.IMachine_deleteSnapshot(VBox61WebApi.IMachine_deleteSnapshotRequest request) {
            return base.Channel.IMachine_deleteSnapshot(request);
        }
        
        public string IMachine_deleteSnapshot(string _this, string id) {
            VBox61WebApi.IMachine_deleteSnapshotRequest inValue = new VBox61WebApi.IMachine_deleteSnapshotRequest();
            inValue._this = _this;
            inValue.id = id;
            VBox61WebApi.IMachine_deleteSnapshotResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_deleteSnapshot(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_findSnapshotResponse VBox61WebApi.vboxPortType.IMachine_findSnapshot(VBox61WebApi.IMachine_findSnapshotRequest request) {
            return base.Channel.IMachine_findSnapshot(request);
        }
        
        /// <summary>
        /// A single string parameter accepts either a name or an id; this client does not
        /// distinguish the two.
        /// </summary>
        public string IMachine_findSnapshot(string _this, string nameOrId) {
            VBox61WebApi.IMachine_findSnapshotRequest inValue = new VBox61WebApi.IMachine_findSnapshotRequest();
            inValue._this = _this;
            inValue.nameOrId = nameOrId;
            VBox61WebApi.IMachine_findSnapshotResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_findSnapshot(inValue);
            return retVal.returnval;
        }
        
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getCurrentSnapshotResponse vboxPortType.IMachine_getCurrentSnapshot(IMachine_getCurrentSnapshotRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getCurrentSnapshot(request);
        }
        
        /// <summary>
        /// The current snapshot is returned as a reference string. Whether it is empty when the
        /// machine has no snapshots depends on the host, so compare the result with
        /// IMachine_getSnapshotCount rather than assuming.
        /// </summary>
        public string IMachine_getCurrentSnapshot(string _this) {
            IMachine_getCurrentSnapshotRequest inValue = new IMachine_getCurrentSnapshotRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getCurrentSnapshot(inValue).returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getDescriptionResponse VBox61WebApi.vboxPortType.IMachine_getDescription(VBox61WebApi.IMachine_getDescriptionRequest request) {
            return base.Channel.IMachine_getDescription(request);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getDescription(string _this) {
            VBox61WebApi.IMachine_getDescriptionRequest inValue = new VBox61WebApi.IMachine_getDescriptionRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getDescriptionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getDescription(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getGroupsResponse VBox61WebApi.vboxPortType.IMachine_getGroups(VBox61WebApi.IMachine_getGroupsRequest request) {
            return base.Channel.IMachine_getGroups(request);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string[] IMachine_getGroups(string _this) {
            VBox61WebApi.IMachine_getGroupsRequest inValue = new VBox61WebApi.IMachine_getGroupsRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getGroupsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getGroups(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getGuestPropertyValueResponse VBox61WebApi.vboxPortType.IMachine_getGuestPropertyValue(VBox61WebApi.IMachine_getGuestPropertyValueRequest request) {
            return base.Channel.IMachine_getGuestPropertyValue(request);
        }
        
        /// <summary>
        /// Returns just the value; use the fuller overload when the timestamp or flags are also
        /// needed.
        /// </summary>
        public string IMachine_getGuestPropertyValue(string _this, string property) {
            VBox61WebApi.IMachine_getGuestPropertyValueRequest inValue = new VBox61WebApi.IMachine_getGuestPropertyValueRequest();
            inValue._this = _this;
            inValue.property = property;
            VBox61WebApi.IMachine_getGuestPropertyValueResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getGuestPropertyValue(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getIdResponse VBox61WebApi.vboxPortType.IMachine_getId(VBox61WebApi.IMachine_getIdRequest request) {
            return base.Channel.IMachine_getId(request);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getId(string _this) {
            VBox61WebApi.IMachine_getIdRequest inValue = new VBox61WebApi.IMachine_getIdRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getIdResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getId(inValue);
            return retVal.returnval;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_getNameResponse VBox61WebApi.vboxPortType.IMachine_getName(VBox61WebApi.IMachine_getNameRequest request) {
            return base.Channel.IMachine_getName(request);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public string IMachine_getName(string _this) {
            VBox61WebApi.IMachine_getNameRequest inValue = new VBox61WebApi.IMachine_getNameRequest();
            inValue._this = _this;
            VBox61WebApi.IMachine_getNameResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_getName(inValue);
            return retVal.returnval;
        }
        
#pragma warning disable CS0108 // 成员会隐藏继承的成员；缺少关键字 new
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getStateResponse vboxPortType.IMachine_getState(IMachine_getStateRequest request) {
#pragma warning restore CS0108 // 成员会隐藏继承的成员；缺少关键字 new
            return base.Channel.IMachine_getState(request);
        }
        
        /// <summary>
        /// The machine state is also a snapshot. Reading it and then issuing a state-dependent
        /// setter is two separate round trips, with no lock held between them.
        /// </summary>
        public MachineState IMachine_getState(string _this) {
            IMachine_getStateRequest inValue = new IMachine_getStateRequest();
            inValue._this = _this;
            return ((vboxPortType)(this)).IMachine_getState(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_launchVMProcessResponse vboxPortType.IMachine_launchVMProcess(IMachine_launchVMProcessRequest request) {
            return base.Channel.IMachine_launchVMProcess(request);
        }
        
        /// <summary>
        /// Unlike lockMachine, this returns a string, which is the reference to whatever the
        /// service creates for the launch, and the caller must keep it to follow the launched
        /// process. The environmentChanges array is sent as is; a null array is serialized however
        /// the message contract allows, not replaced with an empty one.
        /// </summary>
        public string IMachine_launchVMProcess(string _this, string session, string name, string[] environmentChanges) {
            IMachine_launchVMProcessRequest inValue = new IMachine_launchVMProcessRequest();
            inValue._this = _this;
            inValue.session = session;
            inValue.name = name;
            inValue.environmentChanges = environmentChanges;
            IMachine_launchVMProcessResponse retVal = ((vboxPortType)(this)).IMachine_launchVMProcess(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_lockMachineResponse vboxPortType.IMachine_lockMachine(IMachine_lockMachineRequest request) {
            return base.Channel.IMachine_lockMachine(request);
        }
        
        /// <summary>
        /// The session argument is a reference string to a session object on the service, not a
        /// live object; both it and _this must be references that the service itself issued
        /// earlier, or the call fails there. The lock type selects how the machine is locked for
        /// that session.
        /// </summary>
        public void IMachine_lockMachine(string _this, string session, LockType lockType) {
            IMachine_lockMachineRequest inValue = new IMachine_lockMachineRequest();
            inValue._this = _this;
            inValue.session = session;
            inValue.lockType = lockType;
            ((vboxPortType)(this)).IMachine_lockMachine(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_restoreSnapshotResponse VBox61WebApi.vboxPortType.IMachine_restoreSnapshot(VBox61WebApi.IMachine_restoreSnapshotRequest request) {
            return base.Channel.IMachine_restoreSnapshot(request);
        }
        
        /// <summary>
        /// The snapshot is identified by a string reference.
        /// </summary>
        public string IMachine_restoreSnapshot(string _this, string snapshot) {
            VBox61WebApi.IMachine_restoreSnapshotRequest inValue = new VBox61WebApi.IMachine_restoreSnapshotRequest();
            inValue._this = _this;
            inValue.snapshot = snapshot;
            VBox61WebApi.IMachine_restoreSnapshotResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_restoreSnapshot(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IMachine_takeSnapshotResponse VBox61WebApi.vboxPortType.IMachine_takeSnapshot(VBox61WebApi.IMachine_takeSnapshotRequest request) {
            return base.Channel.IMachine_takeSnapshot(request);
        }
        
        /// <summary>
        /// The pause flag is sent with the name and description in one request.
        /// </summary>
        public string IMachine_takeSnapshot(string _this, string name, string description, bool pause, out string returnval) {
            VBox61WebApi.IMachine_takeSnapshotRequest inValue = new VBox61WebApi.IMachine_takeSnapshotRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.description = description;
            inValue.pause = pause;
            VBox61WebApi.IMachine_takeSnapshotResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IMachine_takeSnapshot(inValue);
            returnval = retVal.returnval;
            // The snapshot id is the return value, and the out parameter returnval carries the
            // other string from the response. Code that treats the return value as the second
            // string would mix the two up, since both are plain strings.
            return retVal.id;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IManagedObjectRef_releaseResponse vboxPortType.IManagedObjectRef_release(IManagedObjectRef_releaseRequest request) {
            return base.Channel.IManagedObjectRef_release(request);
        }
        
        /// <summary>
        /// This asks the service to release the object named by the reference. The string itself
        /// stays in the caller's hands, so any later use of it goes to the service with a reference
        /// it has already been asked to release.
        /// </summary>
        public void IManagedObjectRef_release(string _this) {
            IManagedObjectRef_releaseRequest inValue = new IManagedObjectRef_releaseRequest();
            inValue._this = _this;
            IManagedObjectRef_releaseResponse retVal = ((vboxPortType)(this)).IManagedObjectRef_release(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_cancelResponse vboxPortType.IProgress_cancel(IProgress_cancelRequest request) {
            return base.Channel.IProgress_cancel(request);
        }
        
        /// <summary>
        /// Sends the cancel request without first checking IProgress_getCancelable. A cancel the
        /// service refuses arrives as a fault.
        /// </summary>
        public void IProgress_cancel(string _this) {
            IProgress_cancelRequest inValue = new IProgress_cancelRequest();
            inValue._this = _this;
            IProgress_cancelResponse retVal = ((vboxPortType)(this)).IProgress_cancel(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getCancelableResponse vboxPortType.IProgress_getCancelable(IProgress_getCancelableRequest request) {
            return base.Channel.IProgress_getCancelable(request);
        }
        
        public bool IProgress_getCancelable(string _this) {
            IProgress_getCancelableRequest inValue = new IProgress_getCancelableRequest();
            inValue._this = _this;
            IProgress_getCancelableResponse retVal = ((vboxPortType)(this)).IProgress_getCancelable(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getCanceledResponse vboxPortType.IProgress_getCanceled(IProgress_getCanceledRequest request) {
            return base.Channel.IProgress_getCanceled(request);
        }
        
        public bool IProgress_getCanceled(string _this) {
            IProgress_getCanceledRequest inValue = new IProgress_getCanceledRequest();
            inValue._this = _this;
            IProgress_getCanceledResponse retVal = ((vboxPortType)(this)).IProgress_getCanceled(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getCompletedResponse vboxPortType.IProgress_getCompleted(IProgress_getCompletedRequest request) {
            return base.Channel.IProgress_getCompleted(request);
        }
        
        public bool IProgress_getCompleted(string _this) {
            IProgress_getCompletedRequest inValue = new IProgress_getCompletedRequest();
            inValue._this = _this;
            IProgress_getCompletedResponse retVal = ((vboxPortType)(this)).IProgress_getCompleted(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getErrorInfoResponse vboxPortType.IProgress_getErrorInfo(IProgress_getErrorInfoRequest request) {
            return base.Channel.IProgress_getErrorInfo(request);
        }
        
        /// <summary>
        /// Returns an error-info reference string, which may be empty or null when there is no
        /// error.
        /// </summary>
        public string IProgress_getErrorInfo(string _this) {
            IProgress_getErrorInfoRequest inValue = new IProgress_getErrorInfoRequest();
            inValue._this = _this;
            IProgress_getErrorInfoResponse retVal = ((vboxPortType)(this)).IProgress_getErrorInfo(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getPercentResponse vboxPortType.IProgress_getPercent(IProgress_getPercentRequest request) {
            return base.Channel.IProgress_getPercent(request);
        }
        
        /// <summary>
        /// The percentage is passed through as a uint. This wrapper does not clamp it to any range.
        /// </summary>
        public uint IProgress_getPercent(string _this) {
            IProgress_getPercentRequest inValue = new IProgress_getPercentRequest();
            inValue._this = _this;
            IProgress_getPercentResponse retVal = ((vboxPortType)(this)).IProgress_getPercent(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_getResultCodeResponse vboxPortType.IProgress_getResultCode(IProgress_getResultCodeRequest request) {
            return base.Channel.IProgress_getResultCode(request);
        }
        
        /// <summary>
        /// The result code is a signed int that is passed through unchanged. This wrapper does not
        /// check it or turn it into an exception.
        /// </summary>
        public int IProgress_getResultCode(string _this) {
            IProgress_getResultCodeRequest inValue = new IProgress_getResultCodeRequest();
            inValue._this = _this;
            IProgress_getResultCodeResponse retVal = ((vboxPortType)(this)).IProgress_getResultCode(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IProgress_waitForCompletionResponse vboxPortType.IProgress_waitForCompletion(IProgress_waitForCompletionRequest request) {
            return base.Channel.IProgress_waitForCompletion(request);
        }
        
        /// <summary>
        /// The timeout is signed, so a negative value can be sent. What that value means is decided
        /// by the service, not by this client.
        /// </summary>
        public void IProgress_waitForCompletion(string _this, int timeout) {
            IProgress_waitForCompletionRequest inValue = new IProgress_waitForCompletionRequest();
            inValue._this = _this;
            inValue.timeout = timeout;
            IProgress_waitForCompletionResponse retVal = ((vboxPortType)(this)).IProgress_waitForCompletion(inValue);
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISession_getConsoleResponse VBox61WebApi.vboxPortType.ISession_getConsole(ISession_getConsoleRequest request) {
            return base.Channel.ISession_getConsole(request);
        }
        
        /// <summary>
        /// The result is a service-side object reference, the same as ISession_getMachine.
        /// </summary>
        public string ISession_getConsole(string _this) {
            VBox61WebApi.ISession_getConsoleRequest inValue = new VBox61WebApi.ISession_getConsoleRequest();
            inValue._this = _this;
            VBox61WebApi.ISession_getConsoleResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISession_getConsole(inValue);
            return retVal.returnval;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISession_getMachineResponse VBox61WebApi.vboxPortType.ISession_getMachine(ISession_getMachineRequest request) {
            return base.Channel.ISession_getMachine(request);
        }
        
        /// <summary>
        /// The returned string is another service-side object reference. It can be passed as _this
        /// to other calls in this client.
        /// </summary>
        public string ISession_getMachine(string _this) {
            VBox61WebApi.ISession_getMachineRequest inValue = new VBox61WebApi.ISession_getMachineRequest();
            inValue._this = _this;
            VBox61WebApi.ISession_getMachineResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISession_getMachine(inValue);
            return retVal.returnval;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISession_getStateResponse VBox61WebApi.vboxPortType.ISession_getState(ISession_getStateRequest request) {
            return base.Channel.ISession_getState(request);
        }
        
        /// <summary>
        /// The state reflects the service at the moment of the call and can change before the
        /// caller acts on it.
        /// </summary>
        public VBox61WebApi.SessionState ISession_getState(string _this) {
            VBox61WebApi.ISession_getStateRequest inValue = new VBox61WebApi.ISession_getStateRequest();
            inValue._this = _this;
            VBox61WebApi.ISession_getStateResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISession_getState(inValue);
            return retVal.returnval;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ISession_unlockMachineResponse VBox61WebApi.vboxPortType.ISession_unlockMachine(ISession_unlockMachineRequest request) {
            return base.Channel.ISession_unlockMachine(request);
        }
        
        /// <summary>
        /// Only the reference is sent. The response carries no return value and is dropped, so
        /// success is signalled only by the absence of an exception.
        /// </summary>
        public void ISession_unlockMachine(string _this) {
            VBox61WebApi.ISession_unlockMachineRequest inValue = new VBox61WebApi.ISession_unlockMachineRequest();
            inValue._this = _this;
            ((VBox61WebApi.vboxPortType)(this)).ISession_unlockMachine(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshot_getChildrenResponse vboxPortType.ISnapshot_getChildren(ISnapshot_getChildrenRequest request) {
            return base.Channel.ISnapshot_getChildren(request);
        }
        
        /// <summary>
        /// The child references are returned as an array. This wrapper does not make them
        /// consistent with ISnapshot_getChildrenCount, which is a separate round trip.
        /// </summary>
        public string[] ISnapshot_getChildren(string _this) {
            ISnapshot_getChildrenRequest inValue = new ISnapshot_getChildrenRequest();
            inValue._this = _this;
            ISnapshot_getChildrenResponse retVal = ((vboxPortType)(this)).ISnapshot_getChildren(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshot_getDescriptionResponse vboxPortType.ISnapshot_getDescription(ISnapshot_getDescriptionRequest request) {
            return base.Channel.ISnapshot_getDescription(request);
        }
        
        public string ISnapshot_getDescription(string _this) {
            ISnapshot_getDescriptionRequest inValue = new ISnapshot_getDescriptionRequest();
            inValue._this = _this;
            ISnapshot_getDescriptionResponse retVal = ((vboxPortType)(this)).ISnapshot_getDescription(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshot_getIdResponse vboxPortType.ISnapshot_getId(ISnapshot_getIdRequest request) {
            return base.Channel.ISnapshot_getId(request);
        }
        
        public string ISnapshot_getId(string _this) {
            ISnapshot_getIdRequest inValue = new ISnapshot_getIdRequest();
            inValue._this = _this;
            ISnapshot_getIdResponse retVal = ((vboxPortType)(this)).ISnapshot_getId(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshot_getNameResponse vboxPortType.ISnapshot_getName(ISnapshot_getNameRequest request) {
            return base.Channel.ISnapshot_getName(request);
        }
        
        public string ISnapshot_getName(string _this) {
            ISnapshot_getNameRequest inValue = new ISnapshot_getNameRequest();
            inValue._this = _this;
            ISnapshot_getNameResponse retVal = ((vboxPortType)(this)).ISnapshot_getName(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISnapshot_getOnlineResponse vboxPortType.ISnapshot_getOnline(ISnapshot_getOnlineRequest request) {
            return base.Channel.ISnapshot_getOnline(request);
        }
        
        public bool ISnapshot_getOnline(string _this) {
            ISnapshot_getOnlineRequest inValue = new ISnapshot_getOnlineRequest();
            inValue._this = _this;
            ISnapshot_getOnlineResponse retVal = ((vboxPortType)(this)).ISnapshot_getOnline(inValue);
            return retVal.returnval;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.IVirtualBoxErrorInfo_getTextResponse VBox61WebApi.vboxPortType.IVirtualBoxErrorInfo_getText(VBox61WebApi.IVirtualBoxErrorInfo_getTextRequest request) {
            return base.Channel.IVirtualBoxErrorInfo_getText(request);
        }
        
        public string IVirtualBoxErrorInfo_getText(string _this) {
            VBox61WebApi.IVirtualBoxErrorInfo_getTextRequest inValue = new VBox61WebApi.IVirtualBoxErrorInfo_getTextRequest();
            inValue._this = _this;
            VBox61WebApi.IVirtualBoxErrorInfo_getTextResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBoxErrorInfo_getText(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_findMachineResponse VBox61WebApi.vboxPortType.IVirtualBox_findMachine(IVirtualBox_findMachineRequest request) {
            return base.Channel.IVirtualBox_findMachine(request);
        }
        
        /// <summary>
        /// One string carries either a name or an id. The host decides how to read it; this wrapper
        /// does not tell the two apart.
        /// </summary>
        public string IVirtualBox_findMachine(string _this, string nameOrId) {
            IVirtualBox_findMachineRequest inValue = new IVirtualBox_findMachineRequest();
            inValue._this = _this;
            inValue.nameOrId = nameOrId;
            IVirtualBox_findMachineResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_findMachine(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IVirtualBox_getMachinesResponse VBox61WebApi.vboxPortType.IVirtualBox_getMachines(IVirtualBox_getMachinesRequest request) {
            return base.Channel.IVirtualBox_getMachines(request);
        }
        
        /// <summary>
        /// The result is the deserialized array as-is. This wrapper neither copies it nor replaces
        /// a null with an empty array, so callers must handle both a null and an empty result.
        /// </summary>
        public string[] IVirtualBox_getMachines(string _this) {
            IVirtualBox_getMachinesRequest inValue = new IVirtualBox_getMachinesRequest();
            inValue._this = _this;
            IVirtualBox_getMachinesResponse retVal = ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getMachines(inValue);
            return retVal.returnval;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        VBox61WebApi.IVirtualBox_getVersionResponse VBox61WebApi.vboxPortType.IVirtualBox_getVersion(VBox61WebApi.IVirtualBox_getVersionRequest request) {
            return base.Channel.IVirtualBox_getVersion(request);
        }
        
        public string IVirtualBox_getVersion(string _this) {
            VBox61WebApi.IVirtualBox_getVersionRequest inValue = new VBox61WebApi.IVirtualBox_getVersionRequest();
            inValue._this = _this;
            return ((VBox61WebApi.vboxPortType)(this)).IVirtualBox_getVersion(inValue).returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IWebsessionManager_getSessionObjectResponse vboxPortType.IWebsessionManager_getSessionObject(IWebsessionManager_getSessionObjectRequest request) {
            return base.Channel.IWebsessionManager_getSessionObject(request);
        }
        
        /// <summary>
        /// Takes the same kind of reference string as logoff and returns a separate reference
        /// string from the service.
        /// </summary>
        public string IWebsessionManager_getSessionObject(string refIVirtualBox) {
            IWebsessionManager_getSessionObjectRequest inValue = new IWebsessionManager_getSessionObjectRequest();
            inValue.refIVirtualBox = refIVirtualBox;
            IWebsessionManager_getSessionObjectResponse retVal = ((vboxPortType)(this)).IWebsessionManager_getSessionObject(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IWebsessionManager_logoffResponse vboxPortType.IWebsessionManager_logoff(IWebsessionManager_logoffRequest request) {
            return base.Channel.IWebsessionManager_logoff(request);
        }
        
        /// <summary>
        /// The reference is sent to the service as given. Whatever the service does with an unknown
        /// or already logged-off reference, it reaches the caller as a fault from the channel.
        /// </summary>
        public void IWebsessionManager_logoff(string refIVirtualBox) {
            IWebsessionManager_logoffRequest inValue = new IWebsessionManager_logoffRequest();
            inValue.refIVirtualBox = refIVirtualBox;
            IWebsessionManager_logoffResponse retVal = ((vboxPortType)(this)).IWebsessionManager_logoff(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IWebsessionManager_logonResponse vboxPortType.IWebsessionManager_logon(IWebsessionManager_logonRequest request) {
            return base.Channel.IWebsessionManager_logon(request);
        }
        
        /// <summary>
        /// The string returned here is what this class receives from logon. Other calls take such
        /// reference strings as _this or refIVirtualBox. Credentials are copied into the request
        /// unchanged, with no checks for null or empty values.
        /// </summary>
        public string IWebsessionManager_logon(string username, string password) {
            IWebsessionManager_logonRequest inValue = new IWebsessionManager_logonRequest();
            inValue.username = username;
            inValue.password = password;
            IWebsessionManager_logonResponse retVal = ((vboxPortType)(this)).IWebsessionManager_logon(inValue);
            // Only the returned string identifies the session to later calls. Losing it leaves no
            // way to pass that session to INATEngine_setNetwork, INATEngine_getRedirects or the
            // other calls that need a reference.
            return retVal.returnval;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum MachineState {
        
        /// <remarks/>
        Null,
        
        /// <remarks/>
        PoweredOff,
        
        /// <remarks/>
        Saved,
        
        /// <remarks/>
        Teleported,
        
        /// <remarks/>
        Aborted,
        
        /// <remarks/>
        Running,
        
        /// <remarks/>
        Paused,
        
        /// <remarks/>
        Stuck,
        
        /// <remarks/>
        Teleporting,
        
        /// <remarks/>
        LiveSnapshotting,
        
        /// <remarks/>
        Starting,
        
        /// <remarks/>
        Stopping,
        
        /// <remarks/>
        Saving,
        
        /// <remarks/>
        Restoring,
        
        /// <remarks/>
        TeleportingPausedVM,
        
        /// <remarks/>
        TeleportingIn,
        
        /// <remarks/>
        DeletingSnapshotOnline,
        
        /// <remarks/>
        DeletingSnapshotPaused,
        
        /// <remarks/>
        OnlineSnapshotting,
        
        /// <remarks/>
        RestoringSnapshot,
        
        /// <remarks/>
        DeletingSnapshot,
        
        /// <remarks/>
        SettingUp,
        
        /// <remarks/>
        Snapshotting,
        
        /// <remarks/>
        FirstOnline,
        
        /// <remarks/>
        LastOnline,
        
        /// <remarks/>
        FirstTransient,
        
        /// <remarks/>
        LastTransient,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.virtualbox.org/")]
    public enum LockType {
        
        /// <remarks/>
        Null,
        
        /// <remarks/>
        Shared,
        
        /// <remarks/>
        Write,
        
        /// <remarks/>
        VM,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.virtualbox.org/")]
    public partial class InvalidObjectFault {
        
        private string badObjectIDField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string badObjectID {
            get {
                return this.badObjectIDField;
            }
            set {
                this.badObjectIDField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.virtualbox.org/")]
    public partial class RuntimeFault {
        
        private int resultCodeField;
        
        private string returnvalField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int resultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string returnval {
            get {
                return this.returnvalField;
            }
            set {
                this.returnvalField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IConsole_pause", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IConsole_pauseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IConsole_pauseRequest() {
        }
        
        public IConsole_pauseRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IConsole_pauseResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IConsole_pauseResponse {
        
        public IConsole_pauseResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IConsole_powerButton", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IConsole_powerButtonRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IConsole_powerButtonRequest() {
        }
        
        public IConsole_powerButtonRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IConsole_powerButtonResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IConsole_powerButtonResponse {
        
        public IConsole_powerButtonResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IConsole_powerDown", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IConsole_powerDownRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IConsole_powerDownRequest() {
        }
        
        public IConsole_powerDownRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IConsole_powerDownResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IConsole_powerDownResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IConsole_powerDownResponse() {
        }
        
        public IConsole_powerDownResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IConsole_reset", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IConsole_resetRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IConsole_resetRequest() {
        }
        
        public IConsole_resetRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IConsole_resetResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IConsole_resetResponse {
        
        public IConsole_resetResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_deleteSnapshot", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_deleteSnapshotRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id;
        
        public IMachine_deleteSnapshotRequest() {
        }
        
        public IMachine_deleteSnapshotRequest(string _this, string id) {
            this._this = _this;
            this.id = id;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_deleteSnapshotResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_deleteSnapshotResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IMachine_deleteSnapshotResponse() {
        }
        
        public IMachine_deleteSnapshotResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_findSnapshot", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_findSnapshotRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nameOrId;
        
        public IMachine_findSnapshotRequest() {
        }
        
        public IMachine_findSnapshotRequest(string _this, string nameOrId) {
            this._this = _this;
            this.nameOrId = nameOrId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_findSnapshotResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_findSnapshotResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IMachine_findSnapshotResponse() {
        }
        
        public IMachine_findSnapshotResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getCurrentSnapshot", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getCurrentSnapshotRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IMachine_getCurrentSnapshotRequest() {
        }
        
        public IMachine_getCurrentSnapshotRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getCurrentSnapshotResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getCurrentSnapshotResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IMachine_getCurrentSnapshotResponse() {
        }
        
        public IMachine_getCurrentSnapshotResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getDescription", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getDescriptionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IMachine_getDescriptionRequest() {
        }
        
        public IMachine_getDescriptionRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getDescriptionResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getDescriptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IMachine_getDescriptionResponse() {
        }
        
        public IMachine_getDescriptionResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getGroups", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getGroupsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IMachine_getGroupsRequest() {
        }
        
        public IMachine_getGroupsRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getGroupsResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getGroupsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("returnval", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] returnval;
        
        public IMachine_getGroupsResponse() {
        }
        
        public IMachine_getGroupsResponse(string[] returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getGuestPropertyValue", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getGuestPropertyValueRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string property;
        
        public IMachine_getGuestPropertyValueRequest() {
        }
        
        public IMachine_getGuestPropertyValueRequest(string _this, string property) {
            this._this = _this;
            this.property = property;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getGuestPropertyValueResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getGuestPropertyValueResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IMachine_getGuestPropertyValueResponse() {
        }
        
        public IMachine_getGuestPropertyValueResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getId", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IMachine_getIdRequest() {
        }
        
        public IMachine_getIdRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getIdResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IMachine_getIdResponse() {
        }
        
        public IMachine_getIdResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getName", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IMachine_getNameRequest() {
        }
        
        public IMachine_getNameRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getNameResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IMachine_getNameResponse() {
        }
        
        public IMachine_getNameResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getState", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getStateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IMachine_getStateRequest() {
        }
        
        public IMachine_getStateRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_getStateResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_getStateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public MachineState returnval;
        
        public IMachine_getStateResponse() {
        }
        
        public IMachine_getStateResponse(MachineState returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_launchVMProcess", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_launchVMProcessRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string session;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute("environmentChanges", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] environmentChanges;
        
        public IMachine_launchVMProcessRequest() {
        }
        
        public IMachine_launchVMProcessRequest(string _this, string session, string name, string[] environmentChanges) {
            this._this = _this;
            this.session = session;
            this.name = name;
            this.environmentChanges = environmentChanges;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_launchVMProcessResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_launchVMProcessResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IMachine_launchVMProcessResponse() {
        }
        
        public IMachine_launchVMProcessResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_lockMachine", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_lockMachineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string session;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LockType lockType;
        
        public IMachine_lockMachineRequest() {
        }
        
        public IMachine_lockMachineRequest(string _this, string session, LockType lockType) {
            this._this = _this;
            this.session = session;
            this.lockType = lockType;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_lockMachineResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_lockMachineResponse {
        
        public IMachine_lockMachineResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_restoreSnapshot", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_restoreSnapshotRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string snapshot;
        
        public IMachine_restoreSnapshotRequest() {
        }
        
        public IMachine_restoreSnapshotRequest(string _this, string snapshot) {
            this._this = _this;
            this.snapshot = snapshot;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_restoreSnapshotResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_restoreSnapshotResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IMachine_restoreSnapshotResponse() {
        }
        
        public IMachine_restoreSnapshotResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_takeSnapshot", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_takeSnapshotRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool pause;
        
        public IMachine_takeSnapshotRequest() {
        }
        
        public IMachine_takeSnapshotRequest(string _this, string name, string description, bool pause) {
            this._this = _this;
            this.name = name;
            this.description = description;
            this.pause = pause;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMachine_takeSnapshotResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IMachine_takeSnapshotResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IMachine_takeSnapshotResponse() {
        }
        
        public IMachine_takeSnapshotResponse(string id, string returnval) {
            this.id = id;
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IManagedObjectRef_release", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IManagedObjectRef_releaseRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IManagedObjectRef_releaseRequest() {
        }
        
        public IManagedObjectRef_releaseRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IManagedObjectRef_releaseResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IManagedObjectRef_releaseResponse {
        
        public IManagedObjectRef_releaseResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_cancel", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_cancelRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IProgress_cancelRequest() {
        }
        
        public IProgress_cancelRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_cancelResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_cancelResponse {
        
        public IProgress_cancelResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_getCancelable", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_getCancelableRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IProgress_getCancelableRequest() {
        }
        
        public IProgress_getCancelableRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_getCancelableResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_getCancelableResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool returnval;
        
        public IProgress_getCancelableResponse() {
        }
        
        public IProgress_getCancelableResponse(bool returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_getCanceled", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_getCanceledRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IProgress_getCanceledRequest() {
        }
        
        public IProgress_getCanceledRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_getCanceledResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_getCanceledResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool returnval;
        
        public IProgress_getCanceledResponse() {
        }
        
        public IProgress_getCanceledResponse(bool returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_getCompleted", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_getCompletedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IProgress_getCompletedRequest() {
        }
        
        public IProgress_getCompletedRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_getCompletedResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_getCompletedResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool returnval;
        
        public IProgress_getCompletedResponse() {
        }
        
        public IProgress_getCompletedResponse(bool returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_getErrorInfo", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_getErrorInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IProgress_getErrorInfoRequest() {
        }
        
        public IProgress_getErrorInfoRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_getErrorInfoResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_getErrorInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IProgress_getErrorInfoResponse() {
        }
        
        public IProgress_getErrorInfoResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_getPercent", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_getPercentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IProgress_getPercentRequest() {
        }
        
        public IProgress_getPercentRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_getPercentResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_getPercentResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint returnval;
        
        public IProgress_getPercentResponse() {
        }
        
        public IProgress_getPercentResponse(uint returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_getResultCode", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_getResultCodeRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IProgress_getResultCodeRequest() {
        }
        
        public IProgress_getResultCodeRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_getResultCodeResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_getResultCodeResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int returnval;
        
        public IProgress_getResultCodeResponse() {
        }
        
        public IProgress_getResultCodeResponse(int returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_waitForCompletion", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_waitForCompletionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int timeout;
        
        public IProgress_waitForCompletionRequest() {
        }
        
        public IProgress_waitForCompletionRequest(string _this, int timeout) {
            this._this = _this;
            this.timeout = timeout;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IProgress_waitForCompletionResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IProgress_waitForCompletionResponse {
        
        public IProgress_waitForCompletionResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISession_getConsole", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISession_getConsoleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public ISession_getConsoleRequest() {
        }
        
        public ISession_getConsoleRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISession_getConsoleResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISession_getConsoleResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public ISession_getConsoleResponse() {
        }
        
        public ISession_getConsoleResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISession_getMachine", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISession_getMachineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public ISession_getMachineRequest() {
        }
        
        public ISession_getMachineRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISession_getMachineResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISession_getMachineResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public ISession_getMachineResponse() {
        }
        
        public ISession_getMachineResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISession_getState", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISession_getStateRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public ISession_getStateRequest() {
        }
        
        public ISession_getStateRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISession_getStateResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISession_getStateResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VBox61WebApi.SessionState returnval;
        
        public ISession_getStateResponse() {
        }
        
        public ISession_getStateResponse(VBox61WebApi.SessionState returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISession_unlockMachine", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISession_unlockMachineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public ISession_unlockMachineRequest() {
        }
        
        public ISession_unlockMachineRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISession_unlockMachineResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISession_unlockMachineResponse {
        
        public ISession_unlockMachineResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISnapshot_getChildren", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISnapshot_getChildrenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public ISnapshot_getChildrenRequest() {
        }
        
        public ISnapshot_getChildrenRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISnapshot_getChildrenResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISnapshot_getChildrenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("returnval", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] returnval;
        
        public ISnapshot_getChildrenResponse() {
        }
        
        public ISnapshot_getChildrenResponse(string[] returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISnapshot_getDescription", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISnapshot_getDescriptionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public ISnapshot_getDescriptionRequest() {
        }
        
        public ISnapshot_getDescriptionRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISnapshot_getDescriptionResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISnapshot_getDescriptionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public ISnapshot_getDescriptionResponse() {
        }
        
        public ISnapshot_getDescriptionResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISnapshot_getId", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISnapshot_getIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public ISnapshot_getIdRequest() {
        }
        
        public ISnapshot_getIdRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISnapshot_getIdResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISnapshot_getIdResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public ISnapshot_getIdResponse() {
        }
        
        public ISnapshot_getIdResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISnapshot_getName", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISnapshot_getNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public ISnapshot_getNameRequest() {
        }
        
        public ISnapshot_getNameRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISnapshot_getNameResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISnapshot_getNameResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public ISnapshot_getNameResponse() {
        }
        
        public ISnapshot_getNameResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISnapshot_getOnline", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISnapshot_getOnlineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public ISnapshot_getOnlineRequest() {
        }
        
        public ISnapshot_getOnlineRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISnapshot_getOnlineResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class ISnapshot_getOnlineResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool returnval;
        
        public ISnapshot_getOnlineResponse() {
        }
        
        public ISnapshot_getOnlineResponse(bool returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IVirtualBoxErrorInfo_getText", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IVirtualBoxErrorInfo_getTextRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IVirtualBoxErrorInfo_getTextRequest() {
        }
        
        public IVirtualBoxErrorInfo_getTextRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IVirtualBoxErrorInfo_getTextResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IVirtualBoxErrorInfo_getTextResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IVirtualBoxErrorInfo_getTextResponse() {
        }
        
        public IVirtualBoxErrorInfo_getTextResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IVirtualBox_findMachine", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IVirtualBox_findMachineRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string nameOrId;
        
        public IVirtualBox_findMachineRequest() {
        }
        
        public IVirtualBox_findMachineRequest(string _this, string nameOrId) {
            this._this = _this;
            this.nameOrId = nameOrId;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IVirtualBox_findMachineResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IVirtualBox_findMachineResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IVirtualBox_findMachineResponse() {
        }
        
        public IVirtualBox_findMachineResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IVirtualBox_getMachines", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IVirtualBox_getMachinesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IVirtualBox_getMachinesRequest() {
        }
        
        public IVirtualBox_getMachinesRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IVirtualBox_getMachinesResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IVirtualBox_getMachinesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("returnval", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] returnval;
        
        public IVirtualBox_getMachinesResponse() {
        }
        
        public IVirtualBox_getMachinesResponse(string[] returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IVirtualBox_getVersion", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IVirtualBox_getVersionRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        public IVirtualBox_getVersionRequest() {
        }
        
        public IVirtualBox_getVersionRequest(string _this) {
            this._this = _this;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IVirtualBox_getVersionResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IVirtualBox_getVersionResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IVirtualBox_getVersionResponse() {
        }
        
        public IVirtualBox_getVersionResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IWebsessionManager_getSessionObject", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IWebsessionManager_getSessionObjectRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string refIVirtualBox;
        
        public IWebsessionManager_getSessionObjectRequest() {
        }
        
        public IWebsessionManager_getSessionObjectRequest(string refIVirtualBox) {
            this.refIVirtualBox = refIVirtualBox;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IWebsessionManager_getSessionObjectResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IWebsessionManager_getSessionObjectResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IWebsessionManager_getSessionObjectResponse() {
        }
        
        public IWebsessionManager_getSessionObjectResponse(string returnval) {
            this.returnval = returnval;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IWebsessionManager_logoff", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IWebsessionManager_logoffRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string refIVirtualBox;
        
        public IWebsessionManager_logoffRequest() {
        }
        
        public IWebsessionManager_logoffRequest(string refIVirtualBox) {
            this.refIVirtualBox = refIVirtualBox;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IWebsessionManager_logoffResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IWebsessionManager_logoffResponse {
        
        public IWebsessionManager_logoffResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IWebsessionManager_logon", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IWebsessionManager_logonRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string username;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string password;
        
        public IWebsessionManager_logonRequest() {
        }
        
        public IWebsessionManager_logonRequest(string username, string password) {
            this.username = username;
            this.password = password;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IWebsessionManager_logonResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IWebsessionManager_logonResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string returnval;
        
        public IWebsessionManager_logonResponse() {
        }
        
        public IWebsessionManager_logonResponse(string returnval) {
            this.returnval = returnval;
        }
    }
}
