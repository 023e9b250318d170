/*
 * Wraps the client facade's GetFaxNumbers call as a work item. _SendRequest stores the returned
 * array, and RetVal exposes it afterwards.
 */
using TorveRia.WSFaxClientFacade;

namespace TorveRia.Proxies.FaxClient.WorkItems
{
    internal class GetFaxNumbersWorkItem : FaxClientFacadeWorkItem
    {
        /// <summary>
        /// Stays null until _SendRequest has run, so RetVal returns null before then.
        /// </summary>
        private string[] m_RetVal;

        public GetFaxNumbersWorkItem(LibManager libManager, ALTALIXFaxClientFacadeWse proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            m_RetVal = m_Proxy.GetFaxNumbers();
        }

        public string[] RetVal
        {
            get
            {
                return m_RetVal;
            }
        }
    }
}
