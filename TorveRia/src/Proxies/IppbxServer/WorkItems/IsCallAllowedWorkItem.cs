/*
 * Asks the server whether a calling party may call a number, given a public access prefix, and
 * keeps the boolean answer for RetVal.
 */
using TorveRia.WSIppbxServerFacade;


namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class IsCallAllowedWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		string m_sNumber;
		string m_sPublicAccessPrefix;
		int m_iCallingPartyID;
		CallingPartyType m_eCallingPartyType;
		bool m_RetVal;

		public IsCallAllowedWorkItem(WellaTiaWse proxy, int iCallingPartyID, CallingPartyType eCallingPartyType, string sNumber, string sPublicAccessPrefix)
			: base(proxy)
		{
			m_iCallingPartyID = iCallingPartyID;
			m_eCallingPartyType = eCallingPartyType;
			m_sNumber = sNumber;
			m_sPublicAccessPrefix = sPublicAccessPrefix;
		}
		#endregion
		#region Public item fields
		public bool RetVal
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
			// The calling party type enum is sent as its int value; RetVal reads false until this
			// call has run.
			m_RetVal = m_Proxy.IsCallAllowed(m_iCallingPartyID, (int)m_eCallingPartyType, m_sNumber, m_sPublicAccessPrefix);
		}
		#endregion
	}
}
