/*
 * Declares the managed view of the parser's schema collection, keyed by namespace URI, as a dual
 * COM interface whose members call straight into the native object.
 */
namespace MSXML2
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("373984C8-B845-449B-91E7-45AC83036ADE")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IXMLDOMSchemaCollection : IEnumerable
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void add([In, MarshalAs(UnmanagedType.BStr)] string namespaceURI, [In, MarshalAs(UnmanagedType.Struct)] object var);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLDOMNode get([In, MarshalAs(UnmanagedType.BStr)] string namespaceURI);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void remove([In, MarshalAs(UnmanagedType.BStr)] string namespaceURI);
        [DispId(6)]
        int length { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        [IndexerName("namespaceURI")]
        [DispId(0)]
        string this[[In] int index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void addCollection([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMSchemaCollection otherCollection);
        /// <summary>
        /// DispId -4 is the COM standard id for a new enumerator, and the custom marshaler wraps
        /// the IEnumVARIANT it returns as an IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
