/*
 * Declares a dispatch-only sink for three session events, each carrying a VIDEORESULT:
 * acknowledgements for start and for stop, and a separate stopped notice at DispId 3. ComAliasName
 * keeps the type library's name for that enum type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace IpPbx.CLMgrLib
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("F8E555ED-4C00-11D3-80BC-00105A653379")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVideoSessionEvents
	{
		/// <summary>
		/// The COM source calls this through IDispatch.Invoke with DispId 1, so changing the number
		/// would silently detach the handler.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void OnStartVideoAck([In][ComAliasName("IpPbx.CLMgrLib.VIDEORESULT")] VIDEORESULT videores);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void OnStopVideoAck([In][ComAliasName("IpPbx.CLMgrLib.VIDEORESULT")] VIDEORESULT videores);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void OnStoppedVideo([In][ComAliasName("IpPbx.CLMgrLib.VIDEORESULT")] VIDEORESULT videores);
	}
}
