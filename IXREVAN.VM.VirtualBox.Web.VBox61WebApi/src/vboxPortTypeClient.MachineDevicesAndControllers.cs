/*
 * Calls the machine-related operations of a SOAP-style web service through a Windows Communication
 * Foundation client, and covers autostart, frontend, CPU and boot settings, storage and USB
 * controllers, device attachments and extra data. Each operation has two members: an explicit
 * interface implementation that hands a request object to base.Channel, and a public convenience
 * overload that builds that request from plain arguments, calls it through a cast to vboxPortType,
 * and returns the response's returnval or drops the response. No state is kept between calls apart
 * from the channel the client base manages, and no argument is checked here, so the service alone
 * rejects bad values.
 */
namespace VBox61WebApi {
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        /// <summary>
        /// Copies the target handle and the delay into a fresh request and sends it, which blocks
        /// until the service replies; because the return type is void, the response object is
        /// dropped and the only sign of failure is an exception raised by the channel.
        /// </summary>
        public void IMachine_setAutostartDelay(string _this, uint autostartDelay) {
            // A new request object is built on every call, so concurrent calls never share request
            // state; the only thing they share is the channel.
            IMachine_setAutostartDelayRequest inValue = new IMachine_setAutostartDelayRequest();
            inValue._this = _this;
            inValue.autostartDelay = autostartDelay;
            ((vboxPortType)(this)).IMachine_setAutostartDelay(inValue);
        }
        
