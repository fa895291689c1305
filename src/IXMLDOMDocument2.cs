/*
 * Declares a dual COM interface through which managed code drives a native XML document object: it
 * builds nodes, loads and saves content, runs queries and transforms, validates, and reads or sets
 * named options. No member has a managed body. Every call goes through the runtime-callable
 * wrapper, which marshals strings as BSTRs, object arguments as VARIANTs and node results as COM
 * interface pointers. Because no member uses PreserveSig, a failing HRESULT surfaces as a managed
 * exception, and each return value is the native retval.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace MSXML2
{
  /// <summary>
  /// The Guid is the identity QueryInterface asks for, so changing it makes casts from the wrapper
  /// fail. FDual exposes both a vtable and IDispatch, and for a ComImport interface the declaration
  /// order fixes the vtable slots. Reordering or inserting members would route early-bound calls to
  /// the wrong native method.
  /// </summary>
  [ComImport, Guid("2933BF95-7B36-11D2-B20E-00C04F983E60")]
  [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
  public interface IXMLDOMDocument2 : MSXML2.IXMLDOMDocument
  {
    /// <summary>
    /// refChild is marshalled as a VARIANT rather than an interface, so it can carry either a node
    /// or null. A null object is sent as an empty VARIANT.
    /// </summary>
    [DispId(13)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMNode insertBefore([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In, MarshalAs(UnmanagedType.Struct)] object refChild);
    
    [DispId(14)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMNode replaceChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode oldChild);
    
    [DispId(15)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMNode removeChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode childNode);
    
    [DispId(16)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMNode appendChild([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild);
    
    /// <summary>
    /// Under COM interop a bool without MarshalAs travels as VARIANT_BOOL. The managed true or
    /// false is converted from that value.
    /// </summary>
    [DispId(17)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool hasChildNodes();
    
    [DispId(19)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMNode cloneNode([In] bool deep);
    
    /// <summary>
    /// get_dataType and set_dataType share DispId 26 because late binding tells a property get from
    /// a put by invoke kind, not by id. SpecialName keeps them as accessor methods. The getter
    /// returns a VARIANT while the setter takes a BSTR, so a value that was set as a string is read
    /// back as an object that must be unpacked.
    /// </summary>
    [DispId(26)]
    [SpecialName]
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    object get_dataType();
    
    [DispId(26)]
    [SpecialName]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void set_dataType([In, MarshalAs(UnmanagedType.BStr)] string dataTypeName);
    
    /// <summary>
    /// The transform result comes back as a single BSTR. transformNodeToObject instead writes into
    /// a caller-supplied VARIANT target and returns nothing.
    /// </summary>
    [DispId(28)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    string transformNode([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet);
    
    /// <summary>
    /// The query string crosses as a BSTR, and the result is a COM list interface, not a managed
    /// collection.
    /// </summary>
    [DispId(29)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMNodeList selectNodes([In, MarshalAs(UnmanagedType.BStr)] string queryString);
    
    [DispId(30)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMNode selectSingleNode([In, MarshalAs(UnmanagedType.BStr)] string queryString);
    
    [DispId(35)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void transformNodeToObject([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet, [In, MarshalAs(UnmanagedType.Struct)] object outputObject);
    
    [DispId(41)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMElement createElement([In, MarshalAs(UnmanagedType.BStr)] string tagName);
    
    [DispId(42)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMDocumentFragment createDocumentFragment();
    
    [DispId(43)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMText createTextNode([In, MarshalAs(UnmanagedType.BStr)] string data);
    
    [DispId(44)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMComment createComment([In, MarshalAs(UnmanagedType.BStr)] string data);
    
    [DispId(45)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMCDATASection createCDATASection([In, MarshalAs(UnmanagedType.BStr)] string data);
    
    [DispId(46)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMProcessingInstruction createProcessingInstruction([In, MarshalAs(UnmanagedType.BStr)] string target, [In, MarshalAs(UnmanagedType.BStr)] string data);
    
    [DispId(47)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMAttribute createAttribute([In, MarshalAs(UnmanagedType.BStr)] string name);
    
    [DispId(49)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMEntityReference createEntityReference([In, MarshalAs(UnmanagedType.BStr)] string name);
    
    [DispId(50)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMNodeList getElementsByTagName([In, MarshalAs(UnmanagedType.BStr)] string tagName);
    
    /// <summary>
    /// type is a VARIANT, so the boxed type of the managed argument decides which VARIANT type the
    /// native side receives. For example, a C# int arrives as VT_I4 and a string as VT_BSTR.
    /// </summary>
    [DispId(54)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMNode createNode([In, MarshalAs(UnmanagedType.Struct)] object type, [In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.BStr)] string namespaceURI);
    
    [DispId(56)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMNode nodeFromID([In, MarshalAs(UnmanagedType.BStr)] string idString);
    
    /// <summary>
    /// The bool is the native retval. A false result and a thrown exception from a failing HRESULT
    /// are separate outcomes, so callers may need to handle both.
    /// </summary>
    [DispId(58)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool load([In, MarshalAs(UnmanagedType.Struct)] object xmlSource);
    
    [DispId(62)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void abort();
    
    /// <summary>
    /// Takes the markup itself as one BSTR, whereas load takes its source as a VARIANT.
    /// </summary>
    [DispId(63)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool loadXML([In, MarshalAs(UnmanagedType.BStr)] string bstrXML);
    
    [DispId(64)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void save([In, MarshalAs(UnmanagedType.Struct)] object destination);
    
    /// <summary>
    /// DispIds 203 to 205 come from a separate id range from the inherited members, and each must
    /// match the native ids for late-bound calls.
    /// </summary>
    [DispId(203)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    IXMLDOMParseError validate();
    
    /// <summary>
    /// value is boxed into a VARIANT by its managed type, so passing true sends VT_BOOL and passing
    /// a string sends VT_BSTR. getProperty returns the matching VARIANT unboxed as object.
    /// </summary>
    [DispId(204)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void setProperty([In, MarshalAs(UnmanagedType.BStr)] string name, [In, MarshalAs(UnmanagedType.Struct)] object value);
    
    [DispId(205)]
    [return: MarshalAs(UnmanagedType.Struct)]
    [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    object getProperty([In, MarshalAs(UnmanagedType.BStr)] string name);
  }
  
}
