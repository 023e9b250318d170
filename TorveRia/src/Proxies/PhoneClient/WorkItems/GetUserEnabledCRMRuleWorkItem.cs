/*
 * Fetches the CRM rules enabled for one user through the phone client proxy, after the base's
 * flow-control ticket grants access. The returned string array is kept for RetVal.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class GetUserEnabledCRMRuleWorkItem : PhoneClientWorkItem
	{
		#region Members
		int m_UserID;
		string[] m_retVal;

		public GetUserEnabledCRMRuleWorkItem(LibManager libManager, TaldeRen proxy, int UserID)
			: base(libManager, proxy)
		{
			m_UserID = UserID;
		}
		#endregion
		#region Public item public
		public string[] RetVal
		{
			get
			{
				return m_retVal;
			}
		}
		#endregion
		#region override CDSClientWorkItem
		protected override void _SendRequest()
		{
			m_retVal = m_Proxy.GetEnabledCRMRules(m_UserID);
		}
		#endregion
	}
}
