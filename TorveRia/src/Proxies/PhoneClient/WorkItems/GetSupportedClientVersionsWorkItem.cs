/*
 * Fetches the phone client service's supported client versions through the given proxy and keeps
 * the returned array for callers to read once the request has run.
 */
using System.Web.Services;
using System.Web.Services.Protocols;

using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class GetSupportedClientVersionsWorkItem : PhoneClientWorkItem
    {
        /// <summary>
        /// Null until _SendRequest has completed.
        /// </summary>
        private string[] retVal;

        public GetSupportedClientVersionsWorkItem(LibManager libManager, TaldeRen proxy)
            : base(libManager, proxy)
        {
        }

        protected override void _SendRequest()
        {
            retVal = m_Proxy.GetSupportedClientVersions();
        }

        /// <summary>
        /// Returns the stored array itself, not a copy.
        /// </summary>
        public string[] RetVal
        {
            get
            {
                return retVal;
            }
        }
	}
}
