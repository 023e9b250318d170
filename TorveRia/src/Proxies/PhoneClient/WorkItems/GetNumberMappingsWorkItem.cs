/*
 * Reads a user's number mappings: _SendRequest stores what GetNumberMappings returns for the
 * stored user ID, and RetVal holds the type's default until then.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class GetNumberMappingsWorkItem : PhoneClientWorkItem
	{
		private TUserNumberMappingViewEnum m_retVal;
		private int m_UserID;
		public GetNumberMappingsWorkItem(LibManager libManager, TaldeRen proxy, int UserID)
			:base(libManager, proxy)
		{
			m_UserID = UserID;
		}

		protected override void _SendRequest()
		{
			m_retVal = m_Proxy.GetNumberMappings(m_UserID);
		}
		public TUserNumberMappingViewEnum RetVal
		{
			get 
			{
				return m_retVal;
			}
		}
	}
}
