/*
 * Looks up ports by a SIP user name in one proxy call. The name is fixed at construction, and
 * RetVal returns the port list once _SendRequest has run.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetPortsBySIPUserNameWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		TPortEnum m_RetVal;
		string m_SIPUserName;

		public GetPortsBySIPUserNameWorkItem(WellaTiaWse proxy, string SIPUserName)
			: base(proxy)
		{
			m_SIPUserName = SIPUserName;
		}
		#endregion
		#region Public item fields
		public TPortEnum RetVal
		{
			get
			{
				return m_RetVal;
			}

		}

		#endregion
		#region Protected
		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.GetPortsBySIPUserName(m_SIPUserName);
		}
		#endregion
	}
}
