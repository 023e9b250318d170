/*
 * Wraps the proxy's GetUserLoginID call as a work item, storing the Guid it returns for reading
 * through RetVal.
 */
using System;
using TorveRia.WSPhoneClientFacade;


namespace TorveRia.Proxies.PhoneClient.WorkItems
{
    internal class GetLoginIDWorkItem : PhoneClientWorkItem
    {
        #region ОбЯвлЕМ:

        private Guid m_RetVal;

        #endregion

        public GetLoginIDWorkItem( LibManager libManager, TaldeRen proxy )
            : base( libManager, proxy )
        {}

        
        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetUserLoginID();
        }

        #region ОбЯвлЕМ ОаПьПЩЖС:

        /// <summary>
        /// Gives Guid.Empty until _SendRequest has assigned the field.
        /// </summary>
        public Guid RetVal
        {
            get { return m_RetVal; }
        }

        #endregion
    }
}
