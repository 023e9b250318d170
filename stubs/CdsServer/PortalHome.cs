// Stand-in for the configuration server: the counts the portal's home page reads through the REST
// API (tenant/adminHome); a member of the AdminService handler in Services.cs.
using IpPbx.Configuration.Model.Info;

namespace CdsServer
{
    public partial class AdminService
    {
        /// <summary>The stored users and groups; the stand-in keeps no logged-on state, so none is logged on.</summary>
        public EntitiesCountInfo GetEntitiesCountInfo()
        {
            return new EntitiesCountInfo { UsersCount = m_Store.Users.Where(u => true).Length, GroupsCount = m_Store.Groups.Where(g => true).Length };
        }
    }
}
