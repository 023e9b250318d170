/*
 * Declares the handler shape for an invitation event, whose three strings arrive from COM as
 * BSTRs.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace IpPbx.CLMgrLib
{
	[ComVisible(false)]
	public delegate void ICollaborationLinkEvents_OnInvitationEventHandler([In][MarshalAs(UnmanagedType.BStr)] string bstrTool, [In][MarshalAs(UnmanagedType.BStr)] string bstrVersion, [In][MarshalAs(UnmanagedType.BStr)] string bstrInvitation);
}
