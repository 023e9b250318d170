/*
 * Has the configuration proxy fill a feature list for one user ID, starting from an array the
 * caller supplies.
 */
using TorveRia.WSFaxServerConfig;

namespace TorveRia.Proxies.FaxServerConfig.WorkItems
{
	internal class FillFeatureListWorkItem : FaxServerConfigWorkItem
	{
        private int m_UserID;
        private TFeature[] m_FeatureList;

        //---------------------------------------------

        public FillFeatureListWorkItem(ALTALIXFaxServerConfigWse proxy, int UserID, TFeature[] FeatureList):base(proxy)
		{
            m_UserID = UserID;
            m_FeatureList = FeatureList;
		}

        //---------------------------------------------

        protected override void _SendRequest()
		{
            // The array is passed by ref, so the proxy may replace it. FeatureList then returns
            // whatever reference the call left, which is the caller's original array only if it
            // was not reassigned.
            m_Proxy.FillFeatureList(m_UserID, ref m_FeatureList);
		}

        //---------------------------------------------

        public TFeature[] FeatureList
        {
            get { return m_FeatureList; }
        }
	}
}
