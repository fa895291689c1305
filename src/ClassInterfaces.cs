/*
 * Declares the interfaces that the coclasses of this assembly implement: the namespace manager's
 * dispatch and vtable interfaces with the prefix list they hand out, the server HTTP request, and
 * the older parser's document. Each member carries the DispId and marshalling of the class member
 * that implements it, so a call through the interface reaches the same native method.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSXML2
{
    // Summary:
    //     The namespace manager for script and Visual Basic callers: strings cross as BSTRs and a
    //     lookup that finds nothing comes back as a VARIANT.
    [ComImport]
    [Guid("C90352F5-643C-4FBC-BB23-E996EB2D51FD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IVBMXNamespaceManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x57f)]
        void reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x580)]
        void pushContext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x581)]
        void pushNodeContext([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode contextNode, [In] bool fDeep = true);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x582)]
        void popContext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x583)]
        void declarePrefix([MarshalAs(UnmanagedType.BStr)] [In] string prefix, [MarshalAs(UnmanagedType.BStr)] [In] string namespaceURI);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x584)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMXNamespacePrefixes getDeclaredPrefixes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x585)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IMXNamespacePrefixes getPrefixes([MarshalAs(UnmanagedType.BStr)] [In] string namespaceURI);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x586)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getURI([MarshalAs(UnmanagedType.BStr)] [In] string prefix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x587)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getURIFromNode([MarshalAs(UnmanagedType.BStr)] [In] string strPrefix, [MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode contextNode);
    }

    // Summary:
    //     The namespace manager for C and C++ callers: a plain IUnknown vtable with no DispIds,
    //     strings as LPWStr, and results written into the caller's character buffer.
    [ComImport]
    [Guid("C90352F6-643C-4FBC-BB23-E996EB2D51FD")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMXNamespaceManager
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void putAllowOverride([In] bool fOverride);
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool getAllowOverride();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void reset();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void pushContext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void pushNodeContext([MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode contextNode, [In] bool fDeep);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void popContext();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void declarePrefix([MarshalAs(UnmanagedType.LPWStr)] [In] string prefix, [MarshalAs(UnmanagedType.LPWStr)] [In] string namespaceURI);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void getDeclaredPrefix([In] int nIndex, [In] [Out] ref ushort pwchPrefix, [In] [Out] ref int pcchPrefix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void getPrefix([MarshalAs(UnmanagedType.LPWStr)] [In] string pwszNamespaceURI, [In] int nIndex, [In] [Out] ref ushort pwchPrefix, [In] [Out] ref int pcchPrefix);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void getURI([MarshalAs(UnmanagedType.LPWStr)] [In] string pwchPrefix, [MarshalAs(UnmanagedType.Interface)] [In] IXMLDOMNode pContextNode, [In] [Out] ref ushort pwchUri, [In] [Out] ref int pcchUri);
    }

    // Summary:
    //     A list of namespace prefixes, read by index from 0 to length - 1.
    [ComImport]
    [Guid("C90352F4-643C-4FBC-BB23-E996EB2D51FD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IMXNamespacePrefixes
    {
        [IndexerName("item")]
        [DispId(0)]
        string this[[In] int index] { [MethodImpl(MethodImplOptions.InternalCall)][DispId(0)][return: MarshalAs(UnmanagedType.BStr)]get; }
        [DispId(1416)]
        int length { [MethodImpl(MethodImplOptions.InternalCall)][DispId(1416)]get; }
    }

    // Summary:
    //     The HTTP request of server code: the six request members of IXMLHTTPRequest again, in
    //     their order and with their DispIds, then timeouts, waiting and options.
    [ComImport]
    [Guid("2E9196BF-13BA-4DD4-91CA-6C571F281495")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IServerXMLHTTPRequest : IXMLHTTPRequest
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        new void open([MarshalAs(UnmanagedType.BStr)] [In] string bstrMethod, [MarshalAs(UnmanagedType.BStr)] [In] string bstrUrl, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object varAsync, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object bstrUser, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object bstrPassword);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        new void setRequestHeader([MarshalAs(UnmanagedType.BStr)] [In] string bstrHeader, [MarshalAs(UnmanagedType.BStr)] [In] string bstrValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string getResponseHeader([MarshalAs(UnmanagedType.BStr)] [In] string bstrHeader);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string getAllResponseHeaders();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        new void send([MarshalAs(UnmanagedType.Struct)] [In] [Optional] object varBody);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        new void abort();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        void setTimeouts([In] int resolveTimeout, [In] int connectTimeout, [In] int sendTimeout, [In] int receiveTimeout);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        bool waitForResponse([MarshalAs(UnmanagedType.Struct)] [In] [Optional] object timeoutInSeconds);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getOption([ComAliasName("MSXML2.SERVERXMLHTTP_OPTION")] [In] SERVERXMLHTTP_OPTION option);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        void setOption([ComAliasName("MSXML2.SERVERXMLHTTP_OPTION")] [In] SERVERXMLHTTP_OPTION option, [MarshalAs(UnmanagedType.Struct)] [In] object value);
    }

    // Summary:
    //     The older parser's document; createElement makes an element of one XMLELEM_TYPE.
    [ComImport]
    [Guid("2B8DE2FE-8D2D-11D1-B2FC-00C04FD915A9")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLDocument2
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(65644)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLElement2 createElement([MarshalAs(UnmanagedType.Struct)] [In] object vType, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object var1);
    }
}
