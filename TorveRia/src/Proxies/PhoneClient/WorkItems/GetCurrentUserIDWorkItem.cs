/*
 * Wraps one GetCurrentUserID call on the proxy as a work item. _SendRequest stores the call's
 * integer result, and RetVal hands it back afterwards.
 */
using System;
using TorveRia.WSPhoneClientFacade;


namespace TorveRia.Proxies.PhoneClient.WorkItems
{
    internal class GetCurrentUserIDWorkItem : PhoneClientWorkItem
    {
        #region ОбЯвлЕМ:

        private int m_RetVal;

        #endregion

        public GetCurrentUserIDWorkItem( LibManager libManager, TaldeRen proxy )
            : base( libManager, proxy )
        {}

        
        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetCurrentUserID();
        }

        #region ОбЯвлЕМ ОаПьПЩЖС:
        
        /// <summary>
        /// Reads 0 until _SendRequest has run, because nothing else in this class assigns the
        /// field.
        /// </summary>
        public Int32 RetVal
        {
            get { return m_RetVal; }
        }


        #endregion
    }
}
