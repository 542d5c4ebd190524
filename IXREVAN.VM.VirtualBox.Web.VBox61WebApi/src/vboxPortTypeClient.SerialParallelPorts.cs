/*
 * Exposes SOAP operations of the VirtualBox web service for network adapters, serial ports,
 * parallel ports and the machine debugger as typed methods on a WCF client. Each operation comes
 * in two layers: a public method that takes a managed-object reference string `_this` plus plain
 * values and packs them into a request object, and an explicit vboxPortType implementation that
 * passes that request to `base.Channel`. Getters return the response's `returnval` field, and
 * setters discard the response they receive. The only state involved is the channel held by
 * ClientBase, and the code itself requires no particular order of calls.
 */
namespace VBox61WebApi {
    using System.ServiceModel;
	using System.CodeDom.Compiler;

public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {

/// <summary>
/// Sets the promiscuous-mode policy on the adapter that `_this` refers to. The enum value goes into
/// the request unchanged, and the serializer produces its wire form. The response is dropped, so
/// the caller learns of success only because the call returns without an exception.
/// </summary>
public void INetworkAdapter_setPromiscModePolicy(string _this, NetworkAdapterPromiscModePolicy promiscModePolicy) {
// Creates the request and fills both fields before it is sent. A field that is never assigned
// would go out holding its type's default value rather than causing an error here.
INetworkAdapter_setPromiscModePolicyRequest inValue = new INetworkAdapter_setPromiscModePolicyRequest();inValue._this = _this;inValue.promiscModePolicy = promiscModePolicy;
((vboxPortType)(this)).INetworkAdapter_setPromiscModePolicy(inValue);
}

/// <summary>
/// Explicit interface implementation, so it can only be reached through a vboxPortType reference.
/// That is why the public wrappers cast `this` before calling it. The EditorBrowsable Advanced
/// attribute keeps it out of default IntelliSense listings.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
INetworkAdapter_getTraceEnabledResponse vboxPortType.INetworkAdapter_getTraceEnabled(INetworkAdapter_getTraceEnabledRequest request) {
// Passes the request through untouched. Nothing here catches exceptions, so communication errors
// and SOAP faults raised by the channel reach the caller directly.
return base.Channel.INetworkAdapter_getTraceEnabled(request);
}

/// <summary>
/// Reads the adapter's trace flag. The wrapper builds a request holding only `_this`, sends it
/// through the explicit implementation, and returns the boolean in the response's `returnval`.
/// </summary>
public bool INetworkAdapter_getTraceEnabled(string _this) {
INetworkAdapter_getTraceEnabledRequest inValue = new INetworkAdapter_getTraceEnabledRequest();inValue._this = _this;
// The cast to vboxPortType selects the explicit implementation. Without it, this name on `this`
// would find only the public overload that takes a string, which does not accept a request object.
INetworkAdapter_getTraceEnabledResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getTraceEnabled(inValue);
// Only `returnval` is read from the response; any other content it carries is ignored.
return retVal.returnval;
}

/// <summary>
/// Turns tracing on or off for the adapter. The flag travels in `traceEnabled` next to the object
/// reference, and the response returned by the explicit call is discarded.
/// </summary>
public void INetworkAdapter_setTraceEnabled(string _this, bool traceEnabled) {
INetworkAdapter_setTraceEnabledRequest inValue = new INetworkAdapter_setTraceEnabledRequest();inValue._this = _this;inValue.traceEnabled = traceEnabled;
((vboxPortType)(this)).INetworkAdapter_setTraceEnabled(inValue);
}

/// <summary>
/// Forwards the set request to the channel. Its typed response is handed back even though the
/// public setter ignores it.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
INetworkAdapter_setTraceEnabledResponse vboxPortType.INetworkAdapter_setTraceEnabled(INetworkAdapter_setTraceEnabledRequest request) {
return base.Channel.INetworkAdapter_setTraceEnabled(request);
}

/// <summary>
/// Forwards the trace-file query to the channel without inspecting it.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
INetworkAdapter_getTraceFileResponse vboxPortType.INetworkAdapter_getTraceFile(INetworkAdapter_getTraceFileRequest request) {
return base.Channel.INetworkAdapter_getTraceFile(request);
}

/// <summary>
/// Returns the trace file string exactly as deserialized. This wrapper does not tell null and empty
/// apart or change them.
/// </summary>
public string INetworkAdapter_getTraceFile(string _this) {
INetworkAdapter_getTraceFileRequest inValue = new INetworkAdapter_getTraceFileRequest();inValue._this = _this;
INetworkAdapter_getTraceFileResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getTraceFile(inValue);
return retVal.returnval;
}

/// <summary>
/// Sends the trace file name as given. The client applies no path checks, so an invalid name is
/// reported only if the service rejects it.
/// </summary>
public void INetworkAdapter_setTraceFile(string _this, string traceFile) {
INetworkAdapter_setTraceFileRequest inValue = new INetworkAdapter_setTraceFileRequest();inValue._this = _this;inValue.traceFile = traceFile;
((vboxPortType)(this)).INetworkAdapter_setTraceFile(inValue);
}

/// <summary>
/// Channel forwarder for the trace-file setter, with the same pass-through behaviour as the other
/// forwarders.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
INetworkAdapter_setTraceFileResponse vboxPortType.INetworkAdapter_setTraceFile(INetworkAdapter_setTraceFileRequest request) {
return base.Channel.INetworkAdapter_setTraceFile(request);
}

/// <summary>
/// Forwards the NAT engine query to the channel unchanged.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
INetworkAdapter_getNATEngineResponse vboxPortType.INetworkAdapter_getNATEngine(INetworkAdapter_getNATEngineRequest request) {
return base.Channel.INetworkAdapter_getNATEngine(request);
}

/// <summary>
/// The result is a string, not a local object, so the NAT engine comes back as an identifier. No
/// client-side object is created or kept.
/// </summary>
public string INetworkAdapter_getNATEngine(string _this) {
INetworkAdapter_getNATEngineRequest inValue = new INetworkAdapter_getNATEngineRequest();inValue._this = _this;
INetworkAdapter_getNATEngineResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getNATEngine(inValue);
return retVal.returnval;
}

/// <summary>
/// Forwards the boot priority query to the channel.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
INetworkAdapter_getBootPriorityResponse vboxPortType.INetworkAdapter_getBootPriority(INetworkAdapter_getBootPriorityRequest request) {
return base.Channel.INetworkAdapter_getBootPriority(request);
}

/// <summary>
/// Returns the unsigned priority exactly as the service reports it, with no mapping or range check.
/// </summary>
public uint INetworkAdapter_getBootPriority(string _this) {
INetworkAdapter_getBootPriorityRequest inValue = new INetworkAdapter_getBootPriorityRequest();inValue._this = _this;
INetworkAdapter_getBootPriorityResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getBootPriority(inValue);
return retVal.returnval;
}

/// <summary>
/// Because the parameter is a `uint`, negative priorities cannot be passed at all. Any upper bound
/// is left to the service, since the value is copied straight into `bootPriority`.
/// </summary>
public void INetworkAdapter_setBootPriority(string _this, uint bootPriority) {
INetworkAdapter_setBootPriorityRequest inValue = new INetworkAdapter_setBootPriorityRequest();inValue._this = _this;inValue.bootPriority = bootPriority;
((vboxPortType)(this)).INetworkAdapter_setBootPriority(inValue);
}

/// <summary>
/// Forwarder for the boot priority setter.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
INetworkAdapter_setBootPriorityResponse vboxPortType.INetworkAdapter_setBootPriority(INetworkAdapter_setBootPriorityRequest request) {
return base.Channel.INetworkAdapter_setBootPriority(request);
}

/// <summary>
/// Forwards the bandwidth group query to the channel.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
INetworkAdapter_getBandwidthGroupResponse vboxPortType.INetworkAdapter_getBandwidthGroup(INetworkAdapter_getBandwidthGroupRequest request) {
return base.Channel.INetworkAdapter_getBandwidthGroup(request);
}

/// <summary>
/// Returns the group as a string reference taken from `returnval`, the same form the setter below
/// accepts.
/// </summary>
public string INetworkAdapter_getBandwidthGroup(string _this) {
INetworkAdapter_getBandwidthGroupRequest inValue = new INetworkAdapter_getBandwidthGroupRequest();inValue._this = _this;
INetworkAdapter_getBandwidthGroupResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getBandwidthGroup(inValue);
return retVal.returnval;
}

/// <summary>
/// Attaches the adapter to the bandwidth group named by the string reference, which is passed along
/// without any client-side lookup.
/// </summary>
public void INetworkAdapter_setBandwidthGroup(string _this, string bandwidthGroup) {
INetworkAdapter_setBandwidthGroupRequest inValue = new INetworkAdapter_setBandwidthGroupRequest();inValue._this = _this;inValue.bandwidthGroup = bandwidthGroup;
((vboxPortType)(this)).INetworkAdapter_setBandwidthGroup(inValue);
}

/// <summary>
/// Forwarder for the bandwidth group setter.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
INetworkAdapter_setBandwidthGroupResponse vboxPortType.INetworkAdapter_setBandwidthGroup(INetworkAdapter_setBandwidthGroupRequest request) {
return base.Channel.INetworkAdapter_setBandwidthGroup(request);
}

/// <summary>
/// Forwards the single-property read to the channel.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
INetworkAdapter_getPropertyResponse vboxPortType.INetworkAdapter_getProperty(INetworkAdapter_getPropertyRequest request) {
return base.Channel.INetworkAdapter_getProperty(request);
}

/// <summary>
/// Looks up one adapter property. For a key "x", the request carries `_this` and key "x", and the
/// method returns whatever string the response holds for it.
/// </summary>
public string INetworkAdapter_getProperty(string _this, string key) {
INetworkAdapter_getPropertyRequest inValue = new INetworkAdapter_getPropertyRequest();inValue._this = _this;inValue.key = key;
INetworkAdapter_getPropertyResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getProperty(inValue);
return retVal.returnval;
}

/// <summary>
/// Fills all three request fields before dispatch, so the order of the assignments has no effect on
/// what is sent.
/// </summary>
public void INetworkAdapter_setProperty(string _this, string key, string value) {
INetworkAdapter_setPropertyRequest inValue = new INetworkAdapter_setPropertyRequest();inValue._this = _this;inValue.key = key;inValue.value = value;
((vboxPortType)(this)).INetworkAdapter_setProperty(inValue);
}

/// <summary>
/// Forwarder for the property setter.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
INetworkAdapter_setPropertyResponse vboxPortType.INetworkAdapter_setProperty(INetworkAdapter_setPropertyRequest request) {
return base.Channel.INetworkAdapter_setProperty(request);
}

/// <summary>
/// Forwards the bulk property read. Its response carries two arrays, which the wrapper below splits
/// apart.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
INetworkAdapter_getPropertiesResponse vboxPortType.INetworkAdapter_getProperties(INetworkAdapter_getPropertiesRequest request) {
return base.Channel.INetworkAdapter_getProperties(request);
}

/// <summary>
/// Returns two arrays from one response, and they are easy to mix up. The method's return value is
/// `returnNames`, while `returnval` leaves through the out parameter. A response with returnNames
/// ["a","b"] and returnval ["1","2"] gives the caller ["a","b"] as the result and ["1","2"] in
/// `returnval`. `names` is a single string, not an array.
/// </summary>
public string[] INetworkAdapter_getProperties(string _this, string names, out string[] returnval) {
INetworkAdapter_getPropertiesRequest inValue = new INetworkAdapter_getPropertiesRequest();inValue._this = _this;inValue.names = names;
INetworkAdapter_getPropertiesResponse retVal = ((vboxPortType)(this)).INetworkAdapter_getProperties(inValue);
// C# requires the out parameter to be assigned before the method returns. It takes the response's
// array as is, including null if the response carries none.
returnval = retVal.returnval;
// The names array is the return value, so a caller expecting values from the return would get
// names instead.
return retVal.returnNames;
}

/// <summary>
/// Forwards the serial port slot query to the channel.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_getSlotResponse vboxPortType.ISerialPort_getSlot(ISerialPort_getSlotRequest request) {
return base.Channel.ISerialPort_getSlot(request);
}

/// <summary>
/// Reads the serial port's slot number as an unsigned value straight from the response.
/// </summary>
public uint ISerialPort_getSlot(string _this) {
ISerialPort_getSlotRequest inValue = new ISerialPort_getSlotRequest();inValue._this = _this;
ISerialPort_getSlotResponse retVal = ((vboxPortType)(this)).ISerialPort_getSlot(inValue);
return retVal.returnval;
}

/// <summary>
/// Forwards the serial port enabled-state query.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_getEnabledResponse vboxPortType.ISerialPort_getEnabled(ISerialPort_getEnabledRequest request) {
return base.Channel.ISerialPort_getEnabled(request);
}

