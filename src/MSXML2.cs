/*
 * Declares COM interfaces that the runtime binds to native objects by their interface identifiers,
 * so every call crosses into native code, with strings marshaled as BSTRs and loose values as
 * VARIANTs. An element's children and attributes come back as element collections, which hand out
 * their items as untyped IDispatch objects that callers cast to the needed interface. Parse errors
 * are read through one call that fills a caller-supplied structure. HTTP requests run open, then
 * optional setRequestHeader calls, then send, then header reads. All state lives in the COM
 * objects, none on the managed side.
 */
namespace MSXML2
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport, Guid("2B8DE2FF-8D2D-11D1-B2FC-00C04FD915A9"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLElement2
    {
        [DispId(0x100c9)]
        string tagName { [DispId(0x100c9)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x100c9)] set; }
        [DispId(0x100ca)]
        IXMLElement2 parent { [DispId(0x100ca)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x100cb)]
        void setAttribute([In, MarshalAs(UnmanagedType.BStr)] string strPropertyName, [In, MarshalAs(UnmanagedType.Struct)] object PropertyValue);
        [DispId(0x100cc)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object getAttribute([In, MarshalAs(UnmanagedType.BStr)] string strPropertyName);
        [DispId(0x100cd)]
        void removeAttribute([In, MarshalAs(UnmanagedType.BStr)] string strPropertyName);
        [DispId(0x100ce)]
        IXMLElementCollection children { [DispId(0x100ce)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(0x100cf)]
        int type { [DispId(0x100cf)] get; }
        [DispId(0x100d0)]
        string text { [DispId(0x100d0)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [DispId(0x100d0)] set; }
        [DispId(0x100d1)]
        void addChild([In, MarshalAs(UnmanagedType.Interface)] IXMLElement2 pChildElem, int lIndex, int lReserved);
        [DispId(0x100d2)]
        void removeChild([In, MarshalAs(UnmanagedType.Interface)] IXMLElement2 pChildElem);
        [DispId(0x100d3)]
        IXMLElementCollection attributes { [DispId(0x100d3)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport, Guid("65725580-9B5D-11D0-9BFE-00C04FC99C8E"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLElementCollection : System.Collections.IEnumerable
    {
        [DispId(0x10001)]
        int length { [DispId(0x10001)] get; [param: In] [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)] [DispId(0x10001)] set; }
        /// <summary>
        /// The custom marshaler wraps the COM enumerator as a .NET IEnumerator so foreach works
        /// over the collection; the named CustomMarshalers assembly must be loadable at run time or
        /// enumeration fails.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        /// <summary>
        /// The result is a plain IDispatch object, so callers cast it, for example to IXMLElement2,
        /// before using element members.
        /// </summary>
        [DispId(0x10003)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object item([Optional, In, MarshalAs(UnmanagedType.Struct)] object var1, [Optional, In, MarshalAs(UnmanagedType.Struct)] object var2);
    }

    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden), Guid("948C5AD3-C58D-11D0-9C0B-00C04FC99C8E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IXMLError
    {
        /// <summary>
        /// The structure is passed by reference and filled in place, so the caller must supply a
        /// variable and read the results from it after the call.
        /// </summary>
        void GetErrorInfo([In, Out] ref _xml_error pErrorReturn);
    }

    [ComImport, Guid("ED8C108D-4349-11D2-91A4-00C04F7969E8"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IXMLHTTPRequest
    {
        /// <summary>
        /// The three trailing arguments are VARIANTs, so a bool or string is boxed; open must come
        /// before setRequestHeader and send.
        /// </summary>
        [DispId(1)]
        void open([In, MarshalAs(UnmanagedType.BStr)] string bstrMethod, [In, MarshalAs(UnmanagedType.BStr)] string bstrUrl, [In, Optional, MarshalAs(UnmanagedType.Struct)] object varAsync, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bstrUser, [In, Optional, MarshalAs(UnmanagedType.Struct)] object bstrPassword);
        [DispId(2)]
        void setRequestHeader([In, MarshalAs(UnmanagedType.BStr)] string bstrHeader, [In, MarshalAs(UnmanagedType.BStr)] string bstrValue);
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getResponseHeader([In, MarshalAs(UnmanagedType.BStr)] string bstrHeader);
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string getAllResponseHeaders();
        /// <summary>
        /// After an asynchronous open, send returns before the response arrives, so header reads
        /// must wait until the request completes.
        /// </summary>
        [DispId(5)]
        void send([In, Optional, MarshalAs(UnmanagedType.Struct)] object varBody);
        [DispId(6)]
        void abort();
    }

    [ComImport, Guid("2933BF93-7B36-11D2-B20E-00C04F983E60"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IXSLTemplate
    {
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXSLProcessor createProcessor();
    }
}
