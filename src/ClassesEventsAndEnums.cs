/*
 * Declares .NET views of COM classes, one dispatch event interface, two event delegates and
 * several enums from the MSXML library, so managed code can create and call these objects. None of
 * the ComImport classes has a managed body. Creating one with new asks the runtime to create the
 * COM object registered under that class's Guid, and each extern InternalCall member is passed to
 * that object through the interface member it implements. Strings cross as BSTRs, object
 * parameters as VARIANTs and interface results as runtime-callable wrappers, and a failing HRESULT
 * from any call is raised as a managed exception. The HTTP request classes are used in order: open
 * first, then headers and send, then the response headers are read.
 */
namespace MSXML2
{
    /// <summary>Provides support to send an HTTP request to a server.</summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("AFBA6B42-5692-48EA-8141-DC517DCF0EF1")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class ServerXMLHTTPClass : IServerXMLHTTPRequest, ServerXMLHTTP
    {
        /// <summary>
        /// Starts a request from a method and a URL, both marshalled as BSTRs. varAsync, bstrUser
        /// and bstrPassword are optional VARIANTs. If one is left out, it goes to COM as a missing
        /// value rather than null, so the COM object can tell an omitted argument from an empty
        /// one. The later setRequestHeader, send and abort calls all act on the request set up
        /// here, so this call must come first. DispId 1 has to match the id in the COM type
        /// library, because late-bound callers reach the member by that id alone.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void open([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMethod, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUrl, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varAsync, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object bstrUser, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object bstrPassword);
        
        /// <summary>
        /// Adds one header name and value to the request that open prepared. Both are BStr strings,
        /// so a null string crosses as a null BSTR, and the COM object decides how to handle it. A
        /// call before open has no request to attach the header to, and the COM object reports that
        /// through a failing HRESULT, which surfaces as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setRequestHeader([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHeader, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrValue);
        
        /// <summary>
        /// Looks up one response header by name and returns its value. The returned BSTR is turned
        /// into a managed string by the marshaller, so the caller never frees native memory. The
        /// header only exists after send has produced a response.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string getResponseHeader([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHeader);
        
        /// <summary>
        /// Returns every response header in one string, marshalled the same way as
        /// getResponseHeader. A caller who needs a single header either splits this text or calls
        /// getResponseHeader with the name.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string getAllResponseHeaders();
        
        /// <summary>
        /// Sends the opened request. varBody is an optional VARIANT, so the VARIANT type comes from
        /// the managed type: a string goes as a BSTR, a byte array as a SAFEARRAY, a COM object as
        /// an interface pointer. For a request with no body, leave the argument out.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void send([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varBody);
        
        /// <summary>
        /// Tells the COM object to stop the current request. It takes nothing and returns nothing,
        /// so the caller sees the effect only through the object's later state, or through an
        /// exception if the COM call fails.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void abort();
        
        /// <summary>
        /// Sets four separate timeouts, one for each phase named by the parameters. They are passed
        /// as plain ints with no marshalling attribute. The ids jump from 6 to 15 here: only the
        /// DispId ties a late-bound call to this member, not where it sits in the class.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(15)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void setTimeouts([global::System.Runtime.InteropServices.InAttribute()] int resolveTimeout, [global::System.Runtime.InteropServices.InAttribute()] int connectTimeout, [global::System.Runtime.InteropServices.InAttribute()] int sendTimeout, [global::System.Runtime.InteropServices.InAttribute()] int receiveTimeout);
        
        /// <summary>
        /// Waits on the COM object and returns its answer as a bool. The optional timeout is a
        /// VARIANT, so an int or a double can be passed. If it is left out, the COM object receives
        /// a missing value instead of a number, and its own default applies.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(16)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool waitForResponse([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object timeoutInSeconds);
        
        /// <summary>
        /// Reads one setting chosen by a SERVERXMLHTTP_OPTION value. The result is a VARIANT
        /// unboxed into object, so the caller must cast it to the type that setting holds.
        /// ComAliasName only records the type-library name of the enum; it does not change how the
        /// value is passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(17)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern object getOption([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.ComAliasNameAttribute("MSXML2.SERVERXMLHTTP_OPTION")] global::MSXML2.SERVERXMLHTTP_OPTION option);
        
        /// <summary>
        /// Writes the setting that getOption reads. The value is boxed into a VARIANT, so its
        /// managed type decides what the COM object receives. For example, a boxed int arrives as a
        /// 4-byte integer and a bool as a VARIANT_BOOL, which the COM object may accept or reject
        /// for a given option.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(18)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void setOption([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.ComAliasNameAttribute("MSXML2.SERVERXMLHTTP_OPTION")] global::MSXML2.SERVERXMLHTTP_OPTION option, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object value);
    }
    
