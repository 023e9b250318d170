/*
 * Declares the dispatch-only sink through which the COM object raises three video events that take
 * no arguments. Calls reach the sink by DispId, so the numbers 1 to 3 must match those the source
 * fires.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace IpPbx.CLMgrLib
{
	[Guid("F8E555F0-4C00-11D3-80BC-00105A653379")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVideoLinkEvents
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnIncomingVideo();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnReleaseIncomingVideoSession();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnReleaseOutgoingVideoSession();
	}
}
