/*
 * Wraps an MSXML collection of strings. Callers read strings by position or count them through
 * length, and foreach works through an adapted COM enumerator.
 */
namespace MSXML2
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("50EA08B1-DD1B-4664-9A50-C2F40F4BD79A"), ComImport]
    public interface ISchemaStringCollection : IEnumerable
    {
        /// <summary>
        /// As the default member under the name item, this indexer hands each BSTR back as a
        /// managed string.
        /// </summary>
        [IndexerName("item"), DispId(0)]
        string this[[In] int index] { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5a7)]
        int length { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5a7)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
    }
}
