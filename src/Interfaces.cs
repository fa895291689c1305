/*
 * Declares the interfaces that the other declarations return or take: the document, the named
 * node map, the text, comment and CDATA nodes, the parse error, the XSL processor, the schema with
 * its types, and the SAX attribute list. Each holds only the members that callers reach through
 * it, in the type library's relative order and with its DispIds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSXML2
{
    // Summary:
    //     The DOM document: its document type node and the implementation object.
    [ComImport]
    [Guid("2933BF81-7B36-11D2-B20E-00C04F983E60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMDocument : IXMLDOMNode
    {
        [DispId(38)]
        IXMLDOMDocumentType doctype { [MethodImpl(MethodImplOptions.InternalCall)][DispId(38)][return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(39)]
        IXMLDOMImplementation implementation { [MethodImpl(MethodImplOptions.InternalCall)][DispId(39)][return: MarshalAs(UnmanagedType.Interface)]get; }
    }

    // Summary:
    //     A map of nodes by name (attributes, entities, notations), also read by index.
    [ComImport]
    [Guid("2933BF83-7B36-11D2-B20E-00C04F983E60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMNamedNodeMap
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(83)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode getNamedItem([MarshalAs(UnmanagedType.BStr)] [In] string name);
        [IndexerName("item")]
        [DispId(0)]
        IXMLDOMNode this[[In] int index] { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0)][return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(74)]
        int length { [MethodImpl(MethodImplOptions.InternalCall)][DispId(74)]get; }
    }

    // Summary:
    //     A text node; its members come from IXMLDOMCharacterData.
    [ComImport]
    [Guid("2933BF87-7B36-11D2-B20E-00C04F983E60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMText : IXMLDOMCharacterData
    {
    }

    // Summary:
    //     A comment node; its members come from IXMLDOMCharacterData.
    [ComImport]
    [Guid("2933BF88-7B36-11D2-B20E-00C04F983E60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMComment : IXMLDOMCharacterData
    {
    }

    // Summary:
    //     A CDATA section, a text node whose content is not parsed as markup.
    [ComImport]
    [Guid("2933BF8A-7B36-11D2-B20E-00C04F983E60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMCDATASection : IXMLDOMText
    {
    }

    // Summary:
    //     The result of a validation: errorCode 0 when the document is valid, otherwise the code
    //     and the reason of the fault.
    [ComImport]
    [Guid("3EFAA426-272F-11D2-836F-0000F87A7782")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDOMParseError
    {
        [DispId(0)]
        int errorCode { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0)]get; }
        [DispId(180)]
        string reason { [MethodImpl(MethodImplOptions.InternalCall)][DispId(180)][return: MarshalAs(UnmanagedType.BStr)]get; }
    }

    // Summary:
    //     Runs a template's stylesheet: input is the node or stream to transform, output where
    //     the result goes; both are VARIANTs, and each is put before it is got.
    [ComImport]
    [Guid("2933BF92-7B36-11D2-B20E-00C04F983E60")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXSLProcessor
    {
        [DispId(2)]
        object input { [MethodImpl(MethodImplOptions.InternalCall)][DispId(2)][param: MarshalAs(UnmanagedType.Struct)][param: In]set; [MethodImpl(MethodImplOptions.InternalCall)][DispId(2)][return: MarshalAs(UnmanagedType.Struct)]get; }
        [DispId(7)]
        object output { [MethodImpl(MethodImplOptions.InternalCall)][DispId(7)][param: MarshalAs(UnmanagedType.Struct)][param: In]set; [MethodImpl(MethodImplOptions.InternalCall)][DispId(7)][return: MarshalAs(UnmanagedType.Struct)]get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        bool transform();
    }

    // Summary:
    //     A compiled schema: its target namespace and the collections of its top-level items.
    [ComImport]
    [Guid("50EA08B4-DD1B-4664-9A50-C2F40F4BD79A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISchema : ISchemaItem
    {
        [DispId(1474)]
        string targetNamespace { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1474)][return: MarshalAs(UnmanagedType.BStr)]get; }
        [DispId(1434)]
        ISchemaItemCollection elements { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1434)][return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(1426)]
        ISchemaItemCollection attributeGroups { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1426)][return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(1456)]
        ISchemaItemCollection modelGroups { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1456)][return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(1460)]
        ISchemaItemCollection notations { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1460)][return: MarshalAs(UnmanagedType.Interface)]get; }
    }

    // Summary:
    //     A schema type; name and the other item members come from ISchemaItem.
    [ComImport]
    [Guid("50EA08B8-DD1B-4664-9A50-C2F40F4BD79A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISchemaType : ISchemaItem
    {
    }

    // Summary:
    //     A complex schema type, the scope of a local element declaration.
    [ComImport]
    [Guid("50EA08B9-DD1B-4664-9A50-C2F40F4BD79A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISchemaComplexType : ISchemaType
    {
    }

    // Summary:
    //     A list of attributes read by index: count, qualified name and value.
    [ComImport]
    [Guid("10DC0586-132B-4CAC-8BB3-DB00AC8B7EE0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IVBSAXAttributes
    {
        [DispId(1344)]
        int length { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1344)]get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1347)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getQName([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1353)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getValue([In] int nIndex);
    }
}
