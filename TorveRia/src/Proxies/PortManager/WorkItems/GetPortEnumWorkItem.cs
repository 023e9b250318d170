/*
 * Fetches the ports of one bundle type on a host: the constructor stores the short type and the
 * host string, _SendRequest passes them to GetPortEnum, and RetVal returns the resulting
 * TPortEnum.
 */
using TorveRia.WSPortManagerFacade;

namespace TorveRia.Proxies.PortManager.WorkItems
{
	internal class GetPortEnumWorkItem : PortManagerFacadeWorkItem
	{
		private short m_PortBundleType;
		private string m_Host;

		private TorveRia.WSPortManagerFacade.TPortEnum m_RetVal;
		public GetPortEnumWorkItem(ALTALIXPortManagerFacadeWse proxy, short PortBundleType, string Host)
			:base(proxy)
		{
			m_PortBundleType = PortBundleType;
			m_Host = Host;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetPortEnum(m_PortBundleType, m_Host);
		}

		public TPortEnum RetVal
		{
			get { return m_RetVal; }
		}
	}
}