/// <summary>
/// Returns whether the serial port is enabled, taken from the response's boolean.
/// </summary>
public bool ISerialPort_getEnabled(string _this) {
ISerialPort_getEnabledRequest inValue = new ISerialPort_getEnabledRequest();inValue._this = _this;
ISerialPort_getEnabledResponse retVal = ((vboxPortType)(this)).ISerialPort_getEnabled(inValue);
return retVal.returnval;
}

/// <summary>
/// Enables or disables the serial port. The flag goes out in `enabled`, and no result is reported
/// back.
/// </summary>
public void ISerialPort_setEnabled(string _this, bool enabled) {
ISerialPort_setEnabledRequest inValue = new ISerialPort_setEnabledRequest();inValue._this = _this;inValue.enabled = enabled;
((vboxPortType)(this)).ISerialPort_setEnabled(inValue);
}

/// <summary>
/// Forwarder for the serial enable setter.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_setEnabledResponse vboxPortType.ISerialPort_setEnabled(ISerialPort_setEnabledRequest request) {
return base.Channel.ISerialPort_setEnabled(request);
}

/// <summary>
/// Forwards the serial I/O base query.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_getIOBaseResponse vboxPortType.ISerialPort_getIOBase(ISerialPort_getIOBaseRequest request) {
return base.Channel.ISerialPort_getIOBase(request);
}

