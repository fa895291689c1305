/*
 * Wraps an MSXML schema item collection for managed code. Callers read items by position through
 * the default indexer, by local name, or by a name paired with a namespace URI. They can also walk
 * all items with foreach through a COM enumerator adapted to IEnumerator.
 */
namespace MSXML2
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, Guid("50EA08B2-DD1B-4664-9A50-C2F40F4BD79A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISchemaItemCollection : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this the COM default member, and IndexerName keeps its underlying name as
        /// item, so C# callers index the collection with brackets.
        /// </summary>
        [IndexerName("item"), DispId(0)]
        ISchemaItem this[[In] int index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x58f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchemaItem itemByName([In, MarshalAs(UnmanagedType.BStr)] string name);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x590)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISchemaItem itemByQName([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string namespaceURI);
        [DispId(0x5a7)]
        int length { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5a7)] get; }
        /// <summary>
        /// DispId -4 is the automation new-enum slot; the custom marshaler wraps the returned COM
        /// enumerator so foreach sees a plain IEnumerator.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
