/*
 * Message kind codes numbered from 0 at TypeNone, so Hallo is 1, msg is 3 and State is 4.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Security;

namespace IpPbx.CLMgrLib
{
	public enum MSGTYPE
	{
		TypeNone,

		Hallo,

		Bye,

		msg,

		State
	}
}
