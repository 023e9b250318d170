/*
 * Wraps the proxy's GetNarrowUserList call as a work item. _SendRequest keeps the
 * TNarrowUserListEnum result, and RetVal reads it back.
 */
using TorveRia.WSPhoneClientFacade;


namespace TorveRia.Proxies.PhoneClient.WorkItems
{
    internal class GetNarrowUserListWorkItem : PhoneClientWorkItem
    {
        #region ОбЯвлЕМ:

        private TNarrowUserListEnum m_RetVal;

        #endregion

        public GetNarrowUserListWorkItem( LibManager libManager, TaldeRen proxy )
            : base( libManager, proxy )
        {}


        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetNarrowUserList();
        }

        #region ОбЯвлЕМ ОаПьПЩЖС:

        /// <summary>
        /// Holds the enum's default value until _SendRequest has run, since nothing else assigns
        /// the field.
        /// </summary>
        public TNarrowUserListEnum RetVal
        {
            get { return m_RetVal; }
        }

        #endregion
    }
}
