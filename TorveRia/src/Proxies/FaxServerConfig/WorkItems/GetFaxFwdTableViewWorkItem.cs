/*
 * Fetches the Fwd table view from the configuration proxy. The request takes no arguments, and the
 * result is kept in RetVal.
 */
using TorveRia.WSFaxServerConfig;

namespace TorveRia.Proxies.FaxServerConfig.WorkItems
{
    internal class GetFaxFwdTableViewWorkItem : FaxServerConfigWorkItem
    {

        //---------------------------------------------

        private TFaxFwdTableViewEnum m_RetVal;

        //---------------------------------------------

        public GetFaxFwdTableViewWorkItem(ALTALIXFaxServerConfigWse proxy) : base(proxy)
        {
        }

        //---------------------------------------------

        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetFaxFwdTableView();
        }


        //---------------------------------------------

        public TFaxFwdTableViewEnum RetVal
        {
            get { return m_RetVal; }
        }
    }
}
