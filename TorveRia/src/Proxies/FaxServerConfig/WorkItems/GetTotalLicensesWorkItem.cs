/*
 * Queries the configuration proxy for licence totals. The call's integer return goes to RetVal,
 * and its two out parameters go to the user and channel counts.
 */
using TorveRia.WSFaxServerConfig;

namespace TorveRia.Proxies.FaxServerConfig.WorkItems
{
	internal class GetTotalLicensesWorkItem : FaxServerConfigWorkItem
	{
        private uint m_EffectiveTotalFaxUsers;
        private uint m_EffectiveTotalFaxChannels;
        private int m_HResult;


        //---------------------------------------------

        public GetTotalLicensesWorkItem(ALTALIXFaxServerConfigWse proxy) : base(proxy)
		{
		}

        //---------------------------------------------

        protected override void _SendRequest()
		{
            // Out parameters are always assigned when the call returns normally. If it throws, all
            // three fields keep their earlier values, which are 0 on a fresh item.
            m_HResult = m_Proxy.GetTotalLicenses(out m_EffectiveTotalFaxUsers, out m_EffectiveTotalFaxChannels);
		}

        //---------------------------------------------

        public uint EffectiveTotalFaxUsers
        {
            get { return m_EffectiveTotalFaxUsers; }
        }

        //---------------------------------------------

        public uint EffectiveTotalFaxChannels
        {
            get { return m_EffectiveTotalFaxChannels; }
        }

        //---------------------------------------------

        public int RetVal
        {
            get { return m_HResult; }
        }
	}
}
