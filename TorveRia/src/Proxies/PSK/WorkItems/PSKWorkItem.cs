/*
 * Work items that each make one PSK service call in _SendRequest. Any result is kept for the
 * caller to read through RetVal once the item has run. PSKWorkItem keeps the proxy typed as
 * SWSPSKFacadeWse, and it also passes the same proxy to the base.
 */
namespace TorveRia.Proxies.PSK.WorkItems
{
    internal abstract class PSKWorkItem : CDSClientWorkItem
    {
        protected TorveRia.WSPSKFacade.SWSPSKFacadeWse m_Proxy;

        public PSKWorkItem(TorveRia.WSPSKFacade.SWSPSKFacadeWse proxy)
            : base(proxy)
        {
            this.m_Proxy = proxy;
        }
    }

    internal class CheckSecurityWorkItem : PSKWorkItem
    {
        public CheckSecurityWorkItem(TorveRia.WSPSKFacade.SWSPSKFacadeWse proxy)
            : base(proxy)
        {
        }

        protected override void _SendRequest()
        {
            this.m_Proxy.checkSecurity();
        }
    }

    internal class GetCurrentPSKWorkItem : PSKWorkItem
    {
        /// <summary>
        /// Null until _SendRequest has run.
        /// </summary>
        private byte[] m_RetVal;

        public GetCurrentPSKWorkItem(TorveRia.WSPSKFacade.SWSPSKFacadeWse proxy)
            : base(proxy)
        {
        }

        protected override void _SendRequest()
        {
            this.m_RetVal = m_Proxy.GetCurrentPSK();
        }

        internal byte[] RetVal
        {
            get
            {
                return this.m_RetVal;
            }
        }
    }

    internal class GetCurrentPSKExWorkItem : PSKWorkItem
    {
        private byte[] m_RetVal;
        /// <summary>
        /// User ID captured at construction and passed to GetCurrentPSKEx; GetCurrentPSKWorkItem
        /// sends no user ID.
        /// </summary>
        private int m_UserID;

        public GetCurrentPSKExWorkItem(TorveRia.WSPSKFacade.SWSPSKFacadeWse proxy, int UserID)
            : base(proxy)
        {
            this.m_UserID = UserID;
        }

        protected override void _SendRequest()
        {
            this.m_RetVal = m_Proxy.GetCurrentPSKEx(this.m_UserID);
        }

        internal byte[] RetVal
        {
            get
            {
                return this.m_RetVal;
            }
        }
    }
}
