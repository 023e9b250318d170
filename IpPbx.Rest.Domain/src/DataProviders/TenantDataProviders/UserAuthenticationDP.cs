/*
 * Sets a user's login credentials and reads or writes the tenant-wide password policy, which here
 * holds only the maximum number of failed login attempts taken from the global config entry.
 */
using IpPbx.Rest.Domain.TenantDomain;
using TorveRia.Proxies.GlobalConfig;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    internal class UserAuthenticationDP : DataProvider, IUserAuthenticationDP
    {
        public UserAuthenticationDP(DataProviderContext dpc) : base(dpc)
        {
        }

        public void RenameUser(int tenantId, int userId, RenameUserParameters parameters)
        {
            // The login name and its password are stored together as the user's credentials.
            libManager.GetUserEnum().SetUserCredentials(userId, parameters.Username, parameters.Password, parameters.IsPasswordExpired);
        }

        public PasswordPolicy GetPasswordPolicy()
        {
            GlobalConfigEntry gce = libManager.GetGlobalConfigEntry();

            var pp = new PasswordPolicy{ MaxFailedAttempts = gce.MaxFailedLoginAttempts };
            return pp;
        }

        /// <summary>
        /// Loads a fresh global config entry and changes only MaxFailedLoginAttempts, so the other
        /// fields are written back as they were loaded when Update runs.
        /// </summary>
        public void SetPasswordPolicy(PasswordPolicy policy)
        {
            GlobalConfigEntry gce = libManager.GetGlobalConfigEntry();
            gce.MaxFailedLoginAttempts = policy.MaxFailedAttempts;

            gce.Update(true);
        }
    }
}
