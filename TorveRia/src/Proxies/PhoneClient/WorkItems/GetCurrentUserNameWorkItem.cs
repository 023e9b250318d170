/*
 * Wraps the proxy's GetCurrentUserName call as a work item. It keeps both the call's integer
 * return value and the name delivered through its out parameter, so each can be read later.
 */
using TorveRia.WSPhoneClientFacade;


namespace TorveRia.Proxies.PhoneClient.WorkItems
{
    internal class GetCurrentUserNameWorkItem : PhoneClientWorkItem
    {
        #region ОбЯвлЕМ:

        private int m_RetVal;
        private string m_UserName;

        #endregion

        public GetCurrentUserNameWorkItem( LibManager libManager, TaldeRen proxy )
            : base( libManager, proxy )
        {}

        
        protected override void _SendRequest()
        {
            // The out argument writes straight into m_UserName, so one call sets both fields.
            m_RetVal = m_Proxy.GetCurrentUserName( out m_UserName );
        }

        #region ОбЯвлЕМ ОаПьПЩЖС:

        public int RetVal
        {
            get { return m_RetVal; }
        }

        public string UserName
        {
            get { return m_UserName; }
        }

        #endregion
    }
}
