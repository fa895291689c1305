/*
 * Exposes a COM-imported namespace manager class to .NET. Every member is declared extern with
 * InternalCall, so the runtime sends each call to the native object and no managed body exists.
 * The operations appear twice. The public virtual members use BSTR strings, dispatch IDs and
 * VARIANT or interface results for automation callers. The IMXNamespaceManager members use
 * wide-character pointers and caller-supplied buffers with in/out lengths. The class declares no
 * fields, so all context and prefix state lives in the native object.
 */
namespace MSXML2
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid makes constructing the class create the COM object registered under
    /// that class ID, and ClassInterfaceType.None means no class interface is generated, so callers
    /// reach it only through the listed interfaces.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("88D969D5-F192-11D4-A65F-0040963251E5")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class MXNamespaceManagerClass : IVBMXNamespaceManager, MXNamespaceManager, IMXNamespaceManager
    {
        
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x57f)]
        public virtual extern void reset();
        [DispId(0x580)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void pushContext();
        /// <summary>
        /// C# callers that omit fDeep pass true, while the IMXNamespaceManager version declares no
        /// default, so callers through that interface must always supply it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x581)]
        public virtual extern void pushNodeContext([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode contextNode, [In] bool fDeep = true);
        [DispId(0x582)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void popContext();
        [DispId(0x583)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void declarePrefix([In, MarshalAs(UnmanagedType.BStr)] string prefix, [In, MarshalAs(UnmanagedType.BStr)] string namespaceURI);
        [DispId(0x584)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IMXNamespacePrefixes getDeclaredPrefixes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x585)]
        public virtual extern IMXNamespacePrefixes getPrefixes([In, MarshalAs(UnmanagedType.BStr)] string namespaceURI);
        /// <summary>
        /// UnmanagedType.Struct marshals the returned VARIANT into object, so callers should check
        /// its runtime type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x586)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object getURI([In, MarshalAs(UnmanagedType.BStr)] string prefix);
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(0x587)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern object getURIFromNode([In, MarshalAs(UnmanagedType.BStr)] string strPrefix, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode contextNode);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void putAllowOverride([In] bool fOverride);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool getAllowOverride();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMXNamespaceManager.reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMXNamespaceManager.pushContext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMXNamespaceManager.pushNodeContext([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode contextNode, [In] bool fDeep);
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMXNamespaceManager.popContext();
        /// <summary>
        /// Calls through IMXNamespaceManager marshal strings as null-terminated UTF-16 pointers
        /// rather than the BSTRs used by the public automation members of the same name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IMXNamespaceManager.declarePrefix([In, MarshalAs(UnmanagedType.LPWStr)] string prefix, [In, MarshalAs(UnmanagedType.LPWStr)] string namespaceURI);
        /// <summary>
        /// pwchPrefix is passed by reference, so native code receives the address of that ushort,
        /// and pcchPrefix is both sent in and read back after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void getDeclaredPrefix([In] int nIndex, [In, Out] ref ushort pwchPrefix, [Out, In] ref int pcchPrefix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void getPrefix([In, MarshalAs(UnmanagedType.LPWStr)] string pwszNamespaceURI, [In] int nIndex, [In, Out] ref ushort pwchPrefix, [In, Out] ref int pcchPrefix);
        /// <summary>
        /// Overloads getURI by signature, taking LPWStr strings and a context node and writing
        /// through the by-reference buffer, while the automation form returns an object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void getURI([In, MarshalAs(UnmanagedType.LPWStr)] string pwchPrefix, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pContextNode, [In, Out] ref ushort pwchUri, [In, Out] ref int pcchUri);
    }
}
