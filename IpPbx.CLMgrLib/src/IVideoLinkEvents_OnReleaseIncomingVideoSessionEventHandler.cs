/*
 * Handler shape for the incoming-session release event, kept off COM by ComVisible(false).
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace IpPbx.CLMgrLib
{
	[ComVisible(false)]
	public delegate void IVideoLinkEvents_OnReleaseIncomingVideoSessionEventHandler();
}
