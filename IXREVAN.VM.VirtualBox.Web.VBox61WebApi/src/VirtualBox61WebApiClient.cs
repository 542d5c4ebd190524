/*
 * Defines wrapped SOAP message contracts for the VirtualBox web service drag-and-drop calls, which
 * WCF uses to write a request body or read a response body. Each class maps to one wrapper element
 * in the virtualbox.org namespace. The public fields become its unqualified child elements,
 * written in the sequence set by their Order values. Request classes start with the _this string
 * and then the call arguments, and the response class holds the values that dragIsPending returns.
 * Each class has an empty constructor for the serializer and a positional one that stores its
 * arguments by reference.
 */
namespace VBox61WebApi
{
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="IDnDSource_dragIsPendingResponse", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IDnDSource_dragIsPendingResponse
    {
        /// <summary>
        /// The XmlElement attribute names the element and the field is an array, so each string
        /// becomes its own formats element directly inside the wrapper, with no enclosing list
        /// element; a null or empty array writes none.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute("formats", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] formats;
        
        /// <summary>
        /// Uses the same repeated-element layout as formats and comes second in the body because
        /// Order is 1; on reading, the run of allowedActions elements is gathered back into this
        /// array.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute("allowedActions", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DnDAction[] allowedActions;
        
        /// <summary>
        /// No element name is given, so the element takes the field name returnval; at Order 2 it
        /// comes after the two arrays.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DnDAction returnval;
        
        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create the object before it fills
        /// the fields from the body.
        /// </summary>
        public IDnDSource_dragIsPendingResponse()
        {
        }
        
        /// <summary>
        /// Parameters follow the fields' Order, so positional callers pass formats, then
        /// allowedActions, then returnval.
        /// </summary>
        public IDnDSource_dragIsPendingResponse(string[] formats, DnDAction[] allowedActions, DnDAction returnval)
        {
            // Arrays are stored by reference, not copied, so later changes the caller makes to
            // them show up in this message.
            this.formats = formats;
            this.allowedActions = allowedActions;
            this.returnval = returnval;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="IDnDTarget_enter", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IDnDTarget_enterRequest
    {
        /// <summary>
        /// Order 0 puts _this first inside the IDnDTarget_enter wrapper, ahead of every argument,
        /// and the move and drop requests below keep it in the same first position.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        /// <summary>
        /// The screen number is unsigned, so a negative value cannot be expressed.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint screenId;
        
        /// <summary>
        /// In this request y has Order 2 and x has Order 3, the reverse of the move and drop
        /// requests, so the body lists y before x.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint y;
        
        /// <summary>
        /// Coordinates are uint, so a position left of or above the origin cannot be represented.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint x;
        
        /// <summary>
        /// Holds a single action value, separate from the allowedActions array that follows it.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=4)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DnDAction defaultAction;
        
        /// <summary>
        /// Written as repeated allowedActions elements at Order 5; a null or empty array adds no
        /// element to the body.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=5)]
        [global::System.Xml.Serialization.XmlElementAttribute("allowedActions", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DnDAction[] allowedActions;
        
        /// <summary>
        /// Comes last in the body, and the strings are serialized exactly as given, with no check
        /// on their content.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=6)]
        [global::System.Xml.Serialization.XmlElementAttribute("formats", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] formats;
        
        /// <summary>
        /// Needed for deserialization and for callers that set the fields one at a time.
        /// </summary>
        public IDnDTarget_enterRequest()
        {
        }
        
        /// <summary>
        /// Argument order mirrors the field Order, so y comes before x. Since both are uint, a call
        /// written in the move constructor's x-first style compiles but swaps the coordinates:
        /// passing (id, 0, 10, 20, ...) sets y to 10 and x to 20.
        /// </summary>
        public IDnDTarget_enterRequest(string _this, uint screenId, uint y, uint x, DnDAction defaultAction, DnDAction[] allowedActions, string[] formats)
        {
            // Plain assignments with no validation; the arrays stay shared with the caller.
            this._this = _this;
            this.screenId = screenId;
            this.y = y;
            this.x = x;
            this.defaultAction = defaultAction;
            this.allowedActions = allowedActions;
            this.formats = formats;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="IDnDTarget_move", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IDnDTarget_moveRequest
    {
        /// <summary>
        /// Opens the IDnDTarget_move wrapper, with _this again first in the body.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint screenId;
        
        /// <summary>
        /// Here x comes before y, at Order 2 and then 3, matching this class's constructor
        /// parameters.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint x;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint y;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=4)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DnDAction defaultAction;
        
        /// <summary>
        /// Repeated allowedActions elements at Order 5, the same layout as in the enter request.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=5)]
        [global::System.Xml.Serialization.XmlElementAttribute("allowedActions", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DnDAction[] allowedActions;
        
        /// <summary>
        /// The formats strings close the body at Order 6.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=6)]
        [global::System.Xml.Serialization.XmlElementAttribute("formats", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] formats;
        
        /// <summary>
        /// Parameterless constructor used by the serializer when it reads the message.
        /// </summary>
        public IDnDTarget_moveRequest()
        {
        }
        
        /// <summary>
        /// Unlike the enter request, x comes before y, so (id, 0, 10, 20, ...) sets x to 10 and y
        /// to 20.
        /// </summary>
        public IDnDTarget_moveRequest(string _this, uint screenId, uint x, uint y, DnDAction defaultAction, DnDAction[] allowedActions, string[] formats)
        {
            this._this = _this;
            this.screenId = screenId;
            this.x = x;
            this.y = y;
            this.defaultAction = defaultAction;
            // The array is shared, not copied, so the caller should not change it before the
            // message is sent.
            this.allowedActions = allowedActions;
            this.formats = formats;
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.ServiceModel.MessageContractAttribute(WrapperName="IDnDTarget_drop", WrapperNamespace="http://www.virtualbox.org/", IsWrapped=true)]
    public partial class IDnDTarget_dropRequest
    {
        /// <summary>
        /// Same fields and element order as the move request, under the IDnDTarget_drop wrapper,
        /// with _this first.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string _this;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=1)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint screenId;
        
        /// <summary>
        /// x takes Order 2 and y takes Order 3, as in the move request.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=2)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint x;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=3)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public uint y;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=4)]
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DnDAction defaultAction;
        
        /// <summary>
        /// Null or empty arrays here also produce no allowedActions elements.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=5)]
        [global::System.Xml.Serialization.XmlElementAttribute("allowedActions", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DnDAction[] allowedActions;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.virtualbox.org/", Order=6)]
        [global::System.Xml.Serialization.XmlElementAttribute("formats", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] formats;
        
        /// <summary>
        /// Parameterless constructor used by the serializer.
        /// </summary>
        public IDnDTarget_dropRequest()
        {
        }
        
        /// <summary>
        /// Like the move request, this takes x before y, so move-style calls can be reused without
        /// reordering the coordinates.
        /// </summary>
        public IDnDTarget_dropRequest(string _this, uint screenId, uint x, uint y, DnDAction defaultAction, DnDAction[] allowedActions, string[] formats)
        {
            this._this = _this;
            this.screenId = screenId;
            this.x = x;
            this.y = y;
            this.defaultAction = defaultAction;
            this.allowedActions = allowedActions;
            // Each field is assigned as given with no checks, so null arrays pass straight through
            // to serialization.
            this.formats = formats;
        }
    }
}
