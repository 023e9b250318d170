/*
 * Wraps the proxy's GetObleRoPinAndMACList call as a work item. It keeps the
 * TUserObleRoPINMACListEnum the call returns so RetVal can hand it out once _SendRequest has run.
 */
using TorveRia.WSPhoneClientFacade;


namespace TorveRia.Proxies.PhoneClient.WorkItems
{
    internal class GetObleRoPinAndMACListWorkItem : PhoneClientWorkItem
    {
        #region ОбЯвлЕМ:

        private TUserObleRoPINMACListEnum m_RetVal;

        #endregion

        public GetObleRoPinAndMACListWorkItem( LibManager libManager, TaldeRen proxy )
            : base( libManager, proxy )
        {}


        protected override void _SendRequest()
        {
            // Overwrites any earlier result, so each send replaces what RetVal returns.
            m_RetVal = m_Proxy.GetObleRoPinAndMACList();
        }

        #region ОбЯвлЕМ ОаПьПЩЖС:

        public TUserObleRoPINMACListEnum RetVal
        {
            get { return m_RetVal; }
        }

        #endregion
    }
}
