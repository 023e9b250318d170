/*
 * Read-only view over a list of PortEntry items; the public constructor wraps a new, empty list.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TorveRia.Proxies.IppbxServer
{
	public class ReadOnlyTrunkCollection : ReadOnlyCollection<PortEntry>
	{
		public ReadOnlyTrunkCollection()
			: base(new List<PortEntry>())
		{
		}

		internal ReadOnlyTrunkCollection(List<PortEntry> list)
			: base(list)
		{
		}
	}
}
