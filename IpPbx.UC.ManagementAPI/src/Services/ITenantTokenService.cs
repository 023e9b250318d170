/*
 * Declares one call that obtains an AuthenticationResult for a target tenant id.
 */
using IpPbx.UC.ManagementAPI.Client.Models.IpPbx.Web.Model;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface ITenantTokenService
    {
        Task<AuthenticationResult> GetTenantToken(int targetTenantId);
    }
}
