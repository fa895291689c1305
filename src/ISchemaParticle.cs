/*
 * Describes a particle, the common base of content-model parts. It adds minimum and maximum
 * occurrence counts to the shared item properties and serves as the parent of model groups.
 */
namespace MSXML2
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, Guid("50EA08B5-DD1B-4664-9A50-C2F40F4BD79A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISchemaParticle : ISchemaItem
    {
        /// <summary>
        /// The base item members are declared again in their original order, since COM interop
        /// builds this vtable from this interface alone. The two occurrence properties have to
        /// follow them.
        /// </summary>
        [DispId(0x5b1)]
        string name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b1)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5b3)]
        string namespaceURI { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b3)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x5bb)]
        ISchema schema { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5bb)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x5a0)]
        string id { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5a0)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [ComAliasName("MSXML2.SOMITEMTYPE"), DispId(0x5a6)]
        SOMITEMTYPE itemType { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5a6)] [return: ComAliasName("MSXML2.SOMITEMTYPE")] get; }
        [DispId(0x5c6)]
        IVBSAXAttributes unhandledAttributes { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c6)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The annotation sink is passed as IUnknown without a type check on the managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5cb)]
        bool writeAnnotation([In, MarshalAs(UnmanagedType.IUnknown)] object annotationSink);
        /// <summary>
        /// Occurrence limits are VARIANTs returned as object rather than int, so the component
        /// decides their runtime type and callers must inspect it.
        /// </summary>
        [DispId(0x5af)]
        object minOccurs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5af)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x5ab)]
        object maxOccurs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5ab)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }
}