    /// <summary>
    /// The interface is dispatchable and hidden. InterfaceIsIDispatch makes it a pure
    /// dispinterface, so members are matched only by DispId and never by declaration order.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.Guid("3EFAA427-272F-11D2-836F-0000F87A7782")]
    [global::System.Runtime.InteropServices.ComImport()]
    public interface XMLDOMDocumentEvents
    {
        /// <summary>
        /// An event the COM document raises on a connected sink. A managed sink must expose this
        /// same id 198, because the call that arrives carries only the id and no arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(198)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ondataavailable();
        
        /// <summary>
        /// The second event, with a fixed negative DispId. The source invokes the sink by this
        /// number, so renaming the method is harmless, but changing the id would stop the sink from
        /// ever being called.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-609)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void onreadystatechange();
    }
    
    /// <summary>
    /// The managed handler shape for ondataavailable: no parameters and no return value, matching
    /// the event method on the dispinterface. ComVisible(false) keeps the delegate type out of what
    /// COM clients can see.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void XMLDOMDocumentEvents_ondataavailableEventHandler();
    
    /// <summary>
    /// The handler shape for onreadystatechange, with the same empty signature and the same
    /// ComVisible(false) rule as the ondataavailable delegate.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void XMLDOMDocumentEvents_onreadystatechangeEventHandler();
    
    /// <summary>An XMLDocument object is the root of a hierarchical tree of XML Document Object Model (DOM) objects. For more information, see <see href="https://msdn.microsoft.com/en-us/library/ms765804">DOM (MSXML)</see>.</summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [global::System.Runtime.InteropServices.Guid("CFC399AF-D876-11D0-9C10-00C04FC99C8E")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class XMLDocumentClass : IXMLDocument2, XMLDocument
    {
        /// <summary>
        /// Makes an element and returns it as an IXMLElement2 wrapper. vType is a required VARIANT,
        /// so an XMLELEM_TYPE value passed here is boxed and arrives as its integer, e.g.
        /// XMLELEMTYPE_TEXT arrives as 1. var1 is optional and may be left out. Unlike the other
        /// class members in this namespace, it carries no DispId attribute.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern IXMLElement2 createElement([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vType, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object var1);
    }
    
    /// <summary>
    /// Element kinds as fixed integers, numbered in a row from 0 to 6. The default value of this
    /// enum is XMLELEMTYPE_ELEMENT, so a field that was never set reads as an element, not as
    /// OTHER.
    /// </summary>
    public enum XMLELEM_TYPE
    {
        
        /// <summary>
        /// Zero, so this is what default(XMLELEM_TYPE) and a new array of these values contain.
        /// </summary>
        XMLELEMTYPE_ELEMENT = 0,
        
        XMLELEMTYPE_TEXT = 1,
        
        XMLELEMTYPE_COMMENT = 2,
        
        /// <summary>
        /// Value 3, the kind for a whole document, kept distinct from ELEMENT at 0.
        /// </summary>
        XMLELEMTYPE_DOCUMENT = 3,
        
        XMLELEMTYPE_DTD = 4,
        
        XMLELEMTYPE_PI = 5,
        
        /// <summary>
        /// The highest named value. C# still accepts a cast from a larger int, such as 9, but that
        /// value matches no member here.
        /// </summary>
        XMLELEMTYPE_OTHER = 6,
    }
    
