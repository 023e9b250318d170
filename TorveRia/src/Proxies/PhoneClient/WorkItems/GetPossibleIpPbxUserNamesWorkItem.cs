/*
 * Wraps the proxy's GetPossibleIpPbxUserNames call as a work item. _SendRequest stores the
 * returned string array, and RetVal gives it back.
 */
using TorveRia.WSPhoneClientFacade;


namespace TorveRia.Proxies.PhoneClient.WorkItems
{
    internal class GetPossibleIpPbxUserNamesWorkItem : PhoneClientWorkItem
    {
        #region ОбЯвлЕМ:

        private string[] m_RetVal;

        #endregion

        public GetPossibleIpPbxUserNamesWorkItem( LibManager libManager, TaldeRen proxy )
            : base( libManager, proxy )
        {}

        
        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetPossibleIpPbxUserNames();
        }

        #region ОбЯвлЕМ ОаПьПЩЖС:

        /// <summary>
        /// Returns the stored array itself rather than a copy, and gives null before any send.
        /// </summary>
        public string[] RetVal
        {
            get { return m_RetVal; }
        }

        #endregion
    }
}
