/*
 * Wraps the proxy's GetCurrentUserDevices call as a work item. _SendRequest keeps the returned
 * string array, and RetVal exposes it.
 */
using TorveRia.WSPhoneClientFacade;


namespace TorveRia.Proxies.PhoneClient.WorkItems
{
    internal class GetCurretnUserDevicesWorkItem : PhoneClientWorkItem
    {
        #region ОбЯвлЕМ:

        private string[] m_RetVal;

        #endregion

        public GetCurretnUserDevicesWorkItem( LibManager libManager, TaldeRen proxy )
            : base( libManager, proxy )
        {}

        
        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetCurrentUserDevices();
        }

        #region ОбЯвлЕМ ОаПьПЩЖС:

        /// <summary>
        /// Hands out the stored array itself rather than a copy, so callers see null until
        /// _SendRequest has run.
        /// </summary>
        public string[] RetVal
        {
            get { return m_RetVal; }
        }

        #endregion
    }
}
