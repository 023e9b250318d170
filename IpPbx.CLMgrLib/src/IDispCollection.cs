/*
 * Binds .NET to an existing COM collection whose elements can be walked with foreach or fetched
 * through Item, the default member. Both calls run inside the COM object. The interface is dual
 * and marked non-extensible, so late-bound callers can reach only the members declared here.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace IpPbx.CLMgrLib
{
	[Guid("3E1D1E6B-A423-45EE-AD9B-5BAA203948FC")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IDispCollection : IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard new-enum slot. The custom marshaler wraps the returned
		/// IEnumVARIANT as an IEnumerator, so foreach works unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Item([MarshalAs(UnmanagedType.Struct), In] object index);
	}
}
