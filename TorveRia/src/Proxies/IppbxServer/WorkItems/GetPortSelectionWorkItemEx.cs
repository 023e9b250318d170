/*
 * Handles extended port selection for a call that may have been redirected. Besides the
 * originating party and number, it carries the redirecting party ID, the redirecting number and
 * the called party. The constructor stores these seven values, and _SendRequest sends them in one
 * GetPortSelectionEx call whose result RetVal exposes.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetPortSelectionWorkItemEx : IpPbxServerFacadeWorkItem
	{
		#region Members
		TPortSelectionEnum m_RetVal;
		int m_PortBundleID;
		int m_OriginatingPartyID;
		int m_OriginatingPartyType;
		string m_OriginatingNumber;
		int m_RedirectionPartyID;
		string m_RedirectingNumber;
		string m_CalledParty;

        public GetPortSelectionWorkItemEx(WellaTiaWse proxy, int PortBundleID, int OriginatingPartyID, int OriginatingPartyType, string OriginatingNumber, int RedirectingPartyID, string RedirectingNumber, string CalledParty)
			: base(proxy)
		{
			m_PortBundleID = PortBundleID;
			m_OriginatingNumber = OriginatingNumber;
			m_OriginatingPartyID = OriginatingPartyID;
			m_OriginatingPartyType = OriginatingPartyType;
			m_RedirectingNumber = RedirectingNumber;
			// The RedirectingPartyID parameter is stored in m_RedirectionPartyID, which is the
			// field _SendRequest sends.
			m_RedirectionPartyID = RedirectingPartyID;
			m_CalledParty = CalledParty;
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
            m_RetVal = m_Proxy.GetPortSelectionEx(m_PortBundleID, m_OriginatingPartyID, m_OriginatingPartyType, m_OriginatingNumber, m_RedirectionPartyID, m_RedirectingNumber, m_CalledParty);
		}
		#endregion
	}
}
