/*
 * Extends the schema collection with explicit and on-load validation, and lookups that return
 * schema objects rather than DOM nodes. The base
 * members are repeated because the runtime does not carry inherited members into a derived COM
 * interface's table. Every member must therefore stay in the order given, since that order fixes
 * the slot each early-bound call uses.
 */
namespace MSXML2
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("50EA08B0-DD1B-4664-9A50-C2F40F4BD79A")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    public interface IXMLDOMSchemaCollection2 : IXMLDOMSchemaCollection, IEnumerable
    {
        /// <summary>
        /// add, get and remove repeat the base declarations with the same dispatch ids 3, 4 and 5,
        /// so a late-bound call reaches the same native method through either interface.
        /// </summary>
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

        /// <summary>
        /// IndexerName shows this indexer to other languages as namespaceURI, and DispId 0 makes it
        /// the default member for late-bound callers.
        /// </summary>
        [IndexerName("namespaceURI")]
        [DispId(0)]
        string this[[In] int index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        void addCollection([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMSchemaCollection otherCollection);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// validate takes no arguments and returns nothing, so a failure reaches the caller only as
        /// an exception built from the failing HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x56b)]
        void validate();

        /// <summary>
        /// validateOnLoad is a read-write flag held by the native collection; unlike validate, it
        /// starts no work when it is set.
        /// </summary>
        [DispId(0x56c)]
        bool validateOnLoad { [DispId(0x56c), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x56c)] [param: In] set; }

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x56d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchema getSchema([In, MarshalAs(UnmanagedType.BStr)] string namespaceURI);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x56e)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchemaItem getDeclaration([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode node);
    }
}
