/*
 * Sends a Clear call for one row, identified by the Guid given at construction, and keeps no
 * result.
 */
using System;
using TorveRia.WSLocation;


namespace TorveRia.Proxies.Locations.WorkItems
{
	internal class ClearWorkItem : LocationEnumWorkItem
	{
		Guid m_RowID;
		public ClearWorkItem(CyraRiaWse proxy, Guid RowID)
			: base(proxy)
		{
			m_RowID = RowID;
		}
		protected override void _SendRequest()
		{
			m_Proxy.Clear(m_RowID);
		}
	}

}
