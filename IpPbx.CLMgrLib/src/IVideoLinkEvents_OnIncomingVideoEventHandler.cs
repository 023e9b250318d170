/*
 * Handler shape for the incoming-video event; ComVisible(false) keeps it off COM.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace IpPbx.CLMgrLib
{
	[ComVisible(false)]
	public delegate void IVideoLinkEvents_OnIncomingVideoEventHandler();
}
