/*
 * Asks the file facade whether a given BuildInRoles value is held, and keeps the boolean answer.
 */
using TorveRia.WSFileFacade;

namespace TorveRia.Proxies.Files.WorkItems
{
	internal class HasRoleWorkItem : FileFacadeWorkItem
	{
        private BuildInRoles m_Role;
        private bool m_RetVal;

        //---------------------------------------------

        public HasRoleWorkItem(LibManager libManager, ALTALIXFileFacadeWse proxy, BuildInRoles Role) : base(libManager, proxy)
		{
		    m_Role = Role;
		}

        //---------------------------------------------

        protected override void _SendRequest()
		{
            m_RetVal = m_Proxy.HasRole(m_Role);
		}

        //---------------------------------------------

        public bool RetVal
		{
			get { return m_RetVal; }
		}
	}
}
