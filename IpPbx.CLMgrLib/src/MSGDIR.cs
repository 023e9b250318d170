/*
 * Message direction codes. DirNone is 0 and the others follow in order, so Request is 1 and
 * ResponseTimeout is 3.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Security;

namespace IpPbx.CLMgrLib
{
	public enum MSGDIR
	{
		DirNone = 0,

		Request,

		ResponseOK,

		ResponseTimeout
	}
}
