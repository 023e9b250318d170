/*
 * Reads and writes the PasswordPolicy, and renames a user identified by tenantId and userId using
 * RenameUserParameters.
 */
using IpPbx.Rest.Domain.TenantDomain;

namespace IpPbx.Rest.Domain.DataProviders.TenantDataProviders
{
    public interface IUserAuthenticationDP
    {
        PasswordPolicy GetPasswordPolicy();

        void SetPasswordPolicy(PasswordPolicy policy);

        void RenameUser(int tenantId, int userId, RenameUserParameters parameters);
    }
}
