/*
 * Exposes the keyboard, mouse, pointer-shape, framebuffer, framebuffer-overlay and
 * guest-screen-info operations of a remote service as ordinary C# methods on the client class.
 * Each operation appears twice. An explicit vboxPortType implementation hands a request message
 * object straight to the ClientBase Channel and returns its response message. A public overload
 * takes loose arguments, copies them into a new request object, calls the explicit member through
 * an interface cast, and unwraps returnval when the operation has a result. The methods here keep
 * no fields of their own; every call relies only on the channel that ClientBase owns, and the
 * _this string is placed in each request unchanged. Nothing here validates or converts arguments
 * or catches exceptions, so whatever the channel throws reaches the caller.
 */
namespace VBox61WebApi {
    public partial class vboxPortTypeClient : System.ServiceModel.ClientBase<vboxPortType>, vboxPortType {
        
        /// <summary>
        /// Explicit implementation of the contract method, reachable only through a vboxPortType
        /// reference. The Advanced attribute lets editors that honour EditorBrowsable hide it from
        /// ordinary completion lists. It forwards the whole request message to Channel, the proxy
        /// that ClientBase supplies, and returns the response message without inspecting it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IKeyboard_putScancodesResponse vboxPortType.IKeyboard_putScancodes(IKeyboard_putScancodesRequest request) {
            return this.Channel.IKeyboard_putScancodes(request);
        }
        
        /// <summary>
        /// Sends the scancodes in a single request and returns the response's returnval as a uint.
        /// The array reference is assigned to the request with no copy and no length check, so an
        /// empty or null array is handed on as it is.
        /// </summary>
        public uint IKeyboard_putScancodes(string _this, int[] scancodes) {
            // A new request object is built on every call, so two calls never share request state,
            // even when they come from different threads.
            IKeyboard_putScancodesRequest inValue = new IKeyboard_putScancodesRequest();
            inValue._this = _this;
            inValue.scancodes = scancodes;
            // The cast to vboxPortType is what selects the explicit member above. The class has no
            // public overload that takes the request type, so without the cast this call would not
            // compile.
            IKeyboard_putScancodesResponse retVal = ((vboxPortType)(this)).IKeyboard_putScancodes(inValue);
            // Only returnval is read from the response; the response object itself is not kept.
            return retVal.returnval;
        }
        
