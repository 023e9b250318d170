/*
 * Sends a user's CRM rule names to SetEnabledCRMRules; the array is stored as given and passed on
 * when _SendRequest runs, with no result kept.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class SetUserEnabledCRMRulesWorkItem : PhoneClientWorkItem
	{
		private string[] m_RuleNames;
		private int m_UserID;

		public SetUserEnabledCRMRulesWorkItem(LibManager libManager, TaldeRen proxy, int UserID, string[] RuleNames)
			:base(libManager, proxy)
		{
			m_RuleNames = RuleNames;
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_Proxy.SetEnabledCRMRules(m_UserID, m_RuleNames);
		}
	}
}
