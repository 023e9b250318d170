/*
 * Passes a user's TFeature array to FillFeatureList by ref, so the proxy may replace the
 * reference; FeatureList returns whatever array the call left, or the caller's own array before
 * _SendRequest runs.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class FillFeatureListWorkItem : PhoneClientWorkItem
	{
		private int m_UserID;
		private TFeature[] m_FeatureList;

		public FillFeatureListWorkItem(LibManager libManager, TaldeRen proxy, int UserID, TFeature[] FeatureList)
			:base(libManager, proxy)
		{
			m_UserID = UserID;
			m_FeatureList = FeatureList;
		}

		protected override void _SendRequest()
		{
			m_Proxy.FillFeatureList(m_UserID, ref m_FeatureList);
		}

		public TFeature[] FeatureList
		{
			get 
			{
				return m_FeatureList;
			}
		}
	}
}
