/*
 * Invokes checkSecurity on the fax server configuration proxy when the request is sent. Nothing is
 * passed and nothing is kept.
 */
using TorveRia.WSFaxServerConfig;

namespace TorveRia.Proxies.FaxServerConfig.WorkItems
{
	internal class CheckSecurityWorkItem : FaxServerConfigWorkItem
	{

        //---------------------------------------------

        public CheckSecurityWorkItem(ALTALIXFaxServerConfigWse proxy)
            : base(proxy)
		{
		}

        //---------------------------------------------

        protected override void _SendRequest()
		{
		    m_Proxy.checkSecurity();
		}
	}
}
