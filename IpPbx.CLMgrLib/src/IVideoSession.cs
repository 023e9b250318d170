/*
 * Drives a COM video session through four calls that take no arguments, at DispIds 2 to 5, for
 * start, stop, suspend and resume. None of them returns a value, so a failure reaches .NET only as
 * an exception raised from the HRESULT.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace IpPbx.CLMgrLib
{
	[Guid("F8E555EC-4C00-11D3-80BC-00105A653379")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IVideoSession
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void StartVideo();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopVideo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void SuspendVideo();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void ResumeVideo();
	}
}
