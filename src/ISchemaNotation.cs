/*
 * Describes a schema notation: the shared item properties plus its system and public identifiers.
 * Every member is a property read or a call forwarded to the underlying COM object through its
 * vtable.
 */
namespace MSXML2
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("50EA08BE-DD1B-4664-9A50-C2F40F4BD79A")]
    public interface ISchemaNotation : ISchemaItem
    {
        /// <summary>
        /// These item members repeat the base interface in the same order, because the vtable slots
        /// follow declaration order. The two identifier properties must stay last.
        /// </summary>
        [DispId(0x5b1)]
        string name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5b3)]
        string namespaceURI { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5bb)]
        ISchema schema { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5bb)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x5a0)]
        string id { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5a0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5a6), ComAliasName("MSXML2.SOMITEMTYPE")]
        SOMITEMTYPE itemType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5a6)] [return: ComAliasName("MSXML2.SOMITEMTYPE")] get; }
        [DispId(0x5c6)]
        IVBSAXAttributes unhandledAttributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The sink crosses as a raw IUnknown, so any COM object can be passed; the boolean result
        /// comes straight from the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5cb)]
        bool writeAnnotation([In, MarshalAs(UnmanagedType.IUnknown)] object annotationSink);
        /// <summary>
        /// Both identifiers come back as BSTRs converted to managed strings; neither is computed on
        /// the managed side.
        /// </summary>
        [DispId(0x5c1)]
        string systemIdentifier { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5b9)]
        string publicIdentifier { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b9)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
