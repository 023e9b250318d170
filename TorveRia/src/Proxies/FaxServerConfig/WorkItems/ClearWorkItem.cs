/*
 * Calls the configuration proxy's Clear for one row, identified by the GUID captured at
 * construction. No result is stored.
 */
using System;
using TorveRia.WSFaxServerConfig;

namespace TorveRia.Proxies.FaxServerConfig.WorkItems
{
	internal class ClearWorkItem : FaxServerConfigWorkItem
	{
        private Guid m_RowGuid;

        //---------------------------------------------

        public ClearWorkItem(ALTALIXFaxServerConfigWse proxy, Guid rowGuid):base(proxy)
		{
            m_RowGuid = rowGuid;
		}

        //---------------------------------------------

        protected override void _SendRequest()
		{
            m_Proxy.Clear(m_RowGuid);
		}
	}
}
