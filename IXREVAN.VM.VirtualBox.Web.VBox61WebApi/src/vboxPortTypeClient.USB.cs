/*
 * Provides one blocking call per remote property of USB controllers, USB devices, USB device
 * filters, host USB devices and their filters, USB proxy backends and audio adapters. Each
 * property is reached through the SOAP channel that ClientBase holds. A public wrapper packs its
 * plain arguments into a generated request object. It then casts the client to vboxPortType to
 * reach the explicit interface member, which hands the request to base.Channel and waits for the
 * reply. Getters unwrap the reply's returnval field and setters ignore the reply. The channel is
 * the only state these methods share, and nothing here catches exceptions, so SOAP faults and
 * transport errors reach the caller.
 */
using System;
using System.ServiceModel;

namespace VBox61WebApi
{
    public partial class vboxPortTypeClient : ClientBase<vboxPortType>, vboxPortType
    {
        /// <summary>
        /// Renames the controller in one round trip carrying _this and name. Whatever the interface
        /// call returns is not used, so the caller knows the call succeeded only because no
        /// exception was thrown.
        /// </summary>
        public void IUSBController_setName(string _this, string name)
        {
                // A new request is built on every call. Neither _this nor name is checked for null
                // or empty here; both are passed through as given.
                IUSBController_setNameRequest inValue = new IUSBController_setNameRequest();
                inValue._this = _this;
                // Only the two fields set here go into the request; any other field the request
                // type has keeps its default.
                inValue.name = name;
                ((vboxPortType)(this)).IUSBController_setName(inValue);
            
        }

        /// <summary>
        /// This explicit interface member is marked Advanced so editors may hide it from member
        /// lists. It takes an already built request and forwards it to the channel without
        /// inspecting or changing it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBController_getTypeResponse vboxPortType.IUSBController_getType(IUSBController_getTypeRequest request)
        {
            // base.Channel is the proxy that ClientBase provides for vboxPortType. This call
            // performs the network exchange and blocks until a reply arrives or the channel
            // throws.
            return base.Channel.IUSBController_getType(request);
        }
        
