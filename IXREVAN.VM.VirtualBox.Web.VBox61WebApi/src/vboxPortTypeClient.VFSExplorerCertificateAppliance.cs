/*
 * Wraps VirtualBox web service operations for cloud networks, firmware checks, virtual file system
 * explorers, certificates, appliances and virtual system descriptions in a WCF client built on
 * ClientBase. Operations mostly come in pairs. An explicit vboxPortType member hands a request
 * message to the channel and returns the response message. A public overload takes plain
 * arguments, packs them into a new request object, reaches the explicit member through an
 * interface cast, and unpacks the response fields into its return value and out parameters. The
 * only state the members share is the channel that ClientBase owns, and each call is synchronous.
 */
namespace VBox61WebApi{
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        
        /// <remarks/>
        public string IVirtualBox_findCloudNetworkByName(string _this, string networkName) {
            // A new request object is built on every call, so nothing carries over between calls.
            // Arguments are copied in as given, and a null name is sent as null because nothing
            // here checks it.
            IVirtualBox_findCloudNetworkByNameRequest inValue = new IVirtualBox_findCloudNetworkByNameRequest();
            inValue._this = _this;
            inValue.networkName = networkName;
            // The cast to vboxPortType is needed because explicit interface members can only be
            // called through the interface type. Without it, the name would bind to this public
            // overload. The response's returnval field becomes the result.
            IVirtualBox_findCloudNetworkByNameResponse retVal = ((vboxPortType)(this)).IVirtualBox_findCloudNetworkByName(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVirtualBox_removeCloudNetworkResponse vboxPortType.IVirtualBox_removeCloudNetwork(IVirtualBox_removeCloudNetworkRequest request) {
            // Passes the request message unchanged to the channel that ClientBase manages.
            // ClientBase opens that channel on first use if it is not open yet. The call blocks
            // until the reply arrives, and a communication failure or SOAP fault surfaces as an
            // exception thrown from here.
            return base.Channel.IVirtualBox_removeCloudNetwork(request);
        }
        
        /// <remarks/>
        public void IVirtualBox_removeCloudNetwork(string _this, string network) {
            // Both strings are copied straight into the request. The second one goes into the
            // request's network field, not a name field, so the value is sent exactly as the
            // caller supplies it.
            IVirtualBox_removeCloudNetworkRequest inValue = new IVirtualBox_removeCloudNetworkRequest();
            inValue._this = _this;
            inValue.network = network;
            // The response message carries no value that this method hands back. Success is shown
            // only by the call returning without an exception, because the channel call still
            // waits for the reply.
            IVirtualBox_removeCloudNetworkResponse retVal = ((vboxPortType)(this)).IVirtualBox_removeCloudNetwork(inValue);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVirtualBox_checkFirmwarePresentResponse vboxPortType.IVirtualBox_checkFirmwarePresent(IVirtualBox_checkFirmwarePresentRequest request) {
            // Forwards the firmware-check request to the channel unchanged and returns the
            // deserialized response, which carries three separate values that the public overload
            // splits apart.
            return base.Channel.IVirtualBox_checkFirmwarePresent(request);
        }
        
        /// <remarks/>
        public string IVirtualBox_checkFirmwarePresent(string _this, FirmwareType firmwareType, string version, out string file, out bool returnval) {
            // The request holds the object string, a FirmwareType enum value and a version string.
            // XmlSerializer writes the enum as its XML name, so any value passed must be a defined
            // member of FirmwareType to serialize.
            IVirtualBox_checkFirmwarePresentRequest inValue = new IVirtualBox_checkFirmwarePresentRequest();
            inValue._this = _this;
            inValue.firmwareType = firmwareType;
            inValue.version = version;
            IVirtualBox_checkFirmwarePresentResponse retVal = ((vboxPortType)(this)).IVirtualBox_checkFirmwarePresent(inValue);
            // The response's three fields are spread over two out parameters and the return value.
            // The bool named returnval goes to the out parameter, while url is what the method
            // returns. For a reply with url "u", file "f" and returnval true, the caller gets "u"
            // back, file is "f" and returnval is true.
            file = retVal.file;
            returnval = retVal.returnval;
            return retVal.url;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVFSExplorer_getPathResponse vboxPortType.IVFSExplorer_getPath(IVFSExplorer_getPathRequest request) {
            // Sends the explicit-path request through the channel and returns the whole response
            // message, from which the public overload reads only returnval.
            return base.Channel.IVFSExplorer_getPath(request);
        }
        
        /// <remarks/>
        public string IVFSExplorer_getPath(string _this) {
            // Only the object string is sent. This is the common shape for property getters in
            // this file: one request field in, one returnval field out.
            IVFSExplorer_getPathRequest inValue = new IVFSExplorer_getPathRequest();
            inValue._this = _this;
            // The cast dispatches to the explicit member just above, which performs the actual
            // channel call. The string it returns is handed back as received.
            IVFSExplorer_getPathResponse retVal = ((vboxPortType)(this)).IVFSExplorer_getPath(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVFSExplorer_getTypeResponse vboxPortType.IVFSExplorer_getType(IVFSExplorer_getTypeRequest request) {
            // Forwards the type query; XmlSerializer turns the returned XML value into a VFSType
            // member before it reaches the public overload.
            return base.Channel.IVFSExplorer_getType(request);
        }
        
        /// <remarks/>
        public VFSType IVFSExplorer_getType(string _this) {
            // The request carries just the object string. The result is a VFSType enum, not a
            // string, so a reply value that does not match a VFSType member fails during
            // deserialization rather than here.
            IVFSExplorer_getTypeRequest inValue = new IVFSExplorer_getTypeRequest();
            inValue._this = _this;
            IVFSExplorer_getTypeResponse retVal = ((vboxPortType)(this)).IVFSExplorer_getType(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVFSExplorer_updateResponse vboxPortType.IVFSExplorer_update(IVFSExplorer_updateRequest request) {
            // Hands the update request to the channel and returns the raw response message.
            return base.Channel.IVFSExplorer_update(request);
        }
        
        /// <remarks/>
        public string IVFSExplorer_update(string _this) {
            // Only the object string is sent. The string returned is whatever the response's
            // returnval field holds, passed back untouched.
            IVFSExplorer_updateRequest inValue = new IVFSExplorer_updateRequest();
            inValue._this = _this;
            IVFSExplorer_updateResponse retVal = ((vboxPortType)(this)).IVFSExplorer_update(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVFSExplorer_cdResponse vboxPortType.IVFSExplorer_cd(IVFSExplorer_cdRequest request) {
            // Forwards the directory-change request unchanged through the channel.
            return base.Channel.IVFSExplorer_cd(request);
        }
        
        /// <remarks/>
        public string IVFSExplorer_cd(string _this, string dir) {
            // Copies both the object string and the dir argument into the request. The path text
            // is not checked or normalized here, so relative or empty values go out exactly as
            // given.
            IVFSExplorer_cdRequest inValue = new IVFSExplorer_cdRequest();
            inValue._this = _this;
            inValue.dir = dir;
            IVFSExplorer_cdResponse retVal = ((vboxPortType)(this)).IVFSExplorer_cd(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVFSExplorer_cdUpResponse vboxPortType.IVFSExplorer_cdUp(IVFSExplorer_cdUpRequest request) {
            // Forwards the parent-directory request unchanged through the channel.
            return base.Channel.IVFSExplorer_cdUp(request);
        }
        
        /// <remarks/>
        public string IVFSExplorer_cdUp(string _this) {
            // Unlike the directory-change call, this request carries no directory argument, only
            // the object string. The result string comes back unchanged.
            IVFSExplorer_cdUpRequest inValue = new IVFSExplorer_cdUpRequest();
            inValue._this = _this;
            IVFSExplorer_cdUpResponse retVal = ((vboxPortType)(this)).IVFSExplorer_cdUp(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVFSExplorer_entryListResponse vboxPortType.IVFSExplorer_entryList(IVFSExplorer_entryListRequest request) {
            // Forwards the listing request. The response message bundles four arrays that the
            // public overload splits into a return value and three out parameters.
            return base.Channel.IVFSExplorer_entryList(request);
        }
        
        /// <remarks/>
        public string[] IVFSExplorer_entryList(string _this, out uint[] types, out long[] sizes, out uint[] modes) {
            // The request holds only the object string; everything of interest comes back in the
            // response.
            IVFSExplorer_entryListRequest inValue = new IVFSExplorer_entryListRequest();
            inValue._this = _this;
            IVFSExplorer_entryListResponse retVal = ((vboxPortType)(this)).IVFSExplorer_entryList(inValue);
            // The out parameters receive the response's array references directly. Assigning an
            // array does not copy it, so the caller gets the same instances the deserializer
            // built. Their lengths are passed on as received.
            types = retVal.types;
            sizes = retVal.sizes;
            modes = retVal.modes;
            // The names array is the return value, while types, sizes and modes travel as out
            // parameters. A caller that reads one entry across all four arrays therefore has to
            // index each array separately.
            return retVal.names;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVFSExplorer_existsResponse vboxPortType.IVFSExplorer_exists(IVFSExplorer_existsRequest request) {
            // Forwards the existence query, which takes an array of names, to the channel.
            return base.Channel.IVFSExplorer_exists(request);
        }
        
        /// <remarks/>
        public string[] IVFSExplorer_exists(string _this, string[] names) {
            // The names array reference is placed in the request as is. A null array is serialized
            // as absent or null rather than as an empty list, and an empty array sends no names.
            IVFSExplorer_existsRequest inValue = new IVFSExplorer_existsRequest();
            inValue._this = _this;
            inValue.names = names;
            IVFSExplorer_existsResponse retVal = ((vboxPortType)(this)).IVFSExplorer_exists(inValue);
            // The result is a string array taken from returnval, returned without filtering or
            // copying.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVFSExplorer_removeResponse vboxPortType.IVFSExplorer_remove(IVFSExplorer_removeRequest request) {
            // Forwards the remove request, which takes an array of names, to the channel.
            return base.Channel.IVFSExplorer_remove(request);
        }
        
        /// <remarks/>
        public string IVFSExplorer_remove(string _this, string[] names) {
            // The names array is passed through uncopied. If the caller changes the array before
            // the call serializes it, the changed contents are what get sent.
            IVFSExplorer_removeRequest inValue = new IVFSExplorer_removeRequest();
            inValue._this = _this;
            inValue.names = names;
            IVFSExplorer_removeResponse retVal = ((vboxPortType)(this)).IVFSExplorer_remove(inValue);
            // Returns a single string from the response, not an array, even though several names
            // may be sent.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getVersionNumberResponse vboxPortType.ICertificate_getVersionNumber(ICertificate_getVersionNumberRequest request) {
            // The certificate getters from here on share one shape: the explicit member forwards
            // the request, and the overload sends only the object string.
            return base.Channel.ICertificate_getVersionNumber(request);
        }
        
        /// <remarks/>
        public CertificateVersion ICertificate_getVersionNumber(string _this) {
            // The result is a CertificateVersion enum, so the XML value in the reply has to match
            // one of that enum's members to deserialize.
            ICertificate_getVersionNumberRequest inValue = new ICertificate_getVersionNumberRequest();
            inValue._this = _this;
            ICertificate_getVersionNumberResponse retVal = ((vboxPortType)(this)).ICertificate_getVersionNumber(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getSerialNumberResponse vboxPortType.ICertificate_getSerialNumber(ICertificate_getSerialNumberRequest request) {
            // Forwards the serial-number request unchanged through the channel.
            return base.Channel.ICertificate_getSerialNumber(request);
        }
        
        /// <remarks/>
        public string ICertificate_getSerialNumber(string _this) {
            // The serial number arrives as a string, not a number, so any leading zeros or
            // formatting are kept exactly as the server sends them.
            ICertificate_getSerialNumberRequest inValue = new ICertificate_getSerialNumberRequest();
            inValue._this = _this;
            ICertificate_getSerialNumberResponse retVal = ((vboxPortType)(this)).ICertificate_getSerialNumber(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getSignatureAlgorithmOIDResponse vboxPortType.ICertificate_getSignatureAlgorithmOID(ICertificate_getSignatureAlgorithmOIDRequest request) {
            // Forwards the signature-algorithm OID request unchanged through the channel.
            return base.Channel.ICertificate_getSignatureAlgorithmOID(request);
        }
        
        /// <remarks/>
        public string ICertificate_getSignatureAlgorithmOID(string _this) {
            // The OID is returned as a plain string; no parsing or validation of its dotted form
            // happens here.
            ICertificate_getSignatureAlgorithmOIDRequest inValue = new ICertificate_getSignatureAlgorithmOIDRequest();
            inValue._this = _this;
            ICertificate_getSignatureAlgorithmOIDResponse retVal = ((vboxPortType)(this)).ICertificate_getSignatureAlgorithmOID(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getSignatureAlgorithmNameResponse vboxPortType.ICertificate_getSignatureAlgorithmName(ICertificate_getSignatureAlgorithmNameRequest request) {
            // Forwards the signature-algorithm name request unchanged through the channel.
            return base.Channel.ICertificate_getSignatureAlgorithmName(request);
        }
        
        /// <remarks/>
        public string ICertificate_getSignatureAlgorithmName(string _this) {
            // Same round trip as the OID getter above, but it reads a name string rather than an
            // OID.
            ICertificate_getSignatureAlgorithmNameRequest inValue = new ICertificate_getSignatureAlgorithmNameRequest();
            inValue._this = _this;
            ICertificate_getSignatureAlgorithmNameResponse retVal = ((vboxPortType)(this)).ICertificate_getSignatureAlgorithmName(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getIssuerNameResponse vboxPortType.ICertificate_getIssuerName(ICertificate_getIssuerNameRequest request) {
            // Forwards the issuer-name request unchanged through the channel.
            return base.Channel.ICertificate_getIssuerName(request);
        }
        
        /// <remarks/>
        public string[] ICertificate_getIssuerName(string _this) {
            // The issuer name comes back as a string array rather than one joined string, and the
            // element order is whatever the response holds.
            ICertificate_getIssuerNameRequest inValue = new ICertificate_getIssuerNameRequest();
            inValue._this = _this;
            ICertificate_getIssuerNameResponse retVal = ((vboxPortType)(this)).ICertificate_getIssuerName(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getSubjectNameResponse vboxPortType.ICertificate_getSubjectName(ICertificate_getSubjectNameRequest request) {
            // Forwards the subject-name request unchanged through the channel.
            return base.Channel.ICertificate_getSubjectName(request);
        }
        
        /// <remarks/>
        public string[] ICertificate_getSubjectName(string _this) {
            // Mirrors the issuer getter: a string array taken from returnval, with no joining or
            // reordering.
            ICertificate_getSubjectNameRequest inValue = new ICertificate_getSubjectNameRequest();
            inValue._this = _this;
            ICertificate_getSubjectNameResponse retVal = ((vboxPortType)(this)).ICertificate_getSubjectName(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getFriendlyNameResponse vboxPortType.ICertificate_getFriendlyName(ICertificate_getFriendlyNameRequest request) {
            // Forwards the friendly-name request unchanged through the channel.
            return base.Channel.ICertificate_getFriendlyName(request);
        }
        
        /// <remarks/>
        public string ICertificate_getFriendlyName(string _this) {
            // Returns the friendly name string as received; an absent element deserializes as
            // null.
            ICertificate_getFriendlyNameRequest inValue = new ICertificate_getFriendlyNameRequest();
            inValue._this = _this;
            ICertificate_getFriendlyNameResponse retVal = ((vboxPortType)(this)).ICertificate_getFriendlyName(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getValidityPeriodNotBeforeResponse vboxPortType.ICertificate_getValidityPeriodNotBefore(ICertificate_getValidityPeriodNotBeforeRequest request) {
            // Forwards the start-of-validity request unchanged through the channel.
            return base.Channel.ICertificate_getValidityPeriodNotBefore(request);
        }
        
        /// <remarks/>
        public string ICertificate_getValidityPeriodNotBefore(string _this) {
            // The validity start is returned as a string, not a DateTime, so parsing and time-zone
            // handling are left to the caller.
            ICertificate_getValidityPeriodNotBeforeRequest inValue = new ICertificate_getValidityPeriodNotBeforeRequest();
            inValue._this = _this;
            ICertificate_getValidityPeriodNotBeforeResponse retVal = ((vboxPortType)(this)).ICertificate_getValidityPeriodNotBefore(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getValidityPeriodNotAfterResponse vboxPortType.ICertificate_getValidityPeriodNotAfter(ICertificate_getValidityPeriodNotAfterRequest request) {
            // Forwards the end-of-validity request unchanged through the channel.
            return base.Channel.ICertificate_getValidityPeriodNotAfter(request);
        }
        
        /// <remarks/>
        public string ICertificate_getValidityPeriodNotAfter(string _this) {
            // Like the start getter, the end of the validity period is passed back as unparsed
            // text.
            ICertificate_getValidityPeriodNotAfterRequest inValue = new ICertificate_getValidityPeriodNotAfterRequest();
            inValue._this = _this;
            ICertificate_getValidityPeriodNotAfterResponse retVal = ((vboxPortType)(this)).ICertificate_getValidityPeriodNotAfter(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getPublicKeyAlgorithmOIDResponse vboxPortType.ICertificate_getPublicKeyAlgorithmOID(ICertificate_getPublicKeyAlgorithmOIDRequest request) {
            // Forwards the public-key algorithm OID request unchanged through the channel.
            return base.Channel.ICertificate_getPublicKeyAlgorithmOID(request);
        }
        
        /// <remarks/>
        public string ICertificate_getPublicKeyAlgorithmOID(string _this) {
            // The public-key algorithm OID is returned as a string exactly as received.
            ICertificate_getPublicKeyAlgorithmOIDRequest inValue = new ICertificate_getPublicKeyAlgorithmOIDRequest();
            inValue._this = _this;
            ICertificate_getPublicKeyAlgorithmOIDResponse retVal = ((vboxPortType)(this)).ICertificate_getPublicKeyAlgorithmOID(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getPublicKeyAlgorithmResponse vboxPortType.ICertificate_getPublicKeyAlgorithm(ICertificate_getPublicKeyAlgorithmRequest request) {
            // Forwards the public-key algorithm name request unchanged through the channel.
            return base.Channel.ICertificate_getPublicKeyAlgorithm(request);
        }
        
        /// <remarks/>
        public string ICertificate_getPublicKeyAlgorithm(string _this) {
            // This is the name counterpart of the OID getter just above; it reads a different
            // response type.
            ICertificate_getPublicKeyAlgorithmRequest inValue = new ICertificate_getPublicKeyAlgorithmRequest();
            inValue._this = _this;
            ICertificate_getPublicKeyAlgorithmResponse retVal = ((vboxPortType)(this)).ICertificate_getPublicKeyAlgorithm(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getSubjectPublicKeyResponse vboxPortType.ICertificate_getSubjectPublicKey(ICertificate_getSubjectPublicKeyRequest request) {
            // Forwards the subject public key request unchanged through the channel.
            return base.Channel.ICertificate_getSubjectPublicKey(request);
        }
        
        /// <remarks/>
        public string ICertificate_getSubjectPublicKey(string _this) {
            // The key comes back as a string rather than a byte array, so any decoding of its
            // encoding is up to the caller.
            ICertificate_getSubjectPublicKeyRequest inValue = new ICertificate_getSubjectPublicKeyRequest();
            inValue._this = _this;
            ICertificate_getSubjectPublicKeyResponse retVal = ((vboxPortType)(this)).ICertificate_getSubjectPublicKey(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getIssuerUniqueIdentifierResponse vboxPortType.ICertificate_getIssuerUniqueIdentifier(ICertificate_getIssuerUniqueIdentifierRequest request) {
            // Forwards the issuer unique identifier request unchanged through the channel.
            return base.Channel.ICertificate_getIssuerUniqueIdentifier(request);
        }
        
        /// <remarks/>
        public string ICertificate_getIssuerUniqueIdentifier(string _this) {
            // Returns the issuer unique identifier string as received, with no decoding.
            ICertificate_getIssuerUniqueIdentifierRequest inValue = new ICertificate_getIssuerUniqueIdentifierRequest();
            inValue._this = _this;
            ICertificate_getIssuerUniqueIdentifierResponse retVal = ((vboxPortType)(this)).ICertificate_getIssuerUniqueIdentifier(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getSubjectUniqueIdentifierResponse vboxPortType.ICertificate_getSubjectUniqueIdentifier(ICertificate_getSubjectUniqueIdentifierRequest request) {
            // Forwards the subject unique identifier request unchanged through the channel.
            return base.Channel.ICertificate_getSubjectUniqueIdentifier(request);
        }
        
        /// <remarks/>
        public string ICertificate_getSubjectUniqueIdentifier(string _this) {
            // Returns the subject unique identifier string as received, with no decoding.
            ICertificate_getSubjectUniqueIdentifierRequest inValue = new ICertificate_getSubjectUniqueIdentifierRequest();
            inValue._this = _this;
            ICertificate_getSubjectUniqueIdentifierResponse retVal = ((vboxPortType)(this)).ICertificate_getSubjectUniqueIdentifier(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getCertificateAuthorityResponse vboxPortType.ICertificate_getCertificateAuthority(ICertificate_getCertificateAuthorityRequest request) {
            // Forwards the certificate-authority flag request unchanged through the channel.
            return base.Channel.ICertificate_getCertificateAuthority(request);
        }
        
        /// <remarks/>
        public bool ICertificate_getCertificateAuthority(string _this) {
            // The flag is deserialized into a bool, so an XML value that is not a valid boolean
            // fails before this method returns.
            ICertificate_getCertificateAuthorityRequest inValue = new ICertificate_getCertificateAuthorityRequest();
            inValue._this = _this;
            ICertificate_getCertificateAuthorityResponse retVal = ((vboxPortType)(this)).ICertificate_getCertificateAuthority(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getKeyUsageResponse vboxPortType.ICertificate_getKeyUsage(ICertificate_getKeyUsageRequest request) {
            // Forwards the key-usage request unchanged through the channel.
            return base.Channel.ICertificate_getKeyUsage(request);
        }
        
        /// <remarks/>
        public uint ICertificate_getKeyUsage(string _this) {
            // Key usage comes back as a uint, not an enum. Any bit meanings are not decoded here,
            // and the caller receives the raw number.
            ICertificate_getKeyUsageRequest inValue = new ICertificate_getKeyUsageRequest();
            inValue._this = _this;
            ICertificate_getKeyUsageResponse retVal = ((vboxPortType)(this)).ICertificate_getKeyUsage(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getExtendedKeyUsageResponse vboxPortType.ICertificate_getExtendedKeyUsage(ICertificate_getExtendedKeyUsageRequest request) {
            // Forwards the extended key usage request unchanged through the channel.
            return base.Channel.ICertificate_getExtendedKeyUsage(request);
        }
        
        /// <remarks/>
        public string[] ICertificate_getExtendedKeyUsage(string _this) {
            // Extended key usage is a string array, one element per entry in the response,
            // returned without filtering.
            ICertificate_getExtendedKeyUsageRequest inValue = new ICertificate_getExtendedKeyUsageRequest();
            inValue._this = _this;
            ICertificate_getExtendedKeyUsageResponse retVal = ((vboxPortType)(this)).ICertificate_getExtendedKeyUsage(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getRawCertDataResponse vboxPortType.ICertificate_getRawCertData(ICertificate_getRawCertDataRequest request) {
            // Forwards the raw certificate data request unchanged through the channel.
            return base.Channel.ICertificate_getRawCertData(request);
        }
        
        /// <remarks/>
        public string ICertificate_getRawCertData(string _this) {
            // The raw certificate data is returned as a string, not bytes, so any decoding is left
            // to the caller.
            ICertificate_getRawCertDataRequest inValue = new ICertificate_getRawCertDataRequest();
            inValue._this = _this;
            ICertificate_getRawCertDataResponse retVal = ((vboxPortType)(this)).ICertificate_getRawCertData(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getSelfSignedResponse vboxPortType.ICertificate_getSelfSigned(ICertificate_getSelfSignedRequest request) {
            // Forwards the self-signed flag request unchanged through the channel.
            return base.Channel.ICertificate_getSelfSigned(request);
        }
        
        /// <remarks/>
        public bool ICertificate_getSelfSigned(string _this) {
            // Returns the self-signed flag as a bool taken directly from the response.
            ICertificate_getSelfSignedRequest inValue = new ICertificate_getSelfSignedRequest();
            inValue._this = _this;
            ICertificate_getSelfSignedResponse retVal = ((vboxPortType)(this)).ICertificate_getSelfSigned(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getTrustedResponse vboxPortType.ICertificate_getTrusted(ICertificate_getTrustedRequest request) {
            // Forwards the trust flag request unchanged through the channel.
            return base.Channel.ICertificate_getTrusted(request);
        }
        
        /// <remarks/>
        public bool ICertificate_getTrusted(string _this) {
            // The trust flag is read from the response; nothing in this client evaluates the
            // certificate itself.
            ICertificate_getTrustedRequest inValue = new ICertificate_getTrustedRequest();
            inValue._this = _this;
            ICertificate_getTrustedResponse retVal = ((vboxPortType)(this)).ICertificate_getTrusted(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_getExpiredResponse vboxPortType.ICertificate_getExpired(ICertificate_getExpiredRequest request) {
            // Forwards the expired flag request unchanged through the channel.
            return base.Channel.ICertificate_getExpired(request);
        }
        
        /// <remarks/>
        public bool ICertificate_getExpired(string _this) {
            // The expiry flag is read from the response as sent, with no local clock check.
            ICertificate_getExpiredRequest inValue = new ICertificate_getExpiredRequest();
            inValue._this = _this;
            ICertificate_getExpiredResponse retVal = ((vboxPortType)(this)).ICertificate_getExpired(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_isCurrentlyExpiredResponse vboxPortType.ICertificate_isCurrentlyExpired(ICertificate_isCurrentlyExpiredRequest request) {
            // Forwards the current-expiry request unchanged through the channel.
            return base.Channel.ICertificate_isCurrentlyExpired(request);
        }
        
        /// <remarks/>
        public bool ICertificate_isCurrentlyExpired(string _this) {
            // This is a separate remote operation from the expired getter above. Its result comes
            // from its own response type, and the two values are never compared here.
            ICertificate_isCurrentlyExpiredRequest inValue = new ICertificate_isCurrentlyExpiredRequest();
            inValue._this = _this;
            ICertificate_isCurrentlyExpiredResponse retVal = ((vboxPortType)(this)).ICertificate_isCurrentlyExpired(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        ICertificate_queryInfoResponse vboxPortType.ICertificate_queryInfo(ICertificate_queryInfoRequest request) {
            // Forwards the info query, which takes an extra integer, to the channel.
            return base.Channel.ICertificate_queryInfo(request);
        }
        
        /// <remarks/>
        public string ICertificate_queryInfo(string _this, int what) {
            // The what integer is copied into the request unchanged. No range check happens here,
            // so any int, including negative values, is sent.
            ICertificate_queryInfoRequest inValue = new ICertificate_queryInfoRequest();
            inValue._this = _this;
            inValue.what = what;
            ICertificate_queryInfoResponse retVal = ((vboxPortType)(this)).ICertificate_queryInfo(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_getPathResponse vboxPortType.IAppliance_getPath(IAppliance_getPathRequest request) {
            // The appliance getters below follow the same forward-and-unpack pattern as the
            // certificate ones.
            return base.Channel.IAppliance_getPath(request);
        }
        
        /// <remarks/>
        public string IAppliance_getPath(string _this) {
            // Returns the appliance path string exactly as received.
            IAppliance_getPathRequest inValue = new IAppliance_getPathRequest();
            inValue._this = _this;
            IAppliance_getPathResponse retVal = ((vboxPortType)(this)).IAppliance_getPath(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_getDisksResponse vboxPortType.IAppliance_getDisks(IAppliance_getDisksRequest request) {
            // Forwards the disks request unchanged through the channel.
            return base.Channel.IAppliance_getDisks(request);
        }
        
        /// <remarks/>
        public string[] IAppliance_getDisks(string _this) {
            // Returns the disks as a string array from returnval, without copying it.
            IAppliance_getDisksRequest inValue = new IAppliance_getDisksRequest();
            inValue._this = _this;
            IAppliance_getDisksResponse retVal = ((vboxPortType)(this)).IAppliance_getDisks(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_getVirtualSystemDescriptionsResponse vboxPortType.IAppliance_getVirtualSystemDescriptions(IAppliance_getVirtualSystemDescriptionsRequest request) {
            // Forwards the virtual system descriptions request unchanged through the channel.
            return base.Channel.IAppliance_getVirtualSystemDescriptions(request);
        }
        
        /// <remarks/>
        public string[] IAppliance_getVirtualSystemDescriptions(string _this) {
            // The returned strings are handed back as is; each one can be passed as the _this
            // argument to the IVirtualSystemDescription methods at the end of this class.
            IAppliance_getVirtualSystemDescriptionsRequest inValue = new IAppliance_getVirtualSystemDescriptionsRequest();
            inValue._this = _this;
            IAppliance_getVirtualSystemDescriptionsResponse retVal = ((vboxPortType)(this)).IAppliance_getVirtualSystemDescriptions(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_getMachinesResponse vboxPortType.IAppliance_getMachines(IAppliance_getMachinesRequest request) {
            // Forwards the machines request unchanged through the channel.
            return base.Channel.IAppliance_getMachines(request);
        }
        
        /// <remarks/>
        public string[] IAppliance_getMachines(string _this) {
            // Returns the machine strings as an array taken directly from returnval.
            IAppliance_getMachinesRequest inValue = new IAppliance_getMachinesRequest();
            inValue._this = _this;
            IAppliance_getMachinesResponse retVal = ((vboxPortType)(this)).IAppliance_getMachines(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_getCertificateResponse vboxPortType.IAppliance_getCertificate(IAppliance_getCertificateRequest request) {
            // Forwards the certificate request unchanged through the channel.
            return base.Channel.IAppliance_getCertificate(request);
        }
        
        /// <remarks/>
        public string IAppliance_getCertificate(string _this) {
            // The returned string can serve as the _this argument for the ICertificate methods
            // above.
            IAppliance_getCertificateRequest inValue = new IAppliance_getCertificateRequest();
            inValue._this = _this;
            IAppliance_getCertificateResponse retVal = ((vboxPortType)(this)).IAppliance_getCertificate(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_readResponse vboxPortType.IAppliance_read(IAppliance_readRequest request) {
            // Forwards the read request, which carries a file argument, to the channel.
            return base.Channel.IAppliance_read(request);
        }
        
        /// <remarks/>
        public string IAppliance_read(string _this, string file) {
            // The file string is copied into the request without checking, and the string the
            // response carries is returned.
            IAppliance_readRequest inValue = new IAppliance_readRequest();
            inValue._this = _this;
            inValue.file = file;
            IAppliance_readResponse retVal = ((vboxPortType)(this)).IAppliance_read(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_interpretResponse vboxPortType.IAppliance_interpret(IAppliance_interpretRequest request) {
            // Forwards the interpret request unchanged through the channel.
            return base.Channel.IAppliance_interpret(request);
        }
        
        /// <remarks/>
        public void IAppliance_interpret(string _this) {
            // Only the object string is sent. The method returns nothing, so completing without an
            // exception is the only sign of success.
            IAppliance_interpretRequest inValue = new IAppliance_interpretRequest();
            inValue._this = _this;
            IAppliance_interpretResponse retVal = ((vboxPortType)(this)).IAppliance_interpret(inValue);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_importMachinesResponse vboxPortType.IAppliance_importMachines(IAppliance_importMachinesRequest request) {
            // Forwards the import request unchanged through the channel.
            return base.Channel.IAppliance_importMachines(request);
        }
        
        /// <remarks/>
        public string IAppliance_importMachines(string _this, ImportOptions[] options) {
            // The ImportOptions array is sent as given; XmlSerializer writes each element by its
            // enum name, and a null array is sent as null rather than as an empty list.
            IAppliance_importMachinesRequest inValue = new IAppliance_importMachinesRequest();
            inValue._this = _this;
            inValue.options = options;
            IAppliance_importMachinesResponse retVal = ((vboxPortType)(this)).IAppliance_importMachines(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_createVFSExplorerResponse vboxPortType.IAppliance_createVFSExplorer(IAppliance_createVFSExplorerRequest request) {
            // Forwards the explorer-creation request unchanged through the channel.
            return base.Channel.IAppliance_createVFSExplorer(request);
        }
        
        /// <remarks/>
        public string IAppliance_createVFSExplorer(string _this, string URI) {
            // The URI argument is copied as a plain string with no System.Uri parsing. The
            // returned string can be used as the _this argument of the IVFSExplorer methods above.
            IAppliance_createVFSExplorerRequest inValue = new IAppliance_createVFSExplorerRequest();
            inValue._this = _this;
            inValue.URI = URI;
            IAppliance_createVFSExplorerResponse retVal = ((vboxPortType)(this)).IAppliance_createVFSExplorer(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_writeResponse vboxPortType.IAppliance_write(IAppliance_writeRequest request) {
            // Forwards the write request, which has the most fields of the appliance calls, to the
            // channel.
            return base.Channel.IAppliance_write(request);
        }
        
        /// <remarks/>
        public string IAppliance_write(string _this, string format, ExportOptions[] options, string path) {
            // All four fields are set before the single channel call, so the order of these
            // assignments has no effect on what is sent.
            IAppliance_writeRequest inValue = new IAppliance_writeRequest();
            inValue._this = _this;
            inValue.format = format;
            inValue.options = options;
            inValue.path = path;
            // The call returns a response whose returnval string is handed back. Nothing is
            // written locally by this method itself.
            IAppliance_writeResponse retVal = ((vboxPortType)(this)).IAppliance_write(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_getWarningsResponse vboxPortType.IAppliance_getWarnings(IAppliance_getWarningsRequest request) {
            // Forwards the warnings request unchanged through the channel.
            return base.Channel.IAppliance_getWarnings(request);
        }
        
        /// <remarks/>
        public string[] IAppliance_getWarnings(string _this) {
            // Returns the warnings array from the response without filtering or copying.
            IAppliance_getWarningsRequest inValue = new IAppliance_getWarningsRequest();
            inValue._this = _this;
            IAppliance_getWarningsResponse retVal = ((vboxPortType)(this)).IAppliance_getWarnings(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_getPasswordIdsResponse vboxPortType.IAppliance_getPasswordIds(IAppliance_getPasswordIdsRequest request) {
            // Forwards the password-identifier request unchanged through the channel.
            return base.Channel.IAppliance_getPasswordIds(request);
        }
        
        /// <remarks/>
        public string[] IAppliance_getPasswordIds(string _this) {
            // The returned identifiers can be passed to the medium lookup below or to the password
            // call that follows it.
            IAppliance_getPasswordIdsRequest inValue = new IAppliance_getPasswordIdsRequest();
            inValue._this = _this;
            IAppliance_getPasswordIdsResponse retVal = ((vboxPortType)(this)).IAppliance_getPasswordIds(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_getMediumIdsForPasswordIdResponse vboxPortType.IAppliance_getMediumIdsForPasswordId(IAppliance_getMediumIdsForPasswordIdRequest request) {
            // Forwards the medium lookup, keyed by a password identifier, to the channel.
            return base.Channel.IAppliance_getMediumIdsForPasswordId(request);
        }
        
        /// <remarks/>
        public string[] IAppliance_getMediumIdsForPasswordId(string _this, string passwordId) {
            // The passwordId argument is copied unchanged into the request, and the matching
            // identifiers come back as a string array.
            IAppliance_getMediumIdsForPasswordIdRequest inValue = new IAppliance_getMediumIdsForPasswordIdRequest();
            inValue._this = _this;
            inValue.passwordId = passwordId;
            IAppliance_getMediumIdsForPasswordIdResponse retVal = ((vboxPortType)(this)).IAppliance_getMediumIdsForPasswordId(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_addPasswordsResponse vboxPortType.IAppliance_addPasswords(IAppliance_addPasswordsRequest request) {
            // Forwards the add-passwords request unchanged through the channel.
            return base.Channel.IAppliance_addPasswords(request);
        }
        
        /// <remarks/>
        public void IAppliance_addPasswords(string _this, string[] identifiers, string[] passwords) {
            // Both arrays go into the request exactly as given and are sent as two separate lists.
            // Nothing here pairs identifiers with passwords.
            IAppliance_addPasswordsRequest inValue = new IAppliance_addPasswordsRequest();
            inValue._this = _this;
            inValue.identifiers = identifiers;
            inValue.passwords = passwords;
            // The reply carries no value for the caller. The call still waits for the response, so
            // a failure is raised as an exception here.
            IAppliance_addPasswordsResponse retVal = ((vboxPortType)(this)).IAppliance_addPasswords(inValue);
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IAppliance_createVirtualSystemDescriptionsResponse vboxPortType.IAppliance_createVirtualSystemDescriptions(IAppliance_createVirtualSystemDescriptionsRequest request) {
            // Forwards the description-creation request unchanged through the channel.
            return base.Channel.IAppliance_createVirtualSystemDescriptions(request);
        }
        
        /// <remarks/>
        public uint IAppliance_createVirtualSystemDescriptions(string _this, uint requested) {
            // The requested count is a uint, so negative values cannot be expressed. The uint in
            // the response is returned as is and may differ from the number requested.
            IAppliance_createVirtualSystemDescriptionsRequest inValue = new IAppliance_createVirtualSystemDescriptionsRequest();
            inValue._this = _this;
            inValue.requested = requested;
            IAppliance_createVirtualSystemDescriptionsResponse retVal = ((vboxPortType)(this)).IAppliance_createVirtualSystemDescriptions(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVirtualSystemDescription_getCountResponse vboxPortType.IVirtualSystemDescription_getCount(IVirtualSystemDescription_getCountRequest request) {
            // Forwards the count request unchanged through the channel.
            return base.Channel.IVirtualSystemDescription_getCount(request);
        }
        
        /// <remarks/>
        public uint IVirtualSystemDescription_getCount(string _this) {
            // Returns the count as a uint read straight from returnval.
            IVirtualSystemDescription_getCountRequest inValue = new IVirtualSystemDescription_getCountRequest();
            inValue._this = _this;
            IVirtualSystemDescription_getCountResponse retVal = ((vboxPortType)(this)).IVirtualSystemDescription_getCount(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVirtualSystemDescription_getDescriptionResponse vboxPortType.IVirtualSystemDescription_getDescription(IVirtualSystemDescription_getDescriptionRequest request) {
            // Forwards the description request. The response bundles five arrays that the public
            // overload splits into a return value and four out parameters.
            return base.Channel.IVirtualSystemDescription_getDescription(request);
        }
        
        /// <remarks/>
        public VirtualSystemDescriptionType[] IVirtualSystemDescription_getDescription(string _this, out string[] refs, out string[] OVFValues, out string[] VBoxValues, out string[] extraConfigValues) {
            // The request holds only the object string; all the data comes back in the response.
            IVirtualSystemDescription_getDescriptionRequest inValue = new IVirtualSystemDescription_getDescriptionRequest();
            inValue._this = _this;
            IVirtualSystemDescription_getDescriptionResponse retVal = ((vboxPortType)(this)).IVirtualSystemDescription_getDescription(inValue);
            // The four out parameters receive the response's array references directly, without
            // copying. Their lengths are passed on as received, not checked against the types
            // array.
            refs = retVal.refs;
            OVFValues = retVal.OVFValues;
            VBoxValues = retVal.VBoxValues;
            extraConfigValues = retVal.extraConfigValues;
            // The types array is the return value, while the refs, OVF, VBox and extra-config
            // arrays travel as out parameters.
            return retVal.types;
        }
        
        /// <remarks/>
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        IVirtualSystemDescription_getDescriptionByTypeResponse vboxPortType.IVirtualSystemDescription_getDescriptionByType(IVirtualSystemDescription_getDescriptionByTypeRequest request) {
            // Forwards the by-type description request unchanged to the channel and returns the
            // response message as received.
            return base.Channel.IVirtualSystemDescription_getDescriptionByType(request);
        }
    }
}