/// <summary>
/// Returns the serial port's I/O base as an unsigned number, without converting or checking it.
/// </summary>
public uint ISerialPort_getIOBase(string _this) {
ISerialPort_getIOBaseRequest inValue = new ISerialPort_getIOBaseRequest();inValue._this = _this;
ISerialPort_getIOBaseResponse retVal = ((vboxPortType)(this)).ISerialPort_getIOBase(inValue);
return retVal.returnval;
}

/// <summary>
/// Sends the new I/O base unchanged. The `uint` type rules out negative values, and any further
/// validity check happens on the service side.
/// </summary>
public void ISerialPort_setIOBase(string _this, uint IOBase) {
ISerialPort_setIOBaseRequest inValue = new ISerialPort_setIOBaseRequest();inValue._this = _this;inValue.IOBase = IOBase;
((vboxPortType)(this)).ISerialPort_setIOBase(inValue);
}

/// <summary>
/// Forwarder for the serial I/O base setter.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_setIOBaseResponse vboxPortType.ISerialPort_setIOBase(ISerialPort_setIOBaseRequest request) {
return base.Channel.ISerialPort_setIOBase(request);
}

/// <summary>
/// Forwards the serial IRQ query.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_getIRQResponse vboxPortType.ISerialPort_getIRQ(ISerialPort_getIRQRequest request) {
return base.Channel.ISerialPort_getIRQ(request);
}

