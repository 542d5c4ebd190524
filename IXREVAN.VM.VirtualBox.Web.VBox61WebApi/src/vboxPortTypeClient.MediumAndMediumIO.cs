/*
 * Gives callers one synchronous call per SOAP operation for mediums, medium formats, data streams,
 * medium I/O, tokens and the keyboard, in two layers inside the WCF ClientBase-derived
 * vboxPortTypeClient. Each public method takes plain arguments, builds a fresh request object,
 * copies the `_this` string and every other argument into it, and calls the matching vboxPortType
 * member through a cast of this. The explicit interface members hand the request unchanged to
 * base.Channel and return the response object. Wrappers with a result then unpack one or more
 * response fields, and void wrappers ignore the response. Nothing here keeps its own state, checks
 * input or catches exceptions, so the only shared state is the ClientBase channel and every
 * channel or fault error reaches the caller directly.
 */
namespace VBox61WebApi {
    using System.ServiceModel;
    
    
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        
        /// <remarks/>
        public void IMedium_setType(string _this, MediumType type) {
            // A new request is built on every call, so concurrent calls on one client never share
            // a request object; `_this` and type are copied unchecked, and because the interface
            // call that follows ignores its response, success shows only as the absence of an
            // exception.
            IMedium_setTypeRequest inValue = new IMedium_setTypeRequest();
            inValue._this = _this;
            inValue.type = type;

            ((vboxPortType)(this)).IMedium_setType(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getAllowedTypesResponse vboxPortType.IMedium_getAllowedTypes(IMedium_getAllowedTypesRequest request) {
            // As an explicit implementation of the contract this is reachable only through a
            // vboxPortType reference; it passes the request object unchanged to the channel that
            // ClientBase owns and returns whatever response object the channel produces.
            return base.Channel.IMedium_getAllowedTypes(request);
        }
        
        /// <remarks/>
        public MediumType[] IMedium_getAllowedTypes(string _this) {
            IMedium_getAllowedTypesRequest inValue = new IMedium_getAllowedTypesRequest();
            inValue._this = _this;
            // The cast to vboxPortType selects the explicit member above; calling
            // IMedium_getAllowedTypes(inValue) directly on this would bind to this public
            // overload, whose parameter is a string, and would not compile.
            IMedium_getAllowedTypesResponse retVal = ((vboxPortType)(this)).IMedium_getAllowedTypes(inValue);
            // The MediumType array is returned as the same reference the response holds, with no
            // copy made; a null array is passed through, and a null response object would throw a
            // NullReferenceException here.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getParentResponse vboxPortType.IMedium_getParent(IMedium_getParentRequest request) {
            // Nothing in this class catches exceptions, so a SOAP fault or communication failure
            // raised by the channel leaves this member as an exception and passes through the
            // public wrapper unchanged.
            return base.Channel.IMedium_getParent(request);
        }
        
        /// <remarks/>
        public string IMedium_getParent(string _this) {
            IMedium_getParentRequest inValue = new IMedium_getParentRequest();
            inValue._this = _this;
            IMedium_getParentResponse retVal = ((vboxPortType)(this)).IMedium_getParent(inValue);
            // The response string is returned without interpretation, so an empty or null value
            // reaches the caller exactly as it was deserialized.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getChildrenResponse vboxPortType.IMedium_getChildren(IMedium_getChildrenRequest request) {
            // Same pass-through as the other explicit members; only the request and response types
            // differ, and those types decide which operation the channel invokes.
            return base.Channel.IMedium_getChildren(request);
        }
        
        /// <remarks/>
        public string[] IMedium_getChildren(string _this) {
            IMedium_getChildrenRequest inValue = new IMedium_getChildrenRequest();
            inValue._this = _this;
            IMedium_getChildrenResponse retVal = ((vboxPortType)(this)).IMedium_getChildren(inValue);
            // The array reference comes straight from the response, so a null result and an empty
            // result are both possible here, and callers iterating it need their own null check.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getBaseResponse vboxPortType.IMedium_getBase(IMedium_getBaseRequest request) {
            return base.Channel.IMedium_getBase(request);
        }
        
        /// <remarks/>
        public string IMedium_getBase(string _this) {
            IMedium_getBaseRequest inValue = new IMedium_getBaseRequest();
            inValue._this = _this;
            // Follows the same unpack step as IMedium_getParent; the two wrappers differ only in
            // the request type, which selects the operation on the channel.
            IMedium_getBaseResponse retVal = ((vboxPortType)(this)).IMedium_getBase(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getReadOnlyResponse vboxPortType.IMedium_getReadOnly(IMedium_getReadOnlyRequest request) {
            return base.Channel.IMedium_getReadOnly(request);
        }
        
        /// <remarks/>
        public bool IMedium_getReadOnly(string _this) {
            IMedium_getReadOnlyRequest inValue = new IMedium_getReadOnlyRequest();
            inValue._this = _this;
            IMedium_getReadOnlyResponse retVal = ((vboxPortType)(this)).IMedium_getReadOnly(inValue);
            // The returnval field is a bool, since it is returned from a bool method with no
            // conversion, so once the call succeeds this wrapper always yields a definite true or
            // false and never null.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getLogicalSizeResponse vboxPortType.IMedium_getLogicalSize(IMedium_getLogicalSizeRequest request) {
            return base.Channel.IMedium_getLogicalSize(request);
        }
        
        /// <remarks/>
        public long IMedium_getLogicalSize(string _this) {
            IMedium_getLogicalSizeRequest inValue = new IMedium_getLogicalSizeRequest();
            inValue._this = _this;
            IMedium_getLogicalSizeResponse retVal = ((vboxPortType)(this)).IMedium_getLogicalSize(inValue);
            // The long is returned as received, with no unit conversion or range check, so
            // whatever unit and magnitude the service reports reach the caller unchanged.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getAutoResetResponse vboxPortType.IMedium_getAutoReset(IMedium_getAutoResetRequest request) {
            return base.Channel.IMedium_getAutoReset(request);
        }
        
        /// <remarks/>
        public bool IMedium_getAutoReset(string _this) {
            IMedium_getAutoResetRequest inValue = new IMedium_getAutoResetRequest();
            inValue._this = _this;
            IMedium_getAutoResetResponse retVal = ((vboxPortType)(this)).IMedium_getAutoReset(inValue);
            // Reads the same setting that IMedium_setAutoReset sends, using the same request, cast
            // and unpack steps as the other bool getters.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_setAutoResetResponse vboxPortType.IMedium_setAutoReset(IMedium_setAutoResetRequest request) {
            // The response is returned to the wrapper below, which ignores it; code that needs the
            // raw response object can call this member through a vboxPortType reference.
            return base.Channel.IMedium_setAutoReset(request);
        }
        
        /// <remarks/>
        public void IMedium_setAutoReset(string _this, bool autoReset) {
            IMedium_setAutoResetRequest inValue = new IMedium_setAutoResetRequest();
            inValue._this = _this;
            // The flag is sent as given; like the other setters this wrapper returns nothing, so a
            // rejected value shows up only as an exception from the channel.
            inValue.autoReset = autoReset;

            ((vboxPortType)(this)).IMedium_setAutoReset(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getLastAccessErrorResponse vboxPortType.IMedium_getLastAccessError(IMedium_getLastAccessErrorRequest request) {
            return base.Channel.IMedium_getLastAccessError(request);
        }
        
        /// <remarks/>
        public string IMedium_getLastAccessError(string _this) {
            IMedium_getLastAccessErrorRequest inValue = new IMedium_getLastAccessErrorRequest();
            inValue._this = _this;
            IMedium_getLastAccessErrorResponse retVal = ((vboxPortType)(this)).IMedium_getLastAccessError(inValue);
            // The string comes back without inspection, so an empty value and null are not
            // distinguished by this method.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getMachineIdsResponse vboxPortType.IMedium_getMachineIds(IMedium_getMachineIdsRequest request) {
            return base.Channel.IMedium_getMachineIds(request);
        }
        
        /// <remarks/>
        public string[] IMedium_getMachineIds(string _this) {
            IMedium_getMachineIdsRequest inValue = new IMedium_getMachineIdsRequest();
            inValue._this = _this;
            IMedium_getMachineIdsResponse retVal = ((vboxPortType)(this)).IMedium_getMachineIds(inValue);
            // Returns the response's string array by reference; entries are not checked or
            // deduplicated here, so the array holds exactly what the service sent.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_setIdsResponse vboxPortType.IMedium_setIds(IMedium_setIdsRequest request) {
            return base.Channel.IMedium_setIds(request);
        }
        
        /// <remarks/>
        public void IMedium_setIds(string _this, bool setImageId, string imageId, bool setParentId, string parentId) {
            IMedium_setIdsRequest inValue = new IMedium_setIdsRequest();
            inValue._this = _this;
            // Each flag travels alongside its id and nothing checks the combination; for example,
            // arguments (false, "x", true, "y") send all four values, including imageId "x" even
            // though setImageId is false.
            inValue.setImageId = setImageId;
            inValue.imageId = imageId;
            inValue.setParentId = setParentId;
            // parentId is copied even when setParentId is false, so the wrapper never substitutes
            // null or an empty string for an id whose flag is off.
            inValue.parentId = parentId;

            ((vboxPortType)(this)).IMedium_setIds(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_refreshStateResponse vboxPortType.IMedium_refreshState(IMedium_refreshStateRequest request) {
            // Like the other explicit members, this performs no work of its own beyond the channel
            // call, so any delay in the round trip is spent here.
            return base.Channel.IMedium_refreshState(request);
        }
        
        /// <remarks/>
        public MediumState IMedium_refreshState(string _this) {
            IMedium_refreshStateRequest inValue = new IMedium_refreshStateRequest();
            inValue._this = _this;
            IMedium_refreshStateResponse retVal = ((vboxPortType)(this)).IMedium_refreshState(inValue);
            // Returns the MediumState value from the response directly; because it is an enum, an
            // undefined numeric value is passed through without validation.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getSnapshotIdsResponse vboxPortType.IMedium_getSnapshotIds(IMedium_getSnapshotIdsRequest request) {
            return base.Channel.IMedium_getSnapshotIds(request);
        }
        
        /// <remarks/>
        public string[] IMedium_getSnapshotIds(string _this, string machineId) {
            IMedium_getSnapshotIdsRequest inValue = new IMedium_getSnapshotIdsRequest();
            inValue._this = _this;
            // Both strings are copied without checks; the result is the array reference held by
            // the response, returned with no copy.
            inValue.machineId = machineId;
            IMedium_getSnapshotIdsResponse retVal = ((vboxPortType)(this)).IMedium_getSnapshotIds(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_lockReadResponse vboxPortType.IMedium_lockRead(IMedium_lockReadRequest request) {
            return base.Channel.IMedium_lockRead(request);
        }
        
        /// <remarks/>
        public string IMedium_lockRead(string _this) {
            IMedium_lockReadRequest inValue = new IMedium_lockReadRequest();
            inValue._this = _this;
            IMedium_lockReadResponse retVal = ((vboxPortType)(this)).IMedium_lockRead(inValue);
            // The string result is handed back as is; this wrapper keeps no copy of it, so
            // tracking what the result identifies is left to the caller.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_lockWriteResponse vboxPortType.IMedium_lockWrite(IMedium_lockWriteRequest request) {
            return base.Channel.IMedium_lockWrite(request);
        }
        
        /// <remarks/>
        public string IMedium_lockWrite(string _this) {
            IMedium_lockWriteRequest inValue = new IMedium_lockWriteRequest();
            inValue._this = _this;
            IMedium_lockWriteResponse retVal = ((vboxPortType)(this)).IMedium_lockWrite(inValue);
            // Mirrors IMedium_lockRead step for step; only the request type differs, and that type
            // selects the write operation on the channel.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_closeResponse vboxPortType.IMedium_close(IMedium_closeRequest request) {
            return base.Channel.IMedium_close(request);
        }
        
        /// <remarks/>
        public void IMedium_close(string _this) {
            IMedium_closeRequest inValue = new IMedium_closeRequest();
            // A void wrapper with only `_this` to send; the interface call below ignores its
            // response, so failure is reported only by an exception.
            inValue._this = _this;

            ((vboxPortType)(this)).IMedium_close(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getPropertyResponse vboxPortType.IMedium_getProperty(IMedium_getPropertyRequest request) {
            return base.Channel.IMedium_getProperty(request);
        }
        
        /// <remarks/>
        public string IMedium_getProperty(string _this, string name) {
            IMedium_getPropertyRequest inValue = new IMedium_getPropertyRequest();
            inValue._this = _this;
            // name is copied unchanged, with no trimming or case change, so property lookups match
            // exactly the string the caller passes.
            inValue.name = name;
            IMedium_getPropertyResponse retVal = ((vboxPortType)(this)).IMedium_getProperty(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_setPropertyResponse vboxPortType.IMedium_setProperty(IMedium_setPropertyRequest request) {
            return base.Channel.IMedium_setProperty(request);
        }
        
        /// <remarks/>
        public void IMedium_setProperty(string _this, string name, string value) {
            IMedium_setPropertyRequest inValue = new IMedium_setPropertyRequest();
            inValue._this = _this;
            inValue.name = name;
            // name and value are sent as given; a null value is not replaced by an empty string in
            // this method.
            inValue.value = value;

            ((vboxPortType)(this)).IMedium_setProperty(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getPropertiesResponse vboxPortType.IMedium_getProperties(IMedium_getPropertiesRequest request) {
            return base.Channel.IMedium_getProperties(request);
        }
        
        /// <remarks/>
        public string[] IMedium_getProperties(string _this, string names, out string[] returnval) {
            IMedium_getPropertiesRequest inValue = new IMedium_getPropertiesRequest();
            inValue._this = _this;
            // names is a single string here, unlike the string array taken by
            // IMedium_setProperties, and it is copied without splitting or parsing.
            inValue.names = names;
            IMedium_getPropertiesResponse retVal = ((vboxPortType)(this)).IMedium_getProperties(inValue);
            // The out parameter receives the response's returnval field, while the method's own
            // return value is the response's returnNames field, so the returned array and the out
            // array come from two different fields and must not be swapped by callers.
            returnval = retVal.returnval;
            return retVal.returnNames;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_setPropertiesResponse vboxPortType.IMedium_setProperties(IMedium_setPropertiesRequest request) {
            return base.Channel.IMedium_setProperties(request);
        }
        
        /// <remarks/>
        public void IMedium_setProperties(string _this, string[] names, string[] values) {
            IMedium_setPropertiesRequest inValue = new IMedium_setPropertiesRequest();
            inValue._this = _this;
            inValue.names = names;
            // names and values go out as two separate arrays with no length check; for example,
            // two names with three values are sent unchanged, and null arrays are not rejected
            // here.
            inValue.values = values;

            ((vboxPortType)(this)).IMedium_setProperties(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_createBaseStorageResponse vboxPortType.IMedium_createBaseStorage(IMedium_createBaseStorageRequest request) {
            // Pass-through to the channel; the response type carries the string that the public
            // overload below extracts.
            return base.Channel.IMedium_createBaseStorage(request);
        }
        
        /// <remarks/>
        public string IMedium_createBaseStorage(string _this, long logicalSize, MediumVariant[] variant) {
            IMedium_createBaseStorageRequest inValue = new IMedium_createBaseStorageRequest();
            inValue._this = _this;
            inValue.logicalSize = logicalSize;
            // variant is an array, so several MediumVariant values can be sent in one call; an
            // empty array and null are both forwarded unchanged.
            inValue.variant = variant;
            IMedium_createBaseStorageResponse retVal = ((vboxPortType)(this)).IMedium_createBaseStorage(inValue);
            // The string result is returned unchanged; the wrapper does not wait for or inspect
            // whatever the result refers to.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_deleteStorageResponse vboxPortType.IMedium_deleteStorage(IMedium_deleteStorageRequest request) {
            return base.Channel.IMedium_deleteStorage(request);
        }
        
        /// <remarks/>
        public string IMedium_deleteStorage(string _this) {
            IMedium_deleteStorageRequest inValue = new IMedium_deleteStorageRequest();
            inValue._this = _this;
            IMedium_deleteStorageResponse retVal = ((vboxPortType)(this)).IMedium_deleteStorage(inValue);
            // Takes only `_this` and returns the response string directly, following the same
            // pattern as IMedium_compact and IMedium_reset.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_createDiffStorageResponse vboxPortType.IMedium_createDiffStorage(IMedium_createDiffStorageRequest request) {
            return base.Channel.IMedium_createDiffStorage(request);
        }
        
        /// <remarks/>
        public string IMedium_createDiffStorage(string _this, string target, MediumVariant[] variant) {
            IMedium_createDiffStorageRequest inValue = new IMedium_createDiffStorageRequest();
            inValue._this = _this;
            inValue.target = target;
            // target and variant are copied as given, in the same way as IMedium_createBaseStorage
            // copies its variant array.
            inValue.variant = variant;
            IMedium_createDiffStorageResponse retVal = ((vboxPortType)(this)).IMedium_createDiffStorage(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_mergeToResponse vboxPortType.IMedium_mergeTo(IMedium_mergeToRequest request) {
            return base.Channel.IMedium_mergeTo(request);
        }
        
        /// <remarks/>
        public string IMedium_mergeTo(string _this, string target) {
            IMedium_mergeToRequest inValue = new IMedium_mergeToRequest();
            inValue._this = _this;
            inValue.target = target;
            IMedium_mergeToResponse retVal = ((vboxPortType)(this)).IMedium_mergeTo(inValue);
            // Sends `_this` and target without checking that they differ; the string result is
            // returned unchanged.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_cloneToResponse vboxPortType.IMedium_cloneTo(IMedium_cloneToRequest request) {
            return base.Channel.IMedium_cloneTo(request);
        }
        
        /// <remarks/>
        public string IMedium_cloneTo(string _this, string target, MediumVariant[] variant, string parent) {
            IMedium_cloneToRequest inValue = new IMedium_cloneToRequest();
            inValue._this = _this;
            inValue.target = target;
            inValue.variant = variant;
            // parent is a separate string argument copied alongside target and variant; passing
            // null is not rejected by this wrapper.
            inValue.parent = parent;
            IMedium_cloneToResponse retVal = ((vboxPortType)(this)).IMedium_cloneTo(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_cloneToBaseResponse vboxPortType.IMedium_cloneToBase(IMedium_cloneToBaseRequest request) {
            return base.Channel.IMedium_cloneToBase(request);
        }
        
        /// <remarks/>
        public string IMedium_cloneToBase(string _this, string target, MediumVariant[] variant) {
            IMedium_cloneToBaseRequest inValue = new IMedium_cloneToBaseRequest();
            inValue._this = _this;
            inValue.target = target;
            inValue.variant = variant;
            IMedium_cloneToBaseResponse retVal = ((vboxPortType)(this)).IMedium_cloneToBase(inValue);
            // Same steps as IMedium_cloneTo without the parent argument, so only three fields
            // besides `_this` are filled.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_moveToResponse vboxPortType.IMedium_moveTo(IMedium_moveToRequest request) {
            return base.Channel.IMedium_moveTo(request);
        }
        
        /// <remarks/>
        public string IMedium_moveTo(string _this, string location) {
            IMedium_moveToRequest inValue = new IMedium_moveToRequest();
            inValue._this = _this;
            inValue.location = location;
            IMedium_moveToResponse retVal = ((vboxPortType)(this)).IMedium_moveTo(inValue);
            // location is copied as given, with no path normalisation or existence check in this
            // method.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_compactResponse vboxPortType.IMedium_compact(IMedium_compactRequest request) {
            return base.Channel.IMedium_compact(request);
        }
        
        /// <remarks/>
        public string IMedium_compact(string _this) {
            IMedium_compactRequest inValue = new IMedium_compactRequest();
            inValue._this = _this;
            IMedium_compactResponse retVal = ((vboxPortType)(this)).IMedium_compact(inValue);
            // Sends only `_this`; the returned string is the response field, with no waiting or
            // polling done here.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_resizeResponse vboxPortType.IMedium_resize(IMedium_resizeRequest request) {
            return base.Channel.IMedium_resize(request);
        }
        
        /// <remarks/>
        public string IMedium_resize(string _this, long logicalSize) {
            IMedium_resizeRequest inValue = new IMedium_resizeRequest();
            inValue._this = _this;
            // logicalSize is a long copied unchanged, so negative values or values smaller than
            // the current size are not rejected client-side.
            inValue.logicalSize = logicalSize;
            IMedium_resizeResponse retVal = ((vboxPortType)(this)).IMedium_resize(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_resetResponse vboxPortType.IMedium_reset(IMedium_resetRequest request) {
            return base.Channel.IMedium_reset(request);
        }
        
        /// <remarks/>
        public string IMedium_reset(string _this) {
            IMedium_resetRequest inValue = new IMedium_resetRequest();
            inValue._this = _this;
            IMedium_resetResponse retVal = ((vboxPortType)(this)).IMedium_reset(inValue);
            // Same single-argument pattern as IMedium_compact; the response string is returned as
            // is.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_changeEncryptionResponse vboxPortType.IMedium_changeEncryption(IMedium_changeEncryptionRequest request) {
            return base.Channel.IMedium_changeEncryption(request);
        }
        
        /// <remarks/>
        public string IMedium_changeEncryption(string _this, string currentPassword, string cipher, string newPassword, string newPasswordId) {
            IMedium_changeEncryptionRequest inValue = new IMedium_changeEncryptionRequest();
            inValue._this = _this;
            inValue.currentPassword = currentPassword;
            inValue.cipher = cipher;
            inValue.newPassword = newPassword;
            // Both passwords, the cipher and newPasswordId are copied into the request as given,
            // with no transformation or check in this method.
            inValue.newPasswordId = newPasswordId;
            IMedium_changeEncryptionResponse retVal = ((vboxPortType)(this)).IMedium_changeEncryption(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_getEncryptionSettingsResponse vboxPortType.IMedium_getEncryptionSettings(IMedium_getEncryptionSettingsRequest request) {
            // Pass-through; the response carries two strings, which the public overload below
            // splits between its return value and out parameter.
            return base.Channel.IMedium_getEncryptionSettings(request);
        }
        
        /// <remarks/>
        public string IMedium_getEncryptionSettings(string _this, out string returnval) {
            IMedium_getEncryptionSettingsRequest inValue = new IMedium_getEncryptionSettingsRequest();
            inValue._this = _this;
            IMedium_getEncryptionSettingsResponse retVal = ((vboxPortType)(this)).IMedium_getEncryptionSettings(inValue);
            // The out parameter gets the response's returnval field while the method returns the
            // response's cipher field, so the return value and the out value come from different
            // fields.
            returnval = retVal.returnval;
            return retVal.cipher;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_checkEncryptionPasswordResponse vboxPortType.IMedium_checkEncryptionPassword(IMedium_checkEncryptionPasswordRequest request) {
            return base.Channel.IMedium_checkEncryptionPassword(request);
        }
        
        /// <remarks/>
        public void IMedium_checkEncryptionPassword(string _this, string password) {
            IMedium_checkEncryptionPasswordRequest inValue = new IMedium_checkEncryptionPasswordRequest();
            inValue._this = _this;
            // A void wrapper: a password the service rejects can surface only as an exception from
            // the channel, since no result is read back.
            inValue.password = password;

            ((vboxPortType)(this)).IMedium_checkEncryptionPassword(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMedium_openForIOResponse vboxPortType.IMedium_openForIO(IMedium_openForIORequest request) {
            return base.Channel.IMedium_openForIO(request);
        }
        
        /// <remarks/>
        public string IMedium_openForIO(string _this, bool writable, string password) {
            IMedium_openForIORequest inValue = new IMedium_openForIORequest();
            inValue._this = _this;
            inValue.writable = writable;
            // writable and password are sent together as given; the string result is returned
            // unchanged.
            inValue.password = password;
            IMedium_openForIOResponse retVal = ((vboxPortType)(this)).IMedium_openForIO(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumFormat_getIdResponse vboxPortType.IMediumFormat_getId(IMediumFormat_getIdRequest request) {
            return base.Channel.IMediumFormat_getId(request);
        }
        
        /// <remarks/>
        public string IMediumFormat_getId(string _this) {
            IMediumFormat_getIdRequest inValue = new IMediumFormat_getIdRequest();
            inValue._this = _this;
            IMediumFormat_getIdResponse retVal = ((vboxPortType)(this)).IMediumFormat_getId(inValue);
            // IMediumFormat wrappers follow the same request, cast and unpack steps as the IMedium
            // ones, with `_this` again the only routing value.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumFormat_getNameResponse vboxPortType.IMediumFormat_getName(IMediumFormat_getNameRequest request) {
            return base.Channel.IMediumFormat_getName(request);
        }
        
        /// <remarks/>
        public string IMediumFormat_getName(string _this) {
            IMediumFormat_getNameRequest inValue = new IMediumFormat_getNameRequest();
            inValue._this = _this;
            IMediumFormat_getNameResponse retVal = ((vboxPortType)(this)).IMediumFormat_getName(inValue);
            // Returns the response string unchanged, exactly like IMediumFormat_getId.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumFormat_getCapabilitiesResponse vboxPortType.IMediumFormat_getCapabilities(IMediumFormat_getCapabilitiesRequest request) {
            return base.Channel.IMediumFormat_getCapabilities(request);
        }
        
        /// <remarks/>
        public MediumFormatCapabilities[] IMediumFormat_getCapabilities(string _this) {
            IMediumFormat_getCapabilitiesRequest inValue = new IMediumFormat_getCapabilitiesRequest();
            inValue._this = _this;
            IMediumFormat_getCapabilitiesResponse retVal = ((vboxPortType)(this)).IMediumFormat_getCapabilities(inValue);
            // The capabilities array is returned by reference from the response, with no copy and
            // no null check.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumFormat_describeFileExtensionsResponse vboxPortType.IMediumFormat_describeFileExtensions(IMediumFormat_describeFileExtensionsRequest request) {
            return base.Channel.IMediumFormat_describeFileExtensions(request);
        }
        
        /// <remarks/>
        public string[] IMediumFormat_describeFileExtensions(string _this, out DeviceType[] types) {
            IMediumFormat_describeFileExtensionsRequest inValue = new IMediumFormat_describeFileExtensionsRequest();
            inValue._this = _this;
            IMediumFormat_describeFileExtensionsResponse retVal = ((vboxPortType)(this)).IMediumFormat_describeFileExtensions(inValue);
            // types and extensions are two separate arrays taken from the response; nothing checks
            // that their lengths match, so pairing them by index relies on what the service sent.
            types = retVal.types;
            return retVal.extensions;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumFormat_describePropertiesResponse vboxPortType.IMediumFormat_describeProperties(IMediumFormat_describePropertiesRequest request) {
            return base.Channel.IMediumFormat_describeProperties(request);
        }
        
        /// <remarks/>
        public string[] IMediumFormat_describeProperties(string _this, out string[] descriptions, out DataType[] types, out uint[] flags, out string[] defaults) {
            IMediumFormat_describePropertiesRequest inValue = new IMediumFormat_describePropertiesRequest();
            inValue._this = _this;
            IMediumFormat_describePropertiesResponse retVal = ((vboxPortType)(this)).IMediumFormat_describeProperties(inValue);
            // Four out arrays are filled before the method returns, in the order descriptions,
            // types, flags, defaults, and none of them is checked against the others.
            descriptions = retVal.descriptions;
            types = retVal.types;
            flags = retVal.flags;
            defaults = retVal.defaults;
            // The method's own return value is the names array, so names is the array the four out
            // arrays would be matched against by index; no length check is made here.
            return retVal.names;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDataStream_getReadSizeResponse vboxPortType.IDataStream_getReadSize(IDataStream_getReadSizeRequest request) {
            return base.Channel.IDataStream_getReadSize(request);
        }
        
        /// <remarks/>
        public uint IDataStream_getReadSize(string _this) {
            IDataStream_getReadSizeRequest inValue = new IDataStream_getReadSizeRequest();
            inValue._this = _this;
            IDataStream_getReadSizeResponse retVal = ((vboxPortType)(this)).IDataStream_getReadSize(inValue);
            // The uint is returned as received and is not cached, so each call makes a new round
            // trip through the channel.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDataStream_readResponse vboxPortType.IDataStream_read(IDataStream_readRequest request) {
            return base.Channel.IDataStream_read(request);
        }
        
        /// <remarks/>
        public string IDataStream_read(string _this, uint size, uint timeoutMS) {
            IDataStream_readRequest inValue = new IDataStream_readRequest();
            inValue._this = _this;
            inValue.size = size;
            // timeoutMS is sent to the service as a field of the request; the channel's own send
            // and receive timeouts come from the ClientBase binding and are separate from this
            // value.
            inValue.timeoutMS = timeoutMS;
            IDataStream_readResponse retVal = ((vboxPortType)(this)).IDataStream_read(inValue);
            // The data comes back as a string and is returned without decoding, so any conversion
            // to bytes is up to the caller.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumIO_getMediumResponse vboxPortType.IMediumIO_getMedium(IMediumIO_getMediumRequest request) {
            return base.Channel.IMediumIO_getMedium(request);
        }
        
        /// <remarks/>
        public string IMediumIO_getMedium(string _this) {
            IMediumIO_getMediumRequest inValue = new IMediumIO_getMediumRequest();
            inValue._this = _this;
            IMediumIO_getMediumResponse retVal = ((vboxPortType)(this)).IMediumIO_getMedium(inValue);
            // Returns the response string unchanged; no object is created or cached on the client
            // side.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumIO_getWritableResponse vboxPortType.IMediumIO_getWritable(IMediumIO_getWritableRequest request) {
            return base.Channel.IMediumIO_getWritable(request);
        }
        
        /// <remarks/>
        public bool IMediumIO_getWritable(string _this) {
            IMediumIO_getWritableRequest inValue = new IMediumIO_getWritableRequest();
            inValue._this = _this;
            IMediumIO_getWritableResponse retVal = ((vboxPortType)(this)).IMediumIO_getWritable(inValue);
            // Like the other bool getters, the result cannot be null once the call succeeds.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumIO_getExplorerResponse vboxPortType.IMediumIO_getExplorer(IMediumIO_getExplorerRequest request) {
            return base.Channel.IMediumIO_getExplorer(request);
        }
        
        /// <remarks/>
        public string IMediumIO_getExplorer(string _this) {
            IMediumIO_getExplorerRequest inValue = new IMediumIO_getExplorerRequest();
            inValue._this = _this;
            IMediumIO_getExplorerResponse retVal = ((vboxPortType)(this)).IMediumIO_getExplorer(inValue);
            // Same single-argument, single-result pattern as IMediumIO_getMedium.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumIO_readResponse vboxPortType.IMediumIO_read(IMediumIO_readRequest request) {
            return base.Channel.IMediumIO_read(request);
        }
        
        /// <remarks/>
        public string IMediumIO_read(string _this, long offset, uint size) {
            IMediumIO_readRequest inValue = new IMediumIO_readRequest();
            inValue._this = _this;
            inValue.offset = offset;
            // offset is a long and size a uint, both copied unchanged, so range checks such as a
            // negative offset or a read past the end are left to the service.
            inValue.size = size;
            IMediumIO_readResponse retVal = ((vboxPortType)(this)).IMediumIO_read(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumIO_writeResponse vboxPortType.IMediumIO_write(IMediumIO_writeRequest request) {
            return base.Channel.IMediumIO_write(request);
        }
        
        /// <remarks/>
        public uint IMediumIO_write(string _this, long offset, string data) {
            IMediumIO_writeRequest inValue = new IMediumIO_writeRequest();
            inValue._this = _this;
            inValue.offset = offset;
            // data is sent as the string the caller supplies, with no encoding step here, and the
            // uint result from the response is returned directly.
            inValue.data = data;
            IMediumIO_writeResponse retVal = ((vboxPortType)(this)).IMediumIO_write(inValue);
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumIO_formatFATResponse vboxPortType.IMediumIO_formatFAT(IMediumIO_formatFATRequest request) {
            return base.Channel.IMediumIO_formatFAT(request);
        }
        
        /// <remarks/>
        public void IMediumIO_formatFAT(string _this, bool quick) {
            IMediumIO_formatFATRequest inValue = new IMediumIO_formatFATRequest();
            inValue._this = _this;
            // quick is the only argument besides `_this`; the void wrapper reports failure only
            // through an exception.
            inValue.quick = quick;

            ((vboxPortType)(this)).IMediumIO_formatFAT(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumIO_initializePartitionTableResponse vboxPortType.IMediumIO_initializePartitionTable(IMediumIO_initializePartitionTableRequest request) {
            return base.Channel.IMediumIO_initializePartitionTable(request);
        }
        
        /// <remarks/>
        public void IMediumIO_initializePartitionTable(string _this, PartitionTableType format, bool wholeDiskInOneEntry) {
            IMediumIO_initializePartitionTableRequest inValue = new IMediumIO_initializePartitionTableRequest();
            inValue._this = _this;
            inValue.format = format;
            // format and wholeDiskInOneEntry are copied as given; no combination is rejected
            // client-side.
            inValue.wholeDiskInOneEntry = wholeDiskInOneEntry;

            ((vboxPortType)(this)).IMediumIO_initializePartitionTable(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumIO_convertToStreamResponse vboxPortType.IMediumIO_convertToStream(IMediumIO_convertToStreamRequest request) {
            return base.Channel.IMediumIO_convertToStream(request);
        }
        
        /// <remarks/>
        public string IMediumIO_convertToStream(string _this, string format, MediumVariant[] variant, uint bufferSize, out string returnval) {
            IMediumIO_convertToStreamRequest inValue = new IMediumIO_convertToStreamRequest();
            inValue._this = _this;
            inValue.format = format;
            inValue.variant = variant;
            // bufferSize is a uint copied unchanged, so zero is not rejected here.
            inValue.bufferSize = bufferSize;
            IMediumIO_convertToStreamResponse retVal = ((vboxPortType)(this)).IMediumIO_convertToStream(inValue);
            // The out parameter receives the response's returnval field while the method returns
            // the response's stream field, so the two results come from different fields.
            returnval = retVal.returnval;
            return retVal.stream;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMediumIO_closeResponse vboxPortType.IMediumIO_close(IMediumIO_closeRequest request) {
            return base.Channel.IMediumIO_close(request);
        }
        
        /// <remarks/>
        public void IMediumIO_close(string _this) {
            IMediumIO_closeRequest inValue = new IMediumIO_closeRequest();
            // A void wrapper with only `_this`; the response of the interface call below is
            // ignored.
            inValue._this = _this;

            ((vboxPortType)(this)).IMediumIO_close(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IToken_abandonResponse vboxPortType.IToken_abandon(IToken_abandonRequest request) {
            return base.Channel.IToken_abandon(request);
        }
        
        /// <remarks/>
        public void IToken_abandon(string _this) {
            IToken_abandonRequest inValue = new IToken_abandonRequest();
            // Same void pattern as IMediumIO_close: `_this` is the only field set, and nothing is
            // returned to the caller.
            inValue._this = _this;

            ((vboxPortType)(this)).IToken_abandon(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IToken_dummyResponse vboxPortType.IToken_dummy(IToken_dummyRequest request) {
            return base.Channel.IToken_dummy(request);
        }
        
        /// <remarks/>
        public void IToken_dummy(string _this) {
            IToken_dummyRequest inValue = new IToken_dummyRequest();
            // Identical in shape to IToken_abandon; only the request type, which selects the
            // operation, differs.
            inValue._this = _this;

            ((vboxPortType)(this)).IToken_dummy(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IKeyboard_getKeyboardLEDsResponse vboxPortType.IKeyboard_getKeyboardLEDs(IKeyboard_getKeyboardLEDsRequest request) {
            return base.Channel.IKeyboard_getKeyboardLEDs(request);
        }
        
        /// <remarks/>
        public KeyboardLED[] IKeyboard_getKeyboardLEDs(string _this) {
            IKeyboard_getKeyboardLEDsRequest inValue = new IKeyboard_getKeyboardLEDsRequest();
            inValue._this = _this;
            IKeyboard_getKeyboardLEDsResponse retVal = ((vboxPortType)(this)).IKeyboard_getKeyboardLEDs(inValue);
            // The KeyboardLED array from the response is returned by reference, with no copy and
            // no null check.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IKeyboard_getEventSourceResponse vboxPortType.IKeyboard_getEventSource(IKeyboard_getEventSourceRequest request) {
            return base.Channel.IKeyboard_getEventSource(request);
        }
        
        /// <remarks/>
        public string IKeyboard_getEventSource(string _this) {
            IKeyboard_getEventSourceRequest inValue = new IKeyboard_getEventSourceRequest();
            inValue._this = _this;
            IKeyboard_getEventSourceResponse retVal = ((vboxPortType)(this)).IKeyboard_getEventSource(inValue);
            // Returns the response string unchanged; no subscription or other client-side state is
            // set up by this call.
            return retVal.returnval;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IKeyboard_putScancodeResponse vboxPortType.IKeyboard_putScancode(IKeyboard_putScancodeRequest request) {
            return base.Channel.IKeyboard_putScancode(request);
        }
        
        /// <remarks/>
        public void IKeyboard_putScancode(string _this, int scancode) {
            IKeyboard_putScancodeRequest inValue = new IKeyboard_putScancodeRequest();
            inValue._this = _this;
            // scancode is an int copied without any range check, so values outside one byte are
            // sent unchanged and left to the service to accept or reject.
            inValue.scancode = scancode;

            ((vboxPortType)(this)).IKeyboard_putScancode(inValue);
        }
    }
}
