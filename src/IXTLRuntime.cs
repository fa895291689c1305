/*
 * Declares a COM interop view of a native object that acts both as a DOM node and as a set of
 * helper functions, so managed code reaches it by casting a COM object to this type. It extends
 * IXMLDOMNode but restates each inherited member first, because an imported interface's vtable
 * layout comes only from its own declaration order, and then appends the helper methods. Every
 * call is forwarded by the runtime to the native object. Nothing here holds state, and late-bound
 * callers find members by DispId rather than by slot.
 */
namespace MSXML2
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// FDual lets calls go through either the vtable or IDispatch by DispId, and FDispatchable
    /// marks the interface as deriving from IDispatch. FNonExtensible fixes the member set, so
    /// late-bound calls to other DispIds fail.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("3EFAA425-272F-11D2-836F-0000F87A7782")]
    [ComImport()]
    public interface IXTLRuntime : IXMLDOMNode
    {
        /// <summary>
        /// Only a getter is declared, so the name is read-only from managed code; the BSTR result
        /// arrives as a managed string.
        /// </summary>
        [DispId(2)]
        string nodeName
        {
            // The accessor repeats the property's DispId, so the property and its getter map to
            // the same IDispatch member.
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Travels as a VARIANT (UnmanagedType.Struct) in both directions. A VT_EMPTY result
        /// arrives as null and VT_NULL as DBNull.Value, and a value the marshaler cannot place in a
        /// VARIANT makes the call throw.
        /// </summary>
        [DispId(3)]
        object nodeValue
        {
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            // In() marks the value as flowing only into the call; nothing is copied back to the
            // caller.
            [DispId(3)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// ComAliasName keeps the type library's alias for the enum; only the underlying
        /// DOMNodeType value crosses the boundary.
        /// </summary>
        [DispId(4)]
        [ComAliasName("MSXML2.DOMNodeType")]
        DOMNodeType nodeType
        {
            [DispId(4)]
            [return: ComAliasName("MSXML2.DOMNodeType")]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Interface results come back as runtime callable wrappers around native nodes, and a null
        /// interface pointer becomes null, which callers must check.
        /// </summary>
        [DispId(6)]
        IXMLDOMNode parentNode
        {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(7)]
        IXMLDOMNodeList childNodes
        {
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(8)]
        IXMLDOMNode firstChild
        {
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(9)]
        IXMLDOMNode lastChild
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(10)]
        IXMLDOMNode previousSibling
        {
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(11)]
        IXMLDOMNode nextSibling
        {
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(12)]
        IXMLDOMNamedNodeMap attributes
        {
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// refChild is declared as a VARIANT rather than a node interface, so it is typed object;
        /// the marshaler places a node passed here into the VARIANT as an interface pointer.
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IXMLDOMNode insertBefore([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode newChild, [MarshalAs(UnmanagedType.Struct), In()] object refChild);

        /// <summary>
        /// Both parameters have the type IXMLDOMNode, so the compiler cannot catch swapped
        /// arguments; the order is newChild, then oldChild.
        /// </summary>
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IXMLDOMNode replaceChild([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode newChild, [MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode oldChild);

        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IXMLDOMNode removeChild([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode childNode);

        [DispId(16)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IXMLDOMNode appendChild([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode newChild);

        /// <summary>
        /// With no MarshalAs, this bool uses the COM interface default, a VARIANT_BOOL.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool hasChildNodes();

        [DispId(18)]
        IXMLDOMDocument ownerDocument
        {
            [DispId(18)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IXMLDOMNode cloneNode([In()] bool deep);

        [DispId(21)]
        string nodeTypeString
        {
            [DispId(21)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Unlike nodeValue, text is a BSTR both ways: the setter takes a string, and a null string
        /// marshals as a null BSTR.
        /// </summary>
        [DispId(24)]
        string text
        {
            [DispId(24)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(24)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Declared after text although its DispId is lower, because vtable slots follow
        /// declaration order, not DispId; moving it would shift every later slot and misroute
        /// vtable calls.
        /// </summary>
        [DispId(22)]
        bool specified
        {
            [DispId(22)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(23)]
        IXMLDOMNode definition
        {
            [DispId(23)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Like nodeValue, this crosses as a VARIANT both ways, so the getter can return any boxed
        /// type the native side places in it.
        /// </summary>
        [DispId(25)]
        object nodeTypedValue
        {
            [DispId(25)]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
            [DispId(25)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Exposed as a method pair rather than a property because the getter yields a VARIANT
        /// while the setter takes a BSTR, and a C# property needs one type for both accessors. Both
        /// methods share DispId 26 and must keep this order, getter first, to keep their slots.
        /// </summary>
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object get_dataType();

        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void set_dataType([MarshalAs(UnmanagedType.BStr), In()] string dataTypeName);

        [DispId(27)]
        string xml
        {
            [DispId(27)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Both the stylesheet and the node are passed as DOM node interfaces, and the result comes
        /// back as one string; transformNodeToObject below writes into a caller-supplied object
        /// instead.
        /// </summary>
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string transformNode([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode stylesheet);

        /// <summary>
        /// PreserveSig is not set, so the interop layer turns a failure HRESULT, such as one for a
        /// rejected query, into an exception rather than a return code.
        /// </summary>
        [DispId(29)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IXMLDOMNodeList selectNodes([MarshalAs(UnmanagedType.BStr), In()] string queryString);

        /// <summary>
        /// Returns a single interface rather than a list; a null pointer from the native side
        /// becomes null here.
        /// </summary>
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        IXMLDOMNode selectSingleNode([MarshalAs(UnmanagedType.BStr), In()] string queryString);

        [DispId(31)]
        bool parsed
        {
            [DispId(31)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// This getter and the two after it are read-only BSTR properties.
        /// </summary>
        [DispId(32)]
        string namespaceURI
        {
            [DispId(32)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(33)]
        string prefix
        {
            [DispId(33)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        [DispId(34)]
        string baseName
        {
            [DispId(34)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// outputObject is a VARIANT, so any object the marshaler can wrap may be passed; nothing
        /// is returned, so results reach the caller only through that object.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void transformNodeToObject([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode stylesheet, [MarshalAs(UnmanagedType.Struct), In()] object outputObject);

        /// <summary>
        /// The helper methods start here, at DispId 187; each one takes the node it works on
        /// explicitly as pNode and returns a 32-bit integer by value.
        /// </summary>
        [DispId(187)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int uniqueID([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode pNode);

        [DispId(188)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int depth([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode pNode);

        [DispId(189)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int childNumber([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode pNode);

        /// <summary>
        /// The name comes first as a BSTR and the node second; because their types differ, the
        /// compiler catches swapped arguments.
        /// </summary>
        [DispId(190)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int ancestorChildNumber([MarshalAs(UnmanagedType.BStr), In()] string bstrNodeName, [MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode pNode);

        [DispId(191)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int absoluteChildNumber([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode pNode);

        /// <summary>
        /// lIndex needs no MarshalAs because a 32-bit int crosses unchanged; only bstrFormat is
        /// marshaled as a BSTR.
        /// </summary>
        [DispId(192)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string formatIndex([In()] int lIndex, [MarshalAs(UnmanagedType.BStr), In()] string bstrFormat);

        [DispId(193)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string formatNumber([In()] double dblNumber, [MarshalAs(UnmanagedType.BStr), In()] string bstrFormat);

        /// <summary>
        /// varDate travels as a VARIANT, and a DateTime placed there is marshaled as VT_DATE.
        /// varDestLocale carries Optional(), so C# callers may omit it, and the compiler then
        /// passes Type.Missing.
        /// </summary>
        [DispId(194)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string formatDate([MarshalAs(UnmanagedType.Struct), In()] object varDate, [MarshalAs(UnmanagedType.BStr), In()] string bstrFormat, [MarshalAs(UnmanagedType.Struct), Optional(), In()] object varDestLocale);

        /// <summary>
        /// Has the same shape as formatDate: a value, a format and an optional locale, all In-only,
        /// with the formatted text returned as the result.
        /// </summary>
        [DispId(195)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string formatTime([MarshalAs(UnmanagedType.Struct), In()] object varTime, [MarshalAs(UnmanagedType.BStr), In()] string bstrFormat, [MarshalAs(UnmanagedType.Struct), Optional(), In()] object varDestLocale);
    }
}
