/*
 * Asks the server which port selection applies to a call from a calling party, through a port
 * bundle, to a called number. The constructor stores five query values, and _SendRequest forwards
 * them in one GetPortSelection call whose result RetVal exposes.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetPortSelectionWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		TPortSelectionEnum m_RetVal;
		int m_PortBundleID;
		int m_CallingPartyID;
		int m_CallingPartyType;
		string m_CallingNumber;
		string m_CalledNumber;

		public GetPortSelectionWorkItem(WellaTiaWse proxy, int PortBundleID, int CallingPartyID, int CallingPartyType, string CallingNumber, string CalledNumber)
			: base(proxy)
		{
			m_PortBundleID = PortBundleID;
			m_CallingPartyID = CallingPartyID;
			m_CallingPartyType = CallingPartyType;
			m_CalledNumber = CalledNumber;
			m_CallingNumber = CallingNumber;
		}
		#endregion
		#region Public item fields
		public TPortSelectionEnum RetVal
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
			m_RetVal = m_Proxy.GetPortSelection(m_PortBundleID, m_CallingPartyID, m_CallingPartyType, m_CallingNumber, m_CalledNumber);
		}
		#endregion
	}
}
