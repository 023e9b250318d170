/*
 * Wraps the client facade's GetIFBConfig call as a work item that unpacks one response into four
 * read-only properties. _SendRequest fills all of them from a single call. The return value
 * becomes iType, and the three out parameters become bIsActive, strMaster and strStandby.
 */
using TorveRia.WSFaxClientFacade;
using TorveRia.WSFaxAdminFacade;

namespace TorveRia.Proxies.FaxClient.WorkItems
{
    internal class GetIFBConfigWorkItem : FaxClientFacadeWorkItem
    {
        private int m_iType;
        private bool m_bIsActive;
        private string m_strMaster;
        private string m_strStandby;

        public int iType
        {
            get
            {
                return m_iType;
            }
        }

        public bool bIsActive
        {
            get
            {
                return m_bIsActive;
            }
        }

        public string strMaster
        {
            get
            {
                return m_strMaster;
            }
        }

        public string strStandby
        {
            get
            {
                return m_strStandby;
            }
        }

        public GetIFBConfigWorkItem(LibManager libManager, ALTALIXFaxClientFacadeWse proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            // The out parameters are written straight into the fields, so all four values come
            // from the same response. Before this runs they read 0, false, null and null.
            m_iType = m_Proxy.GetIFBConfig(out m_bIsActive,out m_strMaster,out m_strStandby);
        }
    }
}
