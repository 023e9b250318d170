/*
 * Handler shape for the stopped notice, taking its VIDEORESULT; ComVisible(false) keeps it off
 * COM.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace IpPbx.CLMgrLib
{
	[ComVisible(false)]
	public delegate void IVideoSessionEvents_OnStoppedVideoEventHandler([In][ComAliasName("IpPbx.CLMgrLib.VIDEORESULT")] VIDEORESULT videores);
}
