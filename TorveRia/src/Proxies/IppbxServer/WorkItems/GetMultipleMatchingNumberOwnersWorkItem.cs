/*
 * Resolves several number-owner requests in one proxy call. The request array is passed by
 * reference, so the proxy may hand back a different array, and Requests then exposes that array as
 * the result.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
    internal class GetMultipleMatchingNumberOwnersWorkItem : IpPbxServerFacadeWorkItem
	{

		TMatchingNumberOwnerRequest[] m_Requests;

        public GetMultipleMatchingNumberOwnersWorkItem(WellaTiaWse proxy, TMatchingNumberOwnerRequest[] Requests) : base(proxy)
        {
            m_Requests = Requests;
        }

        public TMatchingNumberOwnerRequest[] Requests
        {
            get
            {
                return m_Requests;
            }
        }

        protected override void _SendRequest()
        {
            m_Proxy.GetMultipleMatchingNumberOwners(ref m_Requests);
        }
	}
}
