/*
 * Exposes a group of remote property operations as plain synchronous methods on a WCF client built
 * on ClientBase of vboxPortType. Each operation comes as a pair of members. An explicit
 * vboxPortType implementation passes a request message straight to base.Channel and hands back the
 * response message. A public overload takes plain arguments, copies them into a new request
 * object, calls the explicit member through a cast to vboxPortType, and either returns the
 * response's returnval field or returns nothing. These methods keep no state of their own, need no
 * call order, and do not catch exceptions from the channel, so those reach the caller.
 */
namespace VBox61WebApi
{
    using System.ComponentModel;
    using System.Xml.Serialization;


    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType
    {
        /// <summary>
        /// Targets the host-side operation with the id given. The response is never read, so the
        /// method returns nothing, but any exception raised while calling through the interface
        /// still propagates to the caller.
        /// </summary>
        public void IHost_removeUSBDeviceSource(string _this, string id) {
            // A fresh request object is built on each call, so two callers never share request
            // state through this method.
            VBox61WebApi.IHost_removeUSBDeviceSourceRequest inValue = new VBox61WebApi.IHost_removeUSBDeviceSourceRequest();
            inValue._this = _this;
            // Both strings are copied into the request as given, with no null, empty or format
            // check in this method.
            inValue.id = id;
            ((VBox61WebApi.vboxPortType)(this)).IHost_removeUSBDeviceSource(inValue);
        }

        /// <summary>
        /// Message-level member that passes the request object unchanged to the channel held by
        /// ClientBase and returns the response unchanged. The Advanced state lets editors that
        /// honor EditorBrowsableState hide it from completion lists, leaving the string overload
        /// below as the usual entry point.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getMinGuestRAMResponse VBox61WebApi.vboxPortType.ISystemProperties_getMinGuestRAM(VBox61WebApi.ISystemProperties_getMinGuestRAMRequest request) {
            // base.Channel is the proxy ClientBase exposes for the contract, and this line is
            // where the actual remote call happens for this operation.
            return base.Channel.ISystemProperties_getMinGuestRAM(request);
        }

        /// <summary>
        /// Returns the minimum as a uint read from the response. For example, passing s builds a
        /// request with _this set to s, makes one round trip through the explicit member above, and
        /// returns that response's returnval.
        /// </summary>
        public uint ISystemProperties_getMinGuestRAM(string _this) {
            // Only _this is set, because this operation takes no other input.
            VBox61WebApi.ISystemProperties_getMinGuestRAMRequest inValue = new VBox61WebApi.ISystemProperties_getMinGuestRAMRequest();
            inValue._this = _this;
            // The cast is required because the message overload is an explicit interface
            // implementation. Without it, the call would find only the public string overload and
            // would not compile with a request argument.
            VBox61WebApi.ISystemProperties_getMinGuestRAMResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getMinGuestRAM(inValue);
            // returnval is returned as the response holds it, with no conversion, clamping or
            // range check.
            return retVal.returnval;
        }

