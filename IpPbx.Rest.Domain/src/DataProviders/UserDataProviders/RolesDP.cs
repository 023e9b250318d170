/*
 * Reads API roles from the admin facade and packs them into a UserRole. GetRoles asks for the
 * given user's roles, while GetRolesForPowerCloudUser reports the current caller's roles and admin
 * flags from GetCurrentUserRoles.
 */
using System.Linq;
using IpPbx.Rest.Domain.UserDomain;
using CDSAdmin = TorveRia.WSAdminFacade;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders
{
    internal class RolesDP : DataProvider, IRolesDP
    {
        public RolesDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public UserRole GetRoles(int userId)
        {
            var userApiRoles = AdminFacade.GetUserApiRoles(userId);

            return new UserRole
            {
                Roles = userApiRoles.ApiRoles.ToList(),
                AdministrationProfile = userApiRoles.AdministrativeProfile,
                IsAdmin = userApiRoles.IsAdmin
            };
        }

        public UserRole GetRolesForPowerCloudUser(int userId)
        {
            var cloudUserRoles = AdminFacade.GetCurrentUserRoles(
                out var administrativeProfile, out var isServerAdmin, out var isProviderAdmin, out var hasFunctionalAccessProfile, out var isTenantAdmin);

            // Any one admin flag makes IsAdmin true; for example, a caller with only a functional
            // access profile still counts as admin.
            bool isAdmin = isTenantAdmin || hasFunctionalAccessProfile || isProviderAdmin || isServerAdmin;

            return new UserRole
            {
                AdministrationProfile = administrativeProfile,
                IsAdmin = isAdmin,
                IsProviderAdmin = isProviderAdmin,
                IsServerAdmin = isServerAdmin,
                IsTenantAdmin = isTenantAdmin,
                Roles = cloudUserRoles.ToList()
            };
        }
    }
}
