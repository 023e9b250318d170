/*
 * Fetches user number mappings in one proxy call that yields two results: the returned array goes
 * to RetVal and the out array goes to aInternalNumberMappings.
 */
using TorveRia.WSIppbxServerFacade;

namespace TorveRia.Proxies.IppbxServer.WorkItems
{
	internal class GetAllUserNumberMappingsWorkItem : IpPbxServerFacadeWorkItem
	{
		#region Members
		TUserNumberMapping[] m_RetVal;
		TUserInternalNumberMapping[] m_aInternalNumberMappings;

		public GetAllUserNumberMappingsWorkItem(WellaTiaWse proxy)
			: base(proxy)
		{
		}
		#endregion
		#region Public item fields
		public TUserNumberMapping[] RetVal
		{
			get
			{
				return m_RetVal;
			}
		}

		public TUserInternalNumberMapping[] aInternalNumberMappings
		{
			get
			{
				return m_aInternalNumberMappings;
			}
		}
		#endregion
		#region Protected
		protected override void _SendRequest()
		{
			// Both fields are written by this single call, so read them together and only after
			// _SendRequest has run; before that, both are null.
			m_RetVal = m_Proxy.GetAllUserNumberMappings(out m_aInternalNumberMappings);
		}
		#endregion
	}
}