    /// <summary>The XMLHTTP object provides access to HTTP requests as a high-level scripting object. XMLHTTP supports sending an HTTP request to an HTTP server. Its typical use is XML structured data transfer, request and response, over the web through HTTP, but XMLHTTP can also be used to retrieve any type of document from an HTTP server.</summary>
    [global::System.Runtime.InteropServices.Guid("F5078F1E-C551-11D3-89B9-0000F81FE221")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class XMLHTTP26Class : IXMLHTTPRequest, XMLHTTP26
    {
        /// <summary>
        /// Same contract and DispId as open on ServerXMLHTTPClass. This class exposes only the six
        /// basic request members, with no timeouts, waiting or options. In this code it differs
        /// from XMLHTTP30Class and XMLHTTPClass only in its class Guid and its second interface.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void open([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMethod, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUrl, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varAsync, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object bstrUser, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object bstrPassword);
        
        /// <summary>
        /// Adds a header to the request opened above, with the same BSTR rules as the server class.
        /// It has to follow open on the same object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setRequestHeader([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHeader, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrValue);
        
        /// <summary>
        /// Returns one response header's value by name, converted from a BSTR to a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string getResponseHeader([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHeader);
        
        /// <summary>
        /// Returns the full block of response headers as one string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string getAllResponseHeaders();
        
        /// <summary>
        /// Sends the body, if any, as an optional VARIANT whose type follows the managed argument's
        /// type.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void send([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varBody);
        
        /// <summary>
        /// Cancels the request on this COM object, which reports any failure as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void abort();
    }
    
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("F5078F35-C551-11D3-89B9-0000F81FE221")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class XMLHTTP30Class : IXMLHTTPRequest, XMLHTTP30
    {
        /// <summary>
        /// Like open on XMLHTTP26Class, with the same ids 1 to 6. Picking this class only changes
        /// which registered COM class new creates; calling code written against IXMLHTTPRequest
        /// works the same way.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void open([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMethod, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUrl, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varAsync, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object bstrUser, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object bstrPassword);
        
        /// <summary>
        /// Takes the same header name and value pair as the other request classes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setRequestHeader([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHeader, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrValue);
        
        /// <summary>
        /// Returns a single header's value as a managed string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string getResponseHeader([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHeader);
        
        /// <summary>
        /// Returns all the headers together as one string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string getAllResponseHeaders();
        
        /// <summary>
        /// Takes an optional body VARIANT; leave it out when there is nothing to send.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void send([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varBody);
        
        /// <summary>
        /// Abort member with id 6, the same id as in the other two request classes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void abort();
    }
    
    /// <summary>The XMLHTTP object provides access to HTTP requests as a high-level scripting object. XMLHTTP supports sending an HTTP request to an HTTP server. Its typical use is XML structured data transfer, request and response, over the web through HTTP, but XMLHTTP can also be used to retrieve any type of document from an HTTP server.</summary>
    [global::System.Runtime.InteropServices.Guid("F6D90F16-9C73-11D3-B32E-00C04F990BB4")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class XMLHTTPClass : IXMLHTTPRequest, XMLHTTP
    {
        /// <summary>
        /// The third class carrying the six basic request members. It is created from its own Guid
        /// and implements XMLHTTP rather than a numbered interface. Because the DispIds match the
        /// other classes, a late-bound caller can use any of them the same way.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void open([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMethod, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUrl, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varAsync, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object bstrUser, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object bstrPassword);
        
        /// <summary>
        /// Request header setter, to be called after open on this same instance.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void setRequestHeader([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHeader, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrValue);
        
        /// <summary>
        /// Single-header getter; its result only makes sense once send has produced a response.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string getResponseHeader([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHeader);
        
        /// <summary>
        /// Returns all the headers in one string.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern string getAllResponseHeaders();
        
        /// <summary>
        /// Sends the request, with the body optional.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void send([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.OptionalAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varBody);
        
        /// <summary>
        /// Cancels an open request.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void abort();
    }
    
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("F5078F1D-C551-11D3-89B9-0000F81FE221")]
    public partial class XMLSchemaCache26Class : IXMLDOMSchemaCollection, XMLSchemaCache26, global::System.Collections.IEnumerable
    {
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void add([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string namespaceURI, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object @var);
        
        /// <summary>
        /// Returns the schema stored for a namespace URI as an IXMLDOMNode wrapper, so the node can
        /// be used through the DOM interfaces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IXMLDOMNode get([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string namespaceURI);
        
        /// <summary>
        /// Removes the entry for one namespace URI. After this, length and the indexer reflect one
        /// fewer entry if the URI was present.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void remove([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string namespaceURI);
        
        /// <summary>
        /// Read-only count of the entries in the cache. The DispId is placed on both the property
        /// and its getter, so the getter itself is bound to id 6.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public virtual extern int length { [global::System.Runtime.InteropServices.DispId(6)][global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Returns the namespace URI stored at an int position. IndexerName makes the property's
        /// metadata name namespaceURI instead of Item. DispId 0 makes it the default member, so
        /// late-bound code can index the object directly. Together with length, it allows a counted
        /// loop over the entries.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("namespaceURI")]
        [global::System.Runtime.InteropServices.DispId(0)]
        public virtual extern string this[[global::System.Runtime.InteropServices.InAttribute()] int index] { [global::System.Runtime.InteropServices.DispId(0)][return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Takes another schema collection as a raw COM interface pointer and hands it to this
        /// cache. Any object implementing IXMLDOMSchemaCollection, including one of the cache
        /// classes here, can be passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void addCollection([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IXMLDOMSchemaCollection otherCollection);
        
        /// <summary>
        /// DispId -4 is the standard COM id for a new enumerator. TypeLibFunc marks the member
        /// restricted and hidden.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  global::System.Collections.IEnumerator GetEnumerator();
    }
    
    /// <summary>The XMLSchemaCache class represents cache of schema collection. A cache holds collections of valid namespace-schema pairs that can be referenced by many XML documents. MSXML provides implementations of these interfaces.</summary>
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("F5078F34-C551-11D3-89B9-0000F81FE221")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class XMLSchemaCache30Class : IXMLDOMSchemaCollection, XMLSchemaCache30, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Same add as XMLSchemaCache26Class: a namespace URI as a BSTR and a VARIANT value under
        /// the same DispId 3.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void add([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string namespaceURI, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object @var);
        
        /// <summary>
        /// Looks up the stored node for a URI. The result is wrapped as IXMLDOMNode.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IXMLDOMNode get([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string namespaceURI);
        
        /// <summary>
        /// Drops the namespace entry named by the BSTR argument.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void remove([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string namespaceURI);
        
        /// <summary>
        /// Entry count exposed as a get-only property bound to id 6.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public virtual extern int length { [global::System.Runtime.InteropServices.DispId(6)][global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Positional lookup returning a namespace URI. It is published as namespaceURI and as the
        /// default member, as in the 26 class.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("namespaceURI")]
        [global::System.Runtime.InteropServices.DispId(0)]
        public virtual extern string this[[global::System.Runtime.InteropServices.InAttribute()] int index] { [global::System.Runtime.InteropServices.DispId(0)][return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Merges in entries from another collection passed as an interface pointer.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void addCollection([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IXMLDOMSchemaCollection otherCollection);
        
        /// <summary>
        /// The enumerator works as in XMLSchemaCache26Class. The custom marshaler wraps the COM
        /// enumerator in a managed IEnumerator, which is what lets foreach work through the
        /// IEnumerable this class declares. Each element arrives as object and must be cast by the
        /// caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  global::System.Collections.IEnumerator GetEnumerator();
    }
    
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("373984C9-B845-449B-91E7-45AC83036ADE")]
    public partial class XMLSchemaCacheClass : IXMLDOMSchemaCollection, XMLSchemaCache, global::System.Collections.IEnumerable
    {
        /// <summary>
        /// The third schema cache class, with members and ids identical to the two above. Only its
        /// Guid and its second interface differ in this code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void add([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string namespaceURI, [global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object @var);
        
        /// <summary>
        /// Returns the node registered for the URI, as an interface wrapper.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(4)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IXMLDOMNode get([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string namespaceURI);
        
        /// <summary>
        /// Removes the namespace entry from this cache object only.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void remove([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string namespaceURI);
        
        /// <summary>
        /// Current number of entries, read through DispId 6.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        public virtual extern int length { [global::System.Runtime.InteropServices.DispId(6)][global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Default indexed member, mapping a position to its namespace URI string.
        /// </summary>
        [global::System.Runtime.CompilerServices.IndexerName("namespaceURI")]
        [global::System.Runtime.InteropServices.DispId(0)]
        public virtual extern string this[[global::System.Runtime.InteropServices.InAttribute()] int index] { [global::System.Runtime.InteropServices.DispId(0)][return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)][global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// Pulls in the entries of another schema collection.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void addCollection([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)] IXMLDOMSchemaCollection otherCollection);
        
        /// <summary>
        /// The restricted, hidden enumerator member, turned into a managed IEnumerator by the
        /// custom marshaler, so foreach over this class yields each entry as object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-4)]
        [global::System.Runtime.InteropServices.TypeLibFunc(global::System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted | global::System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  global::System.Collections.IEnumerator GetEnumerator();
    }
    
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("F5078F21-C551-11D3-89B9-0000F81FE221")]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class XSLTemplate26Class : IXSLTemplate, XSLTemplate26
    {
        /// <summary>
        /// Asks the COM template for a processor and returns it as an IXSLProcessor wrapper. Any
        /// setup the template needs must be done before this call, and a COM failure here is raised
        /// as an exception.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IXSLProcessor createProcessor();
    }
    
    [global::System.Runtime.InteropServices.Guid("F5078F36-C551-11D3-89B9-0000F81FE221")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class XSLTemplate30Class : IXSLTemplate, XSLTemplate30
    {
        /// <summary>
        /// The same processor factory as XSLTemplate26Class under DispId 3. Only the class Guid and
        /// the second interface differ.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IXSLProcessor createProcessor();
    }
    
    /// <summary>The XSLTemplate object enables you to compile frequently used XSL stylesheets into their own cache so that you don't have to recompile these stylesheets multiple times.</summary>
    [global::System.Runtime.InteropServices.Guid("2933BF94-7B36-11D2-B20E-00C04F983E60")]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class XSLTemplateClass : IXSLTemplate, XSLTemplate
    {
        /// <summary>
        /// The processor factory on the third template class, with the same id and return type as
        /// the other two, so code written against IXSLTemplate can use any of them.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [return:global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern IXSLProcessor createProcessor();
    }
    
    /// <summary>
    /// Schema content kinds as four consecutive values, 0 to 3. The default is EMPTY.
    /// </summary>
    public enum _SCHEMACONTENTTYPE
    {
        
        /// <summary>
        /// Zero, so an unset field of this type reads as EMPTY.
        /// </summary>
        SCHEMACONTENTTYPE_EMPTY = 0,
        
        SCHEMACONTENTTYPE_TEXTONLY = 1,
        
        SCHEMACONTENTTYPE_ELEMENTONLY = 2,
        
        /// <summary>
        /// The highest value. TEXTONLY at 1 and ELEMENTONLY at 2 sit between EMPTY and MIXED.
        /// </summary>
        SCHEMACONTENTTYPE_MIXED = 3,
    }
    
    /// <summary>
    /// Apart from EMPTY, the values from SUBSTITUTION to UNION are single bits, so they can be
    /// combined with bitwise OR. The enum has no Flags attribute, so ToString prints a combination
    /// as its number; for example, EXTENSION | RESTRICTION prints 6.
    /// </summary>
    public enum _SCHEMADERIVATIONMETHOD
    {
        
        /// <summary>
        /// Zero: no derivation bit is set, which is also the enum's default value.
        /// </summary>
        SCHEMADERIVATIONMETHOD_EMPTY = 0,
        
        SCHEMADERIVATIONMETHOD_SUBSTITUTION = 1,
        
        SCHEMADERIVATIONMETHOD_EXTENSION = 2,
        
        /// <summary>
        /// Bit value 4. Combined with EXTENSION (2), it gives 6, and testing (6 &amp; 4) != 0 shows
        /// that RESTRICTION is included.
        /// </summary>
        SCHEMADERIVATIONMETHOD_RESTRICTION = 4,
        
        SCHEMADERIVATIONMETHOD_LIST = 8,
        
        /// <summary>
        /// The highest single bit, 16. SUBSTITUTION through UNION together make 1 + 2 + 4 + 8 + 16
        /// = 31.
        /// </summary>
        SCHEMADERIVATIONMETHOD_UNION = 16,
        
        /// <summary>
        /// 255 sets all eight low bits, so it covers the five single bits (31) and three bits no
        /// member uses. A test such as (value &amp; ALL) == ALL therefore fails for 31.
        /// </summary>
        SCHEMADERIVATIONMETHOD_ALL = 255,
        
        /// <summary>
        /// 256 lies outside ALL's bits, since 255 &amp; 256 is 0. So NONE can be told apart from
        /// any combination of the lower bits.
        /// </summary>
        SCHEMADERIVATIONMETHOD_NONE = 256,
    }
    
    /// <summary>
    /// How contents are processed, as four consecutive values from 0 to 3, with NONE as the
    /// default.
    /// </summary>
    public enum _SCHEMAPROCESSCONTENTS
    {
        
        /// <summary>
        /// Zero, the value any unset field of this type holds.
        /// </summary>
        SCHEMAPROCESSCONTENTS_NONE = 0,
        
        SCHEMAPROCESSCONTENTS_SKIP = 1,
        
        SCHEMAPROCESSCONTENTS_LAX = 2,
        
        /// <summary>
        /// The highest value, STRICT at 3. SKIP at 1 and LAX at 2 sit between NONE and STRICT.
        /// </summary>
        SCHEMAPROCESSCONTENTS_STRICT = 3,
    }
    
    /// <summary>
    /// Type varieties where NONE is -1, not 0. default(_SCHEMATYPEVARIETY) is therefore ATOMIC, so
    /// code must set NONE explicitly rather than rely on a zeroed field.
    /// </summary>
    public enum _SCHEMATYPEVARIETY
    {
        
        /// <summary>
        /// -1 is the only negative value in these enums, so it fits in any signed storage but not
        /// in an unsigned one.
        /// </summary>
        SCHEMATYPEVARIETY_NONE = -1,
        
        /// <summary>
        /// Zero: the value of a new, unset variable of this type.
        /// </summary>
        SCHEMATYPEVARIETY_ATOMIC = 0,
        
        SCHEMATYPEVARIETY_LIST = 1,
        
        /// <summary>
        /// The highest value. LIST at 1 and UNION at 2 follow ATOMIC at 0.
        /// </summary>
        SCHEMATYPEVARIETY_UNION = 2,
    }
}
