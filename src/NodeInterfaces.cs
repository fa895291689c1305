/*
 * Declares the COM interfaces that the runtime binds to when managed code calls the XML parser.
 * They cover a node interface for editing, querying and transforming, an entity-reference
 * interface that repeats every node member, an implementation interface for feature checks, and a
 * node list that can be walked by index, by its own cursor or with foreach. No member has a
 * managed body, so each call goes through a wrapper built by the runtime that turns strings into
 * BSTRs, objects into VARIANTs and interfaces into COM pointers. Because the interfaces are dual,
 * declaration order fixes the vtable slots, so members must not be reordered, inserted or removed.
 */
namespace MSXML2
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;
    
    
    /// <summary>
    /// Each inherited member is declared again with new because a ComImport interface builds its
    /// vtable only from the members it declares itself. Listing them here, in slot order, makes
    /// early-bound calls through this type reach the right COM methods.
    /// </summary>
    [ComImport()]
    [Guid("2933BF8E-7B36-11D2-B20E-00C04F983E60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMEntityReference : MSXML2.IXMLDOMNode
    {
        
        /// <summary>
        /// DispId 2 is the IDispatch member id that late-bound callers use. Vtable calls ignore it
        /// and go by declaration position instead.
        /// </summary>
        [DispId(2)]
        new string nodeName
        {
            // InternalCall with no body means the runtime's COM call stub supplies the accessor.
            // The BStr return tells the stub to copy the COM string into a managed string and free
            // the BSTR.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The value is read and written as a VARIANT, so the runtime type of the boxed managed
        /// value decides the VARIANT type that is sent, and a null object crosses as an empty
        /// VARIANT.
        /// </summary>
        [DispId(3)]
        new object nodeValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(3)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// ComAliasName only records the type library alias, and the value crosses as the enum's
        /// underlying integer.
        /// </summary>
        [DispId(4)]
        [ComAliasName("MSXML2.DOMNodeType")]
        new MSXML2.DOMNodeType nodeType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: ComAliasName("MSXML2.DOMNodeType")]
            get;
        }
        
        /// <summary>
        /// Interface results come back wrapped around the COM pointer, and a node with no parent
        /// yields null rather than throwing.
        /// </summary>
        [DispId(6)]
        new MSXML2.IXMLDOMNode parentNode
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(7)]
        new MSXML2.IXMLDOMNodeList childNodes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(7)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(8)]
        new MSXML2.IXMLDOMNode firstChild
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(9)]
        new MSXML2.IXMLDOMNode lastChild
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(10)]
        new MSXML2.IXMLDOMNode previousSibling
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(11)]
        new MSXML2.IXMLDOMNode nextSibling
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(11)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(12)]
        new MSXML2.IXMLDOMNamedNodeMap attributes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// refChild is typed as a VARIANT rather than a node, so it can carry either a child node
        /// or nothing. Under DOM rules, passing no reference node appends newChild at the end.
        /// </summary>
        [DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MSXML2.IXMLDOMNode insertBefore([In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode newChild, [In()] [MarshalAs(UnmanagedType.Struct)] object refChild);
        
        [DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MSXML2.IXMLDOMNode replaceChild([In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode newChild, [In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode oldChild);
        
        [DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MSXML2.IXMLDOMNode removeChild([In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode childNode);
        
        /// <summary>
        /// Returns the appended node. Under DOM rules, a node that already sits in the tree is
        /// moved, not copied.
        /// </summary>
        [DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MSXML2.IXMLDOMNode appendChild([In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode newChild);
        
        /// <summary>
        /// A bool with no MarshalAs on a COM interface crosses as VARIANT_BOOL, so the COM true
        /// value arrives as a managed true.
        /// </summary>
        [DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new bool hasChildNodes();
        
        [DispId(18)]
        new MSXML2.IXMLDOMDocument ownerDocument
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(18)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MSXML2.IXMLDOMNode cloneNode([In()] bool deep);
        
        [DispId(21)]
        new string nodeTypeString
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(21)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// This sits before specified (22) and definition (23) even though its DispId is 24. Vtable
        /// position follows declaration order, not DispId, so moving it would send calls to the
        /// wrong slot.
        /// </summary>
        [DispId(24)]
        new string text
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(24)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(24)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(22)]
        new bool specified
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(22)]
            get;
        }
        
        [DispId(23)]
        new MSXML2.IXMLDOMNode definition
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(23)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Unlike nodeValue, this value is converted according to the node's dataType, so the
        /// VARIANT type can differ from a plain string.
        /// </summary>
        [DispId(25)]
        new object nodeTypedValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(25)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(25)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// This is a pair of methods rather than a property because the getter returns a VARIANT
        /// while the setter takes a BSTR name, and one C# property cannot have two types.
        /// SpecialName and the shared DispId 26 still present the pair as one dispatch property.
        /// </summary>
        [DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        new object get_dataType();
        
        /// <summary>
        /// The setter must stay directly after the getter so that both keep their vtable slots in
        /// order.
        /// </summary>
        [DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        new void set_dataType([In()] [MarshalAs(UnmanagedType.BStr)] string dataTypeName);
        
        [DispId(27)]
        new string xml
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(27)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Applies the stylesheet node to this node and returns the whole result as one string.
        /// </summary>
        [DispId(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string transformNode([In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode stylesheet);
        
        /// <summary>
        /// The query string is evaluated against this node as context, and the matches come back as
        /// a node list.
        /// </summary>
        [DispId(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MSXML2.IXMLDOMNodeList selectNodes([In()] [MarshalAs(UnmanagedType.BStr)] string queryString);
        
        /// <summary>
        /// Returns the first node that matches the query, or null when nothing matches.
        /// </summary>
        [DispId(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new MSXML2.IXMLDOMNode selectSingleNode([In()] [MarshalAs(UnmanagedType.BStr)] string queryString);
        
        [DispId(31)]
        new bool parsed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(31)]
            get;
        }
        
        [DispId(32)]
        new string namespaceURI
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(32)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(33)]
        new string prefix
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(33)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(34)]
        new string baseName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(34)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Sends the transform result into outputObject, which is passed as a VARIANT, instead of
        /// returning a string.
        /// </summary>
        [DispId(35)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        new void transformNodeToObject([In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode stylesheet, [In()] [MarshalAs(UnmanagedType.Struct)] object outputObject);
    }
    
    /// <summary>
    /// Holds a single feature check. Its bool return crosses as VARIANT_BOOL, like the other bool
    /// members here.
    /// </summary>
    [ComImport()]
    [Guid("2933BF8F-7B36-11D2-B20E-00C04F983E60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMImplementation
    {
        
        [DispId(145)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool hasFeature([In()] [MarshalAs(UnmanagedType.BStr)] string feature, [In()] [MarshalAs(UnmanagedType.BStr)] string version);
    }
    
    /// <summary>
    /// Base node interface. IXMLDOMEntityReference declares its methods again with new and the same
    /// DispIds, so late-bound calls through either type resolve to the same members.
    /// </summary>
    [ComImport()]
    [Guid("2933BF80-7B36-11D2-B20E-00C04F983E60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMNode
    {

        /// <summary>
        /// When refChild is an existing child, newChild lands just before it. For example, children
        /// A, C with insertBefore(B, C) become A, B, C, and B is returned.
        /// </summary>
        [DispId(13)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMNode insertBefore([In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode newChild, [In()] [MarshalAs(UnmanagedType.Struct)] object refChild);
        
        /// <summary>
        /// Puts newChild in oldChild's position and returns oldChild, which is now detached from
        /// the tree.
        /// </summary>
        [DispId(14)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMNode replaceChild([In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode newChild, [In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode oldChild);
        
        /// <summary>
        /// Returns the detached node. Under DOM rules it stays usable and can be inserted elsewhere
        /// in the same document.
        /// </summary>
        [DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMNode removeChild([In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode childNode);
        
        [DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMNode appendChild([In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode newChild);
        
        [DispId(17)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool hasChildNodes();
        
        /// <summary>
        /// When deep is false, only the node itself is copied. When deep is true, the whole subtree
        /// is copied. Either way the clone has no parent until it is inserted.
        /// </summary>
        [DispId(19)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMNode cloneNode([In()] bool deep);
        
        [DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_dataType();
        
        [DispId(26)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_dataType([In()] [MarshalAs(UnmanagedType.BStr)] string dataTypeName);
        
        [DispId(28)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string transformNode([In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode stylesheet);
        
        /// <summary>
        /// Each call evaluates the query afresh and returns a new list, so later edits to the tree
        /// are not reflected in lists already returned.
        /// </summary>
        [DispId(29)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMNodeList selectNodes([In()] [MarshalAs(UnmanagedType.BStr)] string queryString);
        
        [DispId(30)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMNode selectSingleNode([In()] [MarshalAs(UnmanagedType.BStr)] string queryString);
        
        [DispId(35)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void transformNodeToObject([In()] [MarshalAs(UnmanagedType.Interface)] MSXML2.IXMLDOMNode stylesheet, [In()] [MarshalAs(UnmanagedType.Struct)] object outputObject);
    }
    
    /// <summary>
    /// Extends IEnumerable so the list works with foreach, alongside indexed access and the list's
    /// own nextNode cursor.
    /// </summary>
    [ComImport()]
    [Guid("2933BF82-7B36-11D2-B20E-00C04F983E60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMNodeList : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// IndexerName keeps the COM member name "item", and DispId 0 marks it as the default
        /// member for late-bound callers. The index is zero-based: with length 3, indices 0 to 2
        /// return nodes and this[3] returns null.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("item")]
        [DispId(0)]
        MSXML2.IXMLDOMNode this[[In()] int index]
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Count of nodes in the list, which sets the upper bound for the indexer.
        /// </summary>
        [DispId(74)]
        int length
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [DispId(74)]
            get;
        }
        
        /// <summary>
        /// Advances a cursor held inside the list, so two loops that call nextNode on the same list
        /// interleave and skip nodes. It returns null once the last node has been passed.
        /// </summary>
        [DispId(76)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MSXML2.IXMLDOMNode nextNode();
        
        /// <summary>
        /// Moves the internal cursor back before the first node, so the next nextNode call returns
        /// item 0 again.
        /// </summary>
        [DispId(77)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void reset();

        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the COM IEnumVARIANT
        /// as an IEnumerator, which makes foreach work. It uses new because IEnumerable already
        /// declares GetEnumerator, and the restricted and hidden flags keep it out of type library
        /// browsing.
        /// </summary>
        [DispId(-4)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
    }
}
