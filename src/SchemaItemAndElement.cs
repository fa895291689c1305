/*
 * Declares COM-imported interfaces that let .NET callers read schema items from the native parser.
 * Every call is forwarded to the native object, and strings come back as BSTRs that are converted
 * to .NET strings. The element interface repeats the common item members before its own, so one
 * reference to an element gives access to both sets of data. Calls bind to native slots by
 * position, so the declaration order of the members in each interface must not change.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MSXML2
{
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("50EA08B3-DD1B-4664-9A50-C2F40F4BD79A")]
	[ComImport]
	public interface ISchemaItem
	{
		[DispId(1457)]
		string name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1457)]
			get;
		}

		[DispId(1459)]
		string namespaceURI
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1459)]
			get;
		}

		[DispId(1467)]
		ISchema schema
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1467)]
			get;
		}

		[DispId(1440)]
		string id
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1440)]
			get;
		}

		[DispId(1446)]
		[ComAliasName("MSXML2.SOMITEMTYPE")]
		SOMITEMTYPE itemType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1446)]
			[return: ComAliasName("MSXML2.SOMITEMTYPE")]
			get;
		}

		[DispId(1478)]
		IVBSAXAttributes unhandledAttributes
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1478)]
			get;
		}

		/// <summary>
		/// The sink is marshalled as a raw IUnknown pointer rather than a typed interface, so this
		/// declaration places no interface requirement on the object passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1483)]
		bool writeAnnotation([In] [MarshalAs(UnmanagedType.IUnknown)] object annotationSink);
	}

	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("50EA08B7-DD1B-4664-9A50-C2F40F4BD79A")]
	[ComImport]
	public interface ISchemaElement : ISchemaParticle
	{
		/// <summary>
		/// The item members are redeclared with new because a .NET interface does not pass its
		/// base's native slots on to a derived COM interface. These copies keep the same order and
		/// DispIds as in ISchemaItem, so the element's slots begin with them.
		/// </summary>
		[DispId(1457)]
		new string name
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1457)]
			get;
		}

		[DispId(1459)]
		new string namespaceURI
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1459)]
			get;
		}

		[DispId(1467)]
		new ISchema schema
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1467)]
			get;
		}

		[DispId(1440)]
		new string id
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1440)]
			get;
		}

		[DispId(1446)]
		[ComAliasName("MSXML2.SOMITEMTYPE")]
		new SOMITEMTYPE itemType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1446)]
			[return: ComAliasName("MSXML2.SOMITEMTYPE")]
			get;
		}

		[DispId(1478)]
		new IVBSAXAttributes unhandledAttributes
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1478)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1483)]
		new bool writeAnnotation([In] [MarshalAs(UnmanagedType.IUnknown)] object annotationSink);

		/// <summary>
		/// This is marshalled as a VARIANT and returned as a boxed object, so check its runtime
		/// type before converting it instead of casting straight to a fixed numeric type.
		/// </summary>
		[DispId(1455)]
		object minOccurs
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1455)]
			get;
		}

		[DispId(1451)]
		object maxOccurs
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1451)]
			get;
		}

		[DispId(1476)]
		ISchemaType type
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1476)]
			get;
		}

		[DispId(1469)]
		ISchemaComplexType scope
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1469)]
			get;
		}

		/// <summary>
		/// The value is returned as the raw string, not converted to the element's type; the same
		/// holds for fixedValue below.
		/// </summary>
		[DispId(1431)]
		string defaultValue
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1431)]
			get;
		}

		[DispId(1438)]
		string fixedValue
		{
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1438)]
			get;
		}

		[DispId(1443)]
		bool isNillable
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1443)]
			get;
		}

		[DispId(1441)]
		ISchemaItemCollection identityConstraints
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1441)]
			get;
		}

		[DispId(1471)]
		ISchemaElement substitutionGroup
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1471)]
			get;
		}

		/// <summary>
		/// Both derivation-method properties return the SCHEMADERIVATIONMETHOD enum. ComAliasName
		/// keeps the type library's name for that enum in the metadata.
		/// </summary>
		[DispId(1472)]
		[ComAliasName("MSXML2.SCHEMADERIVATIONMETHOD")]
		_SCHEMADERIVATIONMETHOD substitutionGroupExclusions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1472)]
			[return: ComAliasName("MSXML2.SCHEMADERIVATIONMETHOD")]
			get;
		}

		[DispId(1433)]
		[ComAliasName("MSXML2.SCHEMADERIVATIONMETHOD")]
		_SCHEMADERIVATIONMETHOD disallowedSubstitutions
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1433)]
			[return: ComAliasName("MSXML2.SCHEMADERIVATIONMETHOD")]
			get;
		}

		[DispId(1442)]
		bool isAbstract
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1442)]
			get;
		}

		/// <summary>
		/// This is the last declared member, so it occupies the final native slot of the element
		/// interface, and anything added here would shift no existing slot only if placed after it.
		/// </summary>
		[DispId(1444)]
		bool isReference
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1444)]
			get;
		}
	}
}