        /// <summary>
        /// Like the other explicit members, this one is a single pass-through to Channel. Any
        /// change to how calls reach the service belongs in these forwarding members, because every
        /// public overload funnels through them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IKeyboard_putCADResponse vboxPortType.IKeyboard_putCAD(IKeyboard_putCADRequest request) {
            return this.Channel.IKeyboard_putCAD(request);
        }
        
        /// <summary>
        /// Returns nothing, but the call is not detached. It runs through the explicit member
        /// synchronously, discards the response message, and lets any exception from the channel
        /// propagate.
        /// </summary>
        public void IKeyboard_putCAD(string _this) {
            IKeyboard_putCADRequest inValue = new IKeyboard_putCADRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).IKeyboard_putCAD(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IKeyboard_releaseKeysResponse vboxPortType.IKeyboard_releaseKeys(IKeyboard_releaseKeysRequest request) {
            return this.Channel.IKeyboard_releaseKeys(request);
        }
        
        /// <summary>
        /// The request carries only _this; there are no key arguments, and the response that comes
        /// back is ignored.
        /// </summary>
        public void IKeyboard_releaseKeys(string _this) {
            IKeyboard_releaseKeysRequest inValue = new IKeyboard_releaseKeysRequest();
            inValue._this = _this;
            ((vboxPortType)(this)).IKeyboard_releaseKeys(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IKeyboard_putUsageCodeResponse vboxPortType.IKeyboard_putUsageCode(IKeyboard_putUsageCodeRequest request) {
            return this.Channel.IKeyboard_putUsageCode(request);
        }
        
        /// <summary>
        /// All four arguments are copied into one request unchanged. usageCode and usagePage are
        /// signed ints with no range check. keyRelease is a single flag per request, so sending
        /// both flag values takes two separate round trips through the channel.
        /// </summary>
        public void IKeyboard_putUsageCode(string _this, int usageCode, int usagePage, bool keyRelease) {
            IKeyboard_putUsageCodeRequest inValue = new IKeyboard_putUsageCodeRequest();
            inValue._this = _this;
            inValue.usageCode = usageCode;
            inValue.usagePage = usagePage;
            inValue.keyRelease = keyRelease;
            ((vboxPortType)(this)).IKeyboard_putUsageCode(inValue);
        }
        
        /// <summary>
        /// The pointer-shape getters below all follow the same pattern: a request holding only
        /// _this, one round trip, and the typed returnval handed back.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShape_getVisibleResponse vboxPortType.IMousePointerShape_getVisible(IMousePointerShape_getVisibleRequest request) {
            return this.Channel.IMousePointerShape_getVisible(request);
        }
        
        /// <summary>
        /// Each call asks the service again, because no field stores the answer. Reading visibility
        /// twice can therefore give two different results.
        /// </summary>
        public bool IMousePointerShape_getVisible(string _this) {
            IMousePointerShape_getVisibleRequest inValue = new IMousePointerShape_getVisibleRequest();
            inValue._this = _this;
            IMousePointerShape_getVisibleResponse retVal = ((vboxPortType)(this)).IMousePointerShape_getVisible(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShape_getAlphaResponse vboxPortType.IMousePointerShape_getAlpha(IMousePointerShape_getAlphaRequest request) {
            return this.Channel.IMousePointerShape_getAlpha(request);
        }
        
        /// <summary>
        /// Returns bool here, whereas IFramebufferOverlay_getAlpha further down returns uint. Keep
        /// the two apart when editing either one.
        /// </summary>
        public bool IMousePointerShape_getAlpha(string _this) {
            IMousePointerShape_getAlphaRequest inValue = new IMousePointerShape_getAlphaRequest();
            inValue._this = _this;
            IMousePointerShape_getAlphaResponse retVal = ((vboxPortType)(this)).IMousePointerShape_getAlpha(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShape_getHotXResponse vboxPortType.IMousePointerShape_getHotX(IMousePointerShape_getHotXRequest request) {
            return this.Channel.IMousePointerShape_getHotX(request);
        }
        
        /// <summary>
        /// The hot-spot coordinates come back as uint, so a negative value cannot be represented on
        /// this side of the call.
        /// </summary>
        public uint IMousePointerShape_getHotX(string _this) {
            IMousePointerShape_getHotXRequest inValue = new IMousePointerShape_getHotXRequest();
            inValue._this = _this;
            IMousePointerShape_getHotXResponse retVal = ((vboxPortType)(this)).IMousePointerShape_getHotX(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShape_getHotYResponse vboxPortType.IMousePointerShape_getHotY(IMousePointerShape_getHotYRequest request) {
            return this.Channel.IMousePointerShape_getHotY(request);
        }
        
        /// <summary>
        /// Same shape as the X getter. X and Y are fetched in separate requests, so reading both
        /// costs two round trips.
        /// </summary>
        public uint IMousePointerShape_getHotY(string _this) {
            IMousePointerShape_getHotYRequest inValue = new IMousePointerShape_getHotYRequest();
            inValue._this = _this;
            IMousePointerShape_getHotYResponse retVal = ((vboxPortType)(this)).IMousePointerShape_getHotY(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShape_getWidthResponse vboxPortType.IMousePointerShape_getWidth(IMousePointerShape_getWidthRequest request) {
            return this.Channel.IMousePointerShape_getWidth(request);
        }
        
        /// <summary>
        /// Width and height of the pointer shape are separate uint queries. Nothing here relates
        /// them to the length of the string returned by the shape getter.
        /// </summary>
        public uint IMousePointerShape_getWidth(string _this) {
            IMousePointerShape_getWidthRequest inValue = new IMousePointerShape_getWidthRequest();
            inValue._this = _this;
            IMousePointerShape_getWidthResponse retVal = ((vboxPortType)(this)).IMousePointerShape_getWidth(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShape_getHeightResponse vboxPortType.IMousePointerShape_getHeight(IMousePointerShape_getHeightRequest request) {
            return this.Channel.IMousePointerShape_getHeight(request);
        }
        
        public uint IMousePointerShape_getHeight(string _this) {
            IMousePointerShape_getHeightRequest inValue = new IMousePointerShape_getHeightRequest();
            inValue._this = _this;
            IMousePointerShape_getHeightResponse retVal = ((vboxPortType)(this)).IMousePointerShape_getHeight(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMousePointerShape_getShapeResponse vboxPortType.IMousePointerShape_getShape(IMousePointerShape_getShapeRequest request) {
            return this.Channel.IMousePointerShape_getShape(request);
        }
        
        /// <summary>
        /// The shape is returned as a plain string with no decoding and no length check; any
        /// interpretation is left to the caller.
        /// </summary>
        public string IMousePointerShape_getShape(string _this) {
            IMousePointerShape_getShapeRequest inValue = new IMousePointerShape_getShapeRequest();
            inValue._this = _this;
            IMousePointerShape_getShapeResponse retVal = ((vboxPortType)(this)).IMousePointerShape_getShape(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouse_getAbsoluteSupportedResponse vboxPortType.IMouse_getAbsoluteSupported(IMouse_getAbsoluteSupportedRequest request) {
            return this.Channel.IMouse_getAbsoluteSupported(request);
        }
        
        /// <summary>
        /// Each of the four capability queries below is its own request, so checking all four takes
        /// four round trips. No answer is cached between calls.
        /// </summary>
        public bool IMouse_getAbsoluteSupported(string _this) {
            IMouse_getAbsoluteSupportedRequest inValue = new IMouse_getAbsoluteSupportedRequest();
            inValue._this = _this;
            IMouse_getAbsoluteSupportedResponse retVal = ((vboxPortType)(this)).IMouse_getAbsoluteSupported(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouse_getRelativeSupportedResponse vboxPortType.IMouse_getRelativeSupported(IMouse_getRelativeSupportedRequest request) {
            return this.Channel.IMouse_getRelativeSupported(request);
        }
        
        /// <summary>
        /// Relative and absolute support are queried independently; nothing here derives one from
        /// the other.
        /// </summary>
        public bool IMouse_getRelativeSupported(string _this) {
            IMouse_getRelativeSupportedRequest inValue = new IMouse_getRelativeSupportedRequest();
            inValue._this = _this;
            IMouse_getRelativeSupportedResponse retVal = ((vboxPortType)(this)).IMouse_getRelativeSupported(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouse_getMultiTouchSupportedResponse vboxPortType.IMouse_getMultiTouchSupported(IMouse_getMultiTouchSupportedRequest request) {
            return this.Channel.IMouse_getMultiTouchSupported(request);
        }
        
        public bool IMouse_getMultiTouchSupported(string _this) {
            IMouse_getMultiTouchSupportedRequest inValue = new IMouse_getMultiTouchSupportedRequest();
            inValue._this = _this;
            IMouse_getMultiTouchSupportedResponse retVal = ((vboxPortType)(this)).IMouse_getMultiTouchSupported(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouse_getNeedsHostCursorResponse vboxPortType.IMouse_getNeedsHostCursor(IMouse_getNeedsHostCursorRequest request) {
            return this.Channel.IMouse_getNeedsHostCursor(request);
        }
        
        /// <summary>
        /// Same request and response pattern as the other capability getters, returning the
        /// service's bool directly.
        /// </summary>
        public bool IMouse_getNeedsHostCursor(string _this) {
            IMouse_getNeedsHostCursorRequest inValue = new IMouse_getNeedsHostCursorRequest();
            inValue._this = _this;
            IMouse_getNeedsHostCursorResponse retVal = ((vboxPortType)(this)).IMouse_getNeedsHostCursor(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouse_getPointerShapeResponse vboxPortType.IMouse_getPointerShape(IMouse_getPointerShapeRequest request) {
            return this.Channel.IMouse_getPointerShape(request);
        }
        
        /// <summary>
        /// The result is a string and is returned without parsing. It has the same return type as
        /// the event-source getter below, but nothing in this code ties the two together.
        /// </summary>
        public string IMouse_getPointerShape(string _this) {
            IMouse_getPointerShapeRequest inValue = new IMouse_getPointerShapeRequest();
            inValue._this = _this;
            IMouse_getPointerShapeResponse retVal = ((vboxPortType)(this)).IMouse_getPointerShape(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouse_getEventSourceResponse vboxPortType.IMouse_getEventSource(IMouse_getEventSourceRequest request) {
            return this.Channel.IMouse_getEventSource(request);
        }
        
        /// <summary>
        /// Returns the string from the response unchanged. The wrapper does not resolve or open
        /// anything it names.
        /// </summary>
        public string IMouse_getEventSource(string _this) {
            IMouse_getEventSourceRequest inValue = new IMouse_getEventSourceRequest();
            inValue._this = _this;
            IMouse_getEventSourceResponse retVal = ((vboxPortType)(this)).IMouse_getEventSource(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouse_putMouseEventResponse vboxPortType.IMouse_putMouseEvent(IMouse_putMouseEventRequest request) {
            return this.Channel.IMouse_putMouseEvent(request);
        }
        
        /// <summary>
        /// For example, IMouse_putMouseEvent(m, 10, -4, 0, 0, 1) builds a request with dx = 10, dy
        /// = -4, dz = 0, dw = 0 and buttonState = 1. All five are signed ints, copied without
        /// clamping, and buttonState travels as one int exactly as the caller set it.
        /// </summary>
        public void IMouse_putMouseEvent(string _this, int dx, int dy, int dz, int dw, int buttonState) {
            IMouse_putMouseEventRequest inValue = new IMouse_putMouseEventRequest();
            inValue._this = _this;
            inValue.dx = dx;
            inValue.dy = dy;
            inValue.dz = dz;
            inValue.dw = dw;
            inValue.buttonState = buttonState;
            ((vboxPortType)(this)).IMouse_putMouseEvent(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouse_putMouseEventAbsoluteResponse vboxPortType.IMouse_putMouseEventAbsolute(IMouse_putMouseEventAbsoluteRequest request) {
            return this.Channel.IMouse_putMouseEventAbsolute(request);
        }
        
        /// <summary>
        /// Same layout as putMouseEvent, except x and y replace dx and dy; dz, dw and buttonState
        /// keep their names and types. Negative x or y fit the int parameters and are not rejected
        /// here.
        /// </summary>
        public void IMouse_putMouseEventAbsolute(string _this, int x, int y, int dz, int dw, int buttonState) {
            IMouse_putMouseEventAbsoluteRequest inValue = new IMouse_putMouseEventAbsoluteRequest();
            inValue._this = _this;
            inValue.x = x;
            inValue.y = y;
            inValue.dz = dz;
            inValue.dw = dw;
            inValue.buttonState = buttonState;
            ((vboxPortType)(this)).IMouse_putMouseEventAbsolute(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouse_putEventMultiTouchResponse vboxPortType.IMouse_putEventMultiTouch(IMouse_putEventMultiTouchRequest request) {
            return this.Channel.IMouse_putEventMultiTouch(request);
        }
        
        /// <summary>
        /// count and contacts are sent as separate fields, and nothing here compares count with
        /// contacts.Length. scanTime is a uint that is forwarded unchanged.
        /// </summary>
        public void IMouse_putEventMultiTouch(string _this, int count, long[] contacts, uint scanTime) {
            IMouse_putEventMultiTouchRequest inValue = new IMouse_putEventMultiTouchRequest();
            inValue._this = _this;
            inValue.count = count;
            inValue.contacts = contacts;
            inValue.scanTime = scanTime;
            ((vboxPortType)(this)).IMouse_putEventMultiTouch(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMouse_putEventMultiTouchStringResponse vboxPortType.IMouse_putEventMultiTouchString(IMouse_putEventMultiTouchStringRequest request) {
            return this.Channel.IMouse_putEventMultiTouchString(request);
        }
        
        /// <summary>
        /// Identical to the array variant, except that contacts is a single string instead of a
        /// long[]. The string is not parsed or checked against count.
        /// </summary>
        public void IMouse_putEventMultiTouchString(string _this, int count, string contacts, uint scanTime) {
            IMouse_putEventMultiTouchStringRequest inValue = new IMouse_putEventMultiTouchStringRequest();
            inValue._this = _this;
            inValue.count = count;
            inValue.contacts = contacts;
            inValue.scanTime = scanTime;
            ((vboxPortType)(this)).IMouse_putEventMultiTouchString(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebuffer_getWidthResponse vboxPortType.IFramebuffer_getWidth(IFramebuffer_getWidthRequest request) {
            return this.Channel.IFramebuffer_getWidth(request);
        }
        
        /// <summary>
        /// Framebuffer width, height, bits per pixel and bytes per line are four independent
        /// requests. Nothing in this client groups them into one consistent snapshot, so a size
        /// change between calls can mix values from before and after it.
        /// </summary>
        public uint IFramebuffer_getWidth(string _this) {
            IFramebuffer_getWidthRequest inValue = new IFramebuffer_getWidthRequest();
            inValue._this = _this;
            IFramebuffer_getWidthResponse retVal = ((vboxPortType)(this)).IFramebuffer_getWidth(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebuffer_getHeightResponse vboxPortType.IFramebuffer_getHeight(IFramebuffer_getHeightRequest request) {
            return this.Channel.IFramebuffer_getHeight(request);
        }
        
        public uint IFramebuffer_getHeight(string _this) {
            IFramebuffer_getHeightRequest inValue = new IFramebuffer_getHeightRequest();
            inValue._this = _this;
            IFramebuffer_getHeightResponse retVal = ((vboxPortType)(this)).IFramebuffer_getHeight(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebuffer_getBitsPerPixelResponse vboxPortType.IFramebuffer_getBitsPerPixel(IFramebuffer_getBitsPerPixelRequest request) {
            return this.Channel.IFramebuffer_getBitsPerPixel(request);
        }
        
        /// <summary>
        /// Returned as a uint straight from the response. No conversion to bytes or rounding
        /// happens here.
        /// </summary>
        public uint IFramebuffer_getBitsPerPixel(string _this) {
            IFramebuffer_getBitsPerPixelRequest inValue = new IFramebuffer_getBitsPerPixelRequest();
            inValue._this = _this;
            IFramebuffer_getBitsPerPixelResponse retVal = ((vboxPortType)(this)).IFramebuffer_getBitsPerPixel(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebuffer_getBytesPerLineResponse vboxPortType.IFramebuffer_getBytesPerLine(IFramebuffer_getBytesPerLineRequest request) {
            return this.Channel.IFramebuffer_getBytesPerLine(request);
        }
        
        /// <summary>
        /// Reported by the service, not computed from width and bits per pixel. The wrapper does no
        /// arithmetic on any of these values.
        /// </summary>
        public uint IFramebuffer_getBytesPerLine(string _this) {
            IFramebuffer_getBytesPerLineRequest inValue = new IFramebuffer_getBytesPerLineRequest();
            inValue._this = _this;
            IFramebuffer_getBytesPerLineResponse retVal = ((vboxPortType)(this)).IFramebuffer_getBytesPerLine(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebuffer_getPixelFormatResponse vboxPortType.IFramebuffer_getPixelFormat(IFramebuffer_getPixelFormatRequest request) {
            return this.Channel.IFramebuffer_getPixelFormat(request);
        }
        
        /// <summary>
        /// Returns the BitmapFormat enum value that deserialisation produced; the wrapper does not
        /// map or check it.
        /// </summary>
        public BitmapFormat IFramebuffer_getPixelFormat(string _this) {
            IFramebuffer_getPixelFormatRequest inValue = new IFramebuffer_getPixelFormatRequest();
            inValue._this = _this;
            IFramebuffer_getPixelFormatResponse retVal = ((vboxPortType)(this)).IFramebuffer_getPixelFormat(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebuffer_getHeightReductionResponse vboxPortType.IFramebuffer_getHeightReduction(IFramebuffer_getHeightReductionRequest request) {
            return this.Channel.IFramebuffer_getHeightReduction(request);
        }
        
        /// <summary>
        /// A uint getter following the same single-request pattern. The value is not combined with
        /// the height getter here.
        /// </summary>
        public uint IFramebuffer_getHeightReduction(string _this) {
            IFramebuffer_getHeightReductionRequest inValue = new IFramebuffer_getHeightReductionRequest();
            inValue._this = _this;
            IFramebuffer_getHeightReductionResponse retVal = ((vboxPortType)(this)).IFramebuffer_getHeightReduction(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebuffer_getOverlayResponse vboxPortType.IFramebuffer_getOverlay(IFramebuffer_getOverlayRequest request) {
            return this.Channel.IFramebuffer_getOverlay(request);
        }
        
        /// <summary>
        /// The overlay comes back as a string and is returned as is. It is not turned into an
        /// object here, and it is not passed to the IFramebufferOverlay methods automatically.
        /// </summary>
        public string IFramebuffer_getOverlay(string _this) {
            IFramebuffer_getOverlayRequest inValue = new IFramebuffer_getOverlayRequest();
            inValue._this = _this;
            IFramebuffer_getOverlayResponse retVal = ((vboxPortType)(this)).IFramebuffer_getOverlay(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebuffer_getCapabilitiesResponse vboxPortType.IFramebuffer_getCapabilities(IFramebuffer_getCapabilitiesRequest request) {
            return this.Channel.IFramebuffer_getCapabilities(request);
        }
        
        /// <summary>
        /// The array from the response is returned directly, with no copy. Whether it is empty or
        /// null depends only on what the channel delivered.
        /// </summary>
        public FramebufferCapabilities[] IFramebuffer_getCapabilities(string _this) {
            IFramebuffer_getCapabilitiesRequest inValue = new IFramebuffer_getCapabilitiesRequest();
            inValue._this = _this;
            IFramebuffer_getCapabilitiesResponse retVal = ((vboxPortType)(this)).IFramebuffer_getCapabilities(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebuffer_notifyUpdateResponse vboxPortType.IFramebuffer_notifyUpdate(IFramebuffer_notifyUpdateRequest request) {
            return this.Channel.IFramebuffer_notifyUpdate(request);
        }
        
        /// <summary>
        /// For example, notifyUpdate(fb, 0, 0, 640, 480) sends x = 0, y = 0, width = 640, height =
        /// 480. All four are uint, so negative coordinates cannot be passed. The rectangle is not
        /// checked against the framebuffer's width or height.
        /// </summary>
        public void IFramebuffer_notifyUpdate(string _this, uint x, uint y, uint width, uint height) {
            IFramebuffer_notifyUpdateRequest inValue = new IFramebuffer_notifyUpdateRequest();
            inValue._this = _this;
            inValue.x = x;
            inValue.y = y;
            inValue.width = width;
            inValue.height = height;
            ((vboxPortType)(this)).IFramebuffer_notifyUpdate(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebuffer_notifyUpdateImageResponse vboxPortType.IFramebuffer_notifyUpdateImage(IFramebuffer_notifyUpdateImageRequest request) {
            return this.Channel.IFramebuffer_notifyUpdateImage(request);
        }
        
        /// <summary>
        /// Takes the same rectangle as notifyUpdate plus an image string. The wrapper never
        /// compares the string's length with width × height.
        /// </summary>
        public void IFramebuffer_notifyUpdateImage(string _this, uint x, uint y, uint width, uint height, string image) {
            IFramebuffer_notifyUpdateImageRequest inValue = new IFramebuffer_notifyUpdateImageRequest();
            inValue._this = _this;
            inValue.x = x;
            inValue.y = y;
            inValue.width = width;
            inValue.height = height;
            inValue.image = image;
            ((vboxPortType)(this)).IFramebuffer_notifyUpdateImage(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebuffer_notifyChangeResponse vboxPortType.IFramebuffer_notifyChange(IFramebuffer_notifyChangeRequest request) {
            return this.Channel.IFramebuffer_notifyChange(request);
        }
        
        /// <summary>
        /// screenId comes first, then the origin and size, all as uint. The IGuestScreenInfo origin
        /// getters further down return int, so a negative origin read there cannot be passed back
        /// through this method.
        /// </summary>
        public void IFramebuffer_notifyChange(string _this, uint screenId, uint xOrigin, uint yOrigin, uint width, uint height) {
            IFramebuffer_notifyChangeRequest inValue = new IFramebuffer_notifyChangeRequest();
            inValue._this = _this;
            inValue.screenId = screenId;
            inValue.xOrigin = xOrigin;
            inValue.yOrigin = yOrigin;
            inValue.width = width;
            inValue.height = height;
            ((vboxPortType)(this)).IFramebuffer_notifyChange(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebuffer_videoModeSupportedResponse vboxPortType.IFramebuffer_videoModeSupported(IFramebuffer_videoModeSupportedRequest request) {
            return this.Channel.IFramebuffer_videoModeSupported(request);
        }
        
        /// <summary>
        /// Asks whether a width, height and bpp combination is supported, sending all three as
        /// uint. Only the bool returnval comes back; no mode is set by this call.
        /// </summary>
        public bool IFramebuffer_videoModeSupported(string _this, uint width, uint height, uint bpp) {
            IFramebuffer_videoModeSupportedRequest inValue = new IFramebuffer_videoModeSupportedRequest();
            inValue._this = _this;
            inValue.width = width;
            inValue.height = height;
            inValue.bpp = bpp;
            // This request carries four fields instead of just _this, yet the response is
            // unwrapped the same way as the simple getters.
            IFramebuffer_videoModeSupportedResponse retVal = ((vboxPortType)(this)).IFramebuffer_videoModeSupported(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebuffer_notify3DEventResponse vboxPortType.IFramebuffer_notify3DEvent(IFramebuffer_notify3DEventRequest request) {
            return this.Channel.IFramebuffer_notify3DEvent(request);
        }
        
        /// <summary>
        /// The type is a uint and data is a string, and both are forwarded without interpretation.
        /// The response is discarded.
        /// </summary>
        public void IFramebuffer_notify3DEvent(string _this, uint type, string data) {
            IFramebuffer_notify3DEventRequest inValue = new IFramebuffer_notify3DEventRequest();
            inValue._this = _this;
            inValue.type = type;
            inValue.data = data;
            ((vboxPortType)(this)).IFramebuffer_notify3DEvent(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebufferOverlay_getXResponse vboxPortType.IFramebufferOverlay_getX(IFramebufferOverlay_getXRequest request) {
            return this.Channel.IFramebufferOverlay_getX(request);
        }
        
        /// <summary>
        /// Overlay position getters return uint, matching the uint x and y that
        /// IFramebufferOverlay_move takes, so a read position can be passed back without
        /// conversion.
        /// </summary>
        public uint IFramebufferOverlay_getX(string _this) {
            IFramebufferOverlay_getXRequest inValue = new IFramebufferOverlay_getXRequest();
            inValue._this = _this;
            IFramebufferOverlay_getXResponse retVal = ((vboxPortType)(this)).IFramebufferOverlay_getX(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebufferOverlay_getYResponse vboxPortType.IFramebufferOverlay_getY(IFramebufferOverlay_getYRequest request) {
            return this.Channel.IFramebufferOverlay_getY(request);
        }
        
        public uint IFramebufferOverlay_getY(string _this) {
            IFramebufferOverlay_getYRequest inValue = new IFramebufferOverlay_getYRequest();
            inValue._this = _this;
            IFramebufferOverlay_getYResponse retVal = ((vboxPortType)(this)).IFramebufferOverlay_getY(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebufferOverlay_getVisibleResponse vboxPortType.IFramebufferOverlay_getVisible(IFramebufferOverlay_getVisibleRequest request) {
            return this.Channel.IFramebufferOverlay_getVisible(request);
        }
        
        /// <summary>
        /// This getter and the setter below are separate requests. Setting visibility does not
        /// update anything local, so only the next call to this getter reflects the change.
        /// </summary>
        public bool IFramebufferOverlay_getVisible(string _this) {
            IFramebufferOverlay_getVisibleRequest inValue = new IFramebufferOverlay_getVisibleRequest();
            inValue._this = _this;
            IFramebufferOverlay_getVisibleResponse retVal = ((vboxPortType)(this)).IFramebufferOverlay_getVisible(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebufferOverlay_setVisibleResponse vboxPortType.IFramebufferOverlay_setVisible(IFramebufferOverlay_setVisibleRequest request) {
            return this.Channel.IFramebufferOverlay_setVisible(request);
        }
        
        /// <summary>
        /// Sends the bool as given; the wrapper does not check the current state first, so setting
        /// the same value twice makes two round trips.
        /// </summary>
        public void IFramebufferOverlay_setVisible(string _this, bool visible) {
            IFramebufferOverlay_setVisibleRequest inValue = new IFramebufferOverlay_setVisibleRequest();
            inValue._this = _this;
            inValue.visible = visible;
            ((vboxPortType)(this)).IFramebufferOverlay_setVisible(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebufferOverlay_getAlphaResponse vboxPortType.IFramebufferOverlay_getAlpha(IFramebufferOverlay_getAlphaRequest request) {
            return this.Channel.IFramebufferOverlay_getAlpha(request);
        }
        
        /// <summary>
        /// Returns alpha as a uint, unlike the bool alpha flag of IMousePointerShape_getAlpha.
        /// </summary>
        public uint IFramebufferOverlay_getAlpha(string _this) {
            IFramebufferOverlay_getAlphaRequest inValue = new IFramebufferOverlay_getAlphaRequest();
            inValue._this = _this;
            IFramebufferOverlay_getAlphaResponse retVal = ((vboxPortType)(this)).IFramebufferOverlay_getAlpha(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebufferOverlay_setAlphaResponse vboxPortType.IFramebufferOverlay_setAlpha(IFramebufferOverlay_setAlphaRequest request) {
            return this.Channel.IFramebufferOverlay_setAlpha(request);
        }
        
        /// <summary>
        /// No range check is made here. For example, setAlpha(o, 300) sends 300 unchanged, and any
        /// limit is up to the service.
        /// </summary>
        public void IFramebufferOverlay_setAlpha(string _this, uint alpha) {
            IFramebufferOverlay_setAlphaRequest inValue = new IFramebufferOverlay_setAlphaRequest();
            inValue._this = _this;
            inValue.alpha = alpha;
            ((vboxPortType)(this)).IFramebufferOverlay_setAlpha(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IFramebufferOverlay_moveResponse vboxPortType.IFramebufferOverlay_move(IFramebufferOverlay_moveRequest request) {
            return this.Channel.IFramebufferOverlay_move(request);
        }
        
        /// <summary>
        /// Moves by absolute uint coordinates in one request. It is not composed from the getters,
        /// so no read happens before the write.
        /// </summary>
        public void IFramebufferOverlay_move(string _this, uint x, uint y) {
            IFramebufferOverlay_moveRequest inValue = new IFramebufferOverlay_moveRequest();
            inValue._this = _this;
            inValue.x = x;
            inValue.y = y;
            ((vboxPortType)(this)).IFramebufferOverlay_move(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestScreenInfo_getScreenIdResponse vboxPortType.IGuestScreenInfo_getScreenId(IGuestScreenInfo_getScreenIdRequest request) {
            return this.Channel.IGuestScreenInfo_getScreenId(request);
        }
        
        /// <summary>
        /// The screen id is a uint, the same type that IFramebuffer_notifyChange takes as screenId.
        /// </summary>
        public uint IGuestScreenInfo_getScreenId(string _this) {
            IGuestScreenInfo_getScreenIdRequest inValue = new IGuestScreenInfo_getScreenIdRequest();
            inValue._this = _this;
            IGuestScreenInfo_getScreenIdResponse retVal = ((vboxPortType)(this)).IGuestScreenInfo_getScreenId(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestScreenInfo_getGuestMonitorStatusResponse vboxPortType.IGuestScreenInfo_getGuestMonitorStatus(IGuestScreenInfo_getGuestMonitorStatusRequest request) {
            return this.Channel.IGuestScreenInfo_getGuestMonitorStatus(request);
        }
        
        /// <summary>
        /// Returns the GuestMonitorStatus enum value from the response without mapping it.
        /// </summary>
        public GuestMonitorStatus IGuestScreenInfo_getGuestMonitorStatus(string _this) {
            IGuestScreenInfo_getGuestMonitorStatusRequest inValue = new IGuestScreenInfo_getGuestMonitorStatusRequest();
            inValue._this = _this;
            IGuestScreenInfo_getGuestMonitorStatusResponse retVal = ((vboxPortType)(this)).IGuestScreenInfo_getGuestMonitorStatus(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestScreenInfo_getPrimaryResponse vboxPortType.IGuestScreenInfo_getPrimary(IGuestScreenInfo_getPrimaryRequest request) {
            return this.Channel.IGuestScreenInfo_getPrimary(request);
        }
        
        /// <summary>
        /// Returned as the raw bool; nothing here picks a primary screen.
        /// </summary>
        public bool IGuestScreenInfo_getPrimary(string _this) {
            IGuestScreenInfo_getPrimaryRequest inValue = new IGuestScreenInfo_getPrimaryRequest();
            inValue._this = _this;
            IGuestScreenInfo_getPrimaryResponse retVal = ((vboxPortType)(this)).IGuestScreenInfo_getPrimary(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestScreenInfo_getOriginResponse vboxPortType.IGuestScreenInfo_getOrigin(IGuestScreenInfo_getOriginRequest request) {
            return this.Channel.IGuestScreenInfo_getOrigin(request);
        }
        
        /// <summary>
        /// Returns a bool, not coordinates. The actual origin comes from the separate getOriginX
        /// and getOriginY calls.
        /// </summary>
        public bool IGuestScreenInfo_getOrigin(string _this) {
            IGuestScreenInfo_getOriginRequest inValue = new IGuestScreenInfo_getOriginRequest();
            inValue._this = _this;
            IGuestScreenInfo_getOriginResponse retVal = ((vboxPortType)(this)).IGuestScreenInfo_getOrigin(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestScreenInfo_getOriginXResponse vboxPortType.IGuestScreenInfo_getOriginX(IGuestScreenInfo_getOriginXRequest request) {
            return this.Channel.IGuestScreenInfo_getOriginX(request);
        }
        
        /// <summary>
        /// Origin coordinates are signed ints, unlike the uint width and height getters that
        /// follow, so negative origins pass through intact.
        /// </summary>
        public int IGuestScreenInfo_getOriginX(string _this) {
            IGuestScreenInfo_getOriginXRequest inValue = new IGuestScreenInfo_getOriginXRequest();
            inValue._this = _this;
            IGuestScreenInfo_getOriginXResponse retVal = ((vboxPortType)(this)).IGuestScreenInfo_getOriginX(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestScreenInfo_getOriginYResponse vboxPortType.IGuestScreenInfo_getOriginY(IGuestScreenInfo_getOriginYRequest request) {
            return this.Channel.IGuestScreenInfo_getOriginY(request);
        }
        
        /// <summary>
        /// Same as getOriginX for the vertical axis. The two are separate requests, so a screen
        /// move between them can pair an old X with a new Y.
        /// </summary>
        public int IGuestScreenInfo_getOriginY(string _this) {
            IGuestScreenInfo_getOriginYRequest inValue = new IGuestScreenInfo_getOriginYRequest();
            inValue._this = _this;
            IGuestScreenInfo_getOriginYResponse retVal = ((vboxPortType)(this)).IGuestScreenInfo_getOriginY(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestScreenInfo_getWidthResponse vboxPortType.IGuestScreenInfo_getWidth(IGuestScreenInfo_getWidthRequest request) {
            return this.Channel.IGuestScreenInfo_getWidth(request);
        }
        
        /// <summary>
        /// Width and height of the guest screen come back as uint, matching the framebuffer
        /// getters' types, but they come from a different remote object selected by _this.
        /// </summary>
        public uint IGuestScreenInfo_getWidth(string _this) {
            IGuestScreenInfo_getWidthRequest inValue = new IGuestScreenInfo_getWidthRequest();
            inValue._this = _this;
            IGuestScreenInfo_getWidthResponse retVal = ((vboxPortType)(this)).IGuestScreenInfo_getWidth(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestScreenInfo_getHeightResponse vboxPortType.IGuestScreenInfo_getHeight(IGuestScreenInfo_getHeightRequest request) {
            return this.Channel.IGuestScreenInfo_getHeight(request);
        }
        
        public uint IGuestScreenInfo_getHeight(string _this) {
            IGuestScreenInfo_getHeightRequest inValue = new IGuestScreenInfo_getHeightRequest();
            inValue._this = _this;
            IGuestScreenInfo_getHeightResponse retVal = ((vboxPortType)(this)).IGuestScreenInfo_getHeight(inValue);
            return retVal.returnval;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGuestScreenInfo_getBitsPerPixelResponse vboxPortType.IGuestScreenInfo_getBitsPerPixel(IGuestScreenInfo_getBitsPerPixelRequest request) {
            return this.Channel.IGuestScreenInfo_getBitsPerPixel(request);
        }
        
        /// <summary>
        /// This is the last getter in the set and follows the same pattern: one request holding
        /// _this and the uint returnval returned unchanged.
        /// </summary>
        public uint IGuestScreenInfo_getBitsPerPixel(string _this) {
            IGuestScreenInfo_getBitsPerPixelRequest inValue = new IGuestScreenInfo_getBitsPerPixelRequest();
            inValue._this = _this;
            IGuestScreenInfo_getBitsPerPixelResponse retVal = ((vboxPortType)(this)).IGuestScreenInfo_getBitsPerPixel(inValue);
            return retVal.returnval;
        }
    }
}
