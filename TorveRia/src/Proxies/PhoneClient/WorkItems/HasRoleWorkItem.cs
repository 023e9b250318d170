/*
 * Checks a BuildInRoles value with HasRole; only the role is sent, with no user ID. RetVal holds
 * the answer and reads false until _SendRequest runs.
 */
using TorveRia.WSPhoneClientFacade;

namespace TorveRia.Proxies.PhoneClient.WorkItems
{
	internal class HasRoleWorkItem : PhoneClientWorkItem
	{
		private BuildInRoles m_Role;
		private bool m_RetVal;

		public HasRoleWorkItem(LibManager libManager, TaldeRen proxy, BuildInRoles Role)
			:base(libManager, proxy)
		{
			m_Role = Role;
		}

		protected override void _SendRequest()
		{
			m_RetVal = m_Proxy.HasRole(m_Role);
		}

		public bool RetVal
		{
			get 
			{
				return m_RetVal;
			}
		}
	}
}
