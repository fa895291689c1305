/*
 * Declares a managed view of a COM XML document-type node so that .NET code can call the native
 * object through interop. No member has a managed body: the runtime forwards each call to the COM
 * object. Strings are marshalled as BSTR, object values as VARIANT, and nodes as interface
 * pointers. The interface first declares the generic node members again and then adds three
 * read-only members of its own. An instance comes from casting a runtime-callable wrapper of a
 * native node, which makes the runtime query that object for the GUID below.
 */
namespace MSXML2
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The GUID must match the native interface identifier exactly, because ComImport makes the
    /// runtime use it in the interface query. FDual means the members can be reached both through
    /// the vtable and by late-bound dispatch using the DispId values.
    /// </summary>
    [Guid("2933BF8B-7B36-11D2-B20E-00C04F983E60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport()]
    public interface IXMLDOMDocumentType : IXMLDOMNode
    {
        
        /// <summary>
        /// Members are listed in the native vtable order, which is why the inherited node members
        /// are declared again here. COM interop does not put base-interface members into a derived
        /// interface's vtable, so reordering, removing or inserting a member shifts every later
        /// slot and sends calls to the wrong native method.
        /// </summary>
        [DispId(2)]
        string nodeName
        {
            // InternalCall means the accessor has no managed body and the runtime supplies the
            // call. The BStr attribute turns the returned BSTR into a managed string.
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(3)]
        object nodeValue
        {
            // UnmanagedType.Struct on an object means a VARIANT, so the value arrives boxed as
            // whatever type the native side stored, and callers must test its runtime type before
            // using it.
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter converts the managed object into a VARIANT and, as In marks, passes it
            // only from caller to callee.
            [DispId(3)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// ComAliasName keeps the type-library alias name attached to the enum for tools that read
        /// the interop metadata.
        /// </summary>
        [ComAliasName("MSXML2.DOMNodeType")]
        [DispId(4)]
        DOMNodeType nodeType
        {
            [return: ComAliasName("MSXML2.DOMNodeType")]
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Node results come back as interface pointers that the runtime wraps, so a returned node
        /// can itself be cast to other COM interfaces.
        /// </summary>
        [DispId(6)]
        IXMLDOMNode parentNode
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(7)]
        IXMLDOMNodeList childNodes
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(8)]
        IXMLDOMNode firstChild
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(9)]
        IXMLDOMNode lastChild
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(10)]
        IXMLDOMNode previousSibling
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(11)]
        IXMLDOMNode nextSibling
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(12)]
        IXMLDOMNamedNodeMap attributes
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// refChild is passed as a VARIANT, not as an interface pointer like oldChild in
        /// replaceChild, so the argument is wrapped in a VARIANT before the call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IXMLDOMNode insertBefore([In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In()] [MarshalAs(UnmanagedType.Struct)] object refChild);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IXMLDOMNode replaceChild([In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode oldChild);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IXMLDOMNode removeChild([In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode childNode);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IXMLDOMNode appendChild([In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild);
        
        /// <summary>
        /// No MarshalAs is given for the result, so the runtime's default COM conversion for bool
        /// applies.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool hasChildNodes();
        
        [DispId(18)]
        IXMLDOMDocument ownerDocument
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(18)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The returned copy arrives as a new interface pointer wrapped by the runtime.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IXMLDOMNode cloneNode([In()] bool deep);
        
        /// <summary>
        /// From here the DispIds run 21, 24, 22, 23, 25 rather than in ascending order, because the
        /// declarations follow vtable order and not dispatch numbering. Sorting members by DispId
        /// would break vtable calls.
        /// </summary>
        [DispId(21)]
        string nodeTypeString
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(21)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(24)]
        string text
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(24)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The text setter takes a BSTR in the same way the getter returns one, so both
            // directions go through string conversion.
            [DispId(24)]
            [param: MarshalAs(UnmanagedType.BStr)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(22)]
        bool specified
        {
            [DispId(22)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(23)]
        IXMLDOMNode definition
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(23)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(25)]
        object nodeTypedValue
        {
            [return: MarshalAs(UnmanagedType.Struct)]
            [DispId(25)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(25)]
            [param: MarshalAs(UnmanagedType.Struct)]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// dataType is a get/set method pair marked SpecialName instead of a C# property. The
        /// getter returns a VARIANT while the setter takes a BSTR, and a C# property must have a
        /// single type. Both methods share DispId 26.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(26)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName()]
        object get_dataType();
        
        /// <summary>
        /// The name goes in as a BSTR, so there is no dataType property to assign; callers must
        /// call this method directly.
        /// </summary>
        [DispId(26)]
        [SpecialName()]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_dataType([In()] [MarshalAs(UnmanagedType.BStr)] string dataTypeName);
        
        [DispId(27)]
        string xml
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(27)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The stylesheet goes in as a node interface pointer and the result comes back as a BSTR
        /// converted to a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(28)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string transformNode([In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(29)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IXMLDOMNodeList selectNodes([In()] [MarshalAs(UnmanagedType.BStr)] string queryString);
        
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IXMLDOMNode selectSingleNode([In()] [MarshalAs(UnmanagedType.BStr)] string queryString);
        
        [DispId(31)]
        bool parsed
        {
            [DispId(31)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(32)]
        string namespaceURI
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(32)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(33)]
        string prefix
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(33)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(34)]
        string baseName
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(34)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// outputObject travels as a VARIANT, so whatever the caller passes is converted into one
        /// before the native call.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void transformNodeToObject([In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet, [In()] [MarshalAs(UnmanagedType.Struct)] object outputObject);
        
        /// <summary>
        /// The members from here on belong only to the document-type interface. Their DispIds start
        /// at 131, apart from the inherited node range, and they take the last vtable slots after
        /// every inherited member.
        /// </summary>
        [DispId(131)]
        string name
        {
            [return: MarshalAs(UnmanagedType.BStr)]
            [DispId(131)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Only a getter is declared, so through this interface the entity map can be read but
        /// never replaced.
        /// </summary>
        [DispId(132)]
        IXMLDOMNamedNodeMap entities
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(132)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Like entities, this is a read-only named node map returned as a wrapped interface
        /// pointer, and it holds the last vtable slot.
        /// </summary>
        [DispId(133)]
        IXMLDOMNamedNodeMap notations
        {
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(133)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
    }
}