        /// <summary>
        /// The Advanced browsable state keeps the raw request/response form out of default
        /// IntelliSense lists, so callers see the plain-argument overload first.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getAutostopTypeResponse vboxPortType.IMachine_getAutostopType(IMachine_getAutostopTypeRequest request) {
            // Forwards the request unchanged to the channel proxy, which serializes it, sends it
            // and waits for the reply; faults and transport errors reach the caller from here.
            return base.Channel.IMachine_getAutostopType(request);
        }
        
        /// <summary>
        /// Reads the autostop setting of the machine named by _this and hands back only the enum
        /// value taken from the response wrapper.
        /// </summary>
        public AutostopType IMachine_getAutostopType(string _this) {
            IMachine_getAutostopTypeRequest inValue = new IMachine_getAutostopTypeRequest();
            inValue._this = _this;
            // The cast to vboxPortType is needed because the explicit implementation cannot be
            // called through the class type; with the cast gone, the request argument would not
            // match the public overload and the call would not compile.
            IMachine_getAutostopTypeResponse retVal = ((vboxPortType)(this)).IMachine_getAutostopType(inValue);
            // Only returnval is surfaced; any other data on the response object is not passed to
            // the caller.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Same forwarding pattern as the getter above, used by the public setter that follows.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setAutostopTypeResponse vboxPortType.IMachine_setAutostopType(IMachine_setAutostopTypeRequest request) {
            return base.Channel.IMachine_setAutostopType(request);
        }
        
        /// <summary>
        /// Sends the new autostop enum as given, so a value cast from an out-of-range integer is
        /// still serialized and left for the service to refuse.
        /// </summary>
        public void IMachine_setAutostopType(string _this, AutostopType autostopType) {
            IMachine_setAutostopTypeRequest inValue = new IMachine_setAutostopTypeRequest();
            inValue._this = _this;
            inValue.autostopType = autostopType;
            ((vboxPortType)(this)).IMachine_setAutostopType(inValue);
        }
        
        /// <summary>
        /// Raw channel call behind the default-frontend getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getDefaultFrontendResponse vboxPortType.IMachine_getDefaultFrontend(IMachine_getDefaultFrontendRequest request) {
            return base.Channel.IMachine_getDefaultFrontend(request);
        }
        
        /// <summary>
        /// Returns the frontend string exactly as deserialized; no null-to-empty conversion is
        /// done, so callers must handle whatever the service sends.
        /// </summary>
        public string IMachine_getDefaultFrontend(string _this) {
            IMachine_getDefaultFrontendRequest inValue = new IMachine_getDefaultFrontendRequest();
            inValue._this = _this;
            IMachine_getDefaultFrontendResponse retVal = ((vboxPortType)(this)).IMachine_getDefaultFrontend(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call behind the default-frontend setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setDefaultFrontendResponse vboxPortType.IMachine_setDefaultFrontend(IMachine_setDefaultFrontendRequest request) {
            return base.Channel.IMachine_setDefaultFrontend(request);
        }
        
        /// <summary>
        /// Passes defaultFrontend through untouched, so null, an empty string and a non-empty value
        /// each reach the service as they are.
        /// </summary>
        public void IMachine_setDefaultFrontend(string _this, string defaultFrontend) {
            IMachine_setDefaultFrontendRequest inValue = new IMachine_setDefaultFrontendRequest();
            inValue._this = _this;
            inValue.defaultFrontend = defaultFrontend;
            ((vboxPortType)(this)).IMachine_setDefaultFrontend(inValue);
        }
        
        /// <summary>
        /// Raw channel call for the USB proxy availability query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getUSBProxyAvailableResponse vboxPortType.IMachine_getUSBProxyAvailable(IMachine_getUSBProxyAvailableRequest request) {
            return base.Channel.IMachine_getUSBProxyAvailable(request);
        }
        
        /// <summary>
        /// Reads the service-side flag for _this and returns it as a bool; there is no caching, so
        /// every call is a network round trip.
        /// </summary>
        public bool IMachine_getUSBProxyAvailable(string _this) {
            IMachine_getUSBProxyAvailableRequest inValue = new IMachine_getUSBProxyAvailableRequest();
            inValue._this = _this;
            IMachine_getUSBProxyAvailableResponse retVal = ((vboxPortType)(this)).IMachine_getUSBProxyAvailable(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call behind the process priority getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getVMProcessPriorityResponse vboxPortType.IMachine_getVMProcessPriority(IMachine_getVMProcessPriorityRequest request) {
            return base.Channel.IMachine_getVMProcessPriority(request);
        }
        
        /// <summary>
        /// Returns the VMProcPriority value from the response without mapping or checking it.
        /// </summary>
        public VMProcPriority IMachine_getVMProcessPriority(string _this) {
            IMachine_getVMProcessPriorityRequest inValue = new IMachine_getVMProcessPriorityRequest();
            inValue._this = _this;
            IMachine_getVMProcessPriorityResponse retVal = ((vboxPortType)(this)).IMachine_getVMProcessPriority(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call behind the process priority setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setVMProcessPriorityResponse vboxPortType.IMachine_setVMProcessPriority(IMachine_setVMProcessPriorityRequest request) {
            return base.Channel.IMachine_setVMProcessPriority(request);
        }
        
        /// <summary>
        /// The parameter keeps its service-side name VMProcessPriority and is copied into the
        /// request field of the same name.
        /// </summary>
        public void IMachine_setVMProcessPriority(string _this, VMProcPriority VMProcessPriority) {
            IMachine_setVMProcessPriorityRequest inValue = new IMachine_setVMProcessPriorityRequest();
            inValue._this = _this;
            inValue.VMProcessPriority = VMProcessPriority;
            ((vboxPortType)(this)).IMachine_setVMProcessPriority(inValue);
        }
        
        /// <summary>
        /// Raw channel call behind the paravirt debug getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getParavirtDebugResponse vboxPortType.IMachine_getParavirtDebug(IMachine_getParavirtDebugRequest request) {
            return base.Channel.IMachine_getParavirtDebug(request);
        }
        
        /// <summary>
        /// Fetches the paravirt debug setting as an opaque string; this client does no parsing of
        /// it.
        /// </summary>
        public string IMachine_getParavirtDebug(string _this) {
            IMachine_getParavirtDebugRequest inValue = new IMachine_getParavirtDebugRequest();
            inValue._this = _this;
            IMachine_getParavirtDebugResponse retVal = ((vboxPortType)(this)).IMachine_getParavirtDebug(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call behind the paravirt debug setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setParavirtDebugResponse vboxPortType.IMachine_setParavirtDebug(IMachine_setParavirtDebugRequest request) {
            return base.Channel.IMachine_setParavirtDebug(request);
        }
        
        /// <summary>
        /// Sends the paravirt debug string verbatim; any format rules are enforced only by the
        /// service.
        /// </summary>
        public void IMachine_setParavirtDebug(string _this, string paravirtDebug) {
            IMachine_setParavirtDebugRequest inValue = new IMachine_setParavirtDebugRequest();
            inValue._this = _this;
            inValue.paravirtDebug = paravirtDebug;
            ((vboxPortType)(this)).IMachine_setParavirtDebug(inValue);
        }
        
        /// <summary>
        /// Raw channel call behind the CPU profile getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getCPUProfileResponse vboxPortType.IMachine_getCPUProfile(IMachine_getCPUProfileRequest request) {
            return base.Channel.IMachine_getCPUProfile(request);
        }
        
        /// <summary>
        /// Returns the CPU profile string from the reply without interpreting it.
        /// </summary>
        public string IMachine_getCPUProfile(string _this) {
            IMachine_getCPUProfileRequest inValue = new IMachine_getCPUProfileRequest();
            inValue._this = _this;
            IMachine_getCPUProfileResponse retVal = ((vboxPortType)(this)).IMachine_getCPUProfile(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call behind the CPU profile setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setCPUProfileResponse vboxPortType.IMachine_setCPUProfile(IMachine_setCPUProfileRequest request) {
            return base.Channel.IMachine_setCPUProfile(request);
        }
        
        /// <summary>
        /// Copies CPUProfile into the request as is; an invalid name is reported only as a fault
        /// coming back through the channel.
        /// </summary>
        public void IMachine_setCPUProfile(string _this, string CPUProfile) {
            IMachine_setCPUProfileRequest inValue = new IMachine_setCPUProfileRequest();
            inValue._this = _this;
            inValue.CPUProfile = CPUProfile;
            ((vboxPortType)(this)).IMachine_setCPUProfile(inValue);
        }
        
        /// <summary>
        /// Raw channel call that writes one boot-order slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setBootOrderResponse vboxPortType.IMachine_setBootOrder(IMachine_setBootOrderRequest request) {
            return base.Channel.IMachine_setBootOrder(request);
        }
        
        /// <summary>
        /// Sets a single slot, so a full boot order takes one call per position; for example,
        /// positions 1 and 2 with devices a and b produce two separate requests and two round
        /// trips. Because position is a uint, negative positions cannot be expressed, but too-large
        /// ones are still sent.
        /// </summary>
        public void IMachine_setBootOrder(string _this, uint position, DeviceType device) {
            IMachine_setBootOrderRequest inValue = new IMachine_setBootOrderRequest();
            inValue._this = _this;
            inValue.position = position;
            inValue.device = device;
            ((vboxPortType)(this)).IMachine_setBootOrder(inValue);
        }
        
        /// <summary>
        /// Raw channel call that reads one boot-order slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getBootOrderResponse vboxPortType.IMachine_getBootOrder(IMachine_getBootOrderRequest request) {
            return base.Channel.IMachine_getBootOrder(request);
        }
        
        /// <summary>
        /// Reads back the device type stored at one position, the counterpart of
        /// IMachine_setBootOrder; each position needs its own call.
        /// </summary>
        public DeviceType IMachine_getBootOrder(string _this, uint position) {
            IMachine_getBootOrderRequest inValue = new IMachine_getBootOrderRequest();
            inValue._this = _this;
            inValue.position = position;
            IMachine_getBootOrderResponse retVal = ((vboxPortType)(this)).IMachine_getBootOrder(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call for attaching a device with a medium.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_attachDeviceResponse vboxPortType.IMachine_attachDevice(IMachine_attachDeviceRequest request) {
            return base.Channel.IMachine_attachDevice(request);
        }
        
        /// <summary>
        /// A device slot is addressed by three values together: the controller name, the
        /// controllerPort and the device number on that port. The same triple is used by the
        /// detach, passthrough, eject, discard, hot-plug, bandwidth and medium methods below. The
        /// ports are ints, so negative values compile and are sent unchanged.
        /// </summary>
        public void IMachine_attachDevice(string _this, string name, int controllerPort, int device, DeviceType type, string medium) {
            IMachine_attachDeviceRequest inValue = new IMachine_attachDeviceRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            inValue.type = type;
            inValue.medium = medium;
            ((vboxPortType)(this)).IMachine_attachDevice(inValue);
        }
        
        /// <summary>
        /// Raw channel call for attaching a device without a medium.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_attachDeviceWithoutMediumResponse vboxPortType.IMachine_attachDeviceWithoutMedium(IMachine_attachDeviceWithoutMediumRequest request) {
            return base.Channel.IMachine_attachDeviceWithoutMedium(request);
        }
        
        /// <summary>
        /// Same slot addressing as IMachine_attachDevice, but the request carries no medium field
        /// at all rather than an empty one.
        /// </summary>
        public void IMachine_attachDeviceWithoutMedium(string _this, string name, int controllerPort, int device, DeviceType type) {
            IMachine_attachDeviceWithoutMediumRequest inValue = new IMachine_attachDeviceWithoutMediumRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            inValue.type = type;
            ((vboxPortType)(this)).IMachine_attachDeviceWithoutMedium(inValue);
        }
        
        /// <summary>
        /// Raw channel call for detaching a device.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_detachDeviceResponse vboxPortType.IMachine_detachDevice(IMachine_detachDeviceRequest request) {
            return base.Channel.IMachine_detachDevice(request);
        }
        
        /// <summary>
        /// Only the slot triple is sent; the device type is not needed to name what is removed.
        /// </summary>
        public void IMachine_detachDevice(string _this, string name, int controllerPort, int device) {
            IMachine_detachDeviceRequest inValue = new IMachine_detachDeviceRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            ((vboxPortType)(this)).IMachine_detachDevice(inValue);
        }
        
        /// <summary>
        /// Raw channel call for the passthrough flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_passthroughDeviceResponse vboxPortType.IMachine_passthroughDevice(IMachine_passthroughDeviceRequest request) {
            return base.Channel.IMachine_passthroughDevice(request);
        }
        
        /// <summary>
        /// Sets the passthrough flag on the device at the given controller, port and device number;
        /// true and false both go through the same request.
        /// </summary>
        public void IMachine_passthroughDevice(string _this, string name, int controllerPort, int device, bool passthrough) {
            IMachine_passthroughDeviceRequest inValue = new IMachine_passthroughDeviceRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            inValue.passthrough = passthrough;
            ((vboxPortType)(this)).IMachine_passthroughDevice(inValue);
        }
        
        /// <summary>
        /// Raw channel call for the temporary-eject flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_temporaryEjectDeviceResponse vboxPortType.IMachine_temporaryEjectDevice(IMachine_temporaryEjectDeviceRequest request) {
            return base.Channel.IMachine_temporaryEjectDevice(request);
        }
        
        /// <summary>
        /// Writes the temporaryEject bool for one slot; the slot triple must match an existing
        /// attachment for the service to accept it.
        /// </summary>
        public void IMachine_temporaryEjectDevice(string _this, string name, int controllerPort, int device, bool temporaryEject) {
            IMachine_temporaryEjectDeviceRequest inValue = new IMachine_temporaryEjectDeviceRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            inValue.temporaryEject = temporaryEject;
            ((vboxPortType)(this)).IMachine_temporaryEjectDevice(inValue);
        }
        
        /// <summary>
        /// Raw channel call for the non-rotational flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_nonRotationalDeviceResponse vboxPortType.IMachine_nonRotationalDevice(IMachine_nonRotationalDeviceRequest request) {
            return base.Channel.IMachine_nonRotationalDevice(request);
        }
        
        /// <summary>
        /// Sends the nonRotational bool for the addressed slot; there is no getter for it among the
        /// methods here.
        /// </summary>
        public void IMachine_nonRotationalDevice(string _this, string name, int controllerPort, int device, bool nonRotational) {
            IMachine_nonRotationalDeviceRequest inValue = new IMachine_nonRotationalDeviceRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            inValue.nonRotational = nonRotational;
            ((vboxPortType)(this)).IMachine_nonRotationalDevice(inValue);
        }
        
        /// <summary>
        /// Raw channel call for the auto-discard flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setAutoDiscardForDeviceResponse vboxPortType.IMachine_setAutoDiscardForDevice(IMachine_setAutoDiscardForDeviceRequest request) {
            return base.Channel.IMachine_setAutoDiscardForDevice(request);
        }
        
        /// <summary>
        /// The discard bool becomes the request's discard field; everything else follows the usual
        /// slot addressing.
        /// </summary>
        public void IMachine_setAutoDiscardForDevice(string _this, string name, int controllerPort, int device, bool discard) {
            IMachine_setAutoDiscardForDeviceRequest inValue = new IMachine_setAutoDiscardForDeviceRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            inValue.discard = discard;
            ((vboxPortType)(this)).IMachine_setAutoDiscardForDevice(inValue);
        }
        
        /// <summary>
        /// Raw channel call for the hot-pluggable flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setHotPluggableForDeviceResponse vboxPortType.IMachine_setHotPluggableForDevice(IMachine_setHotPluggableForDeviceRequest request) {
            return base.Channel.IMachine_setHotPluggableForDevice(request);
        }
        
        /// <summary>
        /// Marks or unmarks the addressed device as hot-pluggable by copying hotPluggable into the
        /// request.
        /// </summary>
        public void IMachine_setHotPluggableForDevice(string _this, string name, int controllerPort, int device, bool hotPluggable) {
            IMachine_setHotPluggableForDeviceRequest inValue = new IMachine_setHotPluggableForDeviceRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            inValue.hotPluggable = hotPluggable;
            ((vboxPortType)(this)).IMachine_setHotPluggableForDevice(inValue);
        }
        
        /// <summary>
        /// Raw channel call for assigning a bandwidth group.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setBandwidthGroupForDeviceResponse vboxPortType.IMachine_setBandwidthGroupForDevice(IMachine_setBandwidthGroupForDeviceRequest request) {
            return base.Channel.IMachine_setBandwidthGroupForDevice(request);
        }
        
        /// <summary>
        /// Sends bandwidthGroup as an opaque string handle; to clear the assignment, use
        /// IMachine_setNoBandwidthGroupForDevice rather than passing a null or empty value here.
        /// </summary>
        public void IMachine_setBandwidthGroupForDevice(string _this, string name, int controllerPort, int device, string bandwidthGroup) {
            IMachine_setBandwidthGroupForDeviceRequest inValue = new IMachine_setBandwidthGroupForDeviceRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            inValue.bandwidthGroup = bandwidthGroup;
            ((vboxPortType)(this)).IMachine_setBandwidthGroupForDevice(inValue);
        }
        
        /// <summary>
        /// Raw channel call for clearing a bandwidth group.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setNoBandwidthGroupForDeviceResponse vboxPortType.IMachine_setNoBandwidthGroupForDevice(IMachine_setNoBandwidthGroupForDeviceRequest request) {
            return base.Channel.IMachine_setNoBandwidthGroupForDevice(request);
        }
        
        /// <summary>
        /// Carries only the slot triple, with no group field, and removes the device's bandwidth
        /// group assignment.
        /// </summary>
        public void IMachine_setNoBandwidthGroupForDevice(string _this, string name, int controllerPort, int device) {
            IMachine_setNoBandwidthGroupForDeviceRequest inValue = new IMachine_setNoBandwidthGroupForDeviceRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            ((vboxPortType)(this)).IMachine_setNoBandwidthGroupForDevice(inValue);
        }
        
        /// <summary>
        /// Raw channel call for unmounting a medium.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_unmountMediumResponse vboxPortType.IMachine_unmountMedium(IMachine_unmountMediumRequest request) {
            return base.Channel.IMachine_unmountMedium(request);
        }
        
        /// <summary>
        /// The force flag is passed through to the service unchanged; the device stays attached,
        /// only its medium is affected.
        /// </summary>
        public void IMachine_unmountMedium(string _this, string name, int controllerPort, int device, bool force) {
            IMachine_unmountMediumRequest inValue = new IMachine_unmountMediumRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            inValue.force = force;
            ((vboxPortType)(this)).IMachine_unmountMedium(inValue);
        }
        
        /// <summary>
        /// Raw channel call for mounting a medium.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_mountMediumResponse vboxPortType.IMachine_mountMedium(IMachine_mountMediumRequest request) {
            return base.Channel.IMachine_mountMedium(request);
        }
        
        /// <summary>
        /// Like IMachine_attachDevice but aimed at a slot that already exists, so no DeviceType is
        /// sent; the medium string and force flag go into the request in that order.
        /// </summary>
        public void IMachine_mountMedium(string _this, string name, int controllerPort, int device, string medium, bool force) {
            IMachine_mountMediumRequest inValue = new IMachine_mountMediumRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            inValue.medium = medium;
            inValue.force = force;
            ((vboxPortType)(this)).IMachine_mountMedium(inValue);
        }
        
        /// <summary>
        /// Raw channel call for reading a slot's medium.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getMediumResponse vboxPortType.IMachine_getMedium(IMachine_getMediumRequest request) {
            return base.Channel.IMachine_getMedium(request);
        }
        
        /// <summary>
        /// Returns the medium handle string for the addressed slot exactly as received.
        /// </summary>
        public string IMachine_getMedium(string _this, string name, int controllerPort, int device) {
            IMachine_getMediumRequest inValue = new IMachine_getMediumRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            IMachine_getMediumResponse retVal = ((vboxPortType)(this)).IMachine_getMedium(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call listing a controller's attachments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getMediumAttachmentsOfControllerResponse vboxPortType.IMachine_getMediumAttachmentsOfController(IMachine_getMediumAttachmentsOfControllerRequest request) {
            return base.Channel.IMachine_getMediumAttachmentsOfController(request);
        }
        
        /// <summary>
        /// Takes only the controller name and returns the whole attachment array, which is an
        /// alternative to probing slot by slot with IMachine_getMediumAttachment.
        /// </summary>
        public IMediumAttachment[] IMachine_getMediumAttachmentsOfController(string _this, string name) {
            IMachine_getMediumAttachmentsOfControllerRequest inValue = new IMachine_getMediumAttachmentsOfControllerRequest();
            inValue._this = _this;
            inValue.name = name;
            // The array is returned as deserialized with no copy, no sorting and no filtering; its
            // element order is the order the reply listed them.
            IMachine_getMediumAttachmentsOfControllerResponse retVal = ((vboxPortType)(this)).IMachine_getMediumAttachmentsOfController(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getMediumAttachmentResponse vboxPortType.IMachine_getMediumAttachment(IMachine_getMediumAttachmentRequest request) {
            return base.Channel.IMachine_getMediumAttachment(request);
        }
        
        /// <summary>
        /// Looks up a single attachment by controller name, port and device number and returns one
        /// IMediumAttachment object.
        /// </summary>
        public IMediumAttachment IMachine_getMediumAttachment(string _this, string name, int controllerPort, int device) {
            IMachine_getMediumAttachmentRequest inValue = new IMachine_getMediumAttachmentRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.controllerPort = controllerPort;
            inValue.device = device;
            IMachine_getMediumAttachmentResponse retVal = ((vboxPortType)(this)).IMachine_getMediumAttachment(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call for attaching a host PCI device.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_attachHostPCIDeviceResponse vboxPortType.IMachine_attachHostPCIDevice(IMachine_attachHostPCIDeviceRequest request) {
            return base.Channel.IMachine_attachHostPCIDevice(request);
        }
        
        /// <summary>
        /// Host and guest PCI addresses travel as plain ints; this method does not pack or validate
        /// them, and tryToUnbind is forwarded as given.
        /// </summary>
        public void IMachine_attachHostPCIDevice(string _this, int hostAddress, int desiredGuestAddress, bool tryToUnbind) {
            IMachine_attachHostPCIDeviceRequest inValue = new IMachine_attachHostPCIDeviceRequest();
            inValue._this = _this;
            inValue.hostAddress = hostAddress;
            inValue.desiredGuestAddress = desiredGuestAddress;
            inValue.tryToUnbind = tryToUnbind;
            ((vboxPortType)(this)).IMachine_attachHostPCIDevice(inValue);
        }
        
        /// <summary>
        /// Raw channel call for detaching a host PCI device.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_detachHostPCIDeviceResponse vboxPortType.IMachine_detachHostPCIDevice(IMachine_detachHostPCIDeviceRequest request) {
            return base.Channel.IMachine_detachHostPCIDevice(request);
        }
        
        /// <summary>
        /// The device is identified only by its hostAddress, which should be the same int used when
        /// attaching.
        /// </summary>
        public void IMachine_detachHostPCIDevice(string _this, int hostAddress) {
            IMachine_detachHostPCIDeviceRequest inValue = new IMachine_detachHostPCIDeviceRequest();
            inValue._this = _this;
            inValue.hostAddress = hostAddress;
            ((vboxPortType)(this)).IMachine_detachHostPCIDevice(inValue);
        }
        
        /// <summary>
        /// Raw channel call for reading a network adapter slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getNetworkAdapterResponse vboxPortType.IMachine_getNetworkAdapter(IMachine_getNetworkAdapterRequest request) {
            return base.Channel.IMachine_getNetworkAdapter(request);
        }
        
        /// <summary>
        /// Returns the adapter handle string for one uint slot; an out-of-range slot fails on the
        /// service side, not here.
        /// </summary>
        public string IMachine_getNetworkAdapter(string _this, uint slot) {
            IMachine_getNetworkAdapterRequest inValue = new IMachine_getNetworkAdapterRequest();
            inValue._this = _this;
            inValue.slot = slot;
            IMachine_getNetworkAdapterResponse retVal = ((vboxPortType)(this)).IMachine_getNetworkAdapter(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call for adding a storage controller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_addStorageControllerResponse vboxPortType.IMachine_addStorageController(IMachine_addStorageControllerRequest request) {
            return base.Channel.IMachine_addStorageController(request);
        }
        
        /// <summary>
        /// Creates a controller with the given name and bus type and returns the string from the
        /// reply, which is the same kind of value IMachine_getStorageControllerByName hands back.
        /// </summary>
        public string IMachine_addStorageController(string _this, string name, StorageBus connectionType) {
            IMachine_addStorageControllerRequest inValue = new IMachine_addStorageControllerRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.connectionType = connectionType;
            IMachine_addStorageControllerResponse retVal = ((vboxPortType)(this)).IMachine_addStorageController(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call for looking up a storage controller by name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getStorageControllerByNameResponse vboxPortType.IMachine_getStorageControllerByName(IMachine_getStorageControllerByNameRequest request) {
            return base.Channel.IMachine_getStorageControllerByName(request);
        }
        
        /// <summary>
        /// Looks up a controller by the same name used in the attach and slot methods above.
        /// </summary>
        public string IMachine_getStorageControllerByName(string _this, string name) {
            IMachine_getStorageControllerByNameRequest inValue = new IMachine_getStorageControllerByNameRequest();
            inValue._this = _this;
            inValue.name = name;
            IMachine_getStorageControllerByNameResponse retVal = ((vboxPortType)(this)).IMachine_getStorageControllerByName(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call for looking up a storage controller by bus and instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getStorageControllerByInstanceResponse vboxPortType.IMachine_getStorageControllerByInstance(IMachine_getStorageControllerByInstanceRequest request) {
            return base.Channel.IMachine_getStorageControllerByInstance(request);
        }
        
        /// <summary>
        /// A controller can also be found by bus type and a uint instance number; for example, bus
        /// b with instance 0 and bus b with instance 1 name two different controllers of the same
        /// kind.
        /// </summary>
        public string IMachine_getStorageControllerByInstance(string _this, StorageBus connectionType, uint instance) {
            IMachine_getStorageControllerByInstanceRequest inValue = new IMachine_getStorageControllerByInstanceRequest();
            inValue._this = _this;
            inValue.connectionType = connectionType;
            inValue.instance = instance;
            IMachine_getStorageControllerByInstanceResponse retVal = ((vboxPortType)(this)).IMachine_getStorageControllerByInstance(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call for removing a storage controller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_removeStorageControllerResponse vboxPortType.IMachine_removeStorageController(IMachine_removeStorageControllerRequest request) {
            return base.Channel.IMachine_removeStorageController(request);
        }
        
        /// <summary>
        /// Removes the controller by name; the name is sent unchecked, so an unknown name surfaces
        /// as a channel fault.
        /// </summary>
        public void IMachine_removeStorageController(string _this, string name) {
            IMachine_removeStorageControllerRequest inValue = new IMachine_removeStorageControllerRequest();
            inValue._this = _this;
            inValue.name = name;
            ((vboxPortType)(this)).IMachine_removeStorageController(inValue);
        }
        
        /// <summary>
        /// Raw channel call for the controller bootable flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setStorageControllerBootableResponse vboxPortType.IMachine_setStorageControllerBootable(IMachine_setStorageControllerBootableRequest request) {
            return base.Channel.IMachine_setStorageControllerBootable(request);
        }
        
        /// <summary>
        /// Sets the bootable flag on the named storage controller and returns nothing on success.
        /// </summary>
        public void IMachine_setStorageControllerBootable(string _this, string name, bool bootable) {
            IMachine_setStorageControllerBootableRequest inValue = new IMachine_setStorageControllerBootableRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.bootable = bootable;
            ((vboxPortType)(this)).IMachine_setStorageControllerBootable(inValue);
        }
        
        /// <summary>
        /// Raw channel call for adding a USB controller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_addUSBControllerResponse vboxPortType.IMachine_addUSBController(IMachine_addUSBControllerRequest request) {
            return base.Channel.IMachine_addUSBController(request);
        }
        
        /// <summary>
        /// Mirrors IMachine_addStorageController for USB: a name and a USBControllerType go in, and
        /// a string comes back.
        /// </summary>
        public string IMachine_addUSBController(string _this, string name, USBControllerType type) {
            IMachine_addUSBControllerRequest inValue = new IMachine_addUSBControllerRequest();
            inValue._this = _this;
            inValue.name = name;
            inValue.type = type;
            IMachine_addUSBControllerResponse retVal = ((vboxPortType)(this)).IMachine_addUSBController(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call for removing a USB controller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_removeUSBControllerResponse vboxPortType.IMachine_removeUSBController(IMachine_removeUSBControllerRequest request) {
            return base.Channel.IMachine_removeUSBController(request);
        }
        
        /// <summary>
        /// Removes a USB controller by the name given when it was added.
        /// </summary>
        public void IMachine_removeUSBController(string _this, string name) {
            IMachine_removeUSBControllerRequest inValue = new IMachine_removeUSBControllerRequest();
            inValue._this = _this;
            inValue.name = name;
            ((vboxPortType)(this)).IMachine_removeUSBController(inValue);
        }
        
        /// <summary>
        /// Raw channel call for looking up a USB controller by name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getUSBControllerByNameResponse vboxPortType.IMachine_getUSBControllerByName(IMachine_getUSBControllerByNameRequest request) {
            return base.Channel.IMachine_getUSBControllerByName(request);
        }
        
        /// <summary>
        /// Returns the string from the reply for the named USB controller.
        /// </summary>
        public string IMachine_getUSBControllerByName(string _this, string name) {
            IMachine_getUSBControllerByNameRequest inValue = new IMachine_getUSBControllerByNameRequest();
            inValue._this = _this;
            inValue.name = name;
            IMachine_getUSBControllerByNameResponse retVal = ((vboxPortType)(this)).IMachine_getUSBControllerByName(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call for counting USB controllers of one type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getUSBControllerCountByTypeResponse vboxPortType.IMachine_getUSBControllerCountByType(IMachine_getUSBControllerCountByTypeRequest request) {
            return base.Channel.IMachine_getUSBControllerCountByType(request);
        }
        
        /// <summary>
        /// Returns a uint count, so 0 means there is no controller of that type, as opposed to an
        /// error, which arrives as an exception.
        /// </summary>
        public uint IMachine_getUSBControllerCountByType(string _this, USBControllerType type) {
            IMachine_getUSBControllerCountByTypeRequest inValue = new IMachine_getUSBControllerCountByTypeRequest();
            inValue._this = _this;
            inValue.type = type;
            IMachine_getUSBControllerCountByTypeResponse retVal = ((vboxPortType)(this)).IMachine_getUSBControllerCountByType(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call for reading a serial port slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getSerialPortResponse vboxPortType.IMachine_getSerialPort(IMachine_getSerialPortRequest request) {
            return base.Channel.IMachine_getSerialPort(request);
        }
        
        /// <summary>
        /// Same slot-by-index pattern as IMachine_getNetworkAdapter, applied to serial ports.
        /// </summary>
        public string IMachine_getSerialPort(string _this, uint slot) {
            IMachine_getSerialPortRequest inValue = new IMachine_getSerialPortRequest();
            inValue._this = _this;
            inValue.slot = slot;
            IMachine_getSerialPortResponse retVal = ((vboxPortType)(this)).IMachine_getSerialPort(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call for reading a parallel port slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getParallelPortResponse vboxPortType.IMachine_getParallelPort(IMachine_getParallelPortRequest request) {
            return base.Channel.IMachine_getParallelPort(request);
        }
        
        /// <summary>
        /// Same slot-by-index pattern applied to parallel ports; the slot is a uint and is not
        /// range-checked here.
        /// </summary>
        public string IMachine_getParallelPort(string _this, uint slot) {
            IMachine_getParallelPortRequest inValue = new IMachine_getParallelPortRequest();
            inValue._this = _this;
            inValue.slot = slot;
            IMachine_getParallelPortResponse retVal = ((vboxPortType)(this)).IMachine_getParallelPort(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call for listing extra-data keys.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getExtraDataKeysResponse vboxPortType.IMachine_getExtraDataKeys(IMachine_getExtraDataKeysRequest request) {
            return base.Channel.IMachine_getExtraDataKeys(request);
        }
        
        /// <summary>
        /// Returns all key strings in one array, which can then be fed one at a time to
        /// IMachine_getExtraData.
        /// </summary>
        public string[] IMachine_getExtraDataKeys(string _this) {
            IMachine_getExtraDataKeysRequest inValue = new IMachine_getExtraDataKeysRequest();
            inValue._this = _this;
            IMachine_getExtraDataKeysResponse retVal = ((vboxPortType)(this)).IMachine_getExtraDataKeys(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call for reading one extra-data value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getExtraDataResponse vboxPortType.IMachine_getExtraData(IMachine_getExtraDataRequest request) {
            return base.Channel.IMachine_getExtraData(request);
        }
        
        /// <summary>
        /// Reads the value stored under key; whatever the service returns for a missing key is
        /// passed through without change.
        /// </summary>
        public string IMachine_getExtraData(string _this, string key) {
            IMachine_getExtraDataRequest inValue = new IMachine_getExtraDataRequest();
            inValue._this = _this;
            inValue.key = key;
            IMachine_getExtraDataResponse retVal = ((vboxPortType)(this)).IMachine_getExtraData(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Raw channel call for writing one extra-data value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_setExtraDataResponse vboxPortType.IMachine_setExtraData(IMachine_setExtraDataRequest request) {
            return base.Channel.IMachine_setExtraData(request);
        }
        
        /// <summary>
        /// Writes a single key/value pair; the key and value are copied into the request in that
        /// order and sent without encoding or checks.
        /// </summary>
        public void IMachine_setExtraData(string _this, string key, string value) {
            IMachine_setExtraDataRequest inValue = new IMachine_setExtraDataRequest();
            inValue._this = _this;
            inValue.key = key;
            inValue.value = value;
            ((vboxPortType)(this)).IMachine_setExtraData(inValue);
        }
        
        /// <summary>
        /// Raw channel call for reading a CPU property flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMachine_getCPUPropertyResponse vboxPortType.IMachine_getCPUProperty(IMachine_getCPUPropertyRequest request) {
            return base.Channel.IMachine_getCPUProperty(request);
        }
        
        /// <summary>
        /// Queries one CPUPropertyType flag for the machine and returns it as a bool; each property
        /// needs its own call and round trip.
        /// </summary>
        public bool IMachine_getCPUProperty(string _this, CPUPropertyType property) {
            IMachine_getCPUPropertyRequest inValue = new IMachine_getCPUPropertyRequest();
            inValue._this = _this;
            inValue.property = property;
            IMachine_getCPUPropertyResponse retVal = ((vboxPortType)(this)).IMachine_getCPUProperty(inValue);
            return retVal.returnval;
        }
    }
}