/// <summary>
/// Returns the serial IRQ number as an unsigned value.
/// </summary>
public uint ISerialPort_getIRQ(string _this) {
ISerialPort_getIRQRequest inValue = new ISerialPort_getIRQRequest();inValue._this = _this;
ISerialPort_getIRQResponse retVal = ((vboxPortType)(this)).ISerialPort_getIRQ(inValue);
return retVal.returnval;
}

/// <summary>
/// Passes the IRQ number through unchanged. Whether the number is accepted is decided by the
/// service, which surfaces a rejection as an exception from the channel.
/// </summary>
public void ISerialPort_setIRQ(string _this, uint IRQ) {
ISerialPort_setIRQRequest inValue = new ISerialPort_setIRQRequest();inValue._this = _this;inValue.IRQ = IRQ;
((vboxPortType)(this)).ISerialPort_setIRQ(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_setIRQResponse vboxPortType.ISerialPort_setIRQ(ISerialPort_setIRQRequest request) {
return base.Channel.ISerialPort_setIRQ(request);
}

/// <summary>
/// Forwards the host mode query.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_getHostModeResponse vboxPortType.ISerialPort_getHostMode(ISerialPort_getHostModeRequest request) {
return base.Channel.ISerialPort_getHostMode(request);
}

/// <summary>
/// Returns the host mode as the PortMode enum, as the serializer produced it from the response.
/// </summary>
public PortMode ISerialPort_getHostMode(string _this) {
ISerialPort_getHostModeRequest inValue = new ISerialPort_getHostModeRequest();inValue._this = _this;
ISerialPort_getHostModeResponse retVal = ((vboxPortType)(this)).ISerialPort_getHostMode(inValue);
return retVal.returnval;
}

/// <summary>
/// Sets how the serial port connects on the host side, using the PortMode value copied into
/// `hostMode`.
/// </summary>
public void ISerialPort_setHostMode(string _this, PortMode hostMode) {
ISerialPort_setHostModeRequest inValue = new ISerialPort_setHostModeRequest();inValue._this = _this;inValue.hostMode = hostMode;
((vboxPortType)(this)).ISerialPort_setHostMode(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_setHostModeResponse vboxPortType.ISerialPort_setHostMode(ISerialPort_setHostModeRequest request) {
return base.Channel.ISerialPort_setHostMode(request);
}

/// <summary>
/// Forwards the server flag query.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_getServerResponse vboxPortType.ISerialPort_getServer(ISerialPort_getServerRequest request) {
return base.Channel.ISerialPort_getServer(request);
}

/// <summary>
/// Returns the serial port's server flag as a boolean.
/// </summary>
public bool ISerialPort_getServer(string _this) {
ISerialPort_getServerRequest inValue = new ISerialPort_getServerRequest();inValue._this = _this;
ISerialPort_getServerResponse retVal = ((vboxPortType)(this)).ISerialPort_getServer(inValue);
return retVal.returnval;
}

/// <summary>
/// Sends the server flag. Like the other setters, it returns nothing and relies on exceptions to
/// signal failure.
/// </summary>
public void ISerialPort_setServer(string _this, bool server) {
ISerialPort_setServerRequest inValue = new ISerialPort_setServerRequest();inValue._this = _this;inValue.server = server;
((vboxPortType)(this)).ISerialPort_setServer(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_setServerResponse vboxPortType.ISerialPort_setServer(ISerialPort_setServerRequest request) {
return base.Channel.ISerialPort_setServer(request);
}

/// <summary>
/// Forwards the serial path query.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_getPathResponse vboxPortType.ISerialPort_getPath(ISerialPort_getPathRequest request) {
return base.Channel.ISerialPort_getPath(request);
}

/// <summary>
/// Returns the serial port's path string unchanged.
/// </summary>
public string ISerialPort_getPath(string _this) {
ISerialPort_getPathRequest inValue = new ISerialPort_getPathRequest();inValue._this = _this;
ISerialPort_getPathResponse retVal = ((vboxPortType)(this)).ISerialPort_getPath(inValue);
return retVal.returnval;
}

/// <summary>
/// Sends the path string without any client-side checks, so its format is checked only by the
/// service.
/// </summary>
public void ISerialPort_setPath(string _this, string path) {
ISerialPort_setPathRequest inValue = new ISerialPort_setPathRequest();inValue._this = _this;inValue.path = path;
((vboxPortType)(this)).ISerialPort_setPath(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_setPathResponse vboxPortType.ISerialPort_setPath(ISerialPort_setPathRequest request) {
return base.Channel.ISerialPort_setPath(request);
}

/// <summary>
/// Forwards the UART type query.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_getUartTypeResponse vboxPortType.ISerialPort_getUartType(ISerialPort_getUartTypeRequest request) {
return base.Channel.ISerialPort_getUartType(request);
}

/// <summary>
/// Returns the UART type as the UartType enum taken from `returnval`.
/// </summary>
public UartType ISerialPort_getUartType(string _this) {
ISerialPort_getUartTypeRequest inValue = new ISerialPort_getUartTypeRequest();inValue._this = _this;
ISerialPort_getUartTypeResponse retVal = ((vboxPortType)(this)).ISerialPort_getUartType(inValue);
return retVal.returnval;
}

/// <summary>
/// Sets the emulated UART type. The enum value travels in `uartType`.
/// </summary>
public void ISerialPort_setUartType(string _this, UartType uartType) {
ISerialPort_setUartTypeRequest inValue = new ISerialPort_setUartTypeRequest();inValue._this = _this;inValue.uartType = uartType;
((vboxPortType)(this)).ISerialPort_setUartType(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
ISerialPort_setUartTypeResponse vboxPortType.ISerialPort_setUartType(ISerialPort_setUartTypeRequest request) {
return base.Channel.ISerialPort_setUartType(request);
}

/// <summary>
/// Forwards the parallel port slot query. The parallel operations mirror the serial ones but use
/// their own request and response types.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IParallelPort_getSlotResponse vboxPortType.IParallelPort_getSlot(IParallelPort_getSlotRequest request) {
return base.Channel.IParallelPort_getSlot(request);
}

/// <summary>
/// Returns the parallel port slot number as an unsigned value.
/// </summary>
public uint IParallelPort_getSlot(string _this) {
IParallelPort_getSlotRequest inValue = new IParallelPort_getSlotRequest();inValue._this = _this;
IParallelPort_getSlotResponse retVal = ((vboxPortType)(this)).IParallelPort_getSlot(inValue);
return retVal.returnval;
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IParallelPort_getEnabledResponse vboxPortType.IParallelPort_getEnabled(IParallelPort_getEnabledRequest request) {
return base.Channel.IParallelPort_getEnabled(request);
}

/// <summary>
/// Returns whether the parallel port is enabled.
/// </summary>
public bool IParallelPort_getEnabled(string _this) {
IParallelPort_getEnabledRequest inValue = new IParallelPort_getEnabledRequest();inValue._this = _this;
IParallelPort_getEnabledResponse retVal = ((vboxPortType)(this)).IParallelPort_getEnabled(inValue);
return retVal.returnval;
}

/// <summary>
/// Enables or disables the parallel port with a single boolean, ignoring the response.
/// </summary>
public void IParallelPort_setEnabled(string _this, bool enabled) {
IParallelPort_setEnabledRequest inValue = new IParallelPort_setEnabledRequest();inValue._this = _this;inValue.enabled = enabled;
((vboxPortType)(this)).IParallelPort_setEnabled(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IParallelPort_setEnabledResponse vboxPortType.IParallelPort_setEnabled(IParallelPort_setEnabledRequest request) {
return base.Channel.IParallelPort_setEnabled(request);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IParallelPort_getIOBaseResponse vboxPortType.IParallelPort_getIOBase(IParallelPort_getIOBaseRequest request) {
return base.Channel.IParallelPort_getIOBase(request);
}

/// <summary>
/// Returns the parallel port's I/O base as an unsigned number from the response.
/// </summary>
public uint IParallelPort_getIOBase(string _this) {
IParallelPort_getIOBaseRequest inValue = new IParallelPort_getIOBaseRequest();inValue._this = _this;
IParallelPort_getIOBaseResponse retVal = ((vboxPortType)(this)).IParallelPort_getIOBase(inValue);
return retVal.returnval;
}

/// <summary>
/// Sends the parallel I/O base unchanged; the `uint` type rules out negative values.
/// </summary>
public void IParallelPort_setIOBase(string _this, uint IOBase) {
IParallelPort_setIOBaseRequest inValue = new IParallelPort_setIOBaseRequest();inValue._this = _this;inValue.IOBase = IOBase;
((vboxPortType)(this)).IParallelPort_setIOBase(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IParallelPort_setIOBaseResponse vboxPortType.IParallelPort_setIOBase(IParallelPort_setIOBaseRequest request) {
return base.Channel.IParallelPort_setIOBase(request);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IParallelPort_getIRQResponse vboxPortType.IParallelPort_getIRQ(IParallelPort_getIRQRequest request) {
return base.Channel.IParallelPort_getIRQ(request);
}

/// <summary>
/// Returns the parallel port's IRQ number.
/// </summary>
public uint IParallelPort_getIRQ(string _this) {
IParallelPort_getIRQRequest inValue = new IParallelPort_getIRQRequest();inValue._this = _this;
IParallelPort_getIRQResponse retVal = ((vboxPortType)(this)).IParallelPort_getIRQ(inValue);
return retVal.returnval;
}

/// <summary>
/// Sends the parallel IRQ number without client-side range checks.
/// </summary>
public void IParallelPort_setIRQ(string _this, uint IRQ) {
IParallelPort_setIRQRequest inValue = new IParallelPort_setIRQRequest();inValue._this = _this;inValue.IRQ = IRQ;
((vboxPortType)(this)).IParallelPort_setIRQ(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IParallelPort_setIRQResponse vboxPortType.IParallelPort_setIRQ(IParallelPort_setIRQRequest request) {
return base.Channel.IParallelPort_setIRQ(request);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IParallelPort_getPathResponse vboxPortType.IParallelPort_getPath(IParallelPort_getPathRequest request) {
return base.Channel.IParallelPort_getPath(request);
}

/// <summary>
/// Returns the parallel port's path string unchanged.
/// </summary>
public string IParallelPort_getPath(string _this) {
IParallelPort_getPathRequest inValue = new IParallelPort_getPathRequest();inValue._this = _this;
IParallelPort_getPathResponse retVal = ((vboxPortType)(this)).IParallelPort_getPath(inValue);
return retVal.returnval;
}

/// <summary>
/// Sends the parallel path string as given.
/// </summary>
public void IParallelPort_setPath(string _this, string path) {
IParallelPort_setPathRequest inValue = new IParallelPort_setPathRequest();inValue._this = _this;inValue.path = path;
((vboxPortType)(this)).IParallelPort_setPath(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IParallelPort_setPathResponse vboxPortType.IParallelPort_setPath(IParallelPort_setPathRequest request) {
return base.Channel.IParallelPort_setPath(request);
}

/// <summary>
/// Forwards the debugger single-step query. From here on, the debugger operations follow the same
/// boolean get/set pattern.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_getSingleStepResponse vboxPortType.IMachineDebugger_getSingleStep(IMachineDebugger_getSingleStepRequest request) {
return base.Channel.IMachineDebugger_getSingleStep(request);
}

/// <summary>
/// Returns the debugger's single-step flag from `returnval`.
/// </summary>
public bool IMachineDebugger_getSingleStep(string _this) {
IMachineDebugger_getSingleStepRequest inValue = new IMachineDebugger_getSingleStepRequest();inValue._this = _this;
IMachineDebugger_getSingleStepResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getSingleStep(inValue);
return retVal.returnval;
}

/// <summary>
/// Sets single stepping through the `singleStep` field and discards the response.
/// </summary>
public void IMachineDebugger_setSingleStep(string _this, bool singleStep) {
IMachineDebugger_setSingleStepRequest inValue = new IMachineDebugger_setSingleStepRequest();inValue._this = _this;inValue.singleStep = singleStep;
((vboxPortType)(this)).IMachineDebugger_setSingleStep(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_setSingleStepResponse vboxPortType.IMachineDebugger_setSingleStep(IMachineDebugger_setSingleStepRequest request) {
return base.Channel.IMachineDebugger_setSingleStep(request);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_getRecompileUserResponse vboxPortType.IMachineDebugger_getRecompileUser(IMachineDebugger_getRecompileUserRequest request) {
return base.Channel.IMachineDebugger_getRecompileUser(request);
}

/// <summary>
/// Returns the RecompileUser flag as a boolean.
/// </summary>
public bool IMachineDebugger_getRecompileUser(string _this) {
IMachineDebugger_getRecompileUserRequest inValue = new IMachineDebugger_getRecompileUserRequest();inValue._this = _this;
IMachineDebugger_getRecompileUserResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getRecompileUser(inValue);
return retVal.returnval;
}

/// <summary>
/// Sends the RecompileUser flag in `recompileUser`.
/// </summary>
public void IMachineDebugger_setRecompileUser(string _this, bool recompileUser) {
IMachineDebugger_setRecompileUserRequest inValue = new IMachineDebugger_setRecompileUserRequest();inValue._this = _this;inValue.recompileUser = recompileUser;
((vboxPortType)(this)).IMachineDebugger_setRecompileUser(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_setRecompileUserResponse vboxPortType.IMachineDebugger_setRecompileUser(IMachineDebugger_setRecompileUserRequest request) {
return base.Channel.IMachineDebugger_setRecompileUser(request);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_getRecompileSupervisorResponse vboxPortType.IMachineDebugger_getRecompileSupervisor(IMachineDebugger_getRecompileSupervisorRequest request) {
return base.Channel.IMachineDebugger_getRecompileSupervisor(request);
}

/// <summary>
/// Returns the RecompileSupervisor flag.
/// </summary>
public bool IMachineDebugger_getRecompileSupervisor(string _this) {
IMachineDebugger_getRecompileSupervisorRequest inValue = new IMachineDebugger_getRecompileSupervisorRequest();inValue._this = _this;
IMachineDebugger_getRecompileSupervisorResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getRecompileSupervisor(inValue);
return retVal.returnval;
}

/// <summary>
/// Sends the RecompileSupervisor flag in `recompileSupervisor`.
/// </summary>
public void IMachineDebugger_setRecompileSupervisor(string _this, bool recompileSupervisor) {
IMachineDebugger_setRecompileSupervisorRequest inValue = new IMachineDebugger_setRecompileSupervisorRequest();inValue._this = _this;inValue.recompileSupervisor = recompileSupervisor;
((vboxPortType)(this)).IMachineDebugger_setRecompileSupervisor(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_setRecompileSupervisorResponse vboxPortType.IMachineDebugger_setRecompileSupervisor(IMachineDebugger_setRecompileSupervisorRequest request) {
return base.Channel.IMachineDebugger_setRecompileSupervisor(request);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_getExecuteAllInIEMResponse vboxPortType.IMachineDebugger_getExecuteAllInIEM(IMachineDebugger_getExecuteAllInIEMRequest request) {
return base.Channel.IMachineDebugger_getExecuteAllInIEM(request);
}

/// <summary>
/// Returns the ExecuteAllInIEM flag.
/// </summary>
public bool IMachineDebugger_getExecuteAllInIEM(string _this) {
IMachineDebugger_getExecuteAllInIEMRequest inValue = new IMachineDebugger_getExecuteAllInIEMRequest();inValue._this = _this;
IMachineDebugger_getExecuteAllInIEMResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getExecuteAllInIEM(inValue);
return retVal.returnval;
}

/// <summary>
/// Sends the ExecuteAllInIEM flag in `executeAllInIEM`.
/// </summary>
public void IMachineDebugger_setExecuteAllInIEM(string _this, bool executeAllInIEM) {
IMachineDebugger_setExecuteAllInIEMRequest inValue = new IMachineDebugger_setExecuteAllInIEMRequest();inValue._this = _this;inValue.executeAllInIEM = executeAllInIEM;
((vboxPortType)(this)).IMachineDebugger_setExecuteAllInIEM(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_setExecuteAllInIEMResponse vboxPortType.IMachineDebugger_setExecuteAllInIEM(IMachineDebugger_setExecuteAllInIEMRequest request) {
return base.Channel.IMachineDebugger_setExecuteAllInIEM(request);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_getPATMEnabledResponse vboxPortType.IMachineDebugger_getPATMEnabled(IMachineDebugger_getPATMEnabledRequest request) {
return base.Channel.IMachineDebugger_getPATMEnabled(request);
}

/// <summary>
/// Returns the PATMEnabled flag.
/// </summary>
public bool IMachineDebugger_getPATMEnabled(string _this) {
IMachineDebugger_getPATMEnabledRequest inValue = new IMachineDebugger_getPATMEnabledRequest();inValue._this = _this;
IMachineDebugger_getPATMEnabledResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getPATMEnabled(inValue);
return retVal.returnval;
}

/// <summary>
/// Sends the PATMEnabled flag. The request field name keeps the capitalised `PATMEnabled`.
/// </summary>
public void IMachineDebugger_setPATMEnabled(string _this, bool PATMEnabled) {
IMachineDebugger_setPATMEnabledRequest inValue = new IMachineDebugger_setPATMEnabledRequest();inValue._this = _this;inValue.PATMEnabled = PATMEnabled;
((vboxPortType)(this)).IMachineDebugger_setPATMEnabled(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_setPATMEnabledResponse vboxPortType.IMachineDebugger_setPATMEnabled(IMachineDebugger_setPATMEnabledRequest request) {
return base.Channel.IMachineDebugger_setPATMEnabled(request);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_getCSAMEnabledResponse vboxPortType.IMachineDebugger_getCSAMEnabled(IMachineDebugger_getCSAMEnabledRequest request) {
return base.Channel.IMachineDebugger_getCSAMEnabled(request);
}

/// <summary>
/// Returns the CSAMEnabled flag.
/// </summary>
public bool IMachineDebugger_getCSAMEnabled(string _this) {
IMachineDebugger_getCSAMEnabledRequest inValue = new IMachineDebugger_getCSAMEnabledRequest();inValue._this = _this;
IMachineDebugger_getCSAMEnabledResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getCSAMEnabled(inValue);
return retVal.returnval;
}

/// <summary>
/// Sends the CSAMEnabled flag in the capitalised `CSAMEnabled` field.
/// </summary>
public void IMachineDebugger_setCSAMEnabled(string _this, bool CSAMEnabled) {
IMachineDebugger_setCSAMEnabledRequest inValue = new IMachineDebugger_setCSAMEnabledRequest();inValue._this = _this;inValue.CSAMEnabled = CSAMEnabled;
((vboxPortType)(this)).IMachineDebugger_setCSAMEnabled(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_setCSAMEnabledResponse vboxPortType.IMachineDebugger_setCSAMEnabled(IMachineDebugger_setCSAMEnabledRequest request) {
return base.Channel.IMachineDebugger_setCSAMEnabled(request);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_getLogEnabledResponse vboxPortType.IMachineDebugger_getLogEnabled(IMachineDebugger_getLogEnabledRequest request) {
return base.Channel.IMachineDebugger_getLogEnabled(request);
}

/// <summary>
/// Returns whether debugger logging is enabled.
/// </summary>
public bool IMachineDebugger_getLogEnabled(string _this) {
IMachineDebugger_getLogEnabledRequest inValue = new IMachineDebugger_getLogEnabledRequest();inValue._this = _this;
IMachineDebugger_getLogEnabledResponse retVal = ((vboxPortType)(this)).IMachineDebugger_getLogEnabled(inValue);
return retVal.returnval;
}

/// <summary>
/// Switches debugger logging on or off through `logEnabled`.
/// </summary>
public void IMachineDebugger_setLogEnabled(string _this, bool logEnabled) {
IMachineDebugger_setLogEnabledRequest inValue = new IMachineDebugger_setLogEnabledRequest();inValue._this = _this;inValue.logEnabled = logEnabled;
((vboxPortType)(this)).IMachineDebugger_setLogEnabled(inValue);
}

[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_setLogEnabledResponse vboxPortType.IMachineDebugger_setLogEnabled(IMachineDebugger_setLogEnabledRequest request) {
return base.Channel.IMachineDebugger_setLogEnabled(request);
}

/// <summary>
/// Forwards the log debug flags query to the channel and returns the typed response without reading
/// it.
/// </summary>
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
IMachineDebugger_getLogDbgFlagsResponse vboxPortType.IMachineDebugger_getLogDbgFlags(IMachineDebugger_getLogDbgFlagsRequest request) {
return base.Channel.IMachineDebugger_getLogDbgFlags(request);
}
}
}
