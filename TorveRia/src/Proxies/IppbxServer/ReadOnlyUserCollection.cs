/*
 * Read-only view over a list of UserEntry items; the public constructor wraps a new, empty list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TorveRia.Proxies.IppbxServer
{
	public class ReadOnlyUserCollection : ReadOnlyCollection<UserEntry>
	{
		public ReadOnlyUserCollection()
			: base(new List<UserEntry>())
		{
		}

		internal ReadOnlyUserCollection(List<UserEntry> list)
			: base(list)
		{
		}
	}
}
