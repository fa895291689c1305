/*
 * Declares the managed view of the COM document-fragment node interface, so .NET code can call the
 * native XML DOM through a runtime-callable wrapper. Each member is an InternalCall stub that the
 * runtime forwards to the COM object's vtable slot. Late-bound callers reach the same members
 * through IDispatch by DispId. Strings cross as BSTR and object values as VARIANT. No state lives
 * here: the native object owns the node tree, and a cast of a COM object to this interface
 * performs the QueryInterface for the GUID below.
 */
namespace MSXML2
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FDual marks the interface as callable both through its vtable and through IDispatch. COM
    /// interop does not carry an inherited interface's slots into a derived ComImport interface, so
    /// every IXMLDOMNode member is redeclared here in vtable order. Inserting, removing or
    /// reordering any member shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [Guid("3efaa413-272f-11d2-836f-0000f87a7782"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface IXMLDOMDocumentFragment : IXMLDOMNode
    {
        [DispId(2)]
        string nodeName { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// A read-write property takes two consecutive slots, getter then setter.
        /// UnmanagedType.Struct passes the value as a VARIANT, so a boxed primitive, a string or
        /// null can cross.
        /// </summary>
        [DispId(3)]
        object nodeValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(4), ComAliasName("MSXML2.DOMNodeType")]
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
        /// refChild is a VARIANT rather than a node interface, so the reference child is passed
        /// boxed as object, unlike newChild, which is marshaled as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode insertBefore([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode newChild, [MarshalAs(UnmanagedType.Struct), In] object refChild);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode replaceChild([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode newChild, [MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode oldChild);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode removeChild([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode childNode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x10)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode appendChild([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode newChild);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        bool hasChildNodes();
        [DispId(0x12)]
        IXMLDOMDocument ownerDocument { [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode cloneNode([In] bool deep);
        [DispId(0x15)]
        string nodeTypeString { [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Slot order follows declaration, not DispId: text (0x18) sits here before specified
        /// (0x16) and definition (0x17), and the DispIds matter only to late-bound callers.
        /// </summary>
        [DispId(0x18)]
        string text { [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x16)]
        bool specified { [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x17)]
        IXMLDOMNode definition { [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x19)]
        object nodeTypedValue { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// dataType is split into explicit accessor methods because its getter returns a VARIANT
        /// while its setter takes a BSTR, a pairing a C# property cannot express. Both carry DispId
        /// 0x1a, so IDispatch sees one member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x1a)] [return: MarshalAs(UnmanagedType.Struct)]
        object @get_dataType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a), SpecialName]
        void set_dataType([MarshalAs(UnmanagedType.BStr), In] string dataTypeName);
        /// <summary>
        /// Read-only: serialized markup comes back as a BSTR, and there is no setter slot.
        /// </summary>
        [DispId(0x1b)]
        string xml { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// The stylesheet goes in as an interface pointer and the transformation output returns as
        /// a single BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)] [return: MarshalAs(UnmanagedType.BStr)]
        string transformNode([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode stylesheet);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNodeList selectNodes([MarshalAs(UnmanagedType.BStr), In] string queryString);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)] [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode selectSingleNode([MarshalAs(UnmanagedType.BStr), In] string queryString);
        [DispId(0x1f)]
        bool parsed { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)] get; }
        [DispId(0x20)]
        string namespaceURI { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x21)]
        string prefix { [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x22)]
        string baseName { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// Unlike transformNode, this returns nothing and writes its result into outputObject, a
        /// VARIANT carrying whatever target the caller supplies. The output therefore exists only
        /// in that object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23)]
        void transformNodeToObject([MarshalAs(UnmanagedType.Interface), In] IXMLDOMNode stylesheet, [In, MarshalAs(UnmanagedType.Struct)] object outputObject);
    }
}