        /// <summary>
        /// Reads the controller type as a USBControllerType value taken directly from the
        /// deserialized reply; no mapping or default is applied here.
        /// </summary>
        public USBControllerType IUSBController_getType(string _this)
        {
            // The request carries only _this, so the same string is the whole input of the remote
            // call.
            IUSBController_getTypeRequest inValue = new IUSBController_getTypeRequest();
            inValue._this = _this;
            // The cast to vboxPortType is required because the overload that takes a request is an
            // explicit interface implementation and is not visible on the class itself. Without
            // the cast, the call would bind to the string overload and would not compile.
            IUSBController_getTypeResponse retVal = ((vboxPortType)(this)).IUSBController_getType(inValue);
            // Only returnval is read from the reply. Any other content of the response object is
            // dropped at this point.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the type-change request unchanged. Like the other explicit members, it returns
        /// the channel's response object to the wrapper as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBController_setTypeResponse vboxPortType.IUSBController_setType(IUSBController_setTypeRequest request)
        {
            return base.Channel.IUSBController_setType(request);
        }
        
        /// <summary>
        /// Writes a new controller type. The enum value is copied into the request exactly as
        /// given, and no range check or conversion is made on this side.
        /// </summary>
        public void IUSBController_setType(string _this, USBControllerType type)
        {
            // The request object is not reused between calls, so concurrent wrappers never share
            // request state. Sharing happens only at the channel.
            IUSBController_setTypeRequest inValue = new IUSBController_setTypeRequest();
            inValue._this = _this;
            inValue.type = type;
            ((vboxPortType)(this)).IUSBController_setType(inValue);
            
        }
        
        /// <summary>
        /// Passes the USB standard query straight to the channel and returns its reply object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBController_getUSBStandardResponse vboxPortType.IUSBController_getUSBStandard(IUSBController_getUSBStandardRequest request)
        {
            return base.Channel.IUSBController_getUSBStandard(request);
        }
        
        /// <summary>
        /// Returns the USB standard as a ushort taken directly from the reply. This client does not
        /// decode or format the number.
        /// </summary>
        public ushort IUSBController_getUSBStandard(string _this)
        {
            IUSBController_getUSBStandardRequest inValue = new IUSBController_getUSBStandardRequest();
            inValue._this = _this;
            // One synchronous round trip per call. Reading several controller properties therefore
            // costs one network exchange for each property.
            IUSBController_getUSBStandardResponse retVal = ((vboxPortType)(this)).IUSBController_getUSBStandard(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// The USB device members form a read-only group: every device entry point here is a
        /// getter, and each one forwards a request that holds only _this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getIdResponse vboxPortType.IUSBDevice_getId(IUSBDevice_getIdRequest request)
        {
            return base.Channel.IUSBDevice_getId(request);
        }
        
        /// <summary>
        /// Returns the device identifier as the reply's string without parsing or validating its
        /// format.
        /// </summary>
        public string IUSBDevice_getId(string _this)
        {
            // The string passed as _this is copied into the request unchanged; an empty or null
            // value is not rejected before sending.
            IUSBDevice_getIdRequest inValue = new IUSBDevice_getIdRequest();
            inValue._this = _this;
            IUSBDevice_getIdResponse retVal = ((vboxPortType)(this)).IUSBDevice_getId(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the vendor ID query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getVendorIdResponse vboxPortType.IUSBDevice_getVendorId(IUSBDevice_getVendorIdRequest request)
        {
            return base.Channel.IUSBDevice_getVendorId(request);
        }
        
        /// <summary>
        /// The device vendor ID comes back as a ushort, while the filter's vendor ID further down
        /// is a string. The caller must convert between the two forms.
        /// </summary>
        public ushort IUSBDevice_getVendorId(string _this)
        {
            IUSBDevice_getVendorIdRequest inValue = new IUSBDevice_getVendorIdRequest();
            inValue._this = _this;
            IUSBDevice_getVendorIdResponse retVal = ((vboxPortType)(this)).IUSBDevice_getVendorId(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the product ID query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getProductIdResponse vboxPortType.IUSBDevice_getProductId(IUSBDevice_getProductIdRequest request)
        {
            return base.Channel.IUSBDevice_getProductId(request);
        }
        
        /// <summary>
        /// The device product ID is a ushort taken from the reply. Compare
        /// IUSBDeviceFilter_getProductId, which returns a string.
        /// </summary>
        public ushort IUSBDevice_getProductId(string _this)
        {
            IUSBDevice_getProductIdRequest inValue = new IUSBDevice_getProductIdRequest();
            inValue._this = _this;
            IUSBDevice_getProductIdResponse retVal = ((vboxPortType)(this)).IUSBDevice_getProductId(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the revision query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getRevisionResponse vboxPortType.IUSBDevice_getRevision(IUSBDevice_getRevisionRequest request)
        {
            return base.Channel.IUSBDevice_getRevision(request);
        }
        
        /// <summary>
        /// The device revision is a ushort here, whereas the filter revision is exchanged as a
        /// string. No conversion between them exists in this client.
        /// </summary>
        public ushort IUSBDevice_getRevision(string _this)
        {
            IUSBDevice_getRevisionRequest inValue = new IUSBDevice_getRevisionRequest();
            inValue._this = _this;
            IUSBDevice_getRevisionResponse retVal = ((vboxPortType)(this)).IUSBDevice_getRevision(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the manufacturer query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getManufacturerResponse vboxPortType.IUSBDevice_getManufacturer(IUSBDevice_getManufacturerRequest request)
        {
            return base.Channel.IUSBDevice_getManufacturer(request);
        }
        
        /// <summary>
        /// Returns the manufacturer text as received. The reply string is handed back with no
        /// trimming or null replacement.
        /// </summary>
        public string IUSBDevice_getManufacturer(string _this)
        {
            IUSBDevice_getManufacturerRequest inValue = new IUSBDevice_getManufacturerRequest();
            inValue._this = _this;
            IUSBDevice_getManufacturerResponse retVal = ((vboxPortType)(this)).IUSBDevice_getManufacturer(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the product-name query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getProductResponse vboxPortType.IUSBDevice_getProduct(IUSBDevice_getProductRequest request)
        {
            return base.Channel.IUSBDevice_getProduct(request);
        }
        
        /// <summary>
        /// Returns the product name string as received. This is separate from the numeric product
        /// ID returned by IUSBDevice_getProductId.
        /// </summary>
        public string IUSBDevice_getProduct(string _this)
        {
            IUSBDevice_getProductRequest inValue = new IUSBDevice_getProductRequest();
            inValue._this = _this;
            IUSBDevice_getProductResponse retVal = ((vboxPortType)(this)).IUSBDevice_getProduct(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the serial number query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getSerialNumberResponse vboxPortType.IUSBDevice_getSerialNumber(IUSBDevice_getSerialNumberRequest request)
        {
            return base.Channel.IUSBDevice_getSerialNumber(request);
        }
        
        /// <summary>
        /// Returns the serial number string as received from the reply.
        /// </summary>
        public string IUSBDevice_getSerialNumber(string _this)
        {
            IUSBDevice_getSerialNumberRequest inValue = new IUSBDevice_getSerialNumberRequest();
            inValue._this = _this;
            IUSBDevice_getSerialNumberResponse retVal = ((vboxPortType)(this)).IUSBDevice_getSerialNumber(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the address query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getAddressResponse vboxPortType.IUSBDevice_getAddress(IUSBDevice_getAddressRequest request)
        {
            return base.Channel.IUSBDevice_getAddress(request);
        }
        
        /// <summary>
        /// The address is a string, unlike the numeric port below. Callers should not assume it can
        /// be parsed as a number.
        /// </summary>
        public string IUSBDevice_getAddress(string _this)
        {
            IUSBDevice_getAddressRequest inValue = new IUSBDevice_getAddressRequest();
            inValue._this = _this;
            IUSBDevice_getAddressResponse retVal = ((vboxPortType)(this)).IUSBDevice_getAddress(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the port query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getPortResponse vboxPortType.IUSBDevice_getPort(IUSBDevice_getPortRequest request)
        {
            return base.Channel.IUSBDevice_getPort(request);
        }
        
        /// <summary>
        /// The port is returned as a ushort. IUSBDevice_getPortPath returns a string and is a
        /// separate remote call.
        /// </summary>
        public ushort IUSBDevice_getPort(string _this)
        {
            IUSBDevice_getPortRequest inValue = new IUSBDevice_getPortRequest();
            inValue._this = _this;
            IUSBDevice_getPortResponse retVal = ((vboxPortType)(this)).IUSBDevice_getPort(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the port path query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getPortPathResponse vboxPortType.IUSBDevice_getPortPath(IUSBDevice_getPortPathRequest request)
        {
            return base.Channel.IUSBDevice_getPortPath(request);
        }
        
        /// <summary>
        /// Returns the port path as a string, with no splitting or parsing done here.
        /// </summary>
        public string IUSBDevice_getPortPath(string _this)
        {
            IUSBDevice_getPortPathRequest inValue = new IUSBDevice_getPortPathRequest();
            inValue._this = _this;
            IUSBDevice_getPortPathResponse retVal = ((vboxPortType)(this)).IUSBDevice_getPortPath(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the version query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getVersionResponse vboxPortType.IUSBDevice_getVersion(IUSBDevice_getVersionRequest request)
        {
            return base.Channel.IUSBDevice_getVersion(request);
        }
        
        /// <summary>
        /// The version is returned as a raw ushort from the reply, and no meaning is attached to
        /// the number on this side.
        /// </summary>
        public ushort IUSBDevice_getVersion(string _this)
        {
            IUSBDevice_getVersionRequest inValue = new IUSBDevice_getVersionRequest();
            inValue._this = _this;
            IUSBDevice_getVersionResponse retVal = ((vboxPortType)(this)).IUSBDevice_getVersion(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the speed query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getSpeedResponse vboxPortType.IUSBDevice_getSpeed(IUSBDevice_getSpeedRequest request)
        {
            return base.Channel.IUSBDevice_getSpeed(request);
        }
        
        /// <summary>
        /// The speed arrives as a USBConnectionSpeed enum value, copied straight out of the reply.
        /// </summary>
        public USBConnectionSpeed IUSBDevice_getSpeed(string _this)
        {
            IUSBDevice_getSpeedRequest inValue = new IUSBDevice_getSpeedRequest();
            inValue._this = _this;
            IUSBDevice_getSpeedResponse retVal = ((vboxPortType)(this)).IUSBDevice_getSpeed(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the remote-flag query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getRemoteResponse vboxPortType.IUSBDevice_getRemote(IUSBDevice_getRemoteRequest request)
        {
            return base.Channel.IUSBDevice_getRemote(request);
        }
        
        /// <summary>
        /// The device's remote flag is a bool, while the filter's remote setting below is a string.
        /// The two properties use different types.
        /// </summary>
        public bool IUSBDevice_getRemote(string _this)
        {
            IUSBDevice_getRemoteRequest inValue = new IUSBDevice_getRemoteRequest();
            inValue._this = _this;
            IUSBDevice_getRemoteResponse retVal = ((vboxPortType)(this)).IUSBDevice_getRemote(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the device info query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getDeviceInfoResponse vboxPortType.IUSBDevice_getDeviceInfo(IUSBDevice_getDeviceInfoRequest request)
        {
            return base.Channel.IUSBDevice_getDeviceInfo(request);
        }
        
        /// <summary>
        /// Returns the device info as a string array. It is the same array instance held by the
        /// reply, because nothing here copies it.
        /// </summary>
        public System.String[] IUSBDevice_getDeviceInfo(string _this)
        {
            IUSBDevice_getDeviceInfoRequest inValue = new IUSBDevice_getDeviceInfoRequest();
            inValue._this = _this;
            IUSBDevice_getDeviceInfoResponse retVal = ((vboxPortType)(this)).IUSBDevice_getDeviceInfo(inValue);
            // The array is returned without a length check. A caller that indexes into it must
            // test the length first.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the backend query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDevice_getBackendResponse vboxPortType.IUSBDevice_getBackend(IUSBDevice_getBackendRequest request)
        {
            return base.Channel.IUSBDevice_getBackend(request);
        }
        
        /// <summary>
        /// Returns the backend as a string as received from the reply.
        /// </summary>
        public string IUSBDevice_getBackend(string _this)
        {
            IUSBDevice_getBackendRequest inValue = new IUSBDevice_getBackendRequest();
            inValue._this = _this;
            IUSBDevice_getBackendResponse retVal = ((vboxPortType)(this)).IUSBDevice_getBackend(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// The filter members come in get and set pairs. Each setter changes one property per round
        /// trip, so updating several filter fields means one call per field, and a failure midway
        /// leaves earlier fields already sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_getNameResponse vboxPortType.IUSBDeviceFilter_getName(IUSBDeviceFilter_getNameRequest request)
        {
            return base.Channel.IUSBDeviceFilter_getName(request);
        }
        
        /// <summary>
        /// Returns the filter name string from the reply.
        /// </summary>
        public string IUSBDeviceFilter_getName(string _this)
        {
            IUSBDeviceFilter_getNameRequest inValue = new IUSBDeviceFilter_getNameRequest();
            inValue._this = _this;
            IUSBDeviceFilter_getNameResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilter_getName(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the rename request to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_setNameResponse vboxPortType.IUSBDeviceFilter_setName(IUSBDeviceFilter_setNameRequest request)
        {
            return base.Channel.IUSBDeviceFilter_setName(request);
        }
        
        /// <summary>
        /// Renames the filter. The name is passed through as given, and the reply is not inspected.
        /// </summary>
        public void IUSBDeviceFilter_setName(string _this, string name)
        {
            IUSBDeviceFilter_setNameRequest inValue = new IUSBDeviceFilter_setNameRequest();
            inValue._this = _this;
            inValue.name = name;
            ((vboxPortType)(this)).IUSBDeviceFilter_setName(inValue);
            
        }
        
        /// <summary>
        /// Forwards the active-flag query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_getActiveResponse vboxPortType.IUSBDeviceFilter_getActive(IUSBDeviceFilter_getActiveRequest request)
        {
            return base.Channel.IUSBDeviceFilter_getActive(request);
        }
        
        /// <summary>
        /// Reads whether the filter is active as a bool.
        /// </summary>
        public bool IUSBDeviceFilter_getActive(string _this)
        {
            IUSBDeviceFilter_getActiveRequest inValue = new IUSBDeviceFilter_getActiveRequest();
            inValue._this = _this;
            IUSBDeviceFilter_getActiveResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilter_getActive(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the active-flag change to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_setActiveResponse vboxPortType.IUSBDeviceFilter_setActive(IUSBDeviceFilter_setActiveRequest request)
        {
            return base.Channel.IUSBDeviceFilter_setActive(request);
        }
        
        /// <summary>
        /// Sets the active flag. Both true and false are sent the same way, in a single request
        /// field.
        /// </summary>
        public void IUSBDeviceFilter_setActive(string _this, bool active)
        {
            IUSBDeviceFilter_setActiveRequest inValue = new IUSBDeviceFilter_setActiveRequest();
            inValue._this = _this;
            inValue.active = active;
            ((vboxPortType)(this)).IUSBDeviceFilter_setActive(inValue);
            
        }
        
        /// <summary>
        /// Forwards the filter vendor ID query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_getVendorIdResponse vboxPortType.IUSBDeviceFilter_getVendorId(IUSBDeviceFilter_getVendorIdRequest request)
        {
            return base.Channel.IUSBDeviceFilter_getVendorId(request);
        }
        
        /// <summary>
        /// The filter vendor ID is a string, in contrast to the ushort returned for a device. It is
        /// returned without parsing.
        /// </summary>
        public string IUSBDeviceFilter_getVendorId(string _this)
        {
            IUSBDeviceFilter_getVendorIdRequest inValue = new IUSBDeviceFilter_getVendorIdRequest();
            inValue._this = _this;
            IUSBDeviceFilter_getVendorIdResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilter_getVendorId(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the filter vendor ID change to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_setVendorIdResponse vboxPortType.IUSBDeviceFilter_setVendorId(IUSBDeviceFilter_setVendorIdRequest request)
        {
            return base.Channel.IUSBDeviceFilter_setVendorId(request);
        }
        
        /// <summary>
        /// Sends the vendor ID string unconverted; this client does not check its format or length.
        /// </summary>
        public void IUSBDeviceFilter_setVendorId(string _this, string vendorId)
        {
            IUSBDeviceFilter_setVendorIdRequest inValue = new IUSBDeviceFilter_setVendorIdRequest();
            inValue._this = _this;
            inValue.vendorId = vendorId;
            ((vboxPortType)(this)).IUSBDeviceFilter_setVendorId(inValue);
            
        }
        
        /// <summary>
        /// Forwards the filter product ID query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_getProductIdResponse vboxPortType.IUSBDeviceFilter_getProductId(IUSBDeviceFilter_getProductIdRequest request)
        {
            return base.Channel.IUSBDeviceFilter_getProductId(request);
        }
        
        /// <summary>
        /// Returns the filter product ID as a string.
        /// </summary>
        public string IUSBDeviceFilter_getProductId(string _this)
        {
            IUSBDeviceFilter_getProductIdRequest inValue = new IUSBDeviceFilter_getProductIdRequest();
            inValue._this = _this;
            IUSBDeviceFilter_getProductIdResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilter_getProductId(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the product ID change to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_setProductIdResponse vboxPortType.IUSBDeviceFilter_setProductId(IUSBDeviceFilter_setProductIdRequest request)
        {
            return base.Channel.IUSBDeviceFilter_setProductId(request);
        }
        
        /// <summary>
        /// Sends the product ID string as given; null or empty values are not filtered out here.
        /// </summary>
        public void IUSBDeviceFilter_setProductId(string _this, string productId)
        {
            IUSBDeviceFilter_setProductIdRequest inValue = new IUSBDeviceFilter_setProductIdRequest();
            inValue._this = _this;
            inValue.productId = productId;
            ((vboxPortType)(this)).IUSBDeviceFilter_setProductId(inValue);
            
        }
        
        /// <summary>
        /// Forwards the filter revision query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_getRevisionResponse vboxPortType.IUSBDeviceFilter_getRevision(IUSBDeviceFilter_getRevisionRequest request)
        {
            return base.Channel.IUSBDeviceFilter_getRevision(request);
        }
        
        /// <summary>
        /// Returns the filter revision as a string.
        /// </summary>
        public string IUSBDeviceFilter_getRevision(string _this)
        {
            IUSBDeviceFilter_getRevisionRequest inValue = new IUSBDeviceFilter_getRevisionRequest();
            inValue._this = _this;
            IUSBDeviceFilter_getRevisionResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilter_getRevision(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the revision change to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_setRevisionResponse vboxPortType.IUSBDeviceFilter_setRevision(IUSBDeviceFilter_setRevisionRequest request)
        {
            return base.Channel.IUSBDeviceFilter_setRevision(request);
        }
        
        /// <summary>
        /// Sends the revision string unconverted. The device revision getter uses a ushort instead.
        /// </summary>
        public void IUSBDeviceFilter_setRevision(string _this, string revision)
        {
            IUSBDeviceFilter_setRevisionRequest inValue = new IUSBDeviceFilter_setRevisionRequest();
            inValue._this = _this;
            inValue.revision = revision;
            ((vboxPortType)(this)).IUSBDeviceFilter_setRevision(inValue);
            
        }
        
        /// <summary>
        /// Forwards the filter manufacturer query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_getManufacturerResponse vboxPortType.IUSBDeviceFilter_getManufacturer(IUSBDeviceFilter_getManufacturerRequest request)
        {
            return base.Channel.IUSBDeviceFilter_getManufacturer(request);
        }
        
        /// <summary>
        /// Returns the manufacturer string stored on the filter.
        /// </summary>
        public string IUSBDeviceFilter_getManufacturer(string _this)
        {
            IUSBDeviceFilter_getManufacturerRequest inValue = new IUSBDeviceFilter_getManufacturerRequest();
            inValue._this = _this;
            IUSBDeviceFilter_getManufacturerResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilter_getManufacturer(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the manufacturer change to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_setManufacturerResponse vboxPortType.IUSBDeviceFilter_setManufacturer(IUSBDeviceFilter_setManufacturerRequest request)
        {
            return base.Channel.IUSBDeviceFilter_setManufacturer(request);
        }
        
        /// <summary>
        /// Sends the manufacturer string as given in a single request field.
        /// </summary>
        public void IUSBDeviceFilter_setManufacturer(string _this, string manufacturer)
        {
            IUSBDeviceFilter_setManufacturerRequest inValue = new IUSBDeviceFilter_setManufacturerRequest();
            inValue._this = _this;
            inValue.manufacturer = manufacturer;
            ((vboxPortType)(this)).IUSBDeviceFilter_setManufacturer(inValue);
            
        }
        
        /// <summary>
        /// Forwards the filter product query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_getProductResponse vboxPortType.IUSBDeviceFilter_getProduct(IUSBDeviceFilter_getProductRequest request)
        {
            return base.Channel.IUSBDeviceFilter_getProduct(request);
        }
        
        /// <summary>
        /// Returns the product string stored on the filter.
        /// </summary>
        public string IUSBDeviceFilter_getProduct(string _this)
        {
            IUSBDeviceFilter_getProductRequest inValue = new IUSBDeviceFilter_getProductRequest();
            inValue._this = _this;
            IUSBDeviceFilter_getProductResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilter_getProduct(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the product change to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_setProductResponse vboxPortType.IUSBDeviceFilter_setProduct(IUSBDeviceFilter_setProductRequest request)
        {
            return base.Channel.IUSBDeviceFilter_setProduct(request);
        }
        
        /// <summary>
        /// Sends the product string as given.
        /// </summary>
        public void IUSBDeviceFilter_setProduct(string _this, string product)
        {
            IUSBDeviceFilter_setProductRequest inValue = new IUSBDeviceFilter_setProductRequest();
            inValue._this = _this;
            inValue.product = product;
            ((vboxPortType)(this)).IUSBDeviceFilter_setProduct(inValue);
            
        }
        
        /// <summary>
        /// Forwards the filter serial number query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_getSerialNumberResponse vboxPortType.IUSBDeviceFilter_getSerialNumber(IUSBDeviceFilter_getSerialNumberRequest request)
        {
            return base.Channel.IUSBDeviceFilter_getSerialNumber(request);
        }
        
        /// <summary>
        /// Returns the serial number string stored on the filter.
        /// </summary>
        public string IUSBDeviceFilter_getSerialNumber(string _this)
        {
            IUSBDeviceFilter_getSerialNumberRequest inValue = new IUSBDeviceFilter_getSerialNumberRequest();
            inValue._this = _this;
            IUSBDeviceFilter_getSerialNumberResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilter_getSerialNumber(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the serial number change to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_setSerialNumberResponse vboxPortType.IUSBDeviceFilter_setSerialNumber(IUSBDeviceFilter_setSerialNumberRequest request)
        {
            return base.Channel.IUSBDeviceFilter_setSerialNumber(request);
        }
        
        /// <summary>
        /// Sends the serial number string as given.
        /// </summary>
        public void IUSBDeviceFilter_setSerialNumber(string _this, string serialNumber)
        {
            IUSBDeviceFilter_setSerialNumberRequest inValue = new IUSBDeviceFilter_setSerialNumberRequest();
            inValue._this = _this;
            inValue.serialNumber = serialNumber;
            ((vboxPortType)(this)).IUSBDeviceFilter_setSerialNumber(inValue);
            
        }
        
        /// <summary>
        /// Forwards the filter port query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_getPortResponse vboxPortType.IUSBDeviceFilter_getPort(IUSBDeviceFilter_getPortRequest request)
        {
            return base.Channel.IUSBDeviceFilter_getPort(request);
        }
        
        /// <summary>
        /// The filter port is a string, whereas IUSBDevice_getPort returns a ushort.
        /// </summary>
        public string IUSBDeviceFilter_getPort(string _this)
        {
            IUSBDeviceFilter_getPortRequest inValue = new IUSBDeviceFilter_getPortRequest();
            inValue._this = _this;
            IUSBDeviceFilter_getPortResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilter_getPort(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the port change to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_setPortResponse vboxPortType.IUSBDeviceFilter_setPort(IUSBDeviceFilter_setPortRequest request)
        {
            return base.Channel.IUSBDeviceFilter_setPort(request);
        }
        
        /// <summary>
        /// Sends the port string without converting it to a number.
        /// </summary>
        public void IUSBDeviceFilter_setPort(string _this, string port)
        {
            IUSBDeviceFilter_setPortRequest inValue = new IUSBDeviceFilter_setPortRequest();
            inValue._this = _this;
            inValue.port = port;
            ((vboxPortType)(this)).IUSBDeviceFilter_setPort(inValue);
            
        }
        
        /// <summary>
        /// Forwards the filter remote query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_getRemoteResponse vboxPortType.IUSBDeviceFilter_getRemote(IUSBDeviceFilter_getRemoteRequest request)
        {
            return base.Channel.IUSBDeviceFilter_getRemote(request);
        }
        
        /// <summary>
        /// The filter's remote setting is a string here, not the bool used by IUSBDevice_getRemote.
        /// </summary>
        public string IUSBDeviceFilter_getRemote(string _this)
        {
            IUSBDeviceFilter_getRemoteRequest inValue = new IUSBDeviceFilter_getRemoteRequest();
            inValue._this = _this;
            IUSBDeviceFilter_getRemoteResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilter_getRemote(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the remote change to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_setRemoteResponse vboxPortType.IUSBDeviceFilter_setRemote(IUSBDeviceFilter_setRemoteRequest request)
        {
            return base.Channel.IUSBDeviceFilter_setRemote(request);
        }
        
        /// <summary>
        /// Sends the remote string as given; no conversion from or to bool happens in this client.
        /// </summary>
        public void IUSBDeviceFilter_setRemote(string _this, string remote)
        {
            IUSBDeviceFilter_setRemoteRequest inValue = new IUSBDeviceFilter_setRemoteRequest();
            inValue._this = _this;
            inValue.remote = remote;
            ((vboxPortType)(this)).IUSBDeviceFilter_setRemote(inValue);
            
        }
        
        /// <summary>
        /// Forwards the masked-interfaces query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_getMaskedInterfacesResponse vboxPortType.IUSBDeviceFilter_getMaskedInterfaces(IUSBDeviceFilter_getMaskedInterfacesRequest request)
        {
            return base.Channel.IUSBDeviceFilter_getMaskedInterfaces(request);
        }
        
        /// <summary>
        /// Returns the masked interfaces as a uint straight from the reply, with no bit decoding
        /// done here.
        /// </summary>
        public uint IUSBDeviceFilter_getMaskedInterfaces(string _this)
        {
            IUSBDeviceFilter_getMaskedInterfacesRequest inValue = new IUSBDeviceFilter_getMaskedInterfacesRequest();
            inValue._this = _this;
            IUSBDeviceFilter_getMaskedInterfacesResponse retVal = ((vboxPortType)(this)).IUSBDeviceFilter_getMaskedInterfaces(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the masked-interfaces change to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBDeviceFilter_setMaskedInterfacesResponse vboxPortType.IUSBDeviceFilter_setMaskedInterfaces(IUSBDeviceFilter_setMaskedInterfacesRequest request)
        {
            return base.Channel.IUSBDeviceFilter_setMaskedInterfaces(request);
        }
        
        /// <summary>
        /// Sends the uint value as given. Because the parameter is unsigned, negative values cannot
        /// be passed.
        /// </summary>
        public void IUSBDeviceFilter_setMaskedInterfaces(string _this, uint maskedInterfaces)
        {
            IUSBDeviceFilter_setMaskedInterfacesRequest inValue = new IUSBDeviceFilter_setMaskedInterfacesRequest();
            inValue._this = _this;
            inValue.maskedInterfaces = maskedInterfaces;
            ((vboxPortType)(this)).IUSBDeviceFilter_setMaskedInterfaces(inValue);
            
        }
        
        /// <summary>
        /// Forwards the host device state query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostUSBDevice_getStateResponse vboxPortType.IHostUSBDevice_getState(IHostUSBDevice_getStateRequest request)
        {
            return base.Channel.IHostUSBDevice_getState(request);
        }
        
        /// <summary>
        /// Returns the host device state as a USBDeviceState enum value copied from the reply.
        /// </summary>
        public USBDeviceState IHostUSBDevice_getState(string _this)
        {
            IHostUSBDevice_getStateRequest inValue = new IHostUSBDevice_getStateRequest();
            inValue._this = _this;
            IHostUSBDevice_getStateResponse retVal = ((vboxPortType)(this)).IHostUSBDevice_getState(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the filter action query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostUSBDeviceFilter_getActionResponse vboxPortType.IHostUSBDeviceFilter_getAction(IHostUSBDeviceFilter_getActionRequest request)
        {
            return base.Channel.IHostUSBDeviceFilter_getAction(request);
        }
        
        /// <summary>
        /// Reads the host filter's action as a USBDeviceFilterAction enum value.
        /// </summary>
        public USBDeviceFilterAction IHostUSBDeviceFilter_getAction(string _this)
        {
            IHostUSBDeviceFilter_getActionRequest inValue = new IHostUSBDeviceFilter_getActionRequest();
            inValue._this = _this;
            IHostUSBDeviceFilter_getActionResponse retVal = ((vboxPortType)(this)).IHostUSBDeviceFilter_getAction(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the action change to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IHostUSBDeviceFilter_setActionResponse vboxPortType.IHostUSBDeviceFilter_setAction(IHostUSBDeviceFilter_setActionRequest request)
        {
            return base.Channel.IHostUSBDeviceFilter_setAction(request);
        }
        
        /// <summary>
        /// Sends the chosen action enum value as given; no check on its range is made here.
        /// </summary>
        public void IHostUSBDeviceFilter_setAction(string _this, USBDeviceFilterAction action)
        {
            IHostUSBDeviceFilter_setActionRequest inValue = new IHostUSBDeviceFilter_setActionRequest();
            inValue._this = _this;
            inValue.action = action;
            ((vboxPortType)(this)).IHostUSBDeviceFilter_setAction(inValue);
            
        }
        
        /// <summary>
        /// Forwards the proxy backend name query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBProxyBackend_getNameResponse vboxPortType.IUSBProxyBackend_getName(IUSBProxyBackend_getNameRequest request)
        {
            return base.Channel.IUSBProxyBackend_getName(request);
        }
        
        /// <summary>
        /// Returns the proxy backend name string from the reply.
        /// </summary>
        public string IUSBProxyBackend_getName(string _this)
        {
            IUSBProxyBackend_getNameRequest inValue = new IUSBProxyBackend_getNameRequest();
            inValue._this = _this;
            IUSBProxyBackend_getNameResponse retVal = ((vboxPortType)(this)).IUSBProxyBackend_getName(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the proxy backend type query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUSBProxyBackend_getTypeResponse vboxPortType.IUSBProxyBackend_getType(IUSBProxyBackend_getTypeRequest request)
        {
            return base.Channel.IUSBProxyBackend_getType(request);
        }
        
        /// <summary>
        /// The backend type is a string here, unlike the enum returned by IUSBController_getType.
        /// </summary>
        public string IUSBProxyBackend_getType(string _this)
        {
            IUSBProxyBackend_getTypeRequest inValue = new IUSBProxyBackend_getTypeRequest();
            inValue._this = _this;
            IUSBProxyBackend_getTypeResponse retVal = ((vboxPortType)(this)).IUSBProxyBackend_getType(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the audio enabled query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IAudioAdapter_getEnabledResponse vboxPortType.IAudioAdapter_getEnabled(IAudioAdapter_getEnabledRequest request)
        {
            return base.Channel.IAudioAdapter_getEnabled(request);
        }
        
        /// <summary>
        /// Reads the adapter's overall enabled flag as a bool.
        /// </summary>
        public bool IAudioAdapter_getEnabled(string _this)
        {
            IAudioAdapter_getEnabledRequest inValue = new IAudioAdapter_getEnabledRequest();
            inValue._this = _this;
            IAudioAdapter_getEnabledResponse retVal = ((vboxPortType)(this)).IAudioAdapter_getEnabled(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the enabled change to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IAudioAdapter_setEnabledResponse vboxPortType.IAudioAdapter_setEnabled(IAudioAdapter_setEnabledRequest request)
        {
            return base.Channel.IAudioAdapter_setEnabled(request);
        }
        
        /// <summary>
        /// Sets the overall enabled flag. This is a separate remote property from the input and
        /// output flags below.
        /// </summary>
        public void IAudioAdapter_setEnabled(string _this, bool enabled)
        {
            IAudioAdapter_setEnabledRequest inValue = new IAudioAdapter_setEnabledRequest();
            inValue._this = _this;
            inValue.enabled = enabled;
            ((vboxPortType)(this)).IAudioAdapter_setEnabled(inValue);
            
        }
        
        /// <summary>
        /// Forwards the input-enabled query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IAudioAdapter_getEnabledInResponse vboxPortType.IAudioAdapter_getEnabledIn(IAudioAdapter_getEnabledInRequest request)
        {
            return base.Channel.IAudioAdapter_getEnabledIn(request);
        }
        
        /// <summary>
        /// Reads the input flag. It is fetched in its own round trip, separate from the overall and
        /// output flags.
        /// </summary>
        public bool IAudioAdapter_getEnabledIn(string _this)
        {
            IAudioAdapter_getEnabledInRequest inValue = new IAudioAdapter_getEnabledInRequest();
            inValue._this = _this;
            IAudioAdapter_getEnabledInResponse retVal = ((vboxPortType)(this)).IAudioAdapter_getEnabledIn(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the input-enabled change to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IAudioAdapter_setEnabledInResponse vboxPortType.IAudioAdapter_setEnabledIn(IAudioAdapter_setEnabledInRequest request)
        {
            return base.Channel.IAudioAdapter_setEnabledIn(request);
        }
        
        /// <summary>
        /// Sets the input flag only. The overall and output flags each need their own call.
        /// </summary>
        public void IAudioAdapter_setEnabledIn(string _this, bool enabledIn)
        {
            IAudioAdapter_setEnabledInRequest inValue = new IAudioAdapter_setEnabledInRequest();
            inValue._this = _this;
            inValue.enabledIn = enabledIn;
            ((vboxPortType)(this)).IAudioAdapter_setEnabledIn(inValue);
            
        }
        
        /// <summary>
        /// Forwards the output-enabled query to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IAudioAdapter_getEnabledOutResponse vboxPortType.IAudioAdapter_getEnabledOut(IAudioAdapter_getEnabledOutRequest request)
        {
            return base.Channel.IAudioAdapter_getEnabledOut(request);
        }
        
        /// <summary>
        /// Reads the output flag as a bool from the reply.
        /// </summary>
        public bool IAudioAdapter_getEnabledOut(string _this)
        {
            IAudioAdapter_getEnabledOutRequest inValue = new IAudioAdapter_getEnabledOutRequest();
            inValue._this = _this;
            IAudioAdapter_getEnabledOutResponse retVal = ((vboxPortType)(this)).IAudioAdapter_getEnabledOut(inValue);
            return retVal.returnval;
        }
        
        /// <summary>
        /// Forwards the output-enabled change to the channel. Like every explicit member here, it
        /// returns the channel's response object unchanged to whoever calls it through
        /// vboxPortType.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IAudioAdapter_setEnabledOutResponse vboxPortType.IAudioAdapter_setEnabledOut(IAudioAdapter_setEnabledOutRequest request)
        {
            return base.Channel.IAudioAdapter_setEnabledOut(request);
        }
    }
}
