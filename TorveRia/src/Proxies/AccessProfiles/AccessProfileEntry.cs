/*
 * A concrete access profile entry that only forwards to its base class, either as a fresh detached
 * entry or wrapping an existing transport record.
 */
using System;
using TorveRia.WSAccessProfile;

namespace TorveRia.Proxies.AccessProfiles
{
	public class AccessProfileEntry : AccessProfileEntryBase
	{
		// Constructor(s):
		//================
		public AccessProfileEntry() : base()
		{
		}

		internal AccessProfileEntry(AccessProfileEnum Enum, TAccessProfileEnum.TAccessProfileEntry TEntry) : base(Enum, TEntry)
		{
		}
	}
}
