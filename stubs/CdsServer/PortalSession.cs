// Stand-in for the configuration server: what the portal's service layer reads through the REST
// API beside the login itself (users/currentuser/roles, tenant/scstConfiguration and
// tenant/scstCertificate at login, tenant/internalnumbers); members of the AdminService handler
// in Services.cs.
using System;
using System.Linq;
using TorveRia.WSAdminFacade;

namespace CdsServer
{
    public partial class AdminService
    {
        /// <summary>
        /// As HasRole answers: an administrator account holds every role, any other account its own
        /// data only (UserSelf); the profile is the name of the user's administration profile.
        /// </summary>
        public UserApiRoles GetRoles(int userId)
        {
            TorveRia.WSUser.TUserEnum.TUserEntry user = m_Store.Users.Get(userId);
            CdsStore.Account account = m_Store.FindAccount(userId);
            bool isAdmin = account != null && account.IsAdmin;
            return new UserApiRoles
            {
                IsAdmin = isAdmin,
                ApiRoles = isAdmin ? Enum.GetValues(typeof(BuildInRoles)).Cast<BuildInRoles>().Where(r => r != BuildInRoles.MaxValue).ToArray() : new[] { BuildInRoles.UserSelf },
                AdministrativeProfile = m_Store.AdminProfiles.Where(p => p.m_AdminProfileID == user.m_AdminProfileID).Select(p => p.m_Name).FirstOrDefault()
            };
        }

        /// <summary>The stand-in holds no TLS configuration of the server, so the portal sees none.</summary>
        public IpPbx.Configuration.Model.Entities.ScstConfiguration GetScstConfiguration(string name) { return null; }

        /// <summary>The stand-in holds no certificates, so there is none to describe.</summary>
        public IpPbx.Configuration.Model.Entities.ScstCertificateInfo GetScstCertificateInfo(string name) { return null; }

        /// <summary>Each stored internal number with its owner (a user or a group).</summary>
        public IpPbx.Configuration.Model.Info.InternalNumberInfo[] GetInternalNumberInfos()
        {
            return m_Store.InternalNumbers.Where(n => true).Select(n => new IpPbx.Configuration.Model.Info.InternalNumberInfo
            {
                InternalNumberId = n.m_InternalNumberID,
                InternalNumber = n.m_Number,
                IsGroup = n.m_GroupID > 0,
                Hide = n.m_Hide,
                PrincipalId = n.m_GroupID > 0 ? n.m_GroupID : n.m_UserID,
                PrincipalName = n.m_GroupID > 0 ? m_Store.Groups.Where(g => g.m_GroupID == n.m_GroupID).Select(g => g.m_Name).FirstOrDefault()
                    : m_Store.Users.Where(u => u.m_UserID == n.m_UserID).Select(u => u.m_Name).FirstOrDefault(),
                PublicNumbers = Services.PublicNumbersOf(n).ToList()
            }).ToArray();
        }
    }
}
