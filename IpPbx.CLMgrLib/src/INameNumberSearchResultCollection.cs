/*
 * Binds a COM collection that can be filled as well as read. A caller takes a blank element from
 * CreateItem, fills it in, then passes it to AddItem. Walking the collection and indexing it work
 * as in the other collection interfaces.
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
	[Guid("F8E55543-4C00-11D3-80BC-00105A653379")]
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface INameNumberSearchResultCollection : IEnumerable
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object Item([MarshalAs(UnmanagedType.Struct), In] object index);

		/// <summary>
		/// A new, empty result for AddItem.
		/// </summary>
		[DispId(2)]
		object CreateItem
		{
			// The getter is marshaled as IDispatch rather than a VARIANT, so .NET receives the COM
			// object itself as a late-bound object.
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// The element goes in as IDispatch, so any object passed here must be a COM-callable
		/// object; a value from CreateItem is one.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddItem([MarshalAs(UnmanagedType.IDispatch), In] object pVal);
	}
}
