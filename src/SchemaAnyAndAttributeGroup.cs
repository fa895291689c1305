/*
 * Declares two COM interfaces through which managed code reads schema items from the parser:
 * wildcard particles and named attribute groups. Every call goes straight to the COM object, and
 * interop marshaling converts the returned strings, interfaces and variants. The attribute group
 * returns its attribute wildcard as the wildcard interface, so code that walks a group uses both
 * interfaces together.
 */
namespace MSXML2
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime binds this declaration to the COM interface with this GUID and calls its members
    /// by vtable slot. Members must stay in this exact order, because adding, removing or
    /// reordering one would call the wrong native method.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("50EA08BC-DD1B-4664-9A50-C2F40F4BD79A")]
    public interface ISchemaAny : ISchemaParticle
    {
        /// <summary>
        /// The members inherited from the item and particle base interfaces are declared again
        /// here, ahead of the members this interface adds, because a ComImport interface gets no
        /// vtable slots from its managed base interfaces. Their DispIds match the same members in
        /// the attribute group interface.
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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5cb)]
        bool writeAnnotation([In, MarshalAs(UnmanagedType.IUnknown)] object annotationSink);
        /// <summary>
        /// Both occurrence limits come back as a VARIANT boxed into an object, so callers must
        /// check its runtime type before casting it.
        /// </summary>
        [DispId(0x5af)]
        object minOccurs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5af)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x5ab)]
        object maxOccurs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5ab)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x5b2)]
        ISchemaStringCollection namespaces { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b2)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x5b7), ComAliasName("MSXML2.SCHEMAPROCESSCONTENTS")]
        _SCHEMAPROCESSCONTENTS processContents { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b7)] [return: ComAliasName("MSXML2.SCHEMAPROCESSCONTENTS")] get; }
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("50EA08BA-DD1B-4664-9A50-C2F40F4BD79A")]
    public interface ISchemaAttributeGroup : ISchemaItem
    {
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
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5cb)]
        bool writeAnnotation([In, MarshalAs(UnmanagedType.IUnknown)] object annotationSink);
        /// <summary>
        /// The group's attribute wildcard comes back as the wildcard interface above, and its
        /// namespaces and processContents describe which extra attributes the group allows.
        /// </summary>
        [DispId(0x591)]
        ISchemaAny anyAttribute { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x591)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x593)]
        ISchemaItemCollection attributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x593)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
