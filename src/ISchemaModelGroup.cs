/*
 * Describes a model group as a particle that also holds an ordered collection of child particles.
 * Callers read the inherited item properties, the occurrence limits and the particles through one
 * COM reference. Each member resolves to a vtable slot in declaration order.
 */
namespace MSXML2
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("50EA08BB-DD1B-4664-9A50-C2F40F4BD79A")]
    public interface ISchemaModelGroup : ISchemaParticle
    {
        /// <summary>
        /// COM interop lays out the vtable only from members declared in this interface. So the
        /// item and particle members are repeated here in the base order ahead of particles, and
        /// moving or dropping one would shift every later call onto the wrong slot.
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
        /// Both limits cross as VARIANTs boxed into object, so callers must test the runtime type
        /// before treating either as a number.
        /// </summary>
        [DispId(0x5af)]
        object minOccurs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5af)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        [DispId(0x5ab)]
        object maxOccurs { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5ab)] [return: MarshalAs(UnmanagedType.Struct)] get; }
        /// <summary>
        /// Child particles come back as a general item collection, so each entry needs a cast to
        /// the particle interface it really is.
        /// </summary>
        [DispId(0x5b5)]
        ISchemaItemCollection particles { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b5)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
