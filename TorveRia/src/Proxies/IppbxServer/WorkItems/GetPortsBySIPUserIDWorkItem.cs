/*
 * Looks up ports by a SIP user ID, passed as a string, in one proxy call. The ID is fixed at
 * construction, and RetVal returns the result once _SendRequest has run.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetPortsBySIPUserIDWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		TPortEnum m_RetVal;
		string m_SIPUserID;

		public GetPortsBySIPUserIDWorkItem(WellaTiaWse proxy, string SIPUserID)
			: base(proxy)
		{
			m_SIPUserID = SIPUserID;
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
			m_RetVal = m_Proxy.GetPortsBySIPUserID(m_SIPUserID);
		}
		#endregion
	}
}
