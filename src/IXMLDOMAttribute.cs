/*
 * Declares the managed view of a COM XML DOM attribute node so that .NET code can call the native
 * object directly. It is a dual interface, so each member can be reached both through its vtable
 * slot and through IDispatch by its DispId. Every member is an InternalCall with no body, and the
 * runtime forwards each call to the COM object. The inherited IXMLDOMNode members are declared
 * again here with `new`, in the same order as the native vtable. The two attribute-specific
 * members come last.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSXML2
{
	/// <summary>
	/// The TypeLibType flags are copied from the type library; together with the Guid they must
	/// match the registered interface, or the cast from a COM object fails at runtime.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("2933BF85-7B36-11D2-B20E-00C04F983E60")]
	[ComImport]
	public interface IXMLDOMAttribute : IXMLDOMNode
	{
		/// <summary>
		/// COM interop builds this interface's vtable only from the members declared here, not from
		/// the base interface. That is why each inherited node member is repeated with `new`.
		/// Moving, removing or inserting a member shifts every later slot, so calls would land on
		/// the wrong native method.
		/// </summary>
		[DispId(2)]
		new string nodeName
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// UnmanagedType.Struct marshals the value as a VARIANT. The managed object can therefore
		/// hold whatever variant type the native side returns or accepts.
		/// </summary>
		[DispId(3)]
		new object nodeValue
		{
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(3)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// ComAliasName only records that this enum maps to the named alias in the type library. It
		/// has no effect on how the value is marshaled.
		/// </summary>
		[DispId(4)]
		[ComAliasName("MSXML2.DOMNodeType")]
		new DOMNodeType nodeType
		{
			[DispId(4)]
			[return: ComAliasName("MSXML2.DOMNodeType")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(6)]
		new IXMLDOMNode parentNode
		{
			[DispId(6)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(7)]
		new IXMLDOMNodeList childNodes
		{
			[DispId(7)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(8)]
		new IXMLDOMNode firstChild
		{
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(9)]
		new IXMLDOMNode lastChild
		{
			[DispId(9)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(10)]
		new IXMLDOMNode previousSibling
		{
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(11)]
		new IXMLDOMNode nextSibling
		{
			[DispId(11)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(12)]
		new IXMLDOMNamedNodeMap attributes
		{
			[DispId(12)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// refChild is passed as a VARIANT object rather than as an interface pointer. The native
		/// method receives a variant here, while newChild goes across as an interface.
		/// </summary>
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new IXMLDOMNode insertBefore([In] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In] [MarshalAs(UnmanagedType.Struct)] object refChild);

		[DispId(14)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new IXMLDOMNode replaceChild([In] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild, [In] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode oldChild);

		[DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new IXMLDOMNode removeChild([In] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode childNode);

		[DispId(16)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new IXMLDOMNode appendChild([In] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode newChild);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new bool hasChildNodes();

		[DispId(18)]
		new IXMLDOMDocument ownerDocument
		{
			[DispId(18)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The deep flag is passed straight to the native method. No managed code decides whether
		/// children are copied.
		/// </summary>
		[DispId(19)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new IXMLDOMNode cloneNode([In] bool deep);

		[DispId(21)]
		new string nodeTypeString
		{
			[DispId(21)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(24)]
		new string text
		{
			[DispId(24)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(24)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// Members are laid out by declaration order, not by DispId. That is why specified (22) and
		/// definition (23) follow text (24). Sorting the members by DispId would break the vtable
		/// slots even though IDispatch calls would still resolve.
		/// </summary>
		[DispId(22)]
		new bool specified
		{
			[DispId(22)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(23)]
		new IXMLDOMNode definition
		{
			[DispId(23)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(25)]
		new object nodeTypedValue
		{
			[DispId(25)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(25)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// dataType is exposed as a getter and setter pair of SpecialName methods instead of a C#
		/// property. The getter returns a VARIANT object while the setter takes a BStr string, and
		/// a C# property cannot use different types for get and set. Both methods share DispId 26.
		/// </summary>
		[DispId(26)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new object get_dataType();

		[DispId(26)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void set_dataType([In] [MarshalAs(UnmanagedType.BStr)] string dataTypeName);

		[DispId(27)]
		new string xml
		{
			[DispId(27)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The stylesheet is passed as a node interface, and the result comes back as a single BStr
		/// string.
		/// </summary>
		[DispId(28)]
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new string transformNode([In] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet);

		[DispId(29)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new IXMLDOMNodeList selectNodes([In] [MarshalAs(UnmanagedType.BStr)] string queryString);

		[DispId(30)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new IXMLDOMNode selectSingleNode([In] [MarshalAs(UnmanagedType.BStr)] string queryString);

		[DispId(31)]
		new bool parsed
		{
			[DispId(31)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(32)]
		new string namespaceURI
		{
			[DispId(32)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(33)]
		new string prefix
		{
			[DispId(33)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(34)]
		new string baseName
		{
			[DispId(34)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// The output target is passed as a VARIANT object, so any object the native side accepts
		/// can be used. Nothing is returned to managed code.
		/// </summary>
		[DispId(35)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void transformNodeToObject([In] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode stylesheet, [In] [MarshalAs(UnmanagedType.Struct)] object outputObject);

		/// <summary>
		/// The attribute-specific members start here and are placed after every inherited member.
		/// This keeps their slots behind the base node slots, and their DispIds (118, 120) do not
		/// overlap the node range used above.
		/// </summary>
		[DispId(118)]
		string name
		{
			[DispId(118)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// value is marshaled as a VARIANT in both directions, like nodeValue, so reads and writes
		/// carry an object rather than a string.
		/// </summary>
		[DispId(120)]
		object value
		{
			[DispId(120)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(120)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}
	}
}
