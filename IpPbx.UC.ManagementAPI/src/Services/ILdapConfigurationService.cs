/*
 * Declares one read-only method that returns LDAP configuration info.
 */
using IpPbx.UC.ManagementAPI.Client.Models.TenantDomain;
using System.Threading.Tasks;

namespace IpPbx.UC.ManagementAPI.Services
{
    public interface ILdapConfigurationService
    {
        Task<LdapConfigurationInfo> GetLdapConfiguration();
    }
}
