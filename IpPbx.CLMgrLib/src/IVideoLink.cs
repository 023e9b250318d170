/*
 * Binds a COM interface with two calls, each of which hands a session object, passed as IDispatch,
 * back to the COM side for destruction: one call for outgoing sessions and one for incoming.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace IpPbx.CLMgrLib
{
	[Guid("F8E555EF-4C00-11D3-80BC-00105A653379")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVideoLink
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void DestroyOutgoingVideoSession([MarshalAs(UnmanagedType.IDispatch), In] object pVal);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DestroyIncomingVideoSession([MarshalAs(UnmanagedType.IDispatch), In] object pVal);
	}
}
