/*
 * Declares the creatable COM class behind ILoggedInDevicesCollection. Using new on this type
 * creates the COM object through its class GUID, and the extern members forward to that object.
 * With ClassInterfaceType.None, no class interface is generated, so the object is reached through
 * the interfaces it implements.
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
	[DefaultMember("Item")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("F8E55597-4C00-11D3-80BC-00105A653379")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class LoggedInDevicesCollectionClass : ILoggedInDevicesCollection, LoggedInDevicesCollection, IEnumerable
	{
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// extern with InternalCall means there is no managed body: each call goes to the COM
		/// object's member at DispId 0.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern object Item([MarshalAs(UnmanagedType.Struct), In] object index);
	}
}
