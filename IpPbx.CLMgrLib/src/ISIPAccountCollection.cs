/*
 * Works with a COM collection of account objects that can be changed as well as read. New entries
 * go in as IDispatch objects. Existing entries are picked out for update or deletion by a pair of
 * BSTR strings, a user ID and a realm. The AndRegister and AndUnRegister variants are separate
 * dispatch members, at DispIds 6 and 7, beside the plain add and delete.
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
	[Guid("F8E554DA-4C00-11D3-80BC-00105A653379")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[DefaultMember("Item")]
	[ComImport]
	public interface ISIPAccountCollection : IEnumerable
	{
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		new IEnumerator GetEnumerator();

		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(0)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object Item([MarshalAs(UnmanagedType.Struct), In] object index);

		/// <summary>
		/// The account object crosses as IDispatch. Here and in the other methods that return void,
		/// a failing HRESULT surfaces in .NET as an exception.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddAccount([MarshalAs(UnmanagedType.IDispatch), In] object pVal);

		/// <summary>
		/// The user ID and realm pick out the existing entry. pVal carries the new data as an
		/// IDispatch object.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void UpdateAccount([MarshalAs(UnmanagedType.BStr), In] string SIPUserID, [MarshalAs(UnmanagedType.BStr), In] string SIPRealm, [MarshalAs(UnmanagedType.IDispatch), In] object pVal);

		/// <summary>
		/// The same user ID and realm pair used by UpdateAccount identifies the entry to remove.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void DeleteAccount([MarshalAs(UnmanagedType.BStr), In] string SIPUserID, [MarshalAs(UnmanagedType.BStr), In] string SIPRealm);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void AddAccountAndRegister([MarshalAs(UnmanagedType.IDispatch), In] object pVal);

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DeleteAccountAndUnRegister([MarshalAs(UnmanagedType.BStr), In] string SIPUserID, [MarshalAs(UnmanagedType.BStr), In] string SIPRealm);
	}
}
