/*
 * Declares the managed view of the parser's processing-instruction node as a dual COM interface,
 * so each call goes straight to the native object. Early-bound calls reach a member through the
 * slot it holds by position, and late-bound calls reach it through its dispatch id. Every
 * IXMLDOMNode member is repeated before the two members this interface adds, because the runtime
 * does not place inherited members into a derived COM interface's table. The node members must
 * therefore stay here, in the same order, for target and data to land in the right slots.
 */
namespace MSXML2
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Casting a native object to this interface asks it for this Guid, so changing the value makes
    /// the cast fail.
    /// </summary>
    [Guid("2933BF89-7B36-11D2-B20E-00C04F983E60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IXMLDOMProcessingInstruction : IXMLDOMNode
    {
        /// <summary>
        /// No member has a managed body: InternalCall and ComImport send each call to the native
        /// object, and BStr means strings cross as COM BSTRs that the marshaller allocates and
        /// frees.
        /// </summary>
        [DispId(2)]
        string nodeName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// UnmanagedType.Struct exchanges nodeValue as a VARIANT, so the setter accepts any object
        /// the marshaller can turn into one.
        /// </summary>
        [DispId(3)]
        object nodeValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// ComAliasName keeps the type library's name for the enum, while the value itself crosses
        /// as the enum's underlying integer.
        /// </summary>
        [ComAliasName("MSXML2.DOMNodeType")]
        [DispId(4)]
        DOMNodeType nodeType { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [return: ComAliasName("MSXML2.DOMNodeType")] get; }

        [DispId(6)]
        IXMLDOMNode parentNode { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(7)]
        IXMLDOMNodeList childNodes { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(8)]
        IXMLDOMNode firstChild { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(9)]
        IXMLDOMNode lastChild { [MethodImpl(MethodImplOptions.InternalCall), DispId(9)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(10)]
        IXMLDOMNode previousSibling { [MethodImpl(MethodImplOptions.InternalCall), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(11)]
        IXMLDOMNode nextSibling { [MethodImpl(MethodImplOptions.InternalCall), DispId(11)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(12)]
        IXMLDOMNamedNodeMap attributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// refChild is a VARIANT rather than a node interface, so a caller may pass a node or null,
        /// which crosses as an empty VARIANT; newChild must be a node.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode insertBefore([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In, MarshalAs(UnmanagedType.Struct)] object refChild);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode replaceChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode oldChild);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode removeChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode childNode);
        /// <summary>
        /// Dispatch ids are written in a mix of hexadecimal and decimal (0x10 is 16, and 30 is
        /// 0x1e); only the value matters.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode appendChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x11)]
        bool hasChildNodes();

        [DispId(0x12)]
        IXMLDOMDocument ownerDocument { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode cloneNode([In] bool deep);

        /// <summary>
        /// Dispatch ids no longer follow declaration order (0x15, 0x18, 0x16, 0x17). Moving a
        /// member breaks early-bound calls, and editing an id breaks late-bound calls, while the
        /// other path keeps working.
        /// </summary>
        [DispId(0x15)]
        string nodeTypeString { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x18)]
        string text { [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x16)]
        bool specified { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)] get; }

        [DispId(0x17)]
        IXMLDOMNode definition { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x19)]
        object nodeTypedValue { [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }

        /// <summary>
        /// dataType is split into two methods because its getter returns a VARIANT while its setter
        /// takes a BSTR, which one C# property type cannot express. SpecialName and the shared id
        /// 0x1a still mark the two methods as accessors of one property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1a)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_dataType();
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1a)]
        void set_dataType([In, MarshalAs(UnmanagedType.BStr)] string dataTypeName);
        [DispId(0x1b)]
        string xml { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string transformNode([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNodeList selectNodes([In, MarshalAs(UnmanagedType.BStr)] string queryString);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode selectSingleNode([In, MarshalAs(UnmanagedType.BStr)] string queryString);

        [DispId(0x1f)]
        bool parsed { [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x20)]
        string namespaceURI { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x21)]
        string prefix { [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x22)]
        string baseName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// transformNode returns its result as a BSTR, but this method writes into outputObject
        /// instead. outputObject is passed as a VARIANT, so the native side decides which kinds of
        /// object it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x23)]
        void transformNodeToObject([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet, [In, MarshalAs(UnmanagedType.Struct)] object outputObject);

        /// <summary>
        /// target and data are the only members added over IXMLDOMNode, and they follow all the
        /// repeated node members; target is read-only here, while data has a setter.
        /// </summary>
        [DispId(0x7f)]
        string target { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x7f)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x80)]
        string data { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x80)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x80), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