        /// <summary>
        /// Forwards the maximum-RAM request message to the channel. Faults or timeouts raised there
        /// are not caught here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getMaxGuestRAMResponse VBox61WebApi.vboxPortType.ISystemProperties_getMaxGuestRAM(VBox61WebApi.ISystemProperties_getMaxGuestRAMRequest request) {
            return base.Channel.ISystemProperties_getMaxGuestRAM(request);
        }

        /// <summary>
        /// Follows the same path as the minimum getter. Reading both bounds takes two separate
        /// round trips, one per method.
        /// </summary>
        public uint ISystemProperties_getMaxGuestRAM(string _this) {
            VBox61WebApi.ISystemProperties_getMaxGuestRAMRequest inValue = new VBox61WebApi.ISystemProperties_getMaxGuestRAMRequest();
            inValue._this = _this;
            // The response object is local and used only to read returnval, so nothing from it is
            // kept after the method returns.
            VBox61WebApi.ISystemProperties_getMaxGuestRAMResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getMaxGuestRAM(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Message-level passthrough for the minimum video memory value, with the same
        /// hidden-from-editor attribute as its siblings.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getMinGuestVRAMResponse VBox61WebApi.vboxPortType.ISystemProperties_getMinGuestVRAM(VBox61WebApi.ISystemProperties_getMinGuestVRAMRequest request) {
            return base.Channel.ISystemProperties_getMinGuestVRAM(request);
        }

        /// <summary>
        /// Returns a uint lower bound. The value reaches the caller exactly as returnval holds it
        /// in the response.
        /// </summary>
        public uint ISystemProperties_getMinGuestVRAM(string _this) {
            VBox61WebApi.ISystemProperties_getMinGuestVRAMRequest inValue = new VBox61WebApi.ISystemProperties_getMinGuestVRAMRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getMinGuestVRAMResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getMinGuestVRAM(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Passes the maximum video memory request to the channel and returns its response without
        /// inspecting it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getMaxGuestVRAMResponse VBox61WebApi.vboxPortType.ISystemProperties_getMaxGuestVRAM(VBox61WebApi.ISystemProperties_getMaxGuestVRAMRequest request) {
            return base.Channel.ISystemProperties_getMaxGuestVRAM(request);
        }

        /// <summary>
        /// Pairs with the minimum getter above. Neither method checks that the minimum is not above
        /// the maximum; each simply returns what its own response carries.
        /// </summary>
        public uint ISystemProperties_getMaxGuestVRAM(string _this) {
            VBox61WebApi.ISystemProperties_getMaxGuestVRAMRequest inValue = new VBox61WebApi.ISystemProperties_getMaxGuestVRAMRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getMaxGuestVRAMResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getMaxGuestVRAM(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for the minimum CPU count operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getMinGuestCPUCountResponse VBox61WebApi.vboxPortType.ISystemProperties_getMinGuestCPUCount(VBox61WebApi.ISystemProperties_getMinGuestCPUCountRequest request) {
            return base.Channel.ISystemProperties_getMinGuestCPUCount(request);
        }

        /// <summary>
        /// Returns the minimum CPU count as a uint, so a negative value cannot appear at this
        /// level.
        /// </summary>
        public uint ISystemProperties_getMinGuestCPUCount(string _this) {
            VBox61WebApi.ISystemProperties_getMinGuestCPUCountRequest inValue = new VBox61WebApi.ISystemProperties_getMinGuestCPUCountRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getMinGuestCPUCountResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getMinGuestCPUCount(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for the maximum CPU count operation. The response message is
        /// returned whole, so the wrapper below picks out returnval itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getMaxGuestCPUCountResponse VBox61WebApi.vboxPortType.ISystemProperties_getMaxGuestCPUCount(VBox61WebApi.ISystemProperties_getMaxGuestCPUCountRequest request) {
            return base.Channel.ISystemProperties_getMaxGuestCPUCount(request);
        }

        /// <summary>
        /// Returns the maximum CPU count. As with the minimum, one call makes one round trip, with
        /// no caching between calls.
        /// </summary>
        public uint ISystemProperties_getMaxGuestCPUCount(string _this) {
            VBox61WebApi.ISystemProperties_getMaxGuestCPUCountRequest inValue = new VBox61WebApi.ISystemProperties_getMaxGuestCPUCountRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getMaxGuestCPUCountResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getMaxGuestCPUCount(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for the maximum monitor count operation. No minimum counterpart
        /// appears among these members.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getMaxGuestMonitorsResponse VBox61WebApi.vboxPortType.ISystemProperties_getMaxGuestMonitors(VBox61WebApi.ISystemProperties_getMaxGuestMonitorsRequest request) {
            return base.Channel.ISystemProperties_getMaxGuestMonitors(request);
        }

        /// <summary>
        /// Returns the monitor limit as a uint taken straight from the response.
        /// </summary>
        public uint ISystemProperties_getMaxGuestMonitors(string _this) {
            VBox61WebApi.ISystemProperties_getMaxGuestMonitorsRequest inValue = new VBox61WebApi.ISystemProperties_getMaxGuestMonitorsRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getMaxGuestMonitorsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getMaxGuestMonitors(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for the getInfoVDSize operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getInfoVDSizeResponse VBox61WebApi.vboxPortType.ISystemProperties_getInfoVDSize(VBox61WebApi.ISystemProperties_getInfoVDSizeRequest request) {
            return base.Channel.ISystemProperties_getInfoVDSize(request);
        }

        /// <summary>
        /// Unlike most getters here, this returns a long rather than a uint, so callers must hold
        /// the result in a 64-bit variable to avoid truncation.
        /// </summary>
        public long ISystemProperties_getInfoVDSize(string _this) {
            VBox61WebApi.ISystemProperties_getInfoVDSizeRequest inValue = new VBox61WebApi.ISystemProperties_getInfoVDSizeRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getInfoVDSizeResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getInfoVDSize(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for the serial port count operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getSerialPortCountResponse VBox61WebApi.vboxPortType.ISystemProperties_getSerialPortCount(VBox61WebApi.ISystemProperties_getSerialPortCountRequest request) {
            return base.Channel.ISystemProperties_getSerialPortCount(request);
        }

        /// <summary>
        /// Returns the serial port count as a uint read from returnval.
        /// </summary>
        public uint ISystemProperties_getSerialPortCount(string _this) {
            VBox61WebApi.ISystemProperties_getSerialPortCountRequest inValue = new VBox61WebApi.ISystemProperties_getSerialPortCountRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getSerialPortCountResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getSerialPortCount(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for the parallel port count operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getParallelPortCountResponse VBox61WebApi.vboxPortType.ISystemProperties_getParallelPortCount(VBox61WebApi.ISystemProperties_getParallelPortCountRequest request) {
            return base.Channel.ISystemProperties_getParallelPortCount(request);
        }

        /// <summary>
        /// Returns the parallel port count. It is independent of the serial port call and may be
        /// made in either order.
        /// </summary>
        public uint ISystemProperties_getParallelPortCount(string _this) {
            VBox61WebApi.ISystemProperties_getParallelPortCountRequest inValue = new VBox61WebApi.ISystemProperties_getParallelPortCountRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getParallelPortCountResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getParallelPortCount(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for the maximum boot position operation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getMaxBootPositionResponse VBox61WebApi.vboxPortType.ISystemProperties_getMaxBootPosition(VBox61WebApi.ISystemProperties_getMaxBootPositionRequest request) {
            return base.Channel.ISystemProperties_getMaxBootPosition(request);
        }

        /// <summary>
        /// Returns the boot position limit as a uint, without adjusting for whether positions are
        /// counted from zero or one.
        /// </summary>
        public uint ISystemProperties_getMaxBootPosition(string _this) {
            VBox61WebApi.ISystemProperties_getMaxBootPositionRequest inValue = new VBox61WebApi.ISystemProperties_getMaxBootPositionRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getMaxBootPositionResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getMaxBootPosition(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for a read-only boolean. No setter for it appears among these
        /// members.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getRawModeSupportedResponse VBox61WebApi.vboxPortType.ISystemProperties_getRawModeSupported(VBox61WebApi.ISystemProperties_getRawModeSupportedRequest request) {
            return base.Channel.ISystemProperties_getRawModeSupported(request);
        }

        /// <summary>
        /// Returns returnval as a bool. A false here is the response's value, not a default created
        /// by this method.
        /// </summary>
        public bool ISystemProperties_getRawModeSupported(string _this) {
            VBox61WebApi.ISystemProperties_getRawModeSupportedRequest inValue = new VBox61WebApi.ISystemProperties_getRawModeSupportedRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getRawModeSupportedResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getRawModeSupported(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for reading the getExclusiveHwVirt flag.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getExclusiveHwVirtResponse VBox61WebApi.vboxPortType.ISystemProperties_getExclusiveHwVirt(VBox61WebApi.ISystemProperties_getExclusiveHwVirtRequest request) {
            return base.Channel.ISystemProperties_getExclusiveHwVirt(request);
        }

        /// <summary>
        /// Reads the flag that the setter below writes. Each is a separate round trip, with nothing
        /// cached on the client.
        /// </summary>
        public bool ISystemProperties_getExclusiveHwVirt(string _this) {
            VBox61WebApi.ISystemProperties_getExclusiveHwVirtRequest inValue = new VBox61WebApi.ISystemProperties_getExclusiveHwVirtRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getExclusiveHwVirtResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getExclusiveHwVirt(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for the setter. It still returns a response message, so the
        /// operation is request and reply and the caller waits for it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setExclusiveHwVirtResponse VBox61WebApi.vboxPortType.ISystemProperties_setExclusiveHwVirt(VBox61WebApi.ISystemProperties_setExclusiveHwVirtRequest request) {
            return base.Channel.ISystemProperties_setExclusiveHwVirt(request);
        }

        /// <summary>
        /// Writes the flag. For example, passing true sets exclusiveHwVirt to true in the request.
        /// The call returns only after the channel call completes, and the response body is
        /// discarded.
        /// </summary>
        public void ISystemProperties_setExclusiveHwVirt(string _this, bool exclusiveHwVirt) {
            VBox61WebApi.ISystemProperties_setExclusiveHwVirtRequest inValue = new VBox61WebApi.ISystemProperties_setExclusiveHwVirtRequest();
            inValue._this = _this;
            // The bool is copied by value, so changes the caller makes after this line cannot
            // affect the sent request.
            inValue.exclusiveHwVirt = exclusiveHwVirt;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setExclusiveHwVirt(inValue);
        }

        /// <summary>
        /// Channel passthrough for reading the default machine folder string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getDefaultMachineFolderResponse VBox61WebApi.vboxPortType.ISystemProperties_getDefaultMachineFolder(VBox61WebApi.ISystemProperties_getDefaultMachineFolderRequest request) {
            return base.Channel.ISystemProperties_getDefaultMachineFolder(request);
        }

        /// <summary>
        /// Returns the folder as a string taken straight from the response, with no path
        /// normalization in this method.
        /// </summary>
        public string ISystemProperties_getDefaultMachineFolder(string _this) {
            VBox61WebApi.ISystemProperties_getDefaultMachineFolderRequest inValue = new VBox61WebApi.ISystemProperties_getDefaultMachineFolderRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getDefaultMachineFolderResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getDefaultMachineFolder(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the default machine folder.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setDefaultMachineFolderResponse VBox61WebApi.vboxPortType.ISystemProperties_setDefaultMachineFolder(VBox61WebApi.ISystemProperties_setDefaultMachineFolderRequest request) {
            return base.Channel.ISystemProperties_setDefaultMachineFolder(request);
        }

        /// <summary>
        /// Sends the given folder string unchanged. Any empty or null string is copied into the
        /// request without a check here.
        /// </summary>
        public void ISystemProperties_setDefaultMachineFolder(string _this, string defaultMachineFolder) {
            VBox61WebApi.ISystemProperties_setDefaultMachineFolderRequest inValue = new VBox61WebApi.ISystemProperties_setDefaultMachineFolderRequest();
            inValue._this = _this;
            // This field carries the new value, and _this selects the target.
            inValue.defaultMachineFolder = defaultMachineFolder;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setDefaultMachineFolder(inValue);
        }

        /// <summary>
        /// Channel passthrough for reading the logging level string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getLoggingLevelResponse VBox61WebApi.vboxPortType.ISystemProperties_getLoggingLevel(VBox61WebApi.ISystemProperties_getLoggingLevelRequest request) {
            return base.Channel.ISystemProperties_getLoggingLevel(request);
        }

        /// <summary>
        /// Returns the logging level as a free-form string. No enum or parsing is applied on this
        /// side.
        /// </summary>
        public string ISystemProperties_getLoggingLevel(string _this) {
            VBox61WebApi.ISystemProperties_getLoggingLevelRequest inValue = new VBox61WebApi.ISystemProperties_getLoggingLevelRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getLoggingLevelResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getLoggingLevel(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the logging level.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setLoggingLevelResponse VBox61WebApi.vboxPortType.ISystemProperties_setLoggingLevel(VBox61WebApi.ISystemProperties_setLoggingLevelRequest request) {
            return base.Channel.ISystemProperties_setLoggingLevel(request);
        }

        /// <summary>
        /// Sends loggingLevel as given. Nothing here validates it against known levels, so any
        /// check happens beyond the channel.
        /// </summary>
        public void ISystemProperties_setLoggingLevel(string _this, string loggingLevel) {
            VBox61WebApi.ISystemProperties_setLoggingLevelRequest inValue = new VBox61WebApi.ISystemProperties_setLoggingLevelRequest();
            inValue._this = _this;
            inValue.loggingLevel = loggingLevel;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setLoggingLevel(inValue);
        }

        /// <summary>
        /// Channel passthrough for the medium format list.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getMediumFormatsResponse VBox61WebApi.vboxPortType.ISystemProperties_getMediumFormats(VBox61WebApi.ISystemProperties_getMediumFormatsRequest request) {
            return base.Channel.ISystemProperties_getMediumFormats(request);
        }

        /// <summary>
        /// The only getter here that returns an array. The array is returned as the response holds
        /// it, and this method makes no copy.
        /// </summary>
        public string[] ISystemProperties_getMediumFormats(string _this) {
            VBox61WebApi.ISystemProperties_getMediumFormatsRequest inValue = new VBox61WebApi.ISystemProperties_getMediumFormatsRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getMediumFormatsResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getMediumFormats(inValue);
            // When the response carries no entries, what arrives here depends on deserialization.
            // Callers should handle both an empty array and null.
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for reading the default hard disk format string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getDefaultHardDiskFormatResponse VBox61WebApi.vboxPortType.ISystemProperties_getDefaultHardDiskFormat(VBox61WebApi.ISystemProperties_getDefaultHardDiskFormatRequest request) {
            return base.Channel.ISystemProperties_getDefaultHardDiskFormat(request);
        }

        /// <summary>
        /// Returns the default format string. Callers can compare it with entries from the format
        /// list method, but nothing here links the two.
        /// </summary>
        public string ISystemProperties_getDefaultHardDiskFormat(string _this) {
            VBox61WebApi.ISystemProperties_getDefaultHardDiskFormatRequest inValue = new VBox61WebApi.ISystemProperties_getDefaultHardDiskFormatRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getDefaultHardDiskFormatResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getDefaultHardDiskFormat(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the default hard disk format.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setDefaultHardDiskFormatResponse VBox61WebApi.vboxPortType.ISystemProperties_setDefaultHardDiskFormat(VBox61WebApi.ISystemProperties_setDefaultHardDiskFormatRequest request) {
            return base.Channel.ISystemProperties_setDefaultHardDiskFormat(request);
        }

        /// <summary>
        /// Sends defaultHardDiskFormat unchanged, without checking it against the format list on
        /// the client side.
        /// </summary>
        public void ISystemProperties_setDefaultHardDiskFormat(string _this, string defaultHardDiskFormat) {
            VBox61WebApi.ISystemProperties_setDefaultHardDiskFormatRequest inValue = new VBox61WebApi.ISystemProperties_setDefaultHardDiskFormatRequest();
            inValue._this = _this;
            inValue.defaultHardDiskFormat = defaultHardDiskFormat;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setDefaultHardDiskFormat(inValue);
        }

        /// <summary>
        /// Channel passthrough for the absolute free-space warning value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getFreeDiskSpaceWarningResponse VBox61WebApi.vboxPortType.ISystemProperties_getFreeDiskSpaceWarning(VBox61WebApi.ISystemProperties_getFreeDiskSpaceWarningRequest request) {
            return base.Channel.ISystemProperties_getFreeDiskSpaceWarning(request);
        }

        /// <summary>
        /// Returns a long, the 64-bit width used by each absolute free-space value in this group.
        /// The percent variants use uint instead.
        /// </summary>
        public long ISystemProperties_getFreeDiskSpaceWarning(string _this) {
            VBox61WebApi.ISystemProperties_getFreeDiskSpaceWarningRequest inValue = new VBox61WebApi.ISystemProperties_getFreeDiskSpaceWarningRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getFreeDiskSpaceWarningResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getFreeDiskSpaceWarning(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the absolute free-space warning value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setFreeDiskSpaceWarningResponse VBox61WebApi.vboxPortType.ISystemProperties_setFreeDiskSpaceWarning(VBox61WebApi.ISystemProperties_setFreeDiskSpaceWarningRequest request) {
            return base.Channel.ISystemProperties_setFreeDiskSpaceWarning(request);
        }

        /// <summary>
        /// Sends freeDiskSpaceWarning as a long. Negative values are not rejected in this method.
        /// </summary>
        public void ISystemProperties_setFreeDiskSpaceWarning(string _this, long freeDiskSpaceWarning) {
            VBox61WebApi.ISystemProperties_setFreeDiskSpaceWarningRequest inValue = new VBox61WebApi.ISystemProperties_setFreeDiskSpaceWarningRequest();
            inValue._this = _this;
            inValue.freeDiskSpaceWarning = freeDiskSpaceWarning;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setFreeDiskSpaceWarning(inValue);
        }

        /// <summary>
        /// Channel passthrough for the percent-based warning value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getFreeDiskSpacePercentWarningResponse VBox61WebApi.vboxPortType.ISystemProperties_getFreeDiskSpacePercentWarning(VBox61WebApi.ISystemProperties_getFreeDiskSpacePercentWarningRequest request) {
            return base.Channel.ISystemProperties_getFreeDiskSpacePercentWarning(request);
        }

        /// <summary>
        /// Returns the percent warning as a uint. It is a separate setting from the absolute
        /// warning above, and each is read by its own call.
        /// </summary>
        public uint ISystemProperties_getFreeDiskSpacePercentWarning(string _this) {
            VBox61WebApi.ISystemProperties_getFreeDiskSpacePercentWarningRequest inValue = new VBox61WebApi.ISystemProperties_getFreeDiskSpacePercentWarningRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getFreeDiskSpacePercentWarningResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getFreeDiskSpacePercentWarning(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the percent warning.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setFreeDiskSpacePercentWarningResponse VBox61WebApi.vboxPortType.ISystemProperties_setFreeDiskSpacePercentWarning(VBox61WebApi.ISystemProperties_setFreeDiskSpacePercentWarningRequest request) {
            return base.Channel.ISystemProperties_setFreeDiskSpacePercentWarning(request);
        }

        /// <summary>
        /// Sends the uint as given. No check here limits it to 0 through 100, so a value such as
        /// 150 reaches the request unchanged.
        /// </summary>
        public void ISystemProperties_setFreeDiskSpacePercentWarning(string _this, uint freeDiskSpacePercentWarning) {
            VBox61WebApi.ISystemProperties_setFreeDiskSpacePercentWarningRequest inValue = new VBox61WebApi.ISystemProperties_setFreeDiskSpacePercentWarningRequest();
            inValue._this = _this;
            inValue.freeDiskSpacePercentWarning = freeDiskSpacePercentWarning;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setFreeDiskSpacePercentWarning(inValue);
        }

        /// <summary>
        /// Channel passthrough for the absolute free-space error value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getFreeDiskSpaceErrorResponse VBox61WebApi.vboxPortType.ISystemProperties_getFreeDiskSpaceError(VBox61WebApi.ISystemProperties_getFreeDiskSpaceErrorRequest request) {
            return base.Channel.ISystemProperties_getFreeDiskSpaceError(request);
        }

        /// <summary>
        /// Returns the error value as a long. Nothing here compares it with the warning value or
        /// enforces any ordering between them.
        /// </summary>
        public long ISystemProperties_getFreeDiskSpaceError(string _this) {
            VBox61WebApi.ISystemProperties_getFreeDiskSpaceErrorRequest inValue = new VBox61WebApi.ISystemProperties_getFreeDiskSpaceErrorRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getFreeDiskSpaceErrorResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getFreeDiskSpaceError(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the absolute free-space error value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setFreeDiskSpaceErrorResponse VBox61WebApi.vboxPortType.ISystemProperties_setFreeDiskSpaceError(VBox61WebApi.ISystemProperties_setFreeDiskSpaceErrorRequest request) {
            return base.Channel.ISystemProperties_setFreeDiskSpaceError(request);
        }

        /// <summary>
        /// Sends freeDiskSpaceError unchanged. Setting the warning and the error takes two
        /// independent calls with no required order.
        /// </summary>
        public void ISystemProperties_setFreeDiskSpaceError(string _this, long freeDiskSpaceError) {
            VBox61WebApi.ISystemProperties_setFreeDiskSpaceErrorRequest inValue = new VBox61WebApi.ISystemProperties_setFreeDiskSpaceErrorRequest();
            inValue._this = _this;
            inValue.freeDiskSpaceError = freeDiskSpaceError;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setFreeDiskSpaceError(inValue);
        }

        /// <summary>
        /// Channel passthrough for the percent-based error value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getFreeDiskSpacePercentErrorResponse VBox61WebApi.vboxPortType.ISystemProperties_getFreeDiskSpacePercentError(VBox61WebApi.ISystemProperties_getFreeDiskSpacePercentErrorRequest request) {
            return base.Channel.ISystemProperties_getFreeDiskSpacePercentError(request);
        }

        /// <summary>
        /// Returns the percent error as a uint read straight from returnval.
        /// </summary>
        public uint ISystemProperties_getFreeDiskSpacePercentError(string _this) {
            VBox61WebApi.ISystemProperties_getFreeDiskSpacePercentErrorRequest inValue = new VBox61WebApi.ISystemProperties_getFreeDiskSpacePercentErrorRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getFreeDiskSpacePercentErrorResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getFreeDiskSpacePercentError(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the percent error.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setFreeDiskSpacePercentErrorResponse VBox61WebApi.vboxPortType.ISystemProperties_setFreeDiskSpacePercentError(VBox61WebApi.ISystemProperties_setFreeDiskSpacePercentErrorRequest request) {
            return base.Channel.ISystemProperties_setFreeDiskSpacePercentError(request);
        }

        /// <summary>
        /// Sends the uint unchanged, with no range check, like the percent warning setter.
        /// </summary>
        public void ISystemProperties_setFreeDiskSpacePercentError(string _this, uint freeDiskSpacePercentError) {
            VBox61WebApi.ISystemProperties_setFreeDiskSpacePercentErrorRequest inValue = new VBox61WebApi.ISystemProperties_setFreeDiskSpacePercentErrorRequest();
            inValue._this = _this;
            inValue.freeDiskSpacePercentError = freeDiskSpacePercentError;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setFreeDiskSpacePercentError(inValue);
        }

        /// <summary>
        /// Channel passthrough for reading the VRDEAuthLibrary string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getVRDEAuthLibraryResponse VBox61WebApi.vboxPortType.ISystemProperties_getVRDEAuthLibrary(VBox61WebApi.ISystemProperties_getVRDEAuthLibraryRequest request) {
            return base.Channel.ISystemProperties_getVRDEAuthLibrary(request);
        }

        /// <summary>
        /// Returns the library setting as a string exactly as the response gives it.
        /// </summary>
        public string ISystemProperties_getVRDEAuthLibrary(string _this) {
            VBox61WebApi.ISystemProperties_getVRDEAuthLibraryRequest inValue = new VBox61WebApi.ISystemProperties_getVRDEAuthLibraryRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getVRDEAuthLibraryResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getVRDEAuthLibrary(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the VRDEAuthLibrary string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setVRDEAuthLibraryResponse VBox61WebApi.vboxPortType.ISystemProperties_setVRDEAuthLibrary(VBox61WebApi.ISystemProperties_setVRDEAuthLibraryRequest request) {
            return base.Channel.ISystemProperties_setVRDEAuthLibrary(request);
        }

        /// <summary>
        /// The parameter name keeps the capitalized VRDEAuthLibrary spelling and is copied into the
        /// request field of the same name.
        /// </summary>
        public void ISystemProperties_setVRDEAuthLibrary(string _this, string VRDEAuthLibrary) {
            VBox61WebApi.ISystemProperties_setVRDEAuthLibraryRequest inValue = new VBox61WebApi.ISystemProperties_setVRDEAuthLibraryRequest();
            inValue._this = _this;
            inValue.VRDEAuthLibrary = VRDEAuthLibrary;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setVRDEAuthLibrary(inValue);
        }

        /// <summary>
        /// Channel passthrough for reading the web service auth library setting.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getWebServiceAuthLibraryResponse VBox61WebApi.vboxPortType.ISystemProperties_getWebServiceAuthLibrary(VBox61WebApi.ISystemProperties_getWebServiceAuthLibraryRequest request) {
            return base.Channel.ISystemProperties_getWebServiceAuthLibrary(request);
        }

        /// <summary>
        /// Returns the setting as a string, with no interpretation here.
        /// </summary>
        public string ISystemProperties_getWebServiceAuthLibrary(string _this) {
            VBox61WebApi.ISystemProperties_getWebServiceAuthLibraryRequest inValue = new VBox61WebApi.ISystemProperties_getWebServiceAuthLibraryRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getWebServiceAuthLibraryResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getWebServiceAuthLibrary(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the web service auth library setting.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setWebServiceAuthLibraryResponse VBox61WebApi.vboxPortType.ISystemProperties_setWebServiceAuthLibrary(VBox61WebApi.ISystemProperties_setWebServiceAuthLibraryRequest request) {
            return base.Channel.ISystemProperties_setWebServiceAuthLibrary(request);
        }

        /// <summary>
        /// Sends webServiceAuthLibrary unchanged. Like every setter here, it returns void and
        /// discards the response message.
        /// </summary>
        public void ISystemProperties_setWebServiceAuthLibrary(string _this, string webServiceAuthLibrary) {
            VBox61WebApi.ISystemProperties_setWebServiceAuthLibraryRequest inValue = new VBox61WebApi.ISystemProperties_setWebServiceAuthLibraryRequest();
            inValue._this = _this;
            inValue.webServiceAuthLibrary = webServiceAuthLibrary;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setWebServiceAuthLibrary(inValue);
        }

        /// <summary>
        /// Channel passthrough for reading the default VRDE extension pack string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getDefaultVRDEExtPackResponse VBox61WebApi.vboxPortType.ISystemProperties_getDefaultVRDEExtPack(VBox61WebApi.ISystemProperties_getDefaultVRDEExtPackRequest request) {
            return base.Channel.ISystemProperties_getDefaultVRDEExtPack(request);
        }

        /// <summary>
        /// Returns the string from returnval. An empty result is passed on as is, not replaced.
        /// </summary>
        public string ISystemProperties_getDefaultVRDEExtPack(string _this) {
            VBox61WebApi.ISystemProperties_getDefaultVRDEExtPackRequest inValue = new VBox61WebApi.ISystemProperties_getDefaultVRDEExtPackRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getDefaultVRDEExtPackResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getDefaultVRDEExtPack(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the default VRDE extension pack.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setDefaultVRDEExtPackResponse VBox61WebApi.vboxPortType.ISystemProperties_setDefaultVRDEExtPack(VBox61WebApi.ISystemProperties_setDefaultVRDEExtPackRequest request) {
            return base.Channel.ISystemProperties_setDefaultVRDEExtPack(request);
        }

        /// <summary>
        /// Copies defaultVRDEExtPack into the request and makes one round trip.
        /// </summary>
        public void ISystemProperties_setDefaultVRDEExtPack(string _this, string defaultVRDEExtPack) {
            VBox61WebApi.ISystemProperties_setDefaultVRDEExtPackRequest inValue = new VBox61WebApi.ISystemProperties_setDefaultVRDEExtPackRequest();
            inValue._this = _this;
            inValue.defaultVRDEExtPack = defaultVRDEExtPack;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setDefaultVRDEExtPack(inValue);
        }

        /// <summary>
        /// Channel passthrough for reading the log history count.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getLogHistoryCountResponse VBox61WebApi.vboxPortType.ISystemProperties_getLogHistoryCount(VBox61WebApi.ISystemProperties_getLogHistoryCountRequest request) {
            return base.Channel.ISystemProperties_getLogHistoryCount(request);
        }

        /// <summary>
        /// Returns the count as a uint, so zero is the smallest value a caller can see.
        /// </summary>
        public uint ISystemProperties_getLogHistoryCount(string _this) {
            VBox61WebApi.ISystemProperties_getLogHistoryCountRequest inValue = new VBox61WebApi.ISystemProperties_getLogHistoryCountRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getLogHistoryCountResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getLogHistoryCount(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the log history count.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setLogHistoryCountResponse VBox61WebApi.vboxPortType.ISystemProperties_setLogHistoryCount(VBox61WebApi.ISystemProperties_setLogHistoryCountRequest request) {
            return base.Channel.ISystemProperties_setLogHistoryCount(request);
        }

        /// <summary>
        /// Sends the count unchanged. For example, passing 3 puts logHistoryCount = 3 in the
        /// request, and a later get makes a new round trip to read it back.
        /// </summary>
        public void ISystemProperties_setLogHistoryCount(string _this, uint logHistoryCount) {
            VBox61WebApi.ISystemProperties_setLogHistoryCountRequest inValue = new VBox61WebApi.ISystemProperties_setLogHistoryCountRequest();
            inValue._this = _this;
            inValue.logHistoryCount = logHistoryCount;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setLogHistoryCount(inValue);
        }

        /// <summary>
        /// Channel passthrough for the default audio driver.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getDefaultAudioDriverResponse VBox61WebApi.vboxPortType.ISystemProperties_getDefaultAudioDriver(VBox61WebApi.ISystemProperties_getDefaultAudioDriverRequest request) {
            return base.Channel.ISystemProperties_getDefaultAudioDriver(request);
        }

        /// <summary>
        /// The only getter here typed as AudioDriverType. The enum value comes straight from
        /// returnval, with no mapping or fallback in this method.
        /// </summary>
        public VBox61WebApi.AudioDriverType ISystemProperties_getDefaultAudioDriver(string _this) {
            VBox61WebApi.ISystemProperties_getDefaultAudioDriverRequest inValue = new VBox61WebApi.ISystemProperties_getDefaultAudioDriverRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getDefaultAudioDriverResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getDefaultAudioDriver(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for reading the autostart database path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getAutostartDatabasePathResponse VBox61WebApi.vboxPortType.ISystemProperties_getAutostartDatabasePath(VBox61WebApi.ISystemProperties_getAutostartDatabasePathRequest request) {
            return base.Channel.ISystemProperties_getAutostartDatabasePath(request);
        }

        /// <summary>
        /// Returns the path string without normalization.
        /// </summary>
        public string ISystemProperties_getAutostartDatabasePath(string _this) {
            VBox61WebApi.ISystemProperties_getAutostartDatabasePathRequest inValue = new VBox61WebApi.ISystemProperties_getAutostartDatabasePathRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getAutostartDatabasePathResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getAutostartDatabasePath(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the autostart database path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setAutostartDatabasePathResponse VBox61WebApi.vboxPortType.ISystemProperties_setAutostartDatabasePath(VBox61WebApi.ISystemProperties_setAutostartDatabasePathRequest request) {
            return base.Channel.ISystemProperties_setAutostartDatabasePath(request);
        }

        /// <summary>
        /// Sends autostartDatabasePath as given. Null or empty strings are not filtered here.
        /// </summary>
        public void ISystemProperties_setAutostartDatabasePath(string _this, string autostartDatabasePath) {
            VBox61WebApi.ISystemProperties_setAutostartDatabasePathRequest inValue = new VBox61WebApi.ISystemProperties_setAutostartDatabasePathRequest();
            inValue._this = _this;
            inValue.autostartDatabasePath = autostartDatabasePath;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setAutostartDatabasePath(inValue);
        }

        /// <summary>
        /// Channel passthrough for reading the default additions ISO path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getDefaultAdditionsISOResponse VBox61WebApi.vboxPortType.ISystemProperties_getDefaultAdditionsISO(VBox61WebApi.ISystemProperties_getDefaultAdditionsISORequest request) {
            return base.Channel.ISystemProperties_getDefaultAdditionsISO(request);
        }

        /// <summary>
        /// Returns the ISO path as a string read from returnval.
        /// </summary>
        public string ISystemProperties_getDefaultAdditionsISO(string _this) {
            VBox61WebApi.ISystemProperties_getDefaultAdditionsISORequest inValue = new VBox61WebApi.ISystemProperties_getDefaultAdditionsISORequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getDefaultAdditionsISOResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getDefaultAdditionsISO(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the default additions ISO path.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setDefaultAdditionsISOResponse VBox61WebApi.vboxPortType.ISystemProperties_setDefaultAdditionsISO(VBox61WebApi.ISystemProperties_setDefaultAdditionsISORequest request) {
            return base.Channel.ISystemProperties_setDefaultAdditionsISO(request);
        }

        /// <summary>
        /// Copies defaultAdditionsISO into the request, then calls through the interface cast. The
        /// void return means only an exception can signal failure.
        /// </summary>
        public void ISystemProperties_setDefaultAdditionsISO(string _this, string defaultAdditionsISO) {
            VBox61WebApi.ISystemProperties_setDefaultAdditionsISORequest inValue = new VBox61WebApi.ISystemProperties_setDefaultAdditionsISORequest();
            inValue._this = _this;
            inValue.defaultAdditionsISO = defaultAdditionsISO;
            ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_setDefaultAdditionsISO(inValue);
        }

        /// <summary>
        /// Channel passthrough for reading the default frontend string.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_getDefaultFrontendResponse VBox61WebApi.vboxPortType.ISystemProperties_getDefaultFrontend(VBox61WebApi.ISystemProperties_getDefaultFrontendRequest request) {
            return base.Channel.ISystemProperties_getDefaultFrontend(request);
        }

        /// <summary>
        /// Returns the frontend string exactly as the response carries it.
        /// </summary>
        public string ISystemProperties_getDefaultFrontend(string _this) {
            VBox61WebApi.ISystemProperties_getDefaultFrontendRequest inValue = new VBox61WebApi.ISystemProperties_getDefaultFrontendRequest();
            inValue._this = _this;
            VBox61WebApi.ISystemProperties_getDefaultFrontendResponse retVal = ((VBox61WebApi.vboxPortType)(this)).ISystemProperties_getDefaultFrontend(inValue);
            return retVal.returnval;
        }

        /// <summary>
        /// Channel passthrough for writing the default frontend. Like the other setters, it takes
        /// the request message and returns the response message unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        VBox61WebApi.ISystemProperties_setDefaultFrontendResponse VBox61WebApi.vboxPortType.ISystemProperties_setDefaultFrontend(VBox61WebApi.ISystemProperties_setDefaultFrontendRequest request) {
            return base.Channel.ISystemProperties_setDefaultFrontend(request);
        }
    }
}
